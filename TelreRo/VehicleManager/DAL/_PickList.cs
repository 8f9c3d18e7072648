/*
 * Maps the PickList table of a Firebird database onto a dOOdads entity. It loads rows through
 * stored procedures, exposes each column as a typed property and as a string property, and builds
 * insert, update and delete commands that call stored procedures with parameters bound to row
 * columns. Nested lookup classes translate between column and property names. WhereClause and
 * AggregateClause are created lazily and add their parameters to the entity's Query, and FlushData
 * drops both so the next access builds fresh ones.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so only a subclass can be instantiated; the dOOdads base class drives loading and
	/// saving, while this class supplies the table-specific names, procedures and parameter
	/// layouts.
	/// </summary>
	public abstract class _PickList : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		/// <summary>
		/// Cached clause objects, built on first access of Where or Aggregate and set back to null
		/// by FlushData.
		/// </summary>
		WhereClause _whereClause = null;
		AggregateClause _aggregateClause = null;

		public _PickList()
		{
			// Both the query source and the mapping name point at the PickList table.
			this.QuerySource = "PickList";
			this.MappingName = "PickList";
			// Dialect 3 is passed to the base entity for the Firebird SQL dialect it should use.
			Dialect = 3;
		}

    /// <summary>
    /// Only delegates to the base, but keeps an override point for subclasses.
    /// </summary>
    public override void AddNew()
    {
      base.AddNew();
    }

    #region VirtualFlushCache

    /// <summary>
    /// The clauses are nulled before the base flush so that a later Where or Aggregate access
    /// creates new clause objects instead of returning parameter objects cached before the flush.
    /// </summary>
    public override void FlushData()
    {
      _whereClause    = null;
      _aggregateClause  = null;
      base.FlushData();
    }
    #endregion
		
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			
			// A null parameter list calls PL_PICKLIST with no arguments; the result is whatever
			// the base loader returns for that procedure.
			return base.LoadFromSql("PL_PICKLIST", parameters);
		}

		public virtual bool LoadByPrimaryKey(System.Int32 PickListID)
		{
// The key is an FbParameter from Parameters.PickListID, a new instance on each call, so repeated
// loads never share one parameter object.
ListDictionary parameters = new ListDictionary();
            parameters.Add(_PickList.Parameters.PickListID, PickListID);

			// Loads at most the rows PK_PICKLIST returns for the given key.
			return base.LoadFromSql("PK_PICKLIST", parameters);
		}

		public virtual int PickListID
		{
			get
			{
				// Typed accessors read and write the named column of the current row through the
				// base entity.
				return base.Getint("PickListID");
			}
			
			set
			{
 				base.Setint("PickListID", value);
			}
		}
		
		public virtual string PickListName
		{
			get
			{
				return base.Getstring("PickListName");
			}
			
			set
			{
 				base.Setstring("PickListName", value);
			}
		}
		
		public virtual int DefaultPickListValue_ID
		{
			get
			{
				return base.Getint("DefaultPickListValue_ID");
			}
			
			set
			{
 				base.Setint("DefaultPickListValue_ID", value);
			}
		}
		
		public virtual string PickListType
		{
			get
			{
				return base.Getstring("PickListType");
			}
			
			set
			{
 				base.Setstring("PickListType", value);
			}
		}
		
		/// <summary>
		/// Stored as a short, matching the SmallInt parameter used when saving.
		/// </summary>
		public virtual short SystemField
		{
			get
			{
				return base.Getshort("SystemField");
			}
			
			set
			{
 				base.Setshort("SystemField", value);
			}
		}
		
		//strings
		public virtual string s_PickListID
		{
			get
			{
				// A null column reads as an empty string rather than null, so callers cannot tell
				// null from an empty value through this property.
				return IsColumnNull("PickListID") ? string.Empty : base.GetintAsString("PickListID");
			}
			
			set
			{
				// An empty string stores a database null; any other text is parsed by
				// SetintAsString and assigned through the typed property, so a subclass override
				// of PickListID also runs. For example "42" stores 42 and "" stores null. A null
				// value does not equal string.Empty and goes to the parsing branch.
				if(string.Empty == value)
					this.SetColumnNull("PickListID");
				else
					this.PickListID = base.SetintAsString("PickListID", value);
			}
		}
		
		public virtual string s_PickListName
		{
			get
			{
				// Same empty-string-for-null rule as s_PickListID, applied to the name column.
				return IsColumnNull("PickListName") ? string.Empty : base.GetstringAsString("PickListName");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PickListName");
				else
					this.PickListName = base.SetstringAsString("PickListName", value);
			}
		}
		
		public virtual string s_DefaultPickListValue_ID
		{
			get
			{
				return IsColumnNull("DefaultPickListValue_ID") ? string.Empty : base.GetintAsString("DefaultPickListValue_ID");
			}
			
			set
			{
				// Same pattern: "" makes the foreign key column null, other text is parsed as an
				// int.
				if(string.Empty == value)
					this.SetColumnNull("DefaultPickListValue_ID");
				else
					this.DefaultPickListValue_ID = base.SetintAsString("DefaultPickListValue_ID", value);
			}
		}
		
		public virtual string s_PickListType
		{
			get
			{
				return IsColumnNull("PickListType") ? string.Empty : base.GetstringAsString("PickListType");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PickListType");
				else
					this.PickListType = base.SetstringAsString("PickListType", value);
			}
		}
		
		public virtual string s_SystemField
		{
			get
			{
				return IsColumnNull("SystemField") ? string.Empty : base.GetshortAsString("SystemField");
			}
			
			set
			{
				// Text is parsed as a short here, so the accepted range is narrower than for the
				// int columns.
				if(string.Empty == value)
					this.SetColumnNull("SystemField");
				else
					this.SystemField = base.SetshortAsString("SystemField", value);
			}
		}
		

		/// <summary>
		/// Lazily created and then reused, so conditions set through Where accumulate on one clause
		/// until FlushData clears it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
				
				return _whereClause;
			}
		}

		/// <summary>
		/// Same lazy caching as Where, for aggregate parameters.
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
		

		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The five placeholders are positional and filled in the order CreateParameters adds
			// them.
			cmd.CommandText = "EXECUTE PROCEDURE PI_PICKLIST (?,?,?,?,?)";

    		// The return value is ignored because CreateParameters adds the parameters to cmd
    		// itself.
    		CreateParameters(cmd);
		
			FbParameter p;
			// The lookup uses the name "@PickListID" from Parameters, so that name and the one
			// added in CreateParameters must stay the same.
			p = cmd.Parameters[_PickList.Parameters.PickListID.ParameterName];
			// InputOutput lets PI_PICKLIST hand a key value back through this parameter, whose
			// SourceColumn is PickListID.
			p.Direction = ParameterDirection.InputOutput;
		
			return cmd;
		}
   
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Update sends all five columns as input values, keyed and matched by position like
			// the insert.
			cmd.CommandText = "EXECUTE PROCEDURE PU_PICKLIST (?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Delete passes only the key, so PD_PICKLIST takes a single argument.
			cmd.CommandText = "EXECUTE PROCEDURE PD_PICKLIST (?)";
			
			FbParameter p;
						p = cmd.Parameters.Add(_PickList.Parameters.PickListID);
			p.SourceColumn = "PickListID";
			// The value comes from the row's current version of PickListID.
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds the parameters in one fixed order, which must match the placeholder order of
		/// PI_PICKLIST and PU_PICKLIST; reordering these blocks would send values to the wrong
		/// procedure arguments.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
						p = cmd.Parameters.Add(_PickList.Parameters.PickListID);
			p.SourceColumn = "PickListID";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_PickList.Parameters.PickListName);
			p.SourceColumn = "PickListName";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_PickList.Parameters.DefaultPickListValue_ID);
			p.SourceColumn = "DefaultPickListValue_ID";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_PickList.Parameters.PickListType);
			p.SourceColumn = "PickListType";
			p.SourceVersion = DataRowVersion.Current;
		
			p = cmd.Parameters.Add(_PickList.Parameters.SystemField);
			p.SourceColumn = "SystemField";
			p.SourceVersion = DataRowVersion.Current;
		
			return cmd;
		}
	
		#region Parameters
	
		/// <summary>
		/// Each getter returns a new FbParameter, so every command and query gets its own parameter
		/// object. Sizes of 20 bound the VarChar columns; 0 is used for the fixed-size numeric
		/// types.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter PickListID
			{
				get
				{
					return new FbParameter("@PickListID", FbDbType.Integer, 0);
				}
			}
		
			public static FbParameter PickListName
			{
				get
				{
					return new FbParameter("@PickListName", FbDbType.VarChar, 20);
				}
			}
		
			public static FbParameter DefaultPickListValue_ID
			{
				get
				{
					return new FbParameter("@DefaultPickListValue_ID", FbDbType.Integer, 0);
				}
			}
		
			public static FbParameter PickListType
			{
				get
				{
					return new FbParameter("@PickListType", FbDbType.VarChar, 20);
				}
			}
		
			public static FbParameter SystemField
			{
				get
				{
					return new FbParameter("@SystemField", FbDbType.SmallInt, 0);
				}
			}
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column names; here each column name equals its property name, so
		/// ToPropertyName maps each known name to itself.
		/// </summary>
		public class ColumnNames
		{ 
            public const string PickListID = "PickListID";
            public const string PickListName = "PickListName";
            public const string DefaultPickListValue_ID = "DefaultPickListValue_ID";
            public const string PickListType = "PickListType";
            public const string SystemField = "SystemField";

			static public string ToPropertyName(string columnName)
			{
				// The lookup table is filled on the first call and reused afterwards.
				if(ht == null)
				{
					ht = new Hashtable();
									ht[PickListID] = _PickList.PropertyNames.PickListID;
									ht[PickListName] = _PickList.PropertyNames.PickListName;
									ht[DefaultPickListValue_ID] = _PickList.PropertyNames.DefaultPickListValue_ID;
									ht[PickListType] = _PickList.PropertyNames.PickListType;
									ht[SystemField] = _PickList.PropertyNames.SystemField;
				
				}
				// A name that is not in the table gives null, since a Hashtable indexer returns
				// null for a missing key.
				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
            public const string PickListID = "PickListID";
            public const string PickListName = "PickListName";
            public const string DefaultPickListValue_ID = "DefaultPickListValue_ID";
            public const string PickListType = "PickListType";
            public const string SystemField = "SystemField";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, built and queried the same way.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
									ht[PickListID] = _PickList.ColumnNames.PickListID;
									ht[PickListName] = _PickList.ColumnNames.PickListName;
									ht[DefaultPickListValue_ID] = _PickList.ColumnNames.DefaultPickListValue_ID;
									ht[PickListType] = _PickList.ColumnNames.PickListType;
									ht[SystemField] = _PickList.ColumnNames.SystemField;
				
				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the string-typed s_ properties, one per column.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string PickListID = "s_PickListID";
            public const string PickListName = "s_PickListName";
            public const string DefaultPickListValue_ID = "s_DefaultPickListValue_ID";
            public const string PickListType = "s_PickListType";
            public const string SystemField = "s_SystemField";


		}
		#endregion

		#region WhereClause
		/// <summary>
		/// Each column property returns one WhereParameter, created on first use through TearOff
		/// and cached, so repeated Where.PickListID calls refer to a single condition. TearOff
		/// getters instead create and register a new parameter on every call, which allows two
		/// conditions on the same column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// The tear-off object itself is cached; only the parameters it hands out are new each
			/// time.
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

			#region WhereParameters
			
			public WhereParameter PickListID
			{
				get
				{
					if(_PickListID_W == null)
					{
						// Fetching from TearOff both creates the parameter and adds it to the
						// entity's Query before it is cached here.
						_PickListID_W = TearOff.PickListID;
					}
					
					return _PickListID_W;
				}
			}
	
			public WhereParameter PickListName
			{
				get
				{
					if(_PickListName_W == null)
					{
						_PickListName_W = TearOff.PickListName;
					}
					
					return _PickListName_W;
				}
			}
	
			public WhereParameter DefaultPickListValue_ID
			{
				get
				{
					if(_DefaultPickListValue_ID_W == null)
					{
						_DefaultPickListValue_ID_W = TearOff.DefaultPickListValue_ID;
					}
					
					return _DefaultPickListValue_ID_W;
				}
			}
	
			public WhereParameter PickListType
			{
				get
				{
					if(_PickListType_W == null)
					{
						_PickListType_W = TearOff.PickListType;
					}
					
					return _PickListType_W;
				}
			}
	
			public WhereParameter SystemField
			{
				get
				{
					if(_SystemField_W == null)
					{
						_SystemField_W = TearOff.SystemField;
					}
					
					return _SystemField_W;
				}
			}
			#endregion
			
			/// <summary>
			/// Clears the cached parameters and the Query's where parameters together; clearing
			/// only the cache would leave old conditions in the query, and clearing only the query
			/// would leave cached objects that are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
			
			
				_PickListID_W = null;
		
		
				_PickListName_W = null;
		
		
				_DefaultPickListValue_ID_W = null;
		
		
				_PickListType_W = null;
		
		
				_SystemField_W = null;
		
			
				_entity.Query.FlushWhereParameters();
			}

			#region TearOff's
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
			
				public WhereParameter PickListID
				{
					get
					{
						// Pairs the column name with a fresh typed FbParameter, then registers the
						// pair on the owning entity's Query before returning it so the caller can
						// set its value.
						WhereParameter where = new WhereParameter(_PickList.ColumnNames.PickListID, _PickList.Parameters.PickListID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PickListName
				{
					get
					{
						WhereParameter where = new WhereParameter(_PickList.ColumnNames.PickListName, _PickList.Parameters.PickListName);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DefaultPickListValue_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_PickList.ColumnNames.DefaultPickListValue_ID, _PickList.Parameters.DefaultPickListValue_ID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PickListType
				{
					get
					{
						WhereParameter where = new WhereParameter(_PickList.ColumnNames.PickListType, _PickList.Parameters.PickListType);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter SystemField
				{
					get
					{
						WhereParameter where = new WhereParameter(_PickList.ColumnNames.SystemField, _PickList.Parameters.SystemField);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// Back-reference used to reach the clause's entity and its Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The entity whose Query receives every parameter built through this clause.
			/// </summary>
			private BusinessEntity _entity;

			/// <summary>
			/// Per-column caches, null until first access and reset by WhereClauseReset.
			/// </summary>
			private WhereParameter _PickListID_W = null;
			private WhereParameter _PickListName_W = null;
			private WhereParameter _DefaultPickListValue_ID_W = null;
			private WhereParameter _PickListType_W = null;
			private WhereParameter _SystemField_W = null;

			private TearOffWhereParameter _tearOff;
		}		
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Mirrors WhereClause for aggregate parameters: cached per column through the properties,
		/// freshly created and registered on every TearOff access.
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

			#region AggregateParameters
			
			public AggregateParameter PickListID
			{
				get
				{
					if(_PickListID_W == null)
					{
						_PickListID_W = TearOff.PickListID;
					}
					
					return _PickListID_W;
				}
			}
	
			public AggregateParameter PickListName
			{
				get
				{
					if(_PickListName_W == null)
					{
						_PickListName_W = TearOff.PickListName;
					}
					
					return _PickListName_W;
				}
			}
	
			public AggregateParameter DefaultPickListValue_ID
			{
				get
				{
					if(_DefaultPickListValue_ID_W == null)
					{
						_DefaultPickListValue_ID_W = TearOff.DefaultPickListValue_ID;
					}
					
					return _DefaultPickListValue_ID_W;
				}
			}
	
			public AggregateParameter PickListType
			{
				get
				{
					if(_PickListType_W == null)
					{
						_PickListType_W = TearOff.PickListType;
					}
					
					return _PickListType_W;
				}
			}
	
			public AggregateParameter SystemField
			{
				get
				{
					if(_SystemField_W == null)
					{
						_SystemField_W = TearOff.SystemField;
					}
					
					return _SystemField_W;
				}
			}
			#endregion
			
			/// <summary>
			/// Clears the cached aggregate parameters and the Query's aggregate list together, for
			/// the same reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
			
			
				_PickListID_W = null;
		
		
				_PickListName_W = null;
		
		
				_DefaultPickListValue_ID_W = null;
		
		
				_PickListType_W = null;
		
		
				_SystemField_W = null;
		
			
				_entity.Query.FlushAggregateParameters();
			}

			#region TearOff's
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
				
			
				public AggregateParameter PickListID
				{
					get
					{
						// Creates a new aggregate parameter for the column and adds it to the
						// entity's Query before returning it.
						AggregateParameter aggregate = new AggregateParameter(_PickList.ColumnNames.PickListID, _PickList.Parameters.PickListID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PickListName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PickList.ColumnNames.PickListName, _PickList.Parameters.PickListName);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter DefaultPickListValue_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PickList.ColumnNames.DefaultPickListValue_ID, _PickList.Parameters.DefaultPickListValue_ID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PickListType
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PickList.ColumnNames.PickListType, _PickList.Parameters.PickListType);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter SystemField
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PickList.ColumnNames.SystemField, _PickList.Parameters.SystemField);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				/// <summary>
				/// Back-reference used to reach the clause's entity and its Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion

			private BusinessEntity _entity;

			/// <summary>
			/// Per-column caches of aggregate parameters, null until first access and reset by
			/// AggregateClauseReset.
			/// </summary>
			private AggregateParameter _PickListID_W = null;
			private AggregateParameter _PickListName_W = null;
			private AggregateParameter _DefaultPickListValue_ID_W = null;
			private AggregateParameter _PickListType_W = null;
			private AggregateParameter _SystemField_W = null;

			private TearOffAggregateParameter _tearOff;
		}		
		#endregion	
	}
}
