/*
 * Maps the rows of the Firebird view named CONTACTVIEW onto typed properties through the
 * MyGeneration dOOdads base entity, using one column-name string per value. Each column appears in
 * six parallel forms: a typed property, an s_ string property, a where tear-off, an aggregate
 * tear-off, a Firebird parameter, and the name tables. Filters and aggregates are built by reading
 * WhereClause or AggregateClause properties, and each read registers a parameter on the shared
 * base Query. LoadAll then runs that query. FlushData drops the cached clause objects so later
 * filters start from new instances. Insert, update and delete commands are all null.
 */
#region Using Directives
using System;
using System.Data;
using System.Collections;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;
#endregion

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers work through a subclass. Every member keys its data by the same
	/// column-name strings, so renaming a column means changing the typed property, the s_
	/// property, both tear-offs, the Parameters entry and both name tables together.
	/// </summary>
	public abstract class _CONTACTVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// QuerySource and MappingName are both set to the view name before any other member runs,
		/// so every later Query call and column lookup works against that object.
		/// </summary>
		public _CONTACTVIEW()
		{
			this.QuerySource = "CONTACTVIEW";
			this.MappingName = "CONTACTVIEW";
		}

		#region LoadAll Methods
		/// <summary>
		/// Passes straight through to base.Query.Load() and returns its result unchanged. Any where
		/// or aggregate parameters registered through Where or Aggregate beforehand are on that
		/// same Query object, so they must be added before this call.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
		#endregion
		#region FlushData Methods
		/// <summary>
		/// Clears the cached clause objects first and only then lets the base class flush its own
		/// state, so after this call both the entity's data and its clause caches are reset.
		/// </summary>
		public override void FlushData()
		{
			// Nulling the fields makes the next read of Where or Aggregate build a new clause
			// whose cached parameters are all null. WhereClauseReset and AggregateClauseReset are
			// not called here, so FlushWhereParameters and FlushAggregateParameters are only run
			// if the base FlushData runs them.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		#endregion

		#region Properties

        /// <summary>
        /// Typed accessor for the integer CONTACTID column. Reading and writing are both handed to
        /// the base Getint and Setint by column name, so the string here must match
        /// ColumnNames.CONTACTID exactly.
        /// </summary>
        public virtual int CONTACTID
		{
			get
			{
                return base.Getint("CONTACTID");
			}
			set
			{
                base.Setint("CONTACTID", value);
			}
		}
        
        /// <summary>
        /// String column accessed through the base Getstring and Setstring. The matching filter
        /// parameter in Parameters is declared as VarChar of size 25.
        /// </summary>
        public virtual string FIRSTNAME
		{
			get
			{
                return base.Getstring("FIRSTNAME");
			}
			set
			{
                base.Setstring("FIRSTNAME", value);
			}
		}
        
        public virtual string MIDDLENAME
		{
			get
			{
                return base.Getstring("MIDDLENAME");
			}
			set
			{
                base.Setstring("MIDDLENAME", value);
			}
		}
        
        public virtual string LASTNAME
		{
			get
			{
                return base.Getstring("LASTNAME");
			}
			set
			{
                base.Setstring("LASTNAME", value);
			}
		}
        
        /// <summary>
        /// Second integer column in the view, read and written through Getint and Setint like
        /// CONTACTID. Its parameter is also declared Integer with size 0.
        /// </summary>
        public virtual int VENDOR_ID
		{
			get
			{
                return base.Getint("VENDOR_ID");
			}
			set
			{
                base.Setint("VENDOR_ID", value);
			}
		}
        
        public virtual string BUSINESSPHONE
		{
			get
			{
                return base.Getstring("BUSINESSPHONE");
			}
			set
			{
                base.Setstring("BUSINESSPHONE", value);
			}
		}
        
        public virtual string MOBILEPHONE
		{
			get
			{
                return base.Getstring("MOBILEPHONE");
			}
			set
			{
                base.Setstring("MOBILEPHONE", value);
			}
		}
        
        public virtual string HOMEPHONE
		{
			get
			{
                return base.Getstring("HOMEPHONE");
			}
			set
			{
                base.Setstring("HOMEPHONE", value);
			}
		}
        
        /// <summary>
        /// The matching parameter declares EMAIL as VarChar of size 50, larger than the 25 used for
        /// the name and phone columns.
        /// </summary>
        public virtual string EMAIL
		{
			get
			{
                return base.Getstring("EMAIL");
			}
			set
			{
                base.Setstring("EMAIL", value);
			}
		}
        
        /// <summary>
        /// NOTES and NOTES1 are separate columns with separate properties. Both are declared as
        /// VarChar of size 1024 in Parameters.
        /// </summary>
        public virtual string NOTES
		{
			get
			{
                return base.Getstring("NOTES");
			}
			set
			{
                base.Setstring("NOTES", value);
			}
		}
        
        public virtual string COMPANYNAME
		{
			get
			{
                return base.Getstring("COMPANYNAME");
			}
			set
			{
                base.Setstring("COMPANYNAME", value);
			}
		}
        
        public virtual string STREETADDRESS1
		{
			get
			{
                return base.Getstring("STREETADDRESS1");
			}
			set
			{
                base.Setstring("STREETADDRESS1", value);
			}
		}
        
        public virtual string STREETADDRESS2
		{
			get
			{
                return base.Getstring("STREETADDRESS2");
			}
			set
			{
                base.Setstring("STREETADDRESS2", value);
			}
		}
        
        public virtual string CITY
		{
			get
			{
                return base.Getstring("CITY");
			}
			set
			{
                base.Setstring("CITY", value);
			}
		}
        
        public virtual string STATE
		{
			get
			{
                return base.Getstring("STATE");
			}
			set
			{
                base.Setstring("STATE", value);
			}
		}
        
        /// <summary>
        /// The POSTALCODE parameter is declared with size 10, the smallest string size in this
        /// view.
        /// </summary>
        public virtual string POSTALCODE
		{
			get
			{
                return base.Getstring("POSTALCODE");
			}
			set
			{
                base.Setstring("POSTALCODE", value);
			}
		}
        
        public virtual string PHONENUMBER
		{
			get
			{
                return base.Getstring("PHONENUMBER");
			}
			set
			{
                base.Setstring("PHONENUMBER", value);
			}
		}
        
        /// <summary>
        /// The WEBSITE parameter is declared with size 255.
        /// </summary>
        public virtual string WEBSITE
		{
			get
			{
                return base.Getstring("WEBSITE");
			}
			set
			{
                base.Setstring("WEBSITE", value);
			}
		}
        
        public virtual string NOTES1
		{
			get
			{
                return base.Getstring("NOTES1");
			}
			set
			{
                base.Setstring("NOTES1", value);
			}
		}

        #endregion
    
        #region String Properties

        /// <summary>
        /// String view of CONTACTID. A null column reads as string.Empty, not null, so callers
        /// cannot tell null from an empty value through this getter. Setting "" turns the column
        /// null. Any other text goes through base.SetintAsString, and its integer result is stored
        /// through the typed CONTACTID setter.
        /// </summary>
        public virtual string s_CONTACTID
        {
            get
            {
                return this.IsColumnNull("CONTACTID") ? string.Empty : base.GetintAsString("CONTACTID");
            }
            set
            {
                // The test is against string.Empty only. A null value does not match, so it falls
                // into the else branch and is passed to SetintAsString rather than producing a
                // null column.
                if(string.Empty == value)
                    this.SetColumnNull("CONTACTID");
                else
                    this.CONTACTID = base.SetintAsString("CONTACTID", value);
            }
        }
        
        /// <summary>
        /// Same pattern as s_CONTACTID, but through GetstringAsString and SetstringAsString.
        /// Setting "" stores a null column instead of an empty string, so an empty first name
        /// cannot be saved through this property.
        /// </summary>
        public virtual string s_FIRSTNAME
        {
            get
            {
                return this.IsColumnNull("FIRSTNAME") ? string.Empty : base.GetstringAsString("FIRSTNAME");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("FIRSTNAME");
                else
                    this.FIRSTNAME = base.SetstringAsString("FIRSTNAME", value);
            }
        }
        
        public virtual string s_MIDDLENAME
        {
            get
            {
                return this.IsColumnNull("MIDDLENAME") ? string.Empty : base.GetstringAsString("MIDDLENAME");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("MIDDLENAME");
                else
                    this.MIDDLENAME = base.SetstringAsString("MIDDLENAME", value);
            }
        }
        
        public virtual string s_LASTNAME
        {
            get
            {
                return this.IsColumnNull("LASTNAME") ? string.Empty : base.GetstringAsString("LASTNAME");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("LASTNAME");
                else
                    this.LASTNAME = base.SetstringAsString("LASTNAME", value);
            }
        }
        
        /// <summary>
        /// Same integer path as s_CONTACTID, applied to VENDOR_ID: "" makes the column null, and
        /// other text is passed to SetintAsString before being stored.
        /// </summary>
        public virtual string s_VENDOR_ID
        {
            get
            {
                return this.IsColumnNull("VENDOR_ID") ? string.Empty : base.GetintAsString("VENDOR_ID");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("VENDOR_ID");
                else
                    this.VENDOR_ID = base.SetintAsString("VENDOR_ID", value);
            }
        }
        
        public virtual string s_BUSINESSPHONE
        {
            get
            {
                return this.IsColumnNull("BUSINESSPHONE") ? string.Empty : base.GetstringAsString("BUSINESSPHONE");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("BUSINESSPHONE");
                else
                    this.BUSINESSPHONE = base.SetstringAsString("BUSINESSPHONE", value);
            }
        }
        
        public virtual string s_MOBILEPHONE
        {
            get
            {
                return this.IsColumnNull("MOBILEPHONE") ? string.Empty : base.GetstringAsString("MOBILEPHONE");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("MOBILEPHONE");
                else
                    this.MOBILEPHONE = base.SetstringAsString("MOBILEPHONE", value);
            }
        }
        
        public virtual string s_HOMEPHONE
        {
            get
            {
                return this.IsColumnNull("HOMEPHONE") ? string.Empty : base.GetstringAsString("HOMEPHONE");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("HOMEPHONE");
                else
                    this.HOMEPHONE = base.SetstringAsString("HOMEPHONE", value);
            }
        }
        
        /// <summary>
        /// Like the other string wrappers, assigning "" here nulls EMAIL, and reading a null EMAIL
        /// gives "".
        /// </summary>
        public virtual string s_EMAIL
        {
            get
            {
                return this.IsColumnNull("EMAIL") ? string.Empty : base.GetstringAsString("EMAIL");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("EMAIL");
                else
                    this.EMAIL = base.SetstringAsString("EMAIL", value);
            }
        }
        
        public virtual string s_NOTES
        {
            get
            {
                return this.IsColumnNull("NOTES") ? string.Empty : base.GetstringAsString("NOTES");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("NOTES");
                else
                    this.NOTES = base.SetstringAsString("NOTES", value);
            }
        }
        
        public virtual string s_COMPANYNAME
        {
            get
            {
                return this.IsColumnNull("COMPANYNAME") ? string.Empty : base.GetstringAsString("COMPANYNAME");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("COMPANYNAME");
                else
                    this.COMPANYNAME = base.SetstringAsString("COMPANYNAME", value);
            }
        }
        
        public virtual string s_STREETADDRESS1
        {
            get
            {
                return this.IsColumnNull("STREETADDRESS1") ? string.Empty : base.GetstringAsString("STREETADDRESS1");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("STREETADDRESS1");
                else
                    this.STREETADDRESS1 = base.SetstringAsString("STREETADDRESS1", value);
            }
        }
        
        public virtual string s_STREETADDRESS2
        {
            get
            {
                return this.IsColumnNull("STREETADDRESS2") ? string.Empty : base.GetstringAsString("STREETADDRESS2");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("STREETADDRESS2");
                else
                    this.STREETADDRESS2 = base.SetstringAsString("STREETADDRESS2", value);
            }
        }
        
        public virtual string s_CITY
        {
            get
            {
                return this.IsColumnNull("CITY") ? string.Empty : base.GetstringAsString("CITY");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("CITY");
                else
                    this.CITY = base.SetstringAsString("CITY", value);
            }
        }
        
        public virtual string s_STATE
        {
            get
            {
                return this.IsColumnNull("STATE") ? string.Empty : base.GetstringAsString("STATE");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("STATE");
                else
                    this.STATE = base.SetstringAsString("STATE", value);
            }
        }
        
        public virtual string s_POSTALCODE
        {
            get
            {
                return this.IsColumnNull("POSTALCODE") ? string.Empty : base.GetstringAsString("POSTALCODE");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("POSTALCODE");
                else
                    this.POSTALCODE = base.SetstringAsString("POSTALCODE", value);
            }
        }
        
        public virtual string s_PHONENUMBER
        {
            get
            {
                return this.IsColumnNull("PHONENUMBER") ? string.Empty : base.GetstringAsString("PHONENUMBER");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("PHONENUMBER");
                else
                    this.PHONENUMBER = base.SetstringAsString("PHONENUMBER", value);
            }
        }
        
        public virtual string s_WEBSITE
        {
            get
            {
                return this.IsColumnNull("WEBSITE") ? string.Empty : base.GetstringAsString("WEBSITE");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("WEBSITE");
                else
                    this.WEBSITE = base.SetstringAsString("WEBSITE", value);
            }
        }
        
        public virtual string s_NOTES1
        {
            get
            {
                return this.IsColumnNull("NOTES1") ? string.Empty : base.GetstringAsString("NOTES1");
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("NOTES1");
                else
                    this.NOTES1 = base.SetstringAsString("NOTES1", value);
            }
        }

        #endregion
    
		#region Where Clause
        /// <summary>
        /// Holds one lazily created WhereParameter per column for a single entity. Reading a column
        /// property the first time creates that parameter and adds it to the entity's Query. Later
        /// reads return the same object, so one filter per column is registered until
        /// WhereClauseReset clears them.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Holds the entity only as a reference. Every parameter this clause creates is added
            /// to that entity's Query, not stored elsewhere.
            /// </summary>
            public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Creates the TearOffWhereParameter on first access and reuses it afterwards. It is
			/// never cleared, not even by WhereClauseReset.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Builds uncached where parameters. Each property read makes a new WhereParameter and
			/// registers it on the query. Reading the same property twice therefore adds two
			/// separate filters on one column, which the cached WhereClause properties avoid.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// The clause is kept so the tear-off can reach the clause's private _entity and
				/// its Query. A nested class may read private members of its enclosing class.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				/// <summary>
				/// Each read pairs the column name with a new FbParameter from
				/// Parameters.CONTACTID. Because Parameters returns a new instance on every call,
				/// no two WhereParameters share one FbParameter.
				/// </summary>
				public WhereParameter CONTACTID
				{
					get
					{
						WhereParameter parm = new WhereParameter("CONTACTID", _CONTACTVIEW.Parameters.CONTACTID);
						// The parameter is added to the query before it is returned. Values or
						// operators the caller sets on the returned object afterwards act on the
						// same instance already held by the query.
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter FIRSTNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("FIRSTNAME", _CONTACTVIEW.Parameters.FIRSTNAME);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MIDDLENAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("MIDDLENAME", _CONTACTVIEW.Parameters.MIDDLENAME);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter LASTNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("LASTNAME", _CONTACTVIEW.Parameters.LASTNAME);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Builds a filter on the integer VENDOR_ID column. Its FbParameter is Integer with
				/// size 0, unlike the VarChar string columns.
				/// </summary>
				public WhereParameter VENDOR_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter("VENDOR_ID", _CONTACTVIEW.Parameters.VENDOR_ID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter BUSINESSPHONE
				{
					get
					{
						WhereParameter parm = new WhereParameter("BUSINESSPHONE", _CONTACTVIEW.Parameters.BUSINESSPHONE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MOBILEPHONE
				{
					get
					{
						WhereParameter parm = new WhereParameter("MOBILEPHONE", _CONTACTVIEW.Parameters.MOBILEPHONE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter HOMEPHONE
				{
					get
					{
						WhereParameter parm = new WhereParameter("HOMEPHONE", _CONTACTVIEW.Parameters.HOMEPHONE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Same read-creates-and-registers behaviour as every other tear-off property, here
				/// using the size-50 VarChar EMAIL parameter.
				/// </summary>
				public WhereParameter EMAIL
				{
					get
					{
						WhereParameter parm = new WhereParameter("EMAIL", _CONTACTVIEW.Parameters.EMAIL);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter("NOTES", _CONTACTVIEW.Parameters.NOTES);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter COMPANYNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("COMPANYNAME", _CONTACTVIEW.Parameters.COMPANYNAME);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter STREETADDRESS1
				{
					get
					{
						WhereParameter parm = new WhereParameter("STREETADDRESS1", _CONTACTVIEW.Parameters.STREETADDRESS1);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter STREETADDRESS2
				{
					get
					{
						WhereParameter parm = new WhereParameter("STREETADDRESS2", _CONTACTVIEW.Parameters.STREETADDRESS2);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter CITY
				{
					get
					{
						WhereParameter parm = new WhereParameter("CITY", _CONTACTVIEW.Parameters.CITY);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter STATE
				{
					get
					{
						WhereParameter parm = new WhereParameter("STATE", _CONTACTVIEW.Parameters.STATE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter POSTALCODE
				{
					get
					{
						WhereParameter parm = new WhereParameter("POSTALCODE", _CONTACTVIEW.Parameters.POSTALCODE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter PHONENUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter("PHONENUMBER", _CONTACTVIEW.Parameters.PHONENUMBER);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter WEBSITE
				{
					get
					{
						WhereParameter parm = new WhereParameter("WEBSITE", _CONTACTVIEW.Parameters.WEBSITE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter NOTES1
				{
					get
					{
						WhereParameter parm = new WhereParameter("NOTES1", _CONTACTVIEW.Parameters.NOTES1);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
		
				/// <summary>
				/// The owning clause. It is set once in the constructor and used only to reach
				/// _clause._entity.Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached filter on CONTACTID. The first read calls TearOff.CONTACTID, which creates
			/// and registers one parameter. Every later read returns that same object until
			/// WhereClauseReset sets the field back to null.
			/// </summary>
			public WhereParameter CONTACTID
			{
				get
				{
					// The null check is what limits registration to one call per column. Without
					// it, each read would add another CONTACTID filter to the query.
					if(_CONTACTID_W == null)
					{
						_CONTACTID_W = TearOff.CONTACTID;
					}
					
					return _CONTACTID_W;
				}
			}

			/// <summary>
			/// Same caching as CONTACTID. For example, reading Where.FIRSTNAME three times adds one
			/// FIRSTNAME parameter to the query, not three.
			/// </summary>
			public WhereParameter FIRSTNAME
			{
				get
				{
					if(_FIRSTNAME_W == null)
					{
						_FIRSTNAME_W = TearOff.FIRSTNAME;
					}
					
					return _FIRSTNAME_W;
				}
			}

			public WhereParameter MIDDLENAME
			{
				get
				{
					if(_MIDDLENAME_W == null)
					{
						_MIDDLENAME_W = TearOff.MIDDLENAME;
					}
					
					return _MIDDLENAME_W;
				}
			}

			public WhereParameter LASTNAME
			{
				get
				{
					if(_LASTNAME_W == null)
					{
						_LASTNAME_W = TearOff.LASTNAME;
					}
					
					return _LASTNAME_W;
				}
			}

			/// <summary>
			/// Cached filter for the integer VENDOR_ID column, built once through
			/// TearOff.VENDOR_ID.
			/// </summary>
			public WhereParameter VENDOR_ID
			{
				get
				{
					if(_VENDOR_ID_W == null)
					{
						_VENDOR_ID_W = TearOff.VENDOR_ID;
					}
					
					return _VENDOR_ID_W;
				}
			}

			public WhereParameter BUSINESSPHONE
			{
				get
				{
					if(_BUSINESSPHONE_W == null)
					{
						_BUSINESSPHONE_W = TearOff.BUSINESSPHONE;
					}
					
					return _BUSINESSPHONE_W;
				}
			}

			public WhereParameter MOBILEPHONE
			{
				get
				{
					if(_MOBILEPHONE_W == null)
					{
						_MOBILEPHONE_W = TearOff.MOBILEPHONE;
					}
					
					return _MOBILEPHONE_W;
				}
			}

			public WhereParameter HOMEPHONE
			{
				get
				{
					if(_HOMEPHONE_W == null)
					{
						_HOMEPHONE_W = TearOff.HOMEPHONE;
					}
					
					return _HOMEPHONE_W;
				}
			}

			public WhereParameter EMAIL
			{
				get
				{
					if(_EMAIL_W == null)
					{
						_EMAIL_W = TearOff.EMAIL;
					}
					
					return _EMAIL_W;
				}
			}

			public WhereParameter NOTES
			{
				get
				{
					if(_NOTES_W == null)
					{
						_NOTES_W = TearOff.NOTES;
					}
					
					return _NOTES_W;
				}
			}

			public WhereParameter COMPANYNAME
			{
				get
				{
					if(_COMPANYNAME_W == null)
					{
						_COMPANYNAME_W = TearOff.COMPANYNAME;
					}
					
					return _COMPANYNAME_W;
				}
			}

			public WhereParameter STREETADDRESS1
			{
				get
				{
					if(_STREETADDRESS1_W == null)
					{
						_STREETADDRESS1_W = TearOff.STREETADDRESS1;
					}
					
					return _STREETADDRESS1_W;
				}
			}

			public WhereParameter STREETADDRESS2
			{
				get
				{
					if(_STREETADDRESS2_W == null)
					{
						_STREETADDRESS2_W = TearOff.STREETADDRESS2;
					}
					
					return _STREETADDRESS2_W;
				}
			}

			public WhereParameter CITY
			{
				get
				{
					if(_CITY_W == null)
					{
						_CITY_W = TearOff.CITY;
					}
					
					return _CITY_W;
				}
			}

			public WhereParameter STATE
			{
				get
				{
					if(_STATE_W == null)
					{
						_STATE_W = TearOff.STATE;
					}
					
					return _STATE_W;
				}
			}

			public WhereParameter POSTALCODE
			{
				get
				{
					if(_POSTALCODE_W == null)
					{
						_POSTALCODE_W = TearOff.POSTALCODE;
					}
					
					return _POSTALCODE_W;
				}
			}

			public WhereParameter PHONENUMBER
			{
				get
				{
					if(_PHONENUMBER_W == null)
					{
						_PHONENUMBER_W = TearOff.PHONENUMBER;
					}
					
					return _PHONENUMBER_W;
				}
			}

			public WhereParameter WEBSITE
			{
				get
				{
					if(_WEBSITE_W == null)
					{
						_WEBSITE_W = TearOff.WEBSITE;
					}
					
					return _WEBSITE_W;
				}
			}

			public WhereParameter NOTES1
			{
				get
				{
					if(_NOTES1_W == null)
					{
						_NOTES1_W = TearOff.NOTES1;
					}
					
					return _NOTES1_W;
				}
			}

			/// <summary>
			/// Nulls all nineteen cached where fields and then clears the entity's where
			/// parameters. Without the final flush, the next read of a column would register a new
			/// parameter while the old one stayed in the query.
			/// </summary>
			public void WhereClauseReset()
			{
				_CONTACTID_W = null;
				_FIRSTNAME_W = null;
				_MIDDLENAME_W = null;
				_LASTNAME_W = null;
				_VENDOR_ID_W = null;
				_BUSINESSPHONE_W = null;
				_MOBILEPHONE_W = null;
				_HOMEPHONE_W = null;
				_EMAIL_W = null;
				_NOTES_W = null;
				_COMPANYNAME_W = null;
				_STREETADDRESS1_W = null;
				_STREETADDRESS2_W = null;
				_CITY_W = null;
				_STATE_W = null;
				_POSTALCODE_W = null;
				_PHONENUMBER_W = null;
				_WEBSITE_W = null;
				_NOTES1_W = null;
				// Runs after the fields are cleared, so cache and query are both empty when the
				// method returns. The TearOff instance and _entity are left as they are.
				_entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cache field per column, all starting null. Null means no filter has been
			/// registered on that column through this clause since construction or the last reset.
			/// </summary>
			private WhereParameter _CONTACTID_W = null;
			private WhereParameter _FIRSTNAME_W = null;
			private WhereParameter _MIDDLENAME_W = null;
			private WhereParameter _LASTNAME_W = null;
			private WhereParameter _VENDOR_ID_W = null;
			private WhereParameter _BUSINESSPHONE_W = null;
			private WhereParameter _MOBILEPHONE_W = null;
			private WhereParameter _HOMEPHONE_W = null;
			private WhereParameter _EMAIL_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _COMPANYNAME_W = null;
			private WhereParameter _STREETADDRESS1_W = null;
			private WhereParameter _STREETADDRESS2_W = null;
			private WhereParameter _CITY_W = null;
			private WhereParameter _STATE_W = null;
			private WhereParameter _POSTALCODE_W = null;
			private WhereParameter _PHONENUMBER_W = null;
			private WhereParameter _WEBSITE_W = null;
			private WhereParameter _NOTES1_W = null;
			
			/// <summary>
			/// Target entity whose Query receives every parameter built by this clause and its
			/// tear-off.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by the TearOff getter and kept for the life of the clause.
			/// </summary>
			private TearOffWhereParameter _tearOff;
        }
		
		/// <summary>
		/// Creates the WhereClause on first access for this entity and reuses it until FlushData
		/// nulls the field. Filters therefore build up across reads within one load cycle.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					// Passes this entity as the BusinessEntity, so all filters land on this
					// instance's own Query.
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		/// <summary>
		/// Shared by Where and FlushData. Null means the next Where read creates a new clause.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
        /// <summary>
        /// Mirrors WhereClause for aggregate parameters. Each column property registers one
        /// AggregateParameter on the entity's Query when first read, and AggregateClauseReset
        /// clears both the cached fields and the query's aggregate list.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// Only stores the entity. Nothing is added to the Query until a column property is
            /// read.
            /// </summary>
            public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Creates the aggregate tear-off on first access and reuses it for the clause's
			/// lifetime. AggregateClauseReset does not clear it.
			/// </summary>
			public TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffAggregateParameter(this);
					}

					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			/// <summary>
			/// Uncached aggregate builder. Every property read constructs a new AggregateParameter
			/// and adds it to the query, so repeated reads of one column add repeated aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				/// <summary>
				/// Pairs the CONTACTID column name with a new Integer FbParameter and registers the
				/// result before returning it.
				/// </summary>
				public AggregateParameter CONTACTID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("CONTACTID", _CONTACTVIEW.Parameters.CONTACTID);
						// Registration comes before the return, so settings the caller applies to
						// the returned parameter act on the instance the query already holds.
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter FIRSTNAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("FIRSTNAME", _CONTACTVIEW.Parameters.FIRSTNAME);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter MIDDLENAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("MIDDLENAME", _CONTACTVIEW.Parameters.MIDDLENAME);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter LASTNAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("LASTNAME", _CONTACTVIEW.Parameters.LASTNAME);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Aggregate on the integer VENDOR_ID column, built the same way as CONTACTID.
				/// </summary>
				public AggregateParameter VENDOR_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("VENDOR_ID", _CONTACTVIEW.Parameters.VENDOR_ID);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter BUSINESSPHONE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("BUSINESSPHONE", _CONTACTVIEW.Parameters.BUSINESSPHONE);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter MOBILEPHONE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("MOBILEPHONE", _CONTACTVIEW.Parameters.MOBILEPHONE);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter HOMEPHONE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("HOMEPHONE", _CONTACTVIEW.Parameters.HOMEPHONE);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter EMAIL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("EMAIL", _CONTACTVIEW.Parameters.EMAIL);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("NOTES", _CONTACTVIEW.Parameters.NOTES);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter COMPANYNAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("COMPANYNAME", _CONTACTVIEW.Parameters.COMPANYNAME);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter STREETADDRESS1
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("STREETADDRESS1", _CONTACTVIEW.Parameters.STREETADDRESS1);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter STREETADDRESS2
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("STREETADDRESS2", _CONTACTVIEW.Parameters.STREETADDRESS2);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter CITY
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("CITY", _CONTACTVIEW.Parameters.CITY);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter STATE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("STATE", _CONTACTVIEW.Parameters.STATE);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter POSTALCODE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("POSTALCODE", _CONTACTVIEW.Parameters.POSTALCODE);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter PHONENUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("PHONENUMBER", _CONTACTVIEW.Parameters.PHONENUMBER);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter WEBSITE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("WEBSITE", _CONTACTVIEW.Parameters.WEBSITE);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter NOTES1
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("NOTES1", _CONTACTVIEW.Parameters.NOTES1);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
		
				/// <summary>
				/// Back-reference used only to reach _clause._entity.Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached aggregate on CONTACTID. The field reuses the _W suffix of the where clause
			/// but holds an AggregateParameter. Only the first read registers a parameter on the
			/// query.
			/// </summary>
			public AggregateParameter CONTACTID
			{
				get
				{
					// The null test limits registration to one call per column until
					// AggregateClauseReset runs.
					if(_CONTACTID_W == null)
					{
						_CONTACTID_W = TearOff.CONTACTID;
					}
					
					return _CONTACTID_W;
				}
			}

			public AggregateParameter FIRSTNAME
			{
				get
				{
					if(_FIRSTNAME_W == null)
					{
						_FIRSTNAME_W = TearOff.FIRSTNAME;
					}
					
					return _FIRSTNAME_W;
				}
			}

			public AggregateParameter MIDDLENAME
			{
				get
				{
					if(_MIDDLENAME_W == null)
					{
						_MIDDLENAME_W = TearOff.MIDDLENAME;
					}
					
					return _MIDDLENAME_W;
				}
			}

			public AggregateParameter LASTNAME
			{
				get
				{
					if(_LASTNAME_W == null)
					{
						_LASTNAME_W = TearOff.LASTNAME;
					}
					
					return _LASTNAME_W;
				}
			}

			/// <summary>
			/// Cached aggregate for VENDOR_ID. Repeated reads return one object and register it
			/// once.
			/// </summary>
			public AggregateParameter VENDOR_ID
			{
				get
				{
					if(_VENDOR_ID_W == null)
					{
						_VENDOR_ID_W = TearOff.VENDOR_ID;
					}
					
					return _VENDOR_ID_W;
				}
			}

			public AggregateParameter BUSINESSPHONE
			{
				get
				{
					if(_BUSINESSPHONE_W == null)
					{
						_BUSINESSPHONE_W = TearOff.BUSINESSPHONE;
					}
					
					return _BUSINESSPHONE_W;
				}
			}

			public AggregateParameter MOBILEPHONE
			{
				get
				{
					if(_MOBILEPHONE_W == null)
					{
						_MOBILEPHONE_W = TearOff.MOBILEPHONE;
					}
					
					return _MOBILEPHONE_W;
				}
			}

			public AggregateParameter HOMEPHONE
			{
				get
				{
					if(_HOMEPHONE_W == null)
					{
						_HOMEPHONE_W = TearOff.HOMEPHONE;
					}
					
					return _HOMEPHONE_W;
				}
			}

			public AggregateParameter EMAIL
			{
				get
				{
					if(_EMAIL_W == null)
					{
						_EMAIL_W = TearOff.EMAIL;
					}
					
					return _EMAIL_W;
				}
			}

			public AggregateParameter NOTES
			{
				get
				{
					if(_NOTES_W == null)
					{
						_NOTES_W = TearOff.NOTES;
					}
					
					return _NOTES_W;
				}
			}

			public AggregateParameter COMPANYNAME
			{
				get
				{
					if(_COMPANYNAME_W == null)
					{
						_COMPANYNAME_W = TearOff.COMPANYNAME;
					}
					
					return _COMPANYNAME_W;
				}
			}

			public AggregateParameter STREETADDRESS1
			{
				get
				{
					if(_STREETADDRESS1_W == null)
					{
						_STREETADDRESS1_W = TearOff.STREETADDRESS1;
					}
					
					return _STREETADDRESS1_W;
				}
			}

			public AggregateParameter STREETADDRESS2
			{
				get
				{
					if(_STREETADDRESS2_W == null)
					{
						_STREETADDRESS2_W = TearOff.STREETADDRESS2;
					}
					
					return _STREETADDRESS2_W;
				}
			}

			public AggregateParameter CITY
			{
				get
				{
					if(_CITY_W == null)
					{
						_CITY_W = TearOff.CITY;
					}
					
					return _CITY_W;
				}
			}

			public AggregateParameter STATE
			{
				get
				{
					if(_STATE_W == null)
					{
						_STATE_W = TearOff.STATE;
					}
					
					return _STATE_W;
				}
			}

			public AggregateParameter POSTALCODE
			{
				get
				{
					if(_POSTALCODE_W == null)
					{
						_POSTALCODE_W = TearOff.POSTALCODE;
					}
					
					return _POSTALCODE_W;
				}
			}

			public AggregateParameter PHONENUMBER
			{
				get
				{
					if(_PHONENUMBER_W == null)
					{
						_PHONENUMBER_W = TearOff.PHONENUMBER;
					}
					
					return _PHONENUMBER_W;
				}
			}

			public AggregateParameter WEBSITE
			{
				get
				{
					if(_WEBSITE_W == null)
					{
						_WEBSITE_W = TearOff.WEBSITE;
					}
					
					return _WEBSITE_W;
				}
			}

			public AggregateParameter NOTES1
			{
				get
				{
					if(_NOTES1_W == null)
					{
						_NOTES1_W = TearOff.NOTES1;
					}
					
					return _NOTES1_W;
				}
			}

			/// <summary>
			/// Nulls all nineteen cached aggregate fields, then flushes the query's aggregate
			/// parameters, so the next column read registers a new aggregate on an empty list.
			/// </summary>
			public void AggregateClauseReset()
			{
				_CONTACTID_W = null;
				_FIRSTNAME_W = null;
				_MIDDLENAME_W = null;
				_LASTNAME_W = null;
				_VENDOR_ID_W = null;
				_BUSINESSPHONE_W = null;
				_MOBILEPHONE_W = null;
				_HOMEPHONE_W = null;
				_EMAIL_W = null;
				_NOTES_W = null;
				_COMPANYNAME_W = null;
				_STREETADDRESS1_W = null;
				_STREETADDRESS2_W = null;
				_CITY_W = null;
				_STATE_W = null;
				_POSTALCODE_W = null;
				_PHONENUMBER_W = null;
				_WEBSITE_W = null;
				_NOTES1_W = null;
				// Clears only aggregate parameters. Where parameters registered through Where stay
				// on the query.
				_entity.Query.FlushAggregateParameters();
			}

			/// <summary>
			/// One field per column. Null means no aggregate is registered on that column through
			/// this clause since construction or the last reset.
			/// </summary>
			private AggregateParameter _CONTACTID_W = null;
			private AggregateParameter _FIRSTNAME_W = null;
			private AggregateParameter _MIDDLENAME_W = null;
			private AggregateParameter _LASTNAME_W = null;
			private AggregateParameter _VENDOR_ID_W = null;
			private AggregateParameter _BUSINESSPHONE_W = null;
			private AggregateParameter _MOBILEPHONE_W = null;
			private AggregateParameter _HOMEPHONE_W = null;
			private AggregateParameter _EMAIL_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _COMPANYNAME_W = null;
			private AggregateParameter _STREETADDRESS1_W = null;
			private AggregateParameter _STREETADDRESS2_W = null;
			private AggregateParameter _CITY_W = null;
			private AggregateParameter _STATE_W = null;
			private AggregateParameter _POSTALCODE_W = null;
			private AggregateParameter _PHONENUMBER_W = null;
			private AggregateParameter _WEBSITE_W = null;
			private AggregateParameter _NOTES1_W = null;
			
			/// <summary>
			/// Entity whose Query receives every AggregateParameter this clause and its tear-off
			/// create.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
        }
		
		/// <summary>
		/// Created on first access and cached until FlushData nulls _aggregateClause.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}

		/// <summary>
		/// Read by Aggregate and set to null by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion	
		
		/// <summary>
		/// Returns no insert command for this view. The same holds for the update and delete
		/// overrides below, so none of the three operations has a command object here.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}

		#region Parameters

		/// <summary>
		/// Factory for the Firebird parameters used by both tear-off classes. Each static property
		/// returns a new FbParameter on every access, so callers can change one without affecting
		/// another. Names carry an "@" prefix, types are Integer or VarChar, and the third argument
		/// is the declared size.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter CONTACTID
			{
				get
				{
					// Integer parameters are given a size of 0, since the size argument describes
					// length and is not used to bound an integer here. VENDOR_ID follows the same
					// form.
					return new FbParameter("@CONTACTID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter FIRSTNAME
			{
				get
				{
					// First name, middle name, last name, the three phone columns, city, state and
					// phone number are all VarChar with size 25.
					return new FbParameter("@FIRSTNAME", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter MIDDLENAME
			{
				get
				{
					return new FbParameter("@MIDDLENAME", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter LASTNAME
			{
				get
				{
					return new FbParameter("@LASTNAME", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VENDOR_ID
			{
				get
				{
					return new FbParameter("@VENDOR_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter BUSINESSPHONE
			{
				get
				{
					return new FbParameter("@BUSINESSPHONE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter MOBILEPHONE
			{
				get
				{
					return new FbParameter("@MOBILEPHONE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter HOMEPHONE
			{
				get
				{
					return new FbParameter("@HOMEPHONE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter EMAIL
			{
				get
				{
					// Email, company name and both street address lines use size 50.
					return new FbParameter("@EMAIL", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					// NOTES and NOTES1 both use size 1024, the largest in this view.
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
			
			public static FbParameter COMPANYNAME
			{
				get
				{
					return new FbParameter("@COMPANYNAME", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter STREETADDRESS1
			{
				get
				{
					return new FbParameter("@STREETADDRESS1", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter STREETADDRESS2
			{
				get
				{
					return new FbParameter("@STREETADDRESS2", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter CITY
			{
				get
				{
					return new FbParameter("@CITY", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter STATE
			{
				get
				{
					return new FbParameter("@STATE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter POSTALCODE
			{
				get
				{
					// Postal code is the narrowest string column, at size 10.
					return new FbParameter("@POSTALCODE", FbDbType.VarChar, 10);
				}
			}
			
			public static FbParameter PHONENUMBER
			{
				get
				{
					return new FbParameter("@PHONENUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter WEBSITE
			{
				get
				{
					// Website uses size 255.
					return new FbParameter("@WEBSITE", FbDbType.VarChar, 255);
				}
			}
			
			public static FbParameter NOTES1
			{
				get
				{
					return new FbParameter("@NOTES1", FbDbType.VarChar, 1024);
				}
			}
			
		}
		#endregion
		
		#region Column Names

		/// <summary>
		/// Column-name constants that match the strings used by every accessor, plus a lookup from
		/// column name to property name. For this view each column name equals its property name,
		/// so the lookup returns its input for any of the nineteen known columns.
		/// </summary>
		public class ColumnNames
		{
            public const string CONTACTID = "CONTACTID";
            public const string FIRSTNAME = "FIRSTNAME";
            public const string MIDDLENAME = "MIDDLENAME";
            public const string LASTNAME = "LASTNAME";
            public const string VENDOR_ID = "VENDOR_ID";
            public const string BUSINESSPHONE = "BUSINESSPHONE";
            public const string MOBILEPHONE = "MOBILEPHONE";
            public const string HOMEPHONE = "HOMEPHONE";
            public const string EMAIL = "EMAIL";
            public const string NOTES = "NOTES";
            public const string COMPANYNAME = "COMPANYNAME";
            public const string STREETADDRESS1 = "STREETADDRESS1";
            public const string STREETADDRESS2 = "STREETADDRESS2";
            public const string CITY = "CITY";
            public const string STATE = "STATE";
            public const string POSTALCODE = "POSTALCODE";
            public const string PHONENUMBER = "PHONENUMBER";
            public const string WEBSITE = "WEBSITE";
            public const string NOTES1 = "NOTES1";

			/// <summary>
			/// Maps a column name to a property name through a static Hashtable built on first
			/// call. For example, ToPropertyName("CITY") gives "CITY". An unknown name gives null,
			/// and a null argument makes the Hashtable indexer throw ArgumentNullException.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled only while ht is null. Later calls skip straight to the
				// lookup, so the nineteen entries are fixed after the first call.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[CONTACTID] = _CONTACTVIEW.PropertyNames.CONTACTID;
					ht[FIRSTNAME] = _CONTACTVIEW.PropertyNames.FIRSTNAME;
					ht[MIDDLENAME] = _CONTACTVIEW.PropertyNames.MIDDLENAME;
					ht[LASTNAME] = _CONTACTVIEW.PropertyNames.LASTNAME;
					ht[VENDOR_ID] = _CONTACTVIEW.PropertyNames.VENDOR_ID;
					ht[BUSINESSPHONE] = _CONTACTVIEW.PropertyNames.BUSINESSPHONE;
					ht[MOBILEPHONE] = _CONTACTVIEW.PropertyNames.MOBILEPHONE;
					ht[HOMEPHONE] = _CONTACTVIEW.PropertyNames.HOMEPHONE;
					ht[EMAIL] = _CONTACTVIEW.PropertyNames.EMAIL;
					ht[NOTES] = _CONTACTVIEW.PropertyNames.NOTES;
					ht[COMPANYNAME] = _CONTACTVIEW.PropertyNames.COMPANYNAME;
					ht[STREETADDRESS1] = _CONTACTVIEW.PropertyNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _CONTACTVIEW.PropertyNames.STREETADDRESS2;
					ht[CITY] = _CONTACTVIEW.PropertyNames.CITY;
					ht[STATE] = _CONTACTVIEW.PropertyNames.STATE;
					ht[POSTALCODE] = _CONTACTVIEW.PropertyNames.POSTALCODE;
					ht[PHONENUMBER] = _CONTACTVIEW.PropertyNames.PHONENUMBER;
					ht[WEBSITE] = _CONTACTVIEW.PropertyNames.WEBSITE;
					ht[NOTES1] = _CONTACTVIEW.PropertyNames.NOTES1;

				}
				// Hashtable returns null for a missing key, and casting null to string is allowed,
				// so unknown names return null instead of throwing.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table is shared by every instance and subclass in the process.
			/// </summary>
			static private Hashtable ht = null;			 
	 	}
		#endregion

		#region Property Names
        /// <summary>
        /// Property-name constants with the reverse lookup. The values equal ColumnNames here, so
        /// converting in either direction leaves a known name unchanged.
        /// </summary>
        public class PropertyNames
        {
            public const string CONTACTID = "CONTACTID";
            public const string FIRSTNAME = "FIRSTNAME";
            public const string MIDDLENAME = "MIDDLENAME";
            public const string LASTNAME = "LASTNAME";
            public const string VENDOR_ID = "VENDOR_ID";
            public const string BUSINESSPHONE = "BUSINESSPHONE";
            public const string MOBILEPHONE = "MOBILEPHONE";
            public const string HOMEPHONE = "HOMEPHONE";
            public const string EMAIL = "EMAIL";
            public const string NOTES = "NOTES";
            public const string COMPANYNAME = "COMPANYNAME";
            public const string STREETADDRESS1 = "STREETADDRESS1";
            public const string STREETADDRESS2 = "STREETADDRESS2";
            public const string CITY = "CITY";
            public const string STATE = "STATE";
            public const string POSTALCODE = "POSTALCODE";
            public const string PHONENUMBER = "PHONENUMBER";
            public const string WEBSITE = "WEBSITE";
            public const string NOTES1 = "NOTES1";

			/// <summary>
			/// Builds its own static Hashtable on first call, separate from the one in ColumnNames.
			/// ToColumnName("EMAIL") gives "EMAIL". An unknown name gives null, and a null argument
			/// throws from the Hashtable indexer.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[CONTACTID] = _CONTACTVIEW.ColumnNames.CONTACTID;
					ht[FIRSTNAME] = _CONTACTVIEW.ColumnNames.FIRSTNAME;
					ht[MIDDLENAME] = _CONTACTVIEW.ColumnNames.MIDDLENAME;
					ht[LASTNAME] = _CONTACTVIEW.ColumnNames.LASTNAME;
					ht[VENDOR_ID] = _CONTACTVIEW.ColumnNames.VENDOR_ID;
					ht[BUSINESSPHONE] = _CONTACTVIEW.ColumnNames.BUSINESSPHONE;
					ht[MOBILEPHONE] = _CONTACTVIEW.ColumnNames.MOBILEPHONE;
					ht[HOMEPHONE] = _CONTACTVIEW.ColumnNames.HOMEPHONE;
					ht[EMAIL] = _CONTACTVIEW.ColumnNames.EMAIL;
					ht[NOTES] = _CONTACTVIEW.ColumnNames.NOTES;
					ht[COMPANYNAME] = _CONTACTVIEW.ColumnNames.COMPANYNAME;
					ht[STREETADDRESS1] = _CONTACTVIEW.ColumnNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _CONTACTVIEW.ColumnNames.STREETADDRESS2;
					ht[CITY] = _CONTACTVIEW.ColumnNames.CITY;
					ht[STATE] = _CONTACTVIEW.ColumnNames.STATE;
					ht[POSTALCODE] = _CONTACTVIEW.ColumnNames.POSTALCODE;
					ht[PHONENUMBER] = _CONTACTVIEW.ColumnNames.PHONENUMBER;
					ht[WEBSITE] = _CONTACTVIEW.ColumnNames.WEBSITE;
					ht[NOTES1] = _CONTACTVIEW.ColumnNames.NOTES1;

				}
				// A missing key yields null rather than an exception, as in ToPropertyName.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Lazily built, static, and independent of ColumnNames.ht. Each table is filled the
			/// first time its own method is called.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames

        /// <summary>
        /// Names of the s_ string properties, each the typed property name with an "s_" prefix.
        /// There is no lookup method here, only the constants.
        /// </summary>
        public class StringPropertyNames
        {
            /// <summary>
            /// Matches the s_CONTACTID property, which reads a null column as "" and turns "" back
            /// into a null column on write.
            /// </summary>
            public const string CONTACTID = "s_CONTACTID";
            public const string FIRSTNAME = "s_FIRSTNAME";
            public const string MIDDLENAME = "s_MIDDLENAME";
            public const string LASTNAME = "s_LASTNAME";
            public const string VENDOR_ID = "s_VENDOR_ID";
            public const string BUSINESSPHONE = "s_BUSINESSPHONE";
            public const string MOBILEPHONE = "s_MOBILEPHONE";
            public const string HOMEPHONE = "s_HOMEPHONE";
            public const string EMAIL = "s_EMAIL";
            public const string NOTES = "s_NOTES";
            public const string COMPANYNAME = "s_COMPANYNAME";
            public const string STREETADDRESS1 = "s_STREETADDRESS1";
            public const string STREETADDRESS2 = "s_STREETADDRESS2";
            public const string CITY = "s_CITY";
            public const string STATE = "s_STATE";
            public const string POSTALCODE = "s_POSTALCODE";
            public const string PHONENUMBER = "s_PHONENUMBER";
            public const string WEBSITE = "s_WEBSITE";
            public const string NOTES1 = "s_NOTES1";
		}
		#endregion
	}
}
