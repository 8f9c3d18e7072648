/*
 * Maps the thirteen columns of LICENSEINSURANCERENEWAL onto an abstract dOOdads entity for
 * Firebird. Typed properties read and write the current row through base getters and setters keyed
 * by the ColumnNames constants. The s_ properties wrap the same columns as strings, where an empty
 * string stands for a null column. Where and Aggregate lazily build clause objects; touching a
 * per-column member on either one registers a parameter, made from the matching Parameters entry,
 * on the entity's Query. FlushData drops both clause objects so the next access starts empty, and
 * two lookup classes translate between column and property names.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using MyGeneration.dOOdads;
using FirebirdSql;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers use a derived class; every column member here is virtual, so a subclass
	/// can override how a single column is read or written.
	/// </summary>
	public abstract class _LICENSEINSURANCERENEWAL : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		/// <summary>
		/// Sets QuerySource and MappingName to the same string, so the base class reads from and
		/// maps to one name. A subclass that needs a different source must change both.
		/// </summary>
		public _LICENSEINSURANCERENEWAL()
		{
			this.QuerySource = "LICENSEINSURANCERENEWAL";
            this.MappingName = "LICENSEINSURANCERENEWAL";
        }
	
		/// <summary>
		/// Hands off to the query object's Load and returns its bool result unchanged. It adds no
		/// conditions of its own.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
		
		/// <summary>
		/// Clears this class's cached clause objects before the base flush runs, so that no Where
		/// or Aggregate object from the previous load survives.
		/// </summary>
		public override void FlushData()
		{
			// With the field null, the next read of Where builds a fresh WhereClause whose
			// per-column cache is empty. Otherwise the old clause would hand back WhereParameter
			// objects tied to the previous load.
			this._whereClause = null;
			// Same as the where clause: the next read of Aggregate builds a fresh AggregateClause.
			this._aggregateClause = null;
			// Called last, so the derived state is already cleared when the base class resets its
			// own data.
			base.FlushData();
		}
	
        /// <summary>
        /// Each getter returns a new FbParameter on every call, so no two where or aggregate
        /// parameters share one parameter object. Each name is the column name prefixed with "@".
        /// </summary>
        protected class Parameters
        {
			
			public static FbParameter VEHICLEID
			{
				get
				{
					// Integer and date parameters pass 0 as the size argument. Only the VarChar
					// parameters give a nonzero size.
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
				}
			}
				
			public static FbParameter VEHICLEDESCRIPTION
			{
				get
				{
					// The one VarChar parameter sized 91; all other VarChar parameters here use
					// 25.
					return new FbParameter("@VEHICLEDESCRIPTION", FbDbType.VarChar, 91);
				}
			}
				
			public static FbParameter MODEL
			{
				get
				{
					return new FbParameter("@MODEL", FbDbType.VarChar, 25);
				}
			}
				
			public static FbParameter VIN
			{
				get
				{
					return new FbParameter("@VIN", FbDbType.VarChar, 25);
				}
			}
				
			public static FbParameter MAKE
			{
				get
				{
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
				}
			}
				
			public static FbParameter MODELYEAR
			{
				get
				{
					return new FbParameter("@MODELYEAR", FbDbType.Integer, 0);
				}
			}
				
			public static FbParameter VEHICLENUMBER
			{
				get
				{
					return new FbParameter("@VEHICLENUMBER", FbDbType.VarChar, 25);
				}
			}
				
			public static FbParameter LICENSENUMBER
			{
				get
				{
					return new FbParameter("@LICENSENUMBER", FbDbType.VarChar, 25);
				}
			}
				
			public static FbParameter LICENSERENEWALDATE
			{
				get
				{
					// Date-typed, like INSURANCEDUEDATE and EARLIESTRENEWAL; these three
					// correspond to the DateTime properties below.
					return new FbParameter("@LICENSERENEWALDATE", FbDbType.Date, 0);
				}
			}
				
			public static FbParameter INSURANCECOMPANY
			{
				get
				{
					return new FbParameter("@INSURANCECOMPANY", FbDbType.VarChar, 25);
				}
			}
				
			public static FbParameter INSURANCEACCOUNT
			{
				get
				{
					return new FbParameter("@INSURANCEACCOUNT", FbDbType.VarChar, 25);
				}
			}
				
			public static FbParameter INSURANCEDUEDATE
			{
				get
				{
					return new FbParameter("@INSURANCEDUEDATE", FbDbType.Date, 0);
				}
			}
				
			public static FbParameter EARLIESTRENEWAL
			{
				get
				{
					return new FbParameter("@EARLIESTRENEWAL", FbDbType.Date, 0);
				}
			}
				
		}
		#region ColumnNames
		
        /// <summary>
        /// Holds the database column names that the typed and string properties pass to the base
        /// getters and setters. Each value is spelled exactly like its property name.
        /// </summary>
        public class ColumnNames
        {
			public const string VEHICLEID = "VEHICLEID";
			public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string MODELYEAR = "MODELYEAR";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string LICENSENUMBER = "LICENSENUMBER";
			public const string LICENSERENEWALDATE = "LICENSERENEWALDATE";
			public const string INSURANCECOMPANY = "INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "INSURANCEACCOUNT";
			public const string INSURANCEDUEDATE = "INSURANCEDUEDATE";
			public const string EARLIESTRENEWAL = "EARLIESTRENEWAL";
	
            /// <summary>
            /// Looks up a column name in a lazily built table. Because every key maps to an
            /// identical value, ToPropertyName("VIN") returns "VIN". Hashtable keys compare
            /// case-sensitively, so ToPropertyName("vin") finds nothing and returns null.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
				// The table is built on the first call and reused after that. The check has no
				// lock, so concurrent first calls may each build and assign a table, though all of
				// them hold the same entries.
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[VEHICLEID] = _LICENSEINSURANCERENEWAL.PropertyNames.VEHICLEID;
					ht[VEHICLEDESCRIPTION] = _LICENSEINSURANCERENEWAL.PropertyNames.VEHICLEDESCRIPTION;
					ht[MODEL] = _LICENSEINSURANCERENEWAL.PropertyNames.MODEL;
					ht[VIN] = _LICENSEINSURANCERENEWAL.PropertyNames.VIN;
					ht[MAKE] = _LICENSEINSURANCERENEWAL.PropertyNames.MAKE;
					ht[MODELYEAR] = _LICENSEINSURANCERENEWAL.PropertyNames.MODELYEAR;
					ht[VEHICLENUMBER] = _LICENSEINSURANCERENEWAL.PropertyNames.VEHICLENUMBER;
					ht[LICENSENUMBER] = _LICENSEINSURANCERENEWAL.PropertyNames.LICENSENUMBER;
					ht[LICENSERENEWALDATE] = _LICENSEINSURANCERENEWAL.PropertyNames.LICENSERENEWALDATE;
					ht[INSURANCECOMPANY] = _LICENSEINSURANCERENEWAL.PropertyNames.INSURANCECOMPANY;
					ht[INSURANCEACCOUNT] = _LICENSEINSURANCERENEWAL.PropertyNames.INSURANCEACCOUNT;
					ht[INSURANCEDUEDATE] = _LICENSEINSURANCERENEWAL.PropertyNames.INSURANCEDUEDATE;
					ht[EARLIESTRENEWAL] = _LICENSEINSURANCERENEWAL.PropertyNames.EARLIESTRENEWAL;
				}
				// A missing key gives null from the Hashtable indexer, and casting null to string
				// stays null, so unknown names yield null rather than an exception. A null
				// columnName throws, because Hashtable rejects null keys.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Static, so one table serves every entity instance. Null until the first
			/// ToPropertyName call.
			/// </summary>
			private static Hashtable ht = null; 
        }
		#endregion
		
		#region PropertyNames
		
        /// <summary>
        /// Property names for the typed properties. They match ColumnNames one for one, so
        /// conversions in either direction return the same text.
        /// </summary>
        public class PropertyNames
        {
			public const string VEHICLEID = "VEHICLEID";
			public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string MODELYEAR = "MODELYEAR";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string LICENSENUMBER = "LICENSENUMBER";
			public const string LICENSERENEWALDATE = "LICENSERENEWALDATE";
			public const string INSURANCECOMPANY = "INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "INSURANCEACCOUNT";
			public const string INSURANCEDUEDATE = "INSURANCEDUEDATE";
			public const string EARLIESTRENEWAL = "EARLIESTRENEWAL";
	
            /// <summary>
            /// Mirror of ToPropertyName with its own lazily built table: ToColumnName("MODELYEAR")
            /// returns "MODELYEAR", an unknown name returns null, and a null name throws.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[VEHICLEID] = _LICENSEINSURANCERENEWAL.ColumnNames.VEHICLEID;
					ht[VEHICLEDESCRIPTION] = _LICENSEINSURANCERENEWAL.ColumnNames.VEHICLEDESCRIPTION;
					ht[MODEL] = _LICENSEINSURANCERENEWAL.ColumnNames.MODEL;
					ht[VIN] = _LICENSEINSURANCERENEWAL.ColumnNames.VIN;
					ht[MAKE] = _LICENSEINSURANCERENEWAL.ColumnNames.MAKE;
					ht[MODELYEAR] = _LICENSEINSURANCERENEWAL.ColumnNames.MODELYEAR;
					ht[VEHICLENUMBER] = _LICENSEINSURANCERENEWAL.ColumnNames.VEHICLENUMBER;
					ht[LICENSENUMBER] = _LICENSEINSURANCERENEWAL.ColumnNames.LICENSENUMBER;
					ht[LICENSERENEWALDATE] = _LICENSEINSURANCERENEWAL.ColumnNames.LICENSERENEWALDATE;
					ht[INSURANCECOMPANY] = _LICENSEINSURANCERENEWAL.ColumnNames.INSURANCECOMPANY;
					ht[INSURANCEACCOUNT] = _LICENSEINSURANCERENEWAL.ColumnNames.INSURANCEACCOUNT;
					ht[INSURANCEDUEDATE] = _LICENSEINSURANCERENEWAL.ColumnNames.INSURANCEDUEDATE;
					ht[EARLIESTRENEWAL] = _LICENSEINSURANCERENEWAL.ColumnNames.EARLIESTRENEWAL;
				}
				// Same lookup behaviour as ToPropertyName: a missing key gives null, not an
				// exception.
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// Separate from the ColumnNames table; each class fills its own table on its own first
			/// call.
			/// </summary>
			private static Hashtable ht = null; 
        }
		#endregion	
	
		#region StringPropertyNames
		
        /// <summary>
        /// Names of the s_ string properties: each is "s_" followed by the property name, e.g.
        /// "s_VIN". Unlike the other two name classes, there is no lookup method here.
        /// </summary>
        public class StringPropertyNames
        {
			public const string VEHICLEID = "s_VEHICLEID";
			public const string VEHICLEDESCRIPTION = "s_VEHICLEDESCRIPTION";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string MAKE = "s_MAKE";
			public const string MODELYEAR = "s_MODELYEAR";
			public const string VEHICLENUMBER = "s_VEHICLENUMBER";
			public const string LICENSENUMBER = "s_LICENSENUMBER";
			public const string LICENSERENEWALDATE = "s_LICENSERENEWALDATE";
			public const string INSURANCECOMPANY = "s_INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "s_INSURANCEACCOUNT";
			public const string INSURANCEDUEDATE = "s_INSURANCEDUEDATE";
			public const string EARLIESTRENEWAL = "s_EARLIESTRENEWAL";
		}
		#endregion		

		#region Properties
	
		/// <summary>
		/// Typed access to the current row. The getter does not test for a null column; use
		/// IsColumnNull or s_VEHICLEID when the column may be null.
		/// </summary>
		public virtual System.Int32 VEHICLEID
		{
			get
			{
				return base.Getint(ColumnNames.VEHICLEID);
			}
			
			set
			{
				base.Setint(ColumnNames.VEHICLEID, value);
			}
		}
		
		public virtual System.String VEHICLEDESCRIPTION
		{
			get
			{
				return base.Getstring(ColumnNames.VEHICLEDESCRIPTION);
			}
			
			set
			{
				base.Setstring(ColumnNames.VEHICLEDESCRIPTION, value);
			}
		}
		
		public virtual System.String MODEL
		{
			get
			{
				return base.Getstring(ColumnNames.MODEL);
			}
			
			set
			{
				base.Setstring(ColumnNames.MODEL, value);
			}
		}
		
		public virtual System.String VIN
		{
			get
			{
				return base.Getstring(ColumnNames.VIN);
			}
			
			set
			{
				base.Setstring(ColumnNames.VIN, value);
			}
		}
		
		public virtual System.String MAKE
		{
			get
			{
				return base.Getstring(ColumnNames.MAKE);
			}
			
			set
			{
				base.Setstring(ColumnNames.MAKE, value);
			}
		}
		
		public virtual System.Int32 MODELYEAR
		{
			get
			{
				return base.Getint(ColumnNames.MODELYEAR);
			}
			
			set
			{
				base.Setint(ColumnNames.MODELYEAR, value);
			}
		}
		
		public virtual System.String VEHICLENUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.VEHICLENUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.VEHICLENUMBER, value);
			}
		}
		
		public virtual System.String LICENSENUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.LICENSENUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.LICENSENUMBER, value);
			}
		}
		
		/// <summary>
		/// DateTime columns go through GetDateTime and SetDateTime. To clear one, use the string
		/// property with an empty string, because the typed setter only accepts a DateTime value.
		/// </summary>
		public virtual System.DateTime LICENSERENEWALDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.LICENSERENEWALDATE);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.LICENSERENEWALDATE, value);
			}
		}
		
		public virtual System.String INSURANCECOMPANY
		{
			get
			{
				return base.Getstring(ColumnNames.INSURANCECOMPANY);
			}
			
			set
			{
				base.Setstring(ColumnNames.INSURANCECOMPANY, value);
			}
		}
		
		public virtual System.String INSURANCEACCOUNT
		{
			get
			{
				return base.Getstring(ColumnNames.INSURANCEACCOUNT);
			}
			
			set
			{
				base.Setstring(ColumnNames.INSURANCEACCOUNT, value);
			}
		}
		
		public virtual System.DateTime INSURANCEDUEDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.INSURANCEDUEDATE);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.INSURANCEDUEDATE, value);
			}
		}
		
		public virtual System.DateTime EARLIESTRENEWAL
		{
			get
			{
				return base.GetDateTime(ColumnNames.EARLIESTRENEWAL);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.EARLIESTRENEWAL, value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// String view of VEHICLEID. A null column reads as an empty string, and assigning an empty
		/// string makes the column null, so the two round-trip: setting "" and reading back gives
		/// "".
		/// </summary>
		public virtual System.String s_VEHICLEID
		{
			get
			{
				// The null check comes first, so GetintAsString only runs when the column holds a
				// value.
				return this.IsColumnNull(ColumnNames.VEHICLEID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLEID);
			}
			
			set
			{
				// Only the exact empty string clears the column. A null value is not equal to
				// string.Empty, so it goes to the conversion branch instead.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEID);
				else
					this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-means-null rule as s_VEHICLEID. The text passes through
		/// SetstringAsString and is then assigned via the typed VEHICLEDESCRIPTION property, so any
		/// override of that property also runs.
		/// </summary>
		public virtual System.String s_VEHICLEDESCRIPTION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLEDESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLEDESCRIPTION);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEDESCRIPTION);
				else
					this.VEHICLEDESCRIPTION = base.SetstringAsString(ColumnNames.VEHICLEDESCRIPTION, value);
			}
		}
		
		public virtual System.String s_MODEL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODEL) ? string.Empty : base.GetstringAsString(ColumnNames.MODEL);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL);
				else
					this.MODEL = base.SetstringAsString(ColumnNames.MODEL, value);
			}
		}
		
		public virtual System.String s_VIN
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VIN) ? string.Empty : base.GetstringAsString(ColumnNames.VIN);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VIN);
				else
					this.VIN = base.SetstringAsString(ColumnNames.VIN, value);
			}
		}
		
		public virtual System.String s_MAKE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MAKE) ? string.Empty : base.GetstringAsString(ColumnNames.MAKE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MAKE);
				else
					this.MAKE = base.SetstringAsString(ColumnNames.MAKE, value);
			}
		}
		
		/// <summary>
		/// Integer column handled like s_VEHICLEID. Setting s_MODELYEAR to "" nulls MODELYEAR, and
		/// s_MODELYEAR then reads back as "".
		/// </summary>
		public virtual System.String s_MODELYEAR
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODELYEAR) ? string.Empty : base.GetintAsString(ColumnNames.MODELYEAR);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODELYEAR);
				else
					this.MODELYEAR = base.SetintAsString(ColumnNames.MODELYEAR, value);
			}
		}
		
		public virtual System.String s_VEHICLENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLENUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLENUMBER);
				else
					this.VEHICLENUMBER = base.SetstringAsString(ColumnNames.VEHICLENUMBER, value);
			}
		}
		
		public virtual System.String s_LICENSENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LICENSENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.LICENSENUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSENUMBER);
				else
					this.LICENSENUMBER = base.SetstringAsString(ColumnNames.LICENSENUMBER, value);
			}
		}
		
		/// <summary>
		/// Date column. A non-empty string is converted by SetDateTimeAsString and stored through
		/// the LICENSERENEWALDATE property. An empty string nulls the column, which the typed
		/// setter cannot do.
		/// </summary>
		public virtual System.String s_LICENSERENEWALDATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LICENSERENEWALDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.LICENSERENEWALDATE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSERENEWALDATE);
				else
					this.LICENSERENEWALDATE = base.SetDateTimeAsString(ColumnNames.LICENSERENEWALDATE, value);
			}
		}
		
		public virtual System.String s_INSURANCECOMPANY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCECOMPANY) ? string.Empty : base.GetstringAsString(ColumnNames.INSURANCECOMPANY);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCECOMPANY);
				else
					this.INSURANCECOMPANY = base.SetstringAsString(ColumnNames.INSURANCECOMPANY, value);
			}
		}
		
		public virtual System.String s_INSURANCEACCOUNT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEACCOUNT) ? string.Empty : base.GetstringAsString(ColumnNames.INSURANCEACCOUNT);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEACCOUNT);
				else
					this.INSURANCEACCOUNT = base.SetstringAsString(ColumnNames.INSURANCEACCOUNT, value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_LICENSERENEWALDATE, for INSURANCEDUEDATE.
		/// </summary>
		public virtual System.String s_INSURANCEDUEDATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEDUEDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.INSURANCEDUEDATE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEDUEDATE);
				else
					this.INSURANCEDUEDATE = base.SetDateTimeAsString(ColumnNames.INSURANCEDUEDATE, value);
			}
		}
		
		/// <summary>
		/// Same pattern again, for EARLIESTRENEWAL; it is the last of the thirteen string wrappers.
		/// </summary>
		public virtual System.String s_EARLIESTRENEWAL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EARLIESTRENEWAL) ? string.Empty : base.GetDateTimeAsString(ColumnNames.EARLIESTRENEWAL);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EARLIESTRENEWAL);
				else
					this.EARLIESTRENEWAL = base.SetDateTimeAsString(ColumnNames.EARLIESTRENEWAL, value);
			}
		}
		
		#endregion			

		#region Where Clause
        /// <summary>
        /// Builds query conditions for the entity passed in. Its per-column properties hand out at
        /// most one WhereParameter each until WhereClauseReset, while TearOff hands out a new one
        /// on every access.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Keeps the entity so every parameter created later is added to that entity's Query.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
			
			/// <summary>
			/// Created on first use and then reused; the TearOff object itself keeps no parameters.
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
			/// Each property creates a new WhereParameter and adds it to the query at once. Reading
			/// TearOff.VIN twice therefore registers two separate conditions on VIN, which is how
			/// one column can get more than one condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter VEHICLEID
				{
					get
					{
						// Pairs the column name with a fresh FbParameter from Parameters.
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VEHICLEID, _LICENSEINSURANCERENEWAL.Parameters.VEHICLEID);
						// Registering happens inside the getter, so merely reading the property
						// changes the query, even if the returned object is never used.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLEDESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VEHICLEDESCRIPTION, _LICENSEINSURANCERENEWAL.Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.MODEL, _LICENSEINSURANCERENEWAL.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VIN, _LICENSEINSURANCERENEWAL.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.MAKE, _LICENSEINSURANCERENEWAL.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.MODELYEAR, _LICENSEINSURANCERENEWAL.Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VEHICLENUMBER, _LICENSEINSURANCERENEWAL.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LICENSENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.LICENSENUMBER, _LICENSEINSURANCERENEWAL.Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LICENSERENEWALDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.LICENSERENEWALDATE, _LICENSEINSURANCERENEWAL.Parameters.LICENSERENEWALDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter INSURANCECOMPANY
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.INSURANCECOMPANY, _LICENSEINSURANCERENEWAL.Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter INSURANCEACCOUNT
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.INSURANCEACCOUNT, _LICENSEINSURANCERENEWAL.Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter INSURANCEDUEDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.INSURANCEDUEDATE, _LICENSEINSURANCERENEWAL.Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter EARLIESTRENEWAL
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.EARLIESTRENEWAL, _LICENSEINSURANCERENEWAL.Parameters.EARLIESTRENEWAL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// First access registers a parameter through TearOff and caches it. Later accesses
			/// return that same object, so setting its value twice edits one condition instead of
			/// adding a second.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
					// The cache is cleared only by WhereClauseReset. FlushData replaces the whole
					// WhereClause instead.
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}

					return _VEHICLEID_W;
				}
			}
		
			public WhereParameter VEHICLEDESCRIPTION
			{
				get
				{
					if(_VEHICLEDESCRIPTION_W == null)
					{
						_VEHICLEDESCRIPTION_W = TearOff.VEHICLEDESCRIPTION;
					}

					return _VEHICLEDESCRIPTION_W;
				}
			}
		
			public WhereParameter MODEL
			{
				get
				{
					if(_MODEL_W == null)
					{
						_MODEL_W = TearOff.MODEL;
					}

					return _MODEL_W;
				}
			}
		
			public WhereParameter VIN
			{
				get
				{
					if(_VIN_W == null)
					{
						_VIN_W = TearOff.VIN;
					}

					return _VIN_W;
				}
			}
		
			public WhereParameter MAKE
			{
				get
				{
					if(_MAKE_W == null)
					{
						_MAKE_W = TearOff.MAKE;
					}

					return _MAKE_W;
				}
			}
		
			public WhereParameter MODELYEAR
			{
				get
				{
					if(_MODELYEAR_W == null)
					{
						_MODELYEAR_W = TearOff.MODELYEAR;
					}

					return _MODELYEAR_W;
				}
			}
		
			public WhereParameter VEHICLENUMBER
			{
				get
				{
					if(_VEHICLENUMBER_W == null)
					{
						_VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
					}

					return _VEHICLENUMBER_W;
				}
			}
		
			public WhereParameter LICENSENUMBER
			{
				get
				{
					if(_LICENSENUMBER_W == null)
					{
						_LICENSENUMBER_W = TearOff.LICENSENUMBER;
					}

					return _LICENSENUMBER_W;
				}
			}
		
			public WhereParameter LICENSERENEWALDATE
			{
				get
				{
					if(_LICENSERENEWALDATE_W == null)
					{
						_LICENSERENEWALDATE_W = TearOff.LICENSERENEWALDATE;
					}

					return _LICENSERENEWALDATE_W;
				}
			}
		
			public WhereParameter INSURANCECOMPANY
			{
				get
				{
					if(_INSURANCECOMPANY_W == null)
					{
						_INSURANCECOMPANY_W = TearOff.INSURANCECOMPANY;
					}

					return _INSURANCECOMPANY_W;
				}
			}
		
			public WhereParameter INSURANCEACCOUNT
			{
				get
				{
					if(_INSURANCEACCOUNT_W == null)
					{
						_INSURANCEACCOUNT_W = TearOff.INSURANCEACCOUNT;
					}

					return _INSURANCEACCOUNT_W;
				}
			}
		
			public WhereParameter INSURANCEDUEDATE
			{
				get
				{
					if(_INSURANCEDUEDATE_W == null)
					{
						_INSURANCEDUEDATE_W = TearOff.INSURANCEDUEDATE;
					}

					return _INSURANCEDUEDATE_W;
				}
			}
		
			public WhereParameter EARLIESTRENEWAL
			{
				get
				{
					if(_EARLIESTRENEWAL_W == null)
					{
						_EARLIESTRENEWAL_W = TearOff.EARLIESTRENEWAL;
					}

					return _EARLIESTRENEWAL_W;
				}
			}
	
			/// <summary>
			/// Undoes all conditions: it drops every cached parameter and then flushes the query's
			/// where parameters.
			/// </summary>
			public void WhereClauseReset()
			{
				
				this._VEHICLEID_W = null;
				this._VEHICLEDESCRIPTION_W = null;
				this._MODEL_W = null;
				this._VIN_W = null;
				this._MAKE_W = null;
				this._MODELYEAR_W = null;
				this._VEHICLENUMBER_W = null;
				this._LICENSENUMBER_W = null;
				this._LICENSERENEWALDATE_W = null;
				this._INSURANCECOMPANY_W = null;
				this._INSURANCEACCOUNT_W = null;
				this._INSURANCEDUEDATE_W = null;
				this._EARLIESTRENEWAL_W = null;
				// Runs after the cache is cleared. If the cache were kept while the query was
				// flushed, the properties would return parameters the query no longer holds; if
				// the flush were skipped, old conditions would stay in the query.
				_entity.Query.FlushWhereParameters();
	
			}
	
			#region Members

            /// <summary>
            /// Built lazily by TearOff and never cleared, because it holds no parameters of its
            /// own.
            /// </summary>
            private TearOffWhereParameter _tearOff;		
			
			/// <summary>
			/// Owning entity whose Query receives every registered parameter.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// One cache field per column. Null means no parameter has been registered through that
			/// property since the last reset.
			/// </summary>
			private WhereParameter _VEHICLEID_W = null;
			private WhereParameter _VEHICLEDESCRIPTION_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _MODELYEAR_W = null;
			private WhereParameter _VEHICLENUMBER_W = null;
			private WhereParameter _LICENSENUMBER_W = null;
			private WhereParameter _LICENSERENEWALDATE_W = null;
			private WhereParameter _INSURANCECOMPANY_W = null;
			private WhereParameter _INSURANCEACCOUNT_W = null;
			private WhereParameter _INSURANCEDUEDATE_W = null;
			private WhereParameter _EARLIESTRENEWAL_W = null;
	
			#endregion
		}

		/// <summary>
		/// Lazily creates the where clause for this entity and returns the same instance until
		/// FlushData nulls the field.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}
				
				return this._whereClause;
			}
		}

		/// <summary>
		/// Shared with FlushData, which resets it to null.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion	

		#region Aggregate Clause
        /// <summary>
        /// Counterpart of WhereClause for aggregates. It uses the same lazy per-column caching and
        /// TearOff, but calls AddAggregateParameter and FlushAggregateParameters.
        /// </summary>
        public class AggregateClause
        {
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and kept for the life of this AggregateClause.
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
			/// Every property read builds a new AggregateParameter and adds it to the query, so
			/// reading the same property twice adds two aggregates on that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter VEHICLEID
				{
					get
					{
						// Reuses the same Parameters entries as the where clause; each read
						// returns a new FbParameter.
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VEHICLEID, _LICENSEINSURANCERENEWAL.Parameters.VEHICLEID);
						// As with where parameters, the query is changed as soon as the property
						// is read.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VEHICLEDESCRIPTION, _LICENSEINSURANCERENEWAL.Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.MODEL, _LICENSEINSURANCERENEWAL.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VIN, _LICENSEINSURANCERENEWAL.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.MAKE, _LICENSEINSURANCERENEWAL.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.MODELYEAR, _LICENSEINSURANCERENEWAL.Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VEHICLENUMBER, _LICENSEINSURANCERENEWAL.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter LICENSENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.LICENSENUMBER, _LICENSEINSURANCERENEWAL.Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter LICENSERENEWALDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.LICENSERENEWALDATE, _LICENSEINSURANCERENEWAL.Parameters.LICENSERENEWALDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter INSURANCECOMPANY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.INSURANCECOMPANY, _LICENSEINSURANCERENEWAL.Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter INSURANCEACCOUNT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.INSURANCEACCOUNT, _LICENSEINSURANCERENEWAL.Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter INSURANCEDUEDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.INSURANCEDUEDATE, _LICENSEINSURANCERENEWAL.Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter EARLIESTRENEWAL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.EARLIESTRENEWAL, _LICENSEINSURANCERENEWAL.Parameters.EARLIESTRENEWAL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached per column like the where clause, so repeated reads return one
			/// AggregateParameter until AggregateClauseReset.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{
					// These fields reuse the _W suffix of the where clause, but they hold
					// AggregateParameter objects.
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}

					return _VEHICLEID_W;
				}
			}
		
			public AggregateParameter VEHICLEDESCRIPTION
			{
				get
				{
					if(_VEHICLEDESCRIPTION_W == null)
					{
						_VEHICLEDESCRIPTION_W = TearOff.VEHICLEDESCRIPTION;
					}

					return _VEHICLEDESCRIPTION_W;
				}
			}
		
			public AggregateParameter MODEL
			{
				get
				{
					if(_MODEL_W == null)
					{
						_MODEL_W = TearOff.MODEL;
					}

					return _MODEL_W;
				}
			}
		
			public AggregateParameter VIN
			{
				get
				{
					if(_VIN_W == null)
					{
						_VIN_W = TearOff.VIN;
					}

					return _VIN_W;
				}
			}
		
			public AggregateParameter MAKE
			{
				get
				{
					if(_MAKE_W == null)
					{
						_MAKE_W = TearOff.MAKE;
					}

					return _MAKE_W;
				}
			}
		
			public AggregateParameter MODELYEAR
			{
				get
				{
					if(_MODELYEAR_W == null)
					{
						_MODELYEAR_W = TearOff.MODELYEAR;
					}

					return _MODELYEAR_W;
				}
			}
		
			public AggregateParameter VEHICLENUMBER
			{
				get
				{
					if(_VEHICLENUMBER_W == null)
					{
						_VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
					}

					return _VEHICLENUMBER_W;
				}
			}
		
			public AggregateParameter LICENSENUMBER
			{
				get
				{
					if(_LICENSENUMBER_W == null)
					{
						_LICENSENUMBER_W = TearOff.LICENSENUMBER;
					}

					return _LICENSENUMBER_W;
				}
			}
		
			public AggregateParameter LICENSERENEWALDATE
			{
				get
				{
					if(_LICENSERENEWALDATE_W == null)
					{
						_LICENSERENEWALDATE_W = TearOff.LICENSERENEWALDATE;
					}

					return _LICENSERENEWALDATE_W;
				}
			}
		
			public AggregateParameter INSURANCECOMPANY
			{
				get
				{
					if(_INSURANCECOMPANY_W == null)
					{
						_INSURANCECOMPANY_W = TearOff.INSURANCECOMPANY;
					}

					return _INSURANCECOMPANY_W;
				}
			}
		
			public AggregateParameter INSURANCEACCOUNT
			{
				get
				{
					if(_INSURANCEACCOUNT_W == null)
					{
						_INSURANCEACCOUNT_W = TearOff.INSURANCEACCOUNT;
					}

					return _INSURANCEACCOUNT_W;
				}
			}
		
			public AggregateParameter INSURANCEDUEDATE
			{
				get
				{
					if(_INSURANCEDUEDATE_W == null)
					{
						_INSURANCEDUEDATE_W = TearOff.INSURANCEDUEDATE;
					}

					return _INSURANCEDUEDATE_W;
				}
			}
		
			public AggregateParameter EARLIESTRENEWAL
			{
				get
				{
					if(_EARLIESTRENEWAL_W == null)
					{
						_EARLIESTRENEWAL_W = TearOff.EARLIESTRENEWAL;
					}

					return _EARLIESTRENEWAL_W;
				}
			}
	
			/// <summary>
			/// Clears every cached aggregate, then flushes the query's aggregate parameters. Where
			/// conditions are left untouched.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				this._VEHICLEID_W = null;
				this._VEHICLEDESCRIPTION_W = null;
				this._MODEL_W = null;
				this._VIN_W = null;
				this._MAKE_W = null;
				this._MODELYEAR_W = null;
				this._VEHICLENUMBER_W = null;
				this._LICENSENUMBER_W = null;
				this._LICENSERENEWALDATE_W = null;
				this._INSURANCECOMPANY_W = null;
				this._INSURANCEACCOUNT_W = null;
				this._INSURANCEDUEDATE_W = null;
				this._EARLIESTRENEWAL_W = null;
				// Runs after the cache is cleared, for the same reason as in WhereClauseReset: the
				// cache and the query's list must agree.
				_entity.Query.FlushAggregateParameters();
	
			}
	
			#region Members

            /// <summary>
            /// Built lazily by TearOff and never cleared, since it holds no parameters of its own.
            /// </summary>
            private TearOffAggregateParameter _tearOff;	
			
			/// <summary>
			/// Owning entity whose Query receives every registered aggregate.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// One cache field per column. Null means no aggregate has been registered through that
			/// property since the last reset.
			/// </summary>
			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _VEHICLEDESCRIPTION_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _MODELYEAR_W = null;
			private AggregateParameter _VEHICLENUMBER_W = null;
			private AggregateParameter _LICENSENUMBER_W = null;
			private AggregateParameter _LICENSERENEWALDATE_W = null;
			private AggregateParameter _INSURANCECOMPANY_W = null;
			private AggregateParameter _INSURANCEACCOUNT_W = null;
			private AggregateParameter _INSURANCEDUEDATE_W = null;
			private AggregateParameter _EARLIESTRENEWAL_W = null;
	
			#endregion
		}

		/// <summary>
		/// Lazily creates the aggregate clause and returns the same instance until FlushData nulls
		/// the field.
		/// </summary>
		public AggregateClause Aggregate
		{
			get	
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new AggregateClause(this);
				}
				
				return this._aggregateClause as AggregateClause;
			}
		}

		/// <summary>
		/// Shared with FlushData, which resets it to null.
		/// </summary>
		private AggregateClause _aggregateClause = null;	
		#endregion	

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
	}
}
