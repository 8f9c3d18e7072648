/*
 * Maps the SystemLog table of a Firebird database onto a row-based entity, with typed and string
 * properties that read and write columns of the current row. The load methods fill the entity
 * through the PL_SYSTEMLOG and PK_SYSTEMLOG stored procedures. Inserts, updates and deletes use
 * commands built here for the PI_, PU_ and PD_ procedures, and each parameter is tied to its
 * column by SourceColumn so the base class can fill it from row values. The Where and Aggregate
 * clauses are created on first use and register per-column parameters with the entity's Query;
 * FlushData drops both, so the next access starts with new clause objects. Column, property and
 * string-property names are kept as constants in nested classes, and the first two have lookup
 * tables that map one to the other.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using TelreRo.VehicleManager.DAL;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;


namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it must be subclassed before it can be created; it binds the SystemLog columns
	/// to the FirebirdSqlEntity base through the nested name, parameter and clause classes below.
	/// </summary>
	public abstract class _SYSTEMLOG : FirebirdSqlEntity
	{
		/// <summary>
		/// Holds the clause returned by Where; it stays null until the first access and is set back
		/// to null by FlushData.
		/// </summary>
		private _SYSTEMLOG.WhereClause _whereClause = null;
		/// <summary>
		/// Holds the clause returned by Aggregate; it stays null until the first access and is set
		/// back to null by FlushData.
		/// </summary>
		private _SYSTEMLOG.AggregateClause _aggregateClause = null;

		#region Construction

		/// <summary>
		/// QuerySource and MappingName are both "SystemLog", and Dialect is set to 3, for every
		/// instance before any load or save.
		/// </summary>
		public _SYSTEMLOG()
		{
			this.QuerySource = "SystemLog";
			this.MappingName = "SystemLog";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// The cached clauses are cleared before the base flush. Without this, the old clause
		/// objects would keep handing out parameters that were cached and registered before the
		/// flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Loads all of the records in the database, and sets the currentRow to the first row
		/// </summary>
		public bool LoadAll()
		{
			
			// No parameters are passed, so PL_SYSTEMLOG is called with an empty argument set.
			System.Collections.Specialized.ListDictionary parameters=null;
			return base.LoadFromSql("PL_SYSTEMLOG",parameters);
		}

		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="SystemLogID">PK: SYSTEMLOG_PK, </param>
		/// <returns>Returns true if the load succeeded, otherwise it returns false.  
		/// If false is returned the row pointer is unchanged.  If true is returned
		/// then the row pointer points to a valid row in the datatable and all of the 
		/// column's values are filled with valid values from the database.</returns>
		virtual public bool LoadByPrimaryKey(int SystemLogID)
		{
			// The key is passed under the "@SystemLogID" parameter built by
			// Parameters.SystemLogID, the same name and type that the insert, update and delete
			// commands use.
			System.Collections.Specialized.ListDictionary _params = new System.Collections.Specialized.ListDictionary();
			_params.Add(_SYSTEMLOG.Parameters.SystemLogID, SystemLogID);

			return base.LoadFromSql("PK_SYSTEMLOG", _params);
		}

		#endregion
		
		#region Object Properties

		/// <summary>
		/// Each typed property reads or writes the named column of the current row through the base
		/// class Get/Set helpers, so a row must be loaded or added first.
		/// </summary>
		public virtual System.Int32 SystemLogID
		{
			get { return this.Getint("SystemLogID"); }
			set { this.Setint("SystemLogID", value);}
		}
		
		public virtual System.String LogType
		{
			get { return this.Getstring("LogType"); }
			set { this.Setstring("LogType", value);}
		}
		
		public virtual System.String LogValue
		{
			get { return this.Getstring("LogValue"); }
			set { this.Setstring("LogValue", value);}
		}
		
		public virtual System.String AppUser
		{
			get { return this.Getstring("AppUser"); }
			set { this.Setstring("AppUser", value);}
		}
		
		public virtual System.String MachineName
		{
			get { return this.Getstring("MachineName"); }
			set { this.Setstring("MachineName", value);}
		}
		
		public virtual System.String MachineUser
		{
			get { return this.Getstring("MachineUser"); }
			set { this.Setstring("MachineUser", value);}
		}
		
		public virtual System.DateTime CreatedDateTime
		{
			get { return this.GetDateTime("CreatedDateTime"); }
			set { this.SetDateTime("CreatedDateTime", value);}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// The string form maps the empty string to column null in both directions: a null column
		/// reads as "", and setting "" stores null. Any other text is converted by SetintAsString,
		/// and the result is assigned through the typed SystemLogID property.
		/// </summary>
		public virtual System.String s_SystemLogID
		{
			get { return this.IsColumnNull("SystemLogID") ? String.Empty : this.GetintAsString("SystemLogID"); }
			set { if(String.Empty == value) this.SetColumnNull("SystemLogID"); else this.SystemLogID = this.SetintAsString("SystemLogID", value); }
		}
		
		/// <summary>
		/// For string columns, a stored empty string also reads back as "". Writing that value back
		/// therefore stores null rather than an empty string.
		/// </summary>
		public virtual System.String s_LogType
		{
			get { return this.IsColumnNull("LogType") ? String.Empty : this.GetstringAsString("LogType"); }
			set { if(String.Empty == value) this.SetColumnNull("LogType"); else this.LogType = this.SetstringAsString("LogType", value); }
		}
		
		public virtual System.String s_LogValue
		{
			get { return this.IsColumnNull("LogValue") ? String.Empty : this.GetstringAsString("LogValue"); }
			set { if(String.Empty == value) this.SetColumnNull("LogValue"); else this.LogValue = this.SetstringAsString("LogValue", value); }
		}
		
		public virtual System.String s_AppUser
		{
			get { return this.IsColumnNull("AppUser") ? String.Empty : this.GetstringAsString("AppUser"); }
			set { if(String.Empty == value) this.SetColumnNull("AppUser"); else this.AppUser = this.SetstringAsString("AppUser", value); }
		}
		
		public virtual System.String s_MachineName
		{
			get { return this.IsColumnNull("MachineName") ? String.Empty : this.GetstringAsString("MachineName"); }
			set { if(String.Empty == value) this.SetColumnNull("MachineName"); else this.MachineName = this.SetstringAsString("MachineName", value); }
		}
		
		public virtual System.String s_MachineUser
		{
			get { return this.IsColumnNull("MachineUser") ? String.Empty : this.GetstringAsString("MachineUser"); }
			set { if(String.Empty == value) this.SetColumnNull("MachineUser"); else this.MachineUser = this.SetstringAsString("MachineUser", value); }
		}
		
		/// <summary>
		/// A non-empty value goes through SetDateTimeAsString before it is assigned to
		/// CreatedDateTime. An empty value makes the column null instead of storing a date.
		/// </summary>
		public virtual System.String s_CreatedDateTime
		{
			get { return this.IsColumnNull("CreatedDateTime") ? String.Empty : this.GetDateTimeAsString("CreatedDateTime"); }
			set { if(String.Empty == value) this.SetColumnNull("CreatedDateTime"); else this.CreatedDateTime = this.SetDateTimeAsString("CreatedDateTime", value); }
		}
		

		#endregion
	
		#region Where Clause
		/// <summary>
		/// Created once per entity and then reused, so conditions added through it build up on the
		/// same Query until WhereClauseReset or FlushData.
		/// </summary>
		public _SYSTEMLOG.WhereClause Where
		{
			get
			{
		        if(_whereClause == null)
		        {
		            _whereClause = new _SYSTEMLOG.WhereClause(this);
		        }
		
		        return _whereClause;
			}
		}
		#endregion

    	#region Aggregate Clause
		/// <summary>
		/// Created once per entity and then reused, in the same way as Where, until
		/// AggregateClauseReset or FlushData.
		/// </summary>
		public _SYSTEMLOG.AggregateClause Aggregate
		{
			get
			{
		        if(_aggregateClause == null)
		        {
		            _aggregateClause = new _SYSTEMLOG.AggregateClause(this);
		        }
		
		        return _aggregateClause;
			}
		}
		#endregion

		#region ISinglePersistant Members

		/// <summary>
		/// The seven positional placeholders match the seven parameters that CreateParameters adds,
		/// in the same order.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_SYSTEMLOG (?,?,?,?,?,?,?)";
			CreateParameters(cmd);	
			// The key parameter is found by the name "@SystemLogID". It is marked InputOutput so
			// the procedure can return a key value as well as receive one.
			FbParameter p = cmd.Parameters[Parameters.SystemLogID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
				
			return cmd;
		}
	
		/// <summary>
		/// Uses the same seven parameters as insert, but all of them are input only, so the
		/// existing key is passed in and not read back.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SYSTEMLOG (?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Only the key is bound, which matches the single placeholder of PD_SYSTEMLOG.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SYSTEMLOG (?)";
			FbParameter p;
			// The key takes its value from the row's Current version, the same as the insert and
			// update parameters.
			p = cmd.Parameters.Add(Parameters.SystemLogID);
			p.SourceColumn = "SystemLogID";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// The placeholders are positional, so the order of these additions must match the column
		/// order PI_SYSTEMLOG and PU_SYSTEMLOG expect; reordering them would send values to the
		/// wrong arguments. The command passed in is returned unchanged.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(Parameters.SystemLogID);
			p.SourceColumn = "SystemLogID";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.LogType);
			p.SourceColumn = "LogType";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.LogValue);
			p.SourceColumn = "LogValue";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.AppUser);
			p.SourceColumn = "AppUser";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.MachineName);
			p.SourceColumn = "MachineName";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.MachineUser);
			p.SourceColumn = "MachineUser";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.CreatedDateTime);
			p.SourceColumn = "CreatedDateTime";
			p.SourceVersion = DataRowVersion.Current;
	
			return cmd;
		}
	
		#endregion

		#region Parameters

		/// <summary>
		/// Each getter builds a new FbParameter, so every command and every where or aggregate
		/// parameter gets its own instance with the same name, type and size.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter SystemLogID
			{
				get
				{
					// Integer and TimeStamp parameters are given size 0.
					return new FbParameter("@SystemLogID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter LogType
			{
				get
				{
					// Size 25 matches the VarChar length used for LogType; the other text columns
					// use 1024 or 50.
					return new FbParameter("@LogType", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter LogValue
			{
				get
				{
					return new FbParameter("@LogValue", FbDbType.VarChar, 1024);
				}
			}
			public static FbParameter AppUser
			{
				get
				{
					return new FbParameter("@AppUser", FbDbType.VarChar, 50);
				}
			}
			public static FbParameter MachineName
			{
				get
				{
					return new FbParameter("@MachineName", FbDbType.VarChar, 50);
				}
			}
			public static FbParameter MachineUser
			{
				get
				{
					return new FbParameter("@MachineUser", FbDbType.VarChar, 50);
				}
			}
			public static FbParameter CreatedDateTime
			{
				get
				{
					return new FbParameter("@CreatedDateTime", FbDbType.TimeStamp, 0);
				}
			}
		}
		#endregion
	
		#region Query
		/// <summary>
		/// The column-name constants used for SourceColumn bindings, where parameters and aggregate
		/// parameters.
		/// </summary>
		public class ColumnNames
		{
			public const string SystemLogID = "SystemLogID";
			public const string LogType = "LogType";
			public const string LogValue = "LogValue";
			public const string AppUser = "AppUser";
			public const string MachineName = "MachineName";
			public const string MachineUser = "MachineUser";
			public const string CreatedDateTime = "CreatedDateTime";

			/// <summary>
			/// The table is built on the first call and then reused. A name that is not a key
			/// returns null, because the Hashtable indexer gives null for a missing key. Here every
			/// column name equals its property name, so for example "LogType" returns "LogType".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SystemLogID] = _SYSTEMLOG.PropertyNames.SystemLogID;
					ht[LogType] = _SYSTEMLOG.PropertyNames.LogType;
					ht[LogValue] = _SYSTEMLOG.PropertyNames.LogValue;
					ht[AppUser] = _SYSTEMLOG.PropertyNames.AppUser;
					ht[MachineName] = _SYSTEMLOG.PropertyNames.MachineName;
					ht[MachineUser] = _SYSTEMLOG.PropertyNames.MachineUser;
					ht[CreatedDateTime] = _SYSTEMLOG.PropertyNames.CreatedDateTime;

				}

				return (string)ht[columnName];
			}

			/// <summary>
			/// Stays null until the first ToPropertyName call fills it.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
			public const string SystemLogID = "SystemLogID";
			public const string LogType = "LogType";
			public const string LogValue = "LogValue";
			public const string AppUser = "AppUser";
			public const string MachineName = "MachineName";
			public const string MachineUser = "MachineUser";
			public const string CreatedDateTime = "CreatedDateTime";

			/// <summary>
			/// The reverse of ColumnNames.ToPropertyName, built lazily the same way, and it returns
			/// null for an unknown property name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SystemLogID] = _SYSTEMLOG.ColumnNames.SystemLogID;
					ht[LogType] = _SYSTEMLOG.ColumnNames.LogType;
					ht[LogValue] = _SYSTEMLOG.ColumnNames.LogValue;
					ht[AppUser] = _SYSTEMLOG.ColumnNames.AppUser;
					ht[MachineName] = _SYSTEMLOG.ColumnNames.MachineName;
					ht[MachineUser] = _SYSTEMLOG.ColumnNames.MachineUser;
					ht[CreatedDateTime] = _SYSTEMLOG.ColumnNames.CreatedDateTime;

				}

				return (string)ht[propertyName];
			}

			/// <summary>
			/// Stays null until the first ToColumnName call fills it.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion	
	
		#region StringPropertyNames
		/// <summary>
		/// The names of the s_ string properties, one for each column.
		/// </summary>
		public class StringPropertyNames
		{
			public const string SystemLogID = "s_SystemLogID";
			public const string LogType = "s_LogType";
			public const string LogValue = "s_LogValue";
			public const string AppUser = "s_AppUser";
			public const string MachineName = "s_MachineName";
			public const string MachineUser = "s_MachineUser";
			public const string CreatedDateTime = "s_CreatedDateTime";

		}
		#endregion		
		
		#region WhereClause
        /// <summary>
        /// Offers two ways to add conditions. The column properties return one cached parameter per
        /// column, while TearOff creates and registers a new parameter on every read, so the same
        /// column can carry more than one condition.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
    	        this._entity = entity;
            }
			
			/// <summary>
			/// The tear-off object is created once and kept. Its own getters are what add
			/// parameters to the Query.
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Reading this getter has a side effect: each read creates a new parameter for the
				/// column and adds it to the entity's Query. Reading it twice therefore adds two
				/// conditions.
				/// </summary>
				public WhereParameter SystemLogID
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_SYSTEMLOG.ColumnNames.SystemLogID, Parameters.SystemLogID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter LogType
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_SYSTEMLOG.ColumnNames.LogType, Parameters.LogType);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter LogValue
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_SYSTEMLOG.ColumnNames.LogValue, Parameters.LogValue);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter AppUser
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_SYSTEMLOG.ColumnNames.AppUser, Parameters.AppUser);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter MachineName
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_SYSTEMLOG.ColumnNames.MachineName, Parameters.MachineName);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter MachineUser
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_SYSTEMLOG.ColumnNames.MachineUser, Parameters.MachineUser);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter CreatedDateTime
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_SYSTEMLOG.ColumnNames.CreatedDateTime, Parameters.CreatedDateTime);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
	
				/// <summary>
				/// Gives access to the clause's _entity so the getters can reach the entity's
				/// Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read registers a parameter through TearOff and caches it. Later reads
			/// return the same object without adding another, so settings made through this
			/// property all apply to one condition.
			/// </summary>
			public WhereParameter SystemLogID
			{
				get
				{
					if(_SystemLogID_W == null)
					{
						_SystemLogID_W = TearOff.SystemLogID;
					}

					return _SystemLogID_W;
				}
			}

			/// <summary>
			/// Follows the same cache-then-reuse rule as SystemLogID: only the first read adds a
			/// LogType parameter to the Query.
			/// </summary>
			public WhereParameter LogType
			{
				get
				{
					if(_LogType_W == null)
					{
						_LogType_W = TearOff.LogType;
					}

					return _LogType_W;
				}
			}

			public WhereParameter LogValue
			{
				get
				{
					if(_LogValue_W == null)
					{
						_LogValue_W = TearOff.LogValue;
					}

					return _LogValue_W;
				}
			}

			public WhereParameter AppUser
			{
				get
				{
					if(_AppUser_W == null)
					{
						_AppUser_W = TearOff.AppUser;
					}

					return _AppUser_W;
				}
			}

			public WhereParameter MachineName
			{
				get
				{
					if(_MachineName_W == null)
					{
						_MachineName_W = TearOff.MachineName;
					}

					return _MachineName_W;
				}
			}

			public WhereParameter MachineUser
			{
				get
				{
					if(_MachineUser_W == null)
					{
						_MachineUser_W = TearOff.MachineUser;
					}

					return _MachineUser_W;
				}
			}

			/// <summary>
			/// Follows the same cache-then-reuse rule: only the first read adds a CreatedDateTime
			/// parameter to the Query.
			/// </summary>
			public WhereParameter CreatedDateTime
			{
				get
				{
					if(_CreatedDateTime_W == null)
					{
						_CreatedDateTime_W = TearOff.CreatedDateTime;
					}

					return _CreatedDateTime_W;
				}
			}
			
			/// <summary>
			/// Both steps are needed. Clearing only the caches would leave the old parameters in
			/// the Query. Flushing only the Query would leave cached objects that are no longer
			/// registered and would never be added again.
			/// </summary>
			public void WhereClauseReset()
			{
				_SystemLogID_W = null;
				_LogType_W = null;
				_LogValue_W = null;
				_AppUser_W = null;
				_MachineName_W = null;
				_MachineUser_W = null;
				_CreatedDateTime_W = null;
        		this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column, each filled on the first read of its property and cleared
			/// by WhereClauseReset.
			/// </summary>
			private WhereParameter _SystemLogID_W = null;
			private WhereParameter _LogType_W = null;
			private WhereParameter _LogValue_W = null;
			private WhereParameter _AppUser_W = null;
			private WhereParameter _MachineName_W = null;
			private WhereParameter _MachineUser_W = null;
			private WhereParameter _CreatedDateTime_W = null;

			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// The entity whose Query receives every parameter created through this clause.
			/// </summary>
			private BusinessEntity _entity;
        }
		#endregion

		#region AggregateClause
        /// <summary>
        /// Mirrors WhereClause for aggregate parameters. The column properties cache one parameter
        /// per column, while TearOff registers a new one on every read.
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

			#region AggregateParameter TearOff's
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Each read creates an AggregateParameter for the column and adds it to the
				/// entity's Query, so repeated reads add repeated aggregates.
				/// </summary>
				public AggregateParameter SystemLogID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SYSTEMLOG.ColumnNames.SystemLogID, Parameters.SystemLogID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter LogType
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SYSTEMLOG.ColumnNames.LogType, Parameters.LogType);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter LogValue
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SYSTEMLOG.ColumnNames.LogValue, Parameters.LogValue);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter AppUser
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SYSTEMLOG.ColumnNames.AppUser, Parameters.AppUser);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter MachineName
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SYSTEMLOG.ColumnNames.MachineName, Parameters.MachineName);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter MachineUser
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SYSTEMLOG.ColumnNames.MachineUser, Parameters.MachineUser);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter CreatedDateTime
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SYSTEMLOG.ColumnNames.CreatedDateTime, Parameters.CreatedDateTime);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
	
				/// <summary>
				/// Gives access to the clause's _entity so the getters can reach the entity's
				/// Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Only the first read adds the aggregate through TearOff; later reads return the
			/// cached parameter. The cache fields reuse the _W suffix of the where clause.
			/// </summary>
			public AggregateParameter SystemLogID
			{ 
				get
				{
					if(_SystemLogID_W == null)
					{
						_SystemLogID_W = TearOff.SystemLogID;
					}

					return _SystemLogID_W;
				}
			}

			public AggregateParameter LogType
			{ 
				get
				{
					if(_LogType_W == null)
					{
						_LogType_W = TearOff.LogType;
					}

					return _LogType_W;
				}
			}

			public AggregateParameter LogValue
			{ 
				get
				{
					if(_LogValue_W == null)
					{
						_LogValue_W = TearOff.LogValue;
					}

					return _LogValue_W;
				}
			}

			public AggregateParameter AppUser
			{ 
				get
				{
					if(_AppUser_W == null)
					{
						_AppUser_W = TearOff.AppUser;
					}

					return _AppUser_W;
				}
			}

			public AggregateParameter MachineName
			{ 
				get
				{
					if(_MachineName_W == null)
					{
						_MachineName_W = TearOff.MachineName;
					}

					return _MachineName_W;
				}
			}

			public AggregateParameter MachineUser
			{ 
				get
				{
					if(_MachineUser_W == null)
					{
						_MachineUser_W = TearOff.MachineUser;
					}

					return _MachineUser_W;
				}
			}

			/// <summary>
			/// Follows the same rule as the other cached aggregates: the CreatedDateTime aggregate
			/// is registered only once per reset.
			/// </summary>
			public AggregateParameter CreatedDateTime
			{ 
				get
				{
					if(_CreatedDateTime_W == null)
					{
						_CreatedDateTime_W = TearOff.CreatedDateTime;
					}

					return _CreatedDateTime_W;
				}
			}
					
			/// <summary>
			/// Clears every cached aggregate and then flushes the Query's aggregate parameters, so
			/// the next property read registers a fresh parameter. Doing only one of the two would
			/// leave the caches and the Query out of step.
			/// </summary>
			public void AggregateClauseReset()
			{
				_SystemLogID_W = null;
				_LogType_W = null;
				_LogValue_W = null;
				_AppUser_W = null;
				_MachineName_W = null;
				_MachineUser_W = null;
				_CreatedDateTime_W = null;

        		this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// One cache slot per column, each filled on the first read of its aggregate property
			/// and cleared by AggregateClauseReset.
			/// </summary>
			private AggregateParameter _SystemLogID_W = null;
			private AggregateParameter _LogType_W = null;
			private AggregateParameter _LogValue_W = null;
			private AggregateParameter _AppUser_W = null;
			private AggregateParameter _MachineName_W = null;
			private AggregateParameter _MachineUser_W = null;
			private AggregateParameter _CreatedDateTime_W = null;

			private TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// The entity whose Query receives every aggregate parameter created through this
			/// clause.
			/// </summary>
			private BusinessEntity _entity;
		}	
		#endregion

	}
}
