/*
 * Maps rows of the ImportTemplateItems table, which has five columns, onto an entity built on the
 * dOOdads FirebirdSqlEntity base. Loading calls stored procedures by name: PL_ loads every row and
 * PK_ loads one row by key. Saving hands the base class insert, update and delete commands that
 * run the PI_, PU_ and PD_ procedures, with positional parameters bound to row columns. Typed
 * properties read and write the current row, and their s_ twins carry the same values as text,
 * with an empty string standing for database null. Where and Aggregate lazily build clause objects
 * that add parameters to the entity's shared Query, and FlushData drops those clauses along with
 * the loaded data.
 */
using System.Collections;
using System.Data;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	public abstract class _ImportTemplateItems : FirebirdSqlEntity
	{
		public _ImportTemplateItems()
		{
			// Both the query source and the mapping name point at the same table, and they are set
			// here so that every load and save has them.
			QuerySource = "ImportTemplateItems";
			MappingName = "ImportTemplateItems";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// The cached clause objects are cleared before the base flush, so the next read of Where
		/// or Aggregate builds a fresh object instead of reusing one tied to the discarded query
		/// state.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// A null parameter list is passed on purpose, because the all-rows procedure takes no
		/// inputs.
		/// </summary>
		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;
			return base.LoadFromSql("PL_IMPORTTEMPLATEITEMS", parameters);
		}
		
		/// <summary>
		/// The dictionary is keyed by a fresh FbParameter from Parameters, so each call builds its
		/// own parameter instance.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int ImportTemplateItemID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_ImportTemplateItems.Parameters.ImportTemplateItemID, ImportTemplateItemID);
			return base.LoadFromSql("PK_IMPORTTEMPLATEITEMS", parameters);
		}
		
		public virtual int ImportTemplateItemID
		{
			get
			{
				return base.Getint("ImportTemplateItemID");
			}
			
			set
			{
				base.Setint("ImportTemplateItemID", value);
			}
		}
		
		public virtual int ImportTemplate_ID
		{
			get
			{
				return base.Getint("ImportTemplate_ID");
			}
			
			set
			{
				base.Setint("ImportTemplate_ID", value);
			}
		}
		
		public virtual string SystemFieldName
		{
			get
			{
				return base.Getstring("SystemFieldName");
			}
			
			set
			{
				base.Setstring("SystemFieldName", value);
			}
		}
		
		public virtual string ImportFieldName
		{
			get
			{
				return base.Getstring("ImportFieldName");
			}
			
			set
			{
				base.Setstring("ImportFieldName", value);
			}
		}
		
		public virtual string DefaultValue
		{
			get
			{
				return base.Getstring("DefaultValue");
			}
			
			set
			{
				base.Setstring("DefaultValue", value);
			}
		}
		
		/// <summary>
		/// A null column reads as an empty string, and writing an empty string stores null. The
		/// text round trip therefore cannot tell null from an empty value. Example: setting
		/// s_ImportTemplateItemID to "" nulls the column, and reading it back gives "".
		/// </summary>
		public virtual string s_ImportTemplateItemID
		{
			get
			{
				return IsColumnNull(_ImportTemplateItems.ColumnNames.ImportTemplateItemID) ? string.Empty : this.GetintAsString("ImportTemplateItemID");
			}
			set
			{
				// Any value other than the empty string goes through SetintAsString, whose result
				// is then assigned through the typed property.
				if(string.Empty == value) 
					this.SetColumnNull(_ImportTemplateItems.PropertyNames.ImportTemplateItemID);
				else
					this.ImportTemplateItemID = SetintAsString("ImportTemplateItemID", value);
			}
		}
		
		public virtual string s_ImportTemplate_ID
		{
			get
			{
				return IsColumnNull(_ImportTemplateItems.ColumnNames.ImportTemplate_ID) ? string.Empty : this.GetintAsString("ImportTemplate_ID");
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(_ImportTemplateItems.PropertyNames.ImportTemplate_ID);
				else
					this.ImportTemplate_ID = SetintAsString("ImportTemplate_ID", value);
			}
		}
		
		public virtual string s_SystemFieldName
		{
			get
			{
				// The same empty-means-null rule applies to text columns. Setting
				// s_SystemFieldName to "" stores null, not an empty string.
				return IsColumnNull(_ImportTemplateItems.ColumnNames.SystemFieldName) ? string.Empty : GetstringAsString("SystemFieldName");
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(_ImportTemplateItems.PropertyNames.SystemFieldName);
				else
					this.SystemFieldName = SetstringAsString("SystemFieldName", value);
			}
		}
		
		public virtual string s_ImportFieldName
		{
			get
			{
				return IsColumnNull(_ImportTemplateItems.ColumnNames.ImportFieldName) ? string.Empty : GetstringAsString("ImportFieldName");
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(_ImportTemplateItems.PropertyNames.ImportFieldName);
				else
					this.ImportFieldName = SetstringAsString("ImportFieldName", value);
			}
		}
		
		public virtual string s_DefaultValue
		{
			get
			{
				return IsColumnNull(_ImportTemplateItems.ColumnNames.DefaultValue) ? string.Empty : GetstringAsString("DefaultValue");
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(_ImportTemplateItems.PropertyNames.DefaultValue);
				else
					this.DefaultValue = SetstringAsString("DefaultValue", value);
			}
		}
		
		/// <summary>
		/// The command text has five placeholders, filled in the order in which CreateParameters
		/// adds its parameters.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_IMPORTTEMPLATEITEMS (?,?,?,?,?)";
			this.CreateParameters(cmd);
			// The key parameter is made InputOutput, so a key the insert procedure sends back can
			// flow into the row's ImportTemplateItemID column through its SourceColumn binding.
			FbParameter param = (FbParameter)cmd.Parameters[_ImportTemplateItems.Parameters.ImportTemplateItemID.ParameterName];
			param.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		/// <summary>
		/// This uses the same five positional parameters as insert, all input-only, so the key
		/// identifies the row to change.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_IMPORTTEMPLATEITEMS (?,?,?,?,?)";
			this.CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Only the key is bound, matching the single placeholder in the delete call.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_IMPORTTEMPLATEITEMS (?)";
			FbParameter param;
			param = cmd.Parameters.Add(_ImportTemplateItems.Parameters.ImportTemplateItemID);
			param.SourceColumn = "ImportTemplateItemID";
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// The order of the Add calls is the positional order of the placeholders in the insert and
		/// update calls. Reordering or adding a column here must be matched in both command texts.
		/// Each parameter reads the row's Current version.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter param;
			
			param = cmd.Parameters.Add(_ImportTemplateItems.Parameters.ImportTemplateItemID);
			param.SourceColumn = "ImportTemplateItemID";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ImportTemplateItems.Parameters.ImportTemplate_ID);
			param.SourceColumn = "ImportTemplate_ID";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ImportTemplateItems.Parameters.SystemFieldName);
			param.SourceColumn = "SystemFieldName";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ImportTemplateItems.Parameters.ImportFieldName);
			param.SourceColumn = "ImportFieldName";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ImportTemplateItems.Parameters.DefaultValue);
			param.SourceColumn = "DefaultValue";
			param.SourceVersion = DataRowVersion.Current;
			// The same command is returned for convenience. The callers above ignore the return
			// value and use their own reference.
			return cmd;
		}
		
		/// <summary>
		/// The clause is built once and reused until FlushData clears the field.
		/// </summary>
		public _ImportTemplateItems.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _ImportTemplateItems.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		/// <summary>
		/// This works the same way as Where, but holds aggregate parameters.
		/// </summary>
		public _ImportTemplateItems.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _ImportTemplateItems.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}
		
		private _ImportTemplateItems.WhereClause _whereClause = null;
		private _ImportTemplateItems.AggregateClause _aggregateClause = null;
		
		/// <summary>
		/// The clause registers filter parameters on the entity's Query. Each of its column
		/// properties caches the first parameter it creates.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// The tear-off object is cached, but every property read on it adds a new parameter to
			/// the query.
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
			/// Reading a property here always creates and registers a new WhereParameter. Use it
			/// when one column needs two conditions. Example: reading TearOff.SystemFieldName twice
			/// adds two parameters, while reading Where.SystemFieldName twice adds only one.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				public WhereParameter ImportTemplateItemID
				{
					get
					{
						WhereParameter where = new WhereParameter(_ImportTemplateItems.ColumnNames.ImportTemplateItemID, _ImportTemplateItems.Parameters.ImportTemplateItemID);
						// Registration happens inside the getter, so merely reading the property
						// adds the parameter to the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ImportTemplate_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_ImportTemplateItems.ColumnNames.ImportTemplate_ID, _ImportTemplateItems.Parameters.ImportTemplate_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter SystemFieldName
				{
					get
					{
						WhereParameter where = new WhereParameter(_ImportTemplateItems.ColumnNames.SystemFieldName, _ImportTemplateItems.Parameters.SystemFieldName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ImportFieldName
				{
					get
					{
						WhereParameter where = new WhereParameter(_ImportTemplateItems.ColumnNames.ImportFieldName, _ImportTemplateItems.Parameters.ImportFieldName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter DefaultValue
				{
					get
					{
						WhereParameter where = new WhereParameter(_ImportTemplateItems.ColumnNames.DefaultValue, _ImportTemplateItems.Parameters.DefaultValue);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers a parameter through TearOff. Later reads return that same
			/// instance without registering another.
			/// </summary>
			public WhereParameter ImportTemplateItemID
			{
				get
				{
					if(_ImportTemplateItemID_W == null)
					{
						_ImportTemplateItemID_W = TearOff.ImportTemplateItemID;
					}
					
					return _ImportTemplateItemID_W;
				}
			}
			
			public WhereParameter ImportTemplate_ID
			{
				get
				{
					if(_ImportTemplate_ID_W == null)
					{
						_ImportTemplate_ID_W = TearOff.ImportTemplate_ID;
					}
					
					return _ImportTemplate_ID_W;
				}
			}
			
			public WhereParameter SystemFieldName
			{
				get
				{
					if(_SystemFieldName_W == null)
					{
						_SystemFieldName_W = TearOff.SystemFieldName;
					}
					
					return _SystemFieldName_W;
				}
			}
			
			public WhereParameter ImportFieldName
			{
				get
				{
					if(_ImportFieldName_W == null)
					{
						_ImportFieldName_W = TearOff.ImportFieldName;
					}
					
					return _ImportFieldName_W;
				}
			}
			
			public WhereParameter DefaultValue
			{
				get
				{
					if(_DefaultValue_W == null)
					{
						_DefaultValue_W = TearOff.DefaultValue;
					}
					
					return _DefaultValue_W;
				}
			}
			
			/// <summary>
			/// Both steps are needed. Clearing only the cached fields would leave the old
			/// conditions in the query. Flushing only the query would leave these properties
			/// returning parameters that are no longer part of it.
			/// </summary>
			public void WhereClauseReset()
			{
				_ImportTemplateItemID_W = null;
				_ImportTemplate_ID_W = null;
				_SystemFieldName_W = null;
				_ImportFieldName_W = null;
				_DefaultValue_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			private WhereParameter _ImportTemplateItemID_W = null;
			private WhereParameter _ImportTemplate_ID_W = null;
			private WhereParameter _SystemFieldName_W = null;
			private WhereParameter _ImportFieldName_W = null;
			private WhereParameter _DefaultValue_W = null;
		}
		
		/// <summary>
		/// This mirrors WhereClause, but registers AggregateParameter objects through
		/// AddAggregateParameter. Its cache fields keep the _W suffix even though they hold
		/// aggregates.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				_entity = entity;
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
			/// <summary>
			/// Each property read registers a new AggregateParameter, so the same column can be
			/// aggregated more than once.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
				
				public AggregateParameter ImportTemplateItemID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImportTemplateItems.ColumnNames.ImportTemplateItemID, _ImportTemplateItems.Parameters.ImportTemplateItemID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ImportTemplate_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImportTemplateItems.ColumnNames.ImportTemplate_ID, _ImportTemplateItems.Parameters.ImportTemplate_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter SystemFieldName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImportTemplateItems.ColumnNames.SystemFieldName, _ImportTemplateItems.Parameters.SystemFieldName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ImportFieldName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImportTemplateItems.ColumnNames.ImportFieldName, _ImportTemplateItems.Parameters.ImportFieldName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter DefaultValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImportTemplateItems.ColumnNames.DefaultValue, _ImportTemplateItems.Parameters.DefaultValue);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers a parameter through TearOff, and later reads reuse it.
			/// </summary>
			public AggregateParameter ImportTemplateItemID
			{
				get
				{
					if(_ImportTemplateItemID_W == null)
					{
						_ImportTemplateItemID_W = TearOff.ImportTemplateItemID;
					}
					
					return _ImportTemplateItemID_W;
				}
			}
			
			public AggregateParameter ImportTemplate_ID
			{
				get
				{
					if(_ImportTemplate_ID_W == null)
					{
						_ImportTemplate_ID_W = TearOff.ImportTemplate_ID;
					}
					
					return _ImportTemplate_ID_W;
				}
			}
			
			public AggregateParameter SystemFieldName
			{
				get
				{
					if(_SystemFieldName_W == null)
					{
						_SystemFieldName_W = TearOff.SystemFieldName;
					}
					
					return _SystemFieldName_W;
				}
			}
			
			public AggregateParameter ImportFieldName
			{
				get
				{
					if(_ImportFieldName_W == null)
					{
						_ImportFieldName_W = TearOff.ImportFieldName;
					}
					
					return _ImportFieldName_W;
				}
			}
			
			public AggregateParameter DefaultValue
			{
				get
				{
					if(_DefaultValue_W == null)
					{
						_DefaultValue_W = TearOff.DefaultValue;
					}
					
					return _DefaultValue_W;
				}
			}
			
			/// <summary>
			/// The cache and the query's aggregate list are cleared together, for the same reason
			/// as in WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ImportTemplateItemID_W = null;
				_ImportTemplate_ID_W = null;
				_SystemFieldName_W = null;
				_ImportFieldName_W = null;
				_DefaultValue_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			private AggregateParameter _ImportTemplateItemID_W = null;
			private AggregateParameter _ImportTemplate_ID_W = null;
			private AggregateParameter _SystemFieldName_W = null;
			private AggregateParameter _ImportFieldName_W = null;
			private AggregateParameter _DefaultValue_W = null;
		}
		
		/// <summary>
		/// Every getter returns a new FbParameter, so one command never shares a parameter object
		/// with another. The last argument is the size: 0 for the integer columns and 50 for the
		/// text columns.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter ImportTemplateItemID
			{
				get
				{
					return new FbParameter("@ImportTemplateItemID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter ImportTemplate_ID
			{
				get
				{
					return new FbParameter("@ImportTemplate_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter SystemFieldName
			{
				get
				{
					return new FbParameter("@SystemFieldName", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter ImportFieldName
			{
				get
				{
					return new FbParameter("@ImportFieldName", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter DefaultValue
			{
				get
				{
					return new FbParameter("@DefaultValue", FbDbType.VarChar, 50);
				}
			}
		}
		
		public class ColumnNames
		{
			public const string ImportTemplateItemID = "ImportTemplateItemID";
			public const string ImportTemplate_ID = "ImportTemplate_ID";
			public const string SystemFieldName = "SystemFieldName";
			public const string ImportFieldName = "ImportFieldName";
			public const string DefaultValue = "DefaultValue";

			/// <summary>
			/// The lookup table is built on first use. A name that is not one of the five columns
			/// returns null. Here each column name equals its property name, so the mapping returns
			/// its input, for example "DefaultValue" gives "DefaultValue".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ImportTemplateItemID] = _ImportTemplateItems.PropertyNames.ImportTemplateItemID;
					ht[ImportTemplate_ID] = _ImportTemplateItems.PropertyNames.ImportTemplate_ID;
					ht[SystemFieldName] = _ImportTemplateItems.PropertyNames.SystemFieldName;
					ht[ImportFieldName] = _ImportTemplateItems.PropertyNames.ImportFieldName;
					ht[DefaultValue] = _ImportTemplateItems.PropertyNames.DefaultValue;

				}
				return (string)ht[columnName];
			}
			
			static private Hashtable ht = null; 			 
		}
		
		public class PropertyNames
		{
			public const string ImportTemplateItemID = "ImportTemplateItemID";
			public const string ImportTemplate_ID = "ImportTemplate_ID";
			public const string SystemFieldName = "SystemFieldName";
			public const string ImportFieldName = "ImportFieldName";
			public const string DefaultValue = "DefaultValue";

			/// <summary>
			/// This is the reverse of ToPropertyName, with the same lazy table and the same null
			/// result for an unknown name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ImportTemplateItemID] = _ImportTemplateItems.ColumnNames.ImportTemplateItemID;
					ht[ImportTemplate_ID] = _ImportTemplateItems.ColumnNames.ImportTemplate_ID;
					ht[SystemFieldName] = _ImportTemplateItems.ColumnNames.SystemFieldName;
					ht[ImportFieldName] = _ImportTemplateItems.ColumnNames.ImportFieldName;
					ht[DefaultValue] = _ImportTemplateItems.ColumnNames.DefaultValue;

				}
				return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null; 
		}
		
		/// <summary>
		/// These names match the s_ text properties above, for code that addresses the string forms
		/// by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string ImportTemplateItemID = "s_ImportTemplateItemID";
			public const string ImportTemplate_ID = "s_ImportTemplate_ID";
			public const string SystemFieldName = "s_SystemFieldName";
			public const string ImportFieldName = "s_ImportFieldName";
			public const string DefaultValue = "s_DefaultValue";

		}
	}
}
