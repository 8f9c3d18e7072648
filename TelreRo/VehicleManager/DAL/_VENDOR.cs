/*
 * Maps the VENDOR table onto an entity object built on the dOOdads FirebirdSqlEntity base. Typed
 * and string properties read and write columns of the loaded row through base getters and setters,
 * and loading passes a named procedure plus parameters to the base LoadFromSql. Insert, update and
 * delete each run a stored procedure whose positional parameters are bound to row columns by name.
 * Nested name classes keep column, property and string-property names side by side. Filters and
 * aggregates are built through Where and Aggregate objects: the entity creates them on first
 * access and FlushData discards them. The first read of a field on them registers a parameter with
 * the entity's Query, and the reset methods clear both the cached parameters and the query's list.
 */
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so only a concrete subclass can be created. Every accessor, SourceColumn binding
	/// and filter parameter below uses the ColumnNames constants as column keys, while the
	/// procedures receive the separate @-prefixed names built in Parameters.
	/// </summary>
	public abstract class _VENDOR : FirebirdSqlEntity
	{
		public _VENDOR()
		{
			// QuerySource and MappingName both name VENDOR; the dialect number handed to the
			// Firebird base is 3.
			this.QuerySource = "VENDOR";
			this.MappingName = "VENDOR";
			this.Dialect = 3;
		}

		public override void AddNew()
		{
			// Only forwards to the base AddNew, so the behaviour is entirely the base's.
			base.AddNew();
		}

		public override void FlushData()
		{
			// The clause fields are nulled before the base flush. The next Where or Aggregate
			// access then builds new clause objects instead of reusing the old ones and the
			// parameters they cached.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			// The procedure needs no parameters, so null is passed. The result is the bool the
			// base LoadFromSql returns for PL_VENDOR.
			System.Collections.Specialized.ListDictionary parameters = null;
			return base.LoadFromSql("PL_VENDOR", parameters);
		}

		public virtual bool LoadByPrimaryKey(int VENDORID)
		{
			// The single entry is keyed by a new @VENDORID integer parameter and holds the id to
			// look up. PK_VENDOR is then run through the base loader, and its bool becomes the
			// result.
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_VENDOR.Parameters.VENDORID, VENDORID);
			return base.LoadFromSql("PK_VENDOR", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// Each property builds a new FbParameter on every get, with one column's name, Firebird
		/// type and size, so no two commands or filter parameters share an instance. Text columns
		/// get the sizes written below and the integer key gets 0. Being protected and nested, the
		/// class is visible to this type, its subclasses and the clause classes declared inside it.
		/// </summary>
		protected class Parameters 
		{
			public static FirebirdSql.Data.FirebirdClient.FbParameter VENDORID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VENDORID", FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter COMPANYNAME
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@COMPANYNAME", FbDbType.VarChar, 50);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter STREETADDRESS1
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@STREETADDRESS1", FbDbType.VarChar, 50);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter STREETADDRESS2
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@STREETADDRESS2", FbDbType.VarChar, 50);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter CITY
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@CITY", FbDbType.VarChar, 25);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter STATE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@STATE", FbDbType.VarChar, 25);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter POSTALCODE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@POSTALCODE", FbDbType.VarChar, 10);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter PHONENUMBER
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PHONENUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter WEBSITE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@WEBSITE", FbDbType.VarChar, 255);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter NOTES
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Column names used as row keys, SourceColumn bindings and filter column names. Each
		/// constant here equals the matching PropertyNames constant, so for a known name both
		/// translations return their input unchanged.
		/// </summary>
		public class ColumnNames
		{ 
            public const string VENDORID = "VENDORID";
            public const string COMPANYNAME = "COMPANYNAME";
            public const string STREETADDRESS1 = "STREETADDRESS1";
            public const string STREETADDRESS2 = "STREETADDRESS2";
            public const string CITY = "CITY";
            public const string STATE = "STATE";
            public const string POSTALCODE = "POSTALCODE";
            public const string PHONENUMBER = "PHONENUMBER";
            public const string WEBSITE = "WEBSITE";
            public const string NOTES = "NOTES";

			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and reused afterwards. An unknown name
				// finds no entry and yields null. For example, "CITY" gives "CITY", but "city"
				// gives null because the default Hashtable string keys compare case-sensitively. A
				// null argument makes the Hashtable indexer throw.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VENDORID] = _VENDOR.PropertyNames.VENDORID;
					ht[COMPANYNAME] = _VENDOR.PropertyNames.COMPANYNAME;
					ht[STREETADDRESS1] = _VENDOR.PropertyNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _VENDOR.PropertyNames.STREETADDRESS2;
					ht[CITY] = _VENDOR.PropertyNames.CITY;
					ht[STATE] = _VENDOR.PropertyNames.STATE;
					ht[POSTALCODE] = _VENDOR.PropertyNames.POSTALCODE;
					ht[PHONENUMBER] = _VENDOR.PropertyNames.PHONENUMBER;
					ht[WEBSITE] = _VENDOR.PropertyNames.WEBSITE;
					ht[NOTES] = _VENDOR.PropertyNames.NOTES;

				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so every entity shares it; it stays null until ToPropertyName first fills
			/// it.
			/// </summary>
			static private System.Collections.Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Property names mirroring ColumnNames; ToColumnName reverses ToPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
            public const string VENDORID = "VENDORID";
            public const string COMPANYNAME = "COMPANYNAME";
            public const string STREETADDRESS1 = "STREETADDRESS1";
            public const string STREETADDRESS2 = "STREETADDRESS2";
            public const string CITY = "CITY";
            public const string STATE = "STATE";
            public const string POSTALCODE = "POSTALCODE";
            public const string PHONENUMBER = "PHONENUMBER";
            public const string WEBSITE = "WEBSITE";
            public const string NOTES = "NOTES";

			static public string ToColumnName(string propertyName)
			{
				// Same lazy build as in ColumnNames but with keys and values swapped; an unknown
				// name again returns null.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VENDORID] = _VENDOR.ColumnNames.VENDORID;
					ht[COMPANYNAME] = _VENDOR.ColumnNames.COMPANYNAME;
					ht[STREETADDRESS1] = _VENDOR.ColumnNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _VENDOR.ColumnNames.STREETADDRESS2;
					ht[CITY] = _VENDOR.ColumnNames.CITY;
					ht[STATE] = _VENDOR.ColumnNames.STATE;
					ht[POSTALCODE] = _VENDOR.ColumnNames.POSTALCODE;
					ht[PHONENUMBER] = _VENDOR.ColumnNames.PHONENUMBER;
					ht[WEBSITE] = _VENDOR.ColumnNames.WEBSITE;
					ht[NOTES] = _VENDOR.ColumnNames.NOTES;

				}
				return (string)ht[propertyName];
			}

			/// <summary>
			/// This table is separate from the ColumnNames one, so each direction is built on its
			/// own first call.
			/// </summary>
			static private System.Collections.Hashtable ht = null; 
		}
		#endregion	

        #region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string-typed properties, each being the property name with an s_ prefix.
		/// No lookup method is offered for these.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string VENDORID = "s_VENDORID";
            public const string COMPANYNAME = "s_COMPANYNAME";
            public const string STREETADDRESS1 = "s_STREETADDRESS1";
            public const string STREETADDRESS2 = "s_STREETADDRESS2";
            public const string CITY = "s_CITY";
            public const string STATE = "s_STATE";
            public const string POSTALCODE = "s_POSTALCODE";
            public const string PHONENUMBER = "s_PHONENUMBER";
            public const string WEBSITE = "s_WEBSITE";
            public const string NOTES = "s_NOTES";
		}
		#endregion

		#region Properties
			
		/// <summary>
		/// Typed accessors read and write the current row's column through the base Getint/Setint
		/// and Getstring/Setstring helpers, keyed by ColumnNames. What they return for a null
		/// column, or with no row loaded, is decided by those base helpers.
		/// </summary>
		public virtual int VENDORID
		{
			get
			{
				return base.Getint(ColumnNames.VENDORID);
			}
			
			set
			{
				base.Setint(ColumnNames.VENDORID, value);
			}
		}
		
		public virtual string COMPANYNAME
		{
			get
			{
				return base.Getstring(ColumnNames.COMPANYNAME);
			}
			
			set
			{
				base.Setstring(ColumnNames.COMPANYNAME, value);
			}
		}
		
		public virtual string STREETADDRESS1
		{
			get
			{
				return base.Getstring(ColumnNames.STREETADDRESS1);
			}
			
			set
			{
				base.Setstring(ColumnNames.STREETADDRESS1, value);
			}
		}
		
		public virtual string STREETADDRESS2
		{
			get
			{
				return base.Getstring(ColumnNames.STREETADDRESS2);
			}
			
			set
			{
				base.Setstring(ColumnNames.STREETADDRESS2, value);
			}
		}
		
		public virtual string CITY
		{
			get
			{
				return base.Getstring(ColumnNames.CITY);
			}
			
			set
			{
				base.Setstring(ColumnNames.CITY, value);
			}
		}
		
		public virtual string STATE
		{
			get
			{
				return base.Getstring(ColumnNames.STATE);
			}
			
			set
			{
				base.Setstring(ColumnNames.STATE, value);
			}
		}
		
		public virtual string POSTALCODE
		{
			get
			{
				return base.Getstring(ColumnNames.POSTALCODE);
			}
			
			set
			{
				base.Setstring(ColumnNames.POSTALCODE, value);
			}
		}
		
		public virtual string PHONENUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.PHONENUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.PHONENUMBER, value);
			}
		}
		
		public virtual string WEBSITE
		{
			get
			{
				return base.Getstring(ColumnNames.WEBSITE);
			}
			
			set
			{
				base.Setstring(ColumnNames.WEBSITE, value);
			}
		}
		
		public virtual string NOTES
		{
			get
			{
				return base.Getstring(ColumnNames.NOTES);
			}
			
			set
			{
				base.Setstring(ColumnNames.NOTES, value);
			}
		}
		
		/// <summary>
		/// String views of the columns. A null column reads as an empty string; otherwise the base
		/// helper's text form of the value is returned.
		/// </summary>
		public virtual string s_VENDORID
		{
			get
			{
				// Example: with VENDORID null the result is ""; with a value, the text comes from
				// GetintAsString in whatever format that helper uses.
				return this.IsColumnNull(ColumnNames.VENDORID) ? string.Empty : base.GetintAsString(ColumnNames.VENDORID);
			}
			
			set
			{
				// Only the exact empty string stores a database null. Any other text, such as
				// "42", is converted by SetintAsString and assigned through the typed VENDORID
				// setter, so handling of unparsable text is left to that helper. A null value is
				// not equal to string.Empty, so it takes the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VENDORID);
				else
					this.VENDORID = base.SetintAsString(ColumnNames.VENDORID, value);
			}
		}
		
		public virtual string s_COMPANYNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.COMPANYNAME) ? string.Empty : base.GetstringAsString(ColumnNames.COMPANYNAME);
			}
			
			set
			{
				// Same rule as s_VENDORID. Because the empty string is turned into null, an empty
				// company name can never be stored as an empty string through this property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPANYNAME);
				else
					this.COMPANYNAME = base.SetstringAsString(ColumnNames.COMPANYNAME, value);
			}
		}
		
		public virtual string s_STREETADDRESS1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STREETADDRESS1) ? string.Empty : base.GetstringAsString(ColumnNames.STREETADDRESS1);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STREETADDRESS1);
				else
					this.STREETADDRESS1 = base.SetstringAsString(ColumnNames.STREETADDRESS1, value);
			}
		}
		
		public virtual string s_STREETADDRESS2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STREETADDRESS2) ? string.Empty : base.GetstringAsString(ColumnNames.STREETADDRESS2);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STREETADDRESS2);
				else
					this.STREETADDRESS2 = base.SetstringAsString(ColumnNames.STREETADDRESS2, value);
			}
		}
		
		public virtual string s_CITY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CITY) ? string.Empty : base.GetstringAsString(ColumnNames.CITY);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CITY);
				else
					this.CITY = base.SetstringAsString(ColumnNames.CITY, value);
			}
		}
		
		public virtual string s_STATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STATE) ? string.Empty : base.GetstringAsString(ColumnNames.STATE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STATE);
				else
					this.STATE = base.SetstringAsString(ColumnNames.STATE, value);
			}
		}
		
		public virtual string s_POSTALCODE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.POSTALCODE) ? string.Empty : base.GetstringAsString(ColumnNames.POSTALCODE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.POSTALCODE);
				else
					this.POSTALCODE = base.SetstringAsString(ColumnNames.POSTALCODE, value);
			}
		}
		
		public virtual string s_PHONENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PHONENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PHONENUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PHONENUMBER);
				else
					this.PHONENUMBER = base.SetstringAsString(ColumnNames.PHONENUMBER, value);
			}
		}
		
		public virtual string s_WEBSITE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.WEBSITE) ? string.Empty : base.GetstringAsString(ColumnNames.WEBSITE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.WEBSITE);
				else
					this.WEBSITE = base.SetstringAsString(ColumnNames.WEBSITE, value);
			}
		}
		
		public virtual string s_NOTES
		{
			get
			{
				return this.IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			
			set
			{
				// NOTES follows the same empty-to-null rule. Other text goes through
				// SetstringAsString with no length check here, so a value longer than the 1024
				// given to @NOTES is not caught by this code.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}
		
		#endregion		

		#region Where	
		
		/// <summary>
		/// Built once per entity on first access and kept until FlushData nulls the field. Passing
		/// this lets the clause register parameters with this entity's Query.
		/// </summary>
		public _VENDOR.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _VENDOR.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Set lazily by Where and cleared by FlushData.
		/// </summary>
		private _VENDOR.WhereClause _whereClause = null; 
		#endregion

		#region Aggregate		

		/// <summary>
		/// Same lifetime as Where: created on first access and reset to null by FlushData.
		/// </summary>
		public _VENDOR.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _VENDOR.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}
		
		private _VENDOR.AggregateClause _aggregateClause = null;
		#endregion	
		
		/// <summary>
		/// The ten positional placeholders are filled in the order CreateParameters adds the
		/// parameters, so that order must match the insert procedure's parameter list.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{ 
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_VENDOR (?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			// The lookup name @VENDORID is read from a new throwaway FbParameter and finds the one
			// CreateParameters added. Making it InputOutput lets the procedure send a value back
			// through the parameter whose SourceColumn is the row's VENDORID column.
			FbParameter parameter = (FbParameter)cmd.Parameters[_VENDOR.Parameters.VENDORID.ParameterName];
			parameter.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		/// <summary>
		/// Same ten bindings as the insert, all left as input, so the update procedure gets the key
		/// and every column from the row's current values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_VENDOR (?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
	
		/// <summary>
		/// Only the VENDORID key is bound, from the row's Current version, to the single
		/// placeholder.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_VENDOR (?)";
			
			FbParameter parameter;
			parameter = cmd.Parameters.Add(_VENDOR.Parameters.VENDORID);
			parameter.SourceColumn = ColumnNames.VENDORID;
			parameter.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds one fresh parameter per column, each bound to its column by name and read from the
		/// row's Current version. The add order, VENDORID through NOTES, is the order in which the
		/// ten placeholders of both the insert and update calls are filled. The command passed in
		/// is returned.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter parameter;
			

			parameter = cmd.Parameters.Add(_VENDOR.Parameters.VENDORID);
			parameter.SourceColumn = ColumnNames.VENDORID;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_VENDOR.Parameters.COMPANYNAME);
			parameter.SourceColumn = ColumnNames.COMPANYNAME;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_VENDOR.Parameters.STREETADDRESS1);
			parameter.SourceColumn = ColumnNames.STREETADDRESS1;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_VENDOR.Parameters.STREETADDRESS2);
			parameter.SourceColumn = ColumnNames.STREETADDRESS2;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_VENDOR.Parameters.CITY);
			parameter.SourceColumn = ColumnNames.CITY;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_VENDOR.Parameters.STATE);
			parameter.SourceColumn = ColumnNames.STATE;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_VENDOR.Parameters.POSTALCODE);
			parameter.SourceColumn = ColumnNames.POSTALCODE;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_VENDOR.Parameters.PHONENUMBER);
			parameter.SourceColumn = ColumnNames.PHONENUMBER;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_VENDOR.Parameters.WEBSITE);
			parameter.SourceColumn = ColumnNames.WEBSITE;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_VENDOR.Parameters.NOTES);
			parameter.SourceColumn = ColumnNames.NOTES;
			parameter.SourceVersion = DataRowVersion.Current;
			
			
			return cmd;
		}
		
		#region WhereClause

        /// <summary>
        /// Collects filter parameters for the owning entity. Each field property caches the first
        /// parameter it gets from TearOff, so reading Where.CITY twice yields one registered
        /// filter, not two.
        /// </summary>
        public class WhereClause
        {
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off object holds no state except its clause, so one instance is created
			/// lazily and reused.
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

			#region WhereParameter by Field

			/// <summary>
			/// The first access registers a new parameter through TearOff and caches it. Later
			/// accesses return the cached object without registering again, until WhereClauseReset
			/// clears it.
			/// </summary>
			public WhereParameter VENDORID
			{
				get
				{
					if(_VENDORID_W == null)
					{
						_VENDORID_W = TearOff.VENDORID;
					}
					
					return _VENDORID_W;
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

            #endregion

			/// <summary>
			/// Clears every cached field parameter so the next field access creates and registers a
			/// new one instead of returning a parameter from before the reset, then asks the
			/// entity's Query to flush its where parameters. The TearOff instance is kept, since it
			/// holds no per-filter state.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_VENDORID_W = null;
				
				_COMPANYNAME_W = null;
				
				_STREETADDRESS1_W = null;
				
				_STREETADDRESS2_W = null;
				
				_CITY_W = null;
				
				_STATE_W = null;
				
				_POSTALCODE_W = null;
				
				_PHONENUMBER_W = null;
				
				_WEBSITE_W = null;
				
				_NOTES_W = null;
				
				this._entity.Query.FlushWhereParameters();
			}
            #region TearOff's
			
			/// <summary>
			/// Unlike the cached properties on WhereClause, each getter here creates and registers
			/// a new WhereParameter on every access. For example, reading TearOff.CITY twice adds
			/// two separate CITY parameters to the query.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}

                #region WhereParameter TearOff's

				public WhereParameter VENDORID
				{
					get
					{
						// Pairs the column name with a fresh @VENDORID parameter and adds it to
						// the entity's Query before returning it. This nested class can read the
						// clause's private _entity because it is declared inside WhereClause.
						WhereParameter where = new WhereParameter(_VENDOR.ColumnNames.VENDORID, _VENDOR.Parameters.VENDORID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter COMPANYNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDOR.ColumnNames.COMPANYNAME, _VENDOR.Parameters.COMPANYNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter STREETADDRESS1
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDOR.ColumnNames.STREETADDRESS1, _VENDOR.Parameters.STREETADDRESS1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter STREETADDRESS2
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDOR.ColumnNames.STREETADDRESS2, _VENDOR.Parameters.STREETADDRESS2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter CITY
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDOR.ColumnNames.CITY, _VENDOR.Parameters.CITY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter STATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDOR.ColumnNames.STATE, _VENDOR.Parameters.STATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter POSTALCODE
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDOR.ColumnNames.POSTALCODE, _VENDOR.Parameters.POSTALCODE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter PHONENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDOR.ColumnNames.PHONENUMBER, _VENDOR.Parameters.PHONENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter WEBSITE
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDOR.ColumnNames.WEBSITE, _VENDOR.Parameters.WEBSITE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDOR.ColumnNames.NOTES, _VENDOR.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
                #endregion
				
				/// <summary>
				/// The clause whose entity receives every parameter created here.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			#region WhereParameter Members

			/// <summary>
			/// Created on the first TearOff access and never cleared, not even by WhereClauseReset.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cached parameter per column. Null means that column's property has not been read
			/// since construction or the last reset.
			/// </summary>
			private WhereParameter _VENDORID_W = null;

			private WhereParameter _COMPANYNAME_W = null;

			private WhereParameter _STREETADDRESS1_W = null;

			private WhereParameter _STREETADDRESS2_W = null;

			private WhereParameter _CITY_W = null;

			private WhereParameter _STATE_W = null;

			private WhereParameter _POSTALCODE_W = null;

			private WhereParameter _PHONENUMBER_W = null;

			private WhereParameter _WEBSITE_W = null;

			private WhereParameter _NOTES_W = null;

			#endregion

		
			/// <summary>
			/// The entity whose Query receives the parameters; set once by the constructor.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion

		#region AggregateClause
		/// <summary>
		/// Same pattern as WhereClause, for aggregates: cached per-column AggregateParameter
		/// objects are created through TearOff and registered with the entity's Query via
		/// AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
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

			#region AggregateParameter by Field

			/// <summary>
			/// Cached after the first access, like the WhereClause fields, and cleared only by
			/// AggregateClauseReset; the fields keep the _W suffix even though they hold aggregate
			/// parameters.
			/// </summary>
			public AggregateParameter VENDORID
			{
				get
				{
					if(_VENDORID_W == null)
					{
						_VENDORID_W = TearOff.VENDORID;
					}
					
					return _VENDORID_W;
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

            #endregion

			/// <summary>
			/// Nulls every cached aggregate parameter, then flushes the Query's aggregate list.
			/// Where parameters are left untouched, so filters survive an aggregate reset.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				_VENDORID_W = null;
				
				_COMPANYNAME_W = null;
				
				_STREETADDRESS1_W = null;
				
				_STREETADDRESS2_W = null;
				
				_CITY_W = null;
				
				_STATE_W = null;
				
				_POSTALCODE_W = null;
				
				_PHONENUMBER_W = null;
				
				_WEBSITE_W = null;
				
				_NOTES_W = null;
				
				this._entity.Query.FlushAggregateParameters();
			}
            #region TearOff's
			
			/// <summary>
			/// Each getter registers a new AggregateParameter on every access, so reading one field
			/// twice here adds it to the query twice.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}

                #region AggregateParameter TearOff's
				public AggregateParameter VENDORID
				{
					get
					{
						// Pairs the column name with a fresh typed parameter and adds it to the
						// owning entity's Query before returning it.
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.VENDORID, _VENDOR.Parameters.VENDORID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter COMPANYNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.COMPANYNAME, _VENDOR.Parameters.COMPANYNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STREETADDRESS1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.STREETADDRESS1, _VENDOR.Parameters.STREETADDRESS1);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STREETADDRESS2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.STREETADDRESS2, _VENDOR.Parameters.STREETADDRESS2);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter CITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.CITY, _VENDOR.Parameters.CITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.STATE, _VENDOR.Parameters.STATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter POSTALCODE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.POSTALCODE, _VENDOR.Parameters.POSTALCODE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PHONENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.PHONENUMBER, _VENDOR.Parameters.PHONENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter WEBSITE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.WEBSITE, _VENDOR.Parameters.WEBSITE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.NOTES, _VENDOR.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

                #endregion
				
				/// <summary>
				/// The clause whose entity receives every aggregate created here.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion

			#region AggregateParameter Members

			/// <summary>
			/// Created on the first TearOff access and kept across AggregateClauseReset.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
			
			private AggregateParameter _VENDORID_W = null;

			private AggregateParameter _COMPANYNAME_W = null;

			private AggregateParameter _STREETADDRESS1_W = null;

			private AggregateParameter _STREETADDRESS2_W = null;

			private AggregateParameter _CITY_W = null;

			private AggregateParameter _STATE_W = null;

			private AggregateParameter _POSTALCODE_W = null;

			private AggregateParameter _PHONENUMBER_W = null;

			private AggregateParameter _WEBSITE_W = null;

			private AggregateParameter _NOTES_W = null;

			#endregion

		
			/// <summary>
			/// The entity whose Query receives the aggregate parameters; set once by the
			/// constructor.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
	}
}
