/*
 * Maps rows of the PickListValues table to a typed entity built on the dOOdads FirebirdSqlEntity
 * base, exposing each of the six columns both as a typed property and as a string property. Loads
 * call named stored procedures through the base LoadFromSql. Inserts, updates and deletes are
 * FbCommand objects whose parameters are bound to row columns through SourceColumn. The Where and
 * Aggregate properties lazily create helper clauses that add parameters to the entity's shared
 * Query as their properties are read, and FlushData discards both helpers so later reads build
 * fresh ones.
 */
namespace TelreRo.VehicleManager.DAL
{
	using System;
	using System.Collections;
	using System.Data;
	using MyGeneration.dOOdads;
	using FirebirdSql.Data.FirebirdClient;
	
	/// <summary>
	/// The class is abstract, so callers create a subclass. Every column read and write goes
	/// through base accessors keyed by the ColumnNames constants.
	/// </summary>
	public abstract class _PickListValues : FirebirdSqlEntity
	{
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
	
		/// <summary>
		/// Created on the first read of Aggregate and set back to null by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
	
		public _PickListValues() 
		{
			// Both QuerySource and MappingName are the table name. Dialect is set on the base
			// here, before any load or save can run.
			this.QuerySource = "PickListValues";
			this.MappingName = "PickListValues";
			base.Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// The cached clause helpers are cleared before the base flush. A later Where or Aggregate
		/// read then creates a new helper rather than returning one that still caches parameters
		/// from before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
	
		
	
		
		public bool LoadAll()
		{
			// A null parameter dictionary is passed, so the procedure runs with no arguments.
			System.Collections.Specialized.ListDictionary parameters = null;
			return base.LoadFromSql("PL_PICKLISTVALUES", parameters);
		}
		
		
		
		
		/// <summary>
		/// The result is whatever the base LoadFromSql call returns for the procedure given the one
		/// key argument.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int PickListValueID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The dictionary key is a freshly built FbParameter named @PickListValueID, and the
			// value is the requested id.
			parameters.Add(_PickListValues.Parameters.PickListValueID, PickListValueID);
			return base.LoadFromSql("PK_PICKLISTVALUES", parameters);
		}
		
		
		
		#region Parameters
		
		/// <summary>
		/// Each property builds a new FbParameter on every read, so no two commands or where
		/// parameters share an instance. Fixed-width types get size 0, and DisplayText is limited
		/// to 50.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter PickListValueID
			{
				get
				{
					return new FbParameter("@PickListValueID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PickList_ID
			{
				get
				{
					return new FbParameter("@PickList_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter DisplayText
			{
				get
				{
					return new FbParameter("@DisplayText", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter SortValue
			{
				get
				{
					return new FbParameter("@SortValue", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Visible
			{
				get
				{
					return new FbParameter("@Visible", FbDbType.SmallInt, 0);
				}
			}
			
			public static FbParameter SystemValue
			{
				get
				{
					return new FbParameter("@SystemValue", FbDbType.SmallInt, 0);
				}
			}
			
		}
		#endregion

		#region ColumnNames
		
		public class ColumnNames
		{ 
            public const string PickListValueID = "PickListValueID";
			public const string PickList_ID = "PickList_ID";
			public const string DisplayText = "DisplayText";
			public const string SortValue = "SortValue";
			public const string Visible = "Visible";
			public const string SystemValue = "SystemValue";	
			
			/// <summary>
			/// Returns the property name for a column name. A name not in the table gives null,
			/// because a Hashtable indexer yields null for a missing key. The table is filled on
			/// the first call; here both names match, so "SortValue" maps to "SortValue".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PickListValueID] = PickListValueID;
					ht[PickList_ID] = PickList_ID;
					ht[DisplayText] = DisplayText;
					ht[SortValue] = SortValue;
					ht[Visible] = Visible;
					ht[SystemValue] = SystemValue;
				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
            public const string PickListValueID = "PickListValueID";
			public const string PickList_ID = "PickList_ID";
			public const string DisplayText = "DisplayText";
			public const string SortValue = "SortValue";
			public const string Visible = "Visible";
			public const string SystemValue = "SystemValue";	
			
			/// <summary>
			/// Works like ColumnNames.ToPropertyName in the other direction. Its values come from
			/// the ColumnNames constants, so renaming a column there carries over to this lookup.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PickListValueID] = _PickListValues.ColumnNames.PickListValueID;
					ht[PickList_ID] = _PickListValues.ColumnNames.PickList_ID;
					ht[DisplayText] = _PickListValues.ColumnNames.DisplayText;
					ht[SortValue] = _PickListValues.ColumnNames.SortValue;
					ht[Visible] = _PickListValues.ColumnNames.Visible;
					ht[SystemValue] = _PickListValues.ColumnNames.SystemValue;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, which are distinct from the plain property names.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string PickListValueID = "s_PickListValueID";
			public const string PickList_ID = "s_PickList_ID";
			public const string DisplayText = "s_DisplayText";
			public const string SortValue = "s_SortValue";
			public const string Visible = "s_Visible";
			public const string SystemValue = "s_SystemValue";	
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Reads and writes the current row's value through the base typed accessors, addressed by
		/// column name.
		/// </summary>
		public virtual int PickListValueID
		{
			get
			{
				return base.Getint(ColumnNames.PickListValueID);
			}
			
			set
			{
				base.Setint(ColumnNames.PickListValueID, value);
			}
		}
		
		public virtual int PickList_ID
		{
			get
			{
				return base.Getint(ColumnNames.PickList_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.PickList_ID, value);
			}
		}
		
		public virtual string DisplayText
		{
			get
			{
				return base.Getstring(ColumnNames.DisplayText);
			}
			
			set
			{
				base.Setstring(ColumnNames.DisplayText, value);
			}
		}
		
		public virtual int SortValue
		{
			get
			{
				return base.Getint(ColumnNames.SortValue);
			}
			
			set
			{
				base.Setint(ColumnNames.SortValue, value);
			}
		}
		
		/// <summary>
		/// Visible and SystemValue are short values, matching the SmallInt type of their
		/// FbParameters.
		/// </summary>
		public virtual short Visible
		{
			get
			{
				return base.Getshort(ColumnNames.Visible);
			}
			
			set
			{
				base.Setshort(ColumnNames.Visible, value);
			}
		}
		
		public virtual short SystemValue
		{
			get
			{
				return base.Getshort(ColumnNames.SystemValue);
			}
			
			set
			{
				base.Setshort(ColumnNames.SystemValue, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// The getter returns an empty string when the column is null; otherwise it returns the
		/// base's string form of the int.
		/// </summary>
		public virtual string s_PickListValueID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PickListValueID) ? string.Empty : base.GetintAsString(ColumnNames.PickListValueID);
			}
			
			set
			{
				// Only an exact empty string clears the column. A null value does not equal
				// string.Empty and goes to the conversion branch. For example, "" leaves
				// PickListValueID null, while "7" stores the result of SetintAsString.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PickListValueID);
				else
					this.PickListValueID = base.SetintAsString(ColumnNames.PickListValueID, value);
			}
		}
		
		public virtual string s_PickList_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PickList_ID) ? string.Empty : base.GetintAsString(ColumnNames.PickList_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PickList_ID);
				else
					this.PickList_ID = base.SetintAsString(ColumnNames.PickList_ID, value);
			}
		}
		
		/// <summary>
		/// Follows the same empty-string-means-null rule as the other string properties, so a
		/// stored empty DisplayText cannot be told apart from a null one through this property.
		/// </summary>
		public virtual string s_DisplayText
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DisplayText) ? string.Empty : base.GetstringAsString(ColumnNames.DisplayText);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DisplayText);
				else
					this.DisplayText = base.SetstringAsString(ColumnNames.DisplayText, value);
			}
		}
		
		public virtual string s_SortValue
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SortValue) ? string.Empty : base.GetintAsString(ColumnNames.SortValue);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SortValue);
				else
					this.SortValue = base.SetintAsString(ColumnNames.SortValue, value);
			}
		}
		
		/// <summary>
		/// SmallInt columns use the short conversions. An empty string sets the column null instead
		/// of storing 0.
		/// </summary>
		public virtual string s_Visible
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Visible) ? string.Empty : base.GetshortAsString(ColumnNames.Visible);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Visible);
				else
					this.Visible = base.SetshortAsString(ColumnNames.Visible, value);
			}
		}
		
		public virtual string s_SystemValue
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SystemValue) ? string.Empty : base.GetshortAsString(ColumnNames.SystemValue);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SystemValue);
				else
					this.SystemValue = base.SetshortAsString(ColumnNames.SystemValue, value);
			}
		}
		#endregion			

		#region Where Clause
		/// <summary>
		/// Lets callers add WHERE conditions column by column. Each condition it creates is added
		/// to the owning entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off helper is created once per clause and reused afterwards.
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
			/// Every read of one of these properties creates a new WhereParameter and appends it to
			/// the entity's Query. Reading PickListValueID twice here therefore adds two conditions
			/// on that column, for example a range.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter PickListValueID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_PickListValues.ColumnNames.PickListValueID, _PickListValues.Parameters.PickListValueID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter PickList_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_PickListValues.ColumnNames.PickList_ID, _PickListValues.Parameters.PickList_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter DisplayText
				{
					get
					{
						WhereParameter parm = new WhereParameter(_PickListValues.ColumnNames.DisplayText, _PickListValues.Parameters.DisplayText);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter SortValue
				{
					get
					{
						WhereParameter parm = new WhereParameter(_PickListValues.ColumnNames.SortValue, _PickListValues.Parameters.SortValue);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Visible
				{
					get
					{
						WhereParameter parm = new WhereParameter(_PickListValues.ColumnNames.Visible, _PickListValues.Parameters.Visible);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter SystemValue
				{
					get
					{
						WhereParameter parm = new WhereParameter(_PickListValues.ColumnNames.SystemValue, _PickListValues.Parameters.SystemValue);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first tear-off parameter is cached, so repeated reads return the same object and
			/// add only one condition on the column until WhereClauseReset runs.
			/// </summary>
			public WhereParameter PickListValueID
			{
				get
				{
					if(_PickListValueID_W == null)
					{
						_PickListValueID_W = TearOff.PickListValueID;
					}

					return _PickListValueID_W;
				}
			}

			public WhereParameter PickList_ID
			{
				get
				{
					if(_PickList_ID_W == null)
					{
						_PickList_ID_W = TearOff.PickList_ID;
					}

					return _PickList_ID_W;
				}
			}

			public WhereParameter DisplayText
			{
				get
				{
					if(_DisplayText_W == null)
					{
						_DisplayText_W = TearOff.DisplayText;
					}

					return _DisplayText_W;
				}
			}

			public WhereParameter SortValue
			{
				get
				{
					if(_SortValue_W == null)
					{
						_SortValue_W = TearOff.SortValue;
					}

					return _SortValue_W;
				}
			}

			public WhereParameter Visible
			{
				get
				{
					if(_Visible_W == null)
					{
						_Visible_W = TearOff.Visible;
					}

					return _Visible_W;
				}
			}

			public WhereParameter SystemValue
			{
				get
				{
					if(_SystemValue_W == null)
					{
						_SystemValue_W = TearOff.SystemValue;
					}

					return _SystemValue_W;
				}
			}

			/// <summary>
			/// The cached parameters are nulled and then the Query's where list is flushed. Without
			/// the nulling, later reads would return parameters that are no longer in the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				_PickListValueID_W = null;

				_PickList_ID_W = null;

				_DisplayText_W = null;

				_SortValue_W = null;

				_Visible_W = null;

				_SystemValue_W = null;

				_entity.Query.FlushWhereParameters();
			}

			private BusinessEntity _entity;
			private WhereParameter _PickListValueID_W = null;
			private WhereParameter _PickList_ID_W = null;
			private WhereParameter _DisplayText_W = null;
			private WhereParameter _SortValue_W = null;
			private WhereParameter _Visible_W = null;
			private WhereParameter _SystemValue_W = null;
			private TearOffWhereParameter _tearOff;
		}
	
		/// <summary>
		/// Built on first access and bound to this entity; kept until FlushData clears it.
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
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregate parameters, which it adds to the entity's Query
		/// aggregate list.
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
			/// <summary>
			/// Like the where tear-offs, each property read creates and appends a new
			/// AggregateParameter, allowing several aggregates on one column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter PickListValueID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PickListValues.ColumnNames.PickListValueID, _PickListValues.Parameters.PickListValueID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter PickList_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PickListValues.ColumnNames.PickList_ID, _PickListValues.Parameters.PickList_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter DisplayText
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PickListValues.ColumnNames.DisplayText, _PickListValues.Parameters.DisplayText);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter SortValue
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PickListValues.ColumnNames.SortValue, _PickListValues.Parameters.SortValue);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter Visible
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PickListValues.ColumnNames.Visible, _PickListValues.Parameters.Visible);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter SystemValue
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PickListValues.ColumnNames.SystemValue, _PickListValues.Parameters.SystemValue);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first aggregate parameter is cached, so repeated reads add it to the Query only
			/// once until AggregateClauseReset.
			/// </summary>
			public AggregateParameter PickListValueID
			{
				get
				{
					if(_PickListValueID_W == null)
					{
						_PickListValueID_W = TearOff.PickListValueID;
					}

					return _PickListValueID_W;
				}
			}

			public AggregateParameter PickList_ID
			{
				get
				{
					if(_PickList_ID_W == null)
					{
						_PickList_ID_W = TearOff.PickList_ID;
					}

					return _PickList_ID_W;
				}
			}

			public AggregateParameter DisplayText
			{
				get
				{
					if(_DisplayText_W == null)
					{
						_DisplayText_W = TearOff.DisplayText;
					}

					return _DisplayText_W;
				}
			}

			public AggregateParameter SortValue
			{
				get
				{
					if(_SortValue_W == null)
					{
						_SortValue_W = TearOff.SortValue;
					}

					return _SortValue_W;
				}
			}

			public AggregateParameter Visible
			{
				get
				{
					if(_Visible_W == null)
					{
						_Visible_W = TearOff.Visible;
					}

					return _Visible_W;
				}
			}

			public AggregateParameter SystemValue
			{
				get
				{
					if(_SystemValue_W == null)
					{
						_SystemValue_W = TearOff.SystemValue;
					}

					return _SystemValue_W;
				}
			}

			/// <summary>
			/// The cache is cleared before the Query's aggregate list is flushed, so the next read
			/// creates and adds a new parameter.
			/// </summary>
			public void AggregateClauseReset()
			{
				_PickListValueID_W = null;

				_PickList_ID_W = null;

				_DisplayText_W = null;

				_SortValue_W = null;

				_Visible_W = null;

				_SystemValue_W = null;

				_entity.Query.FlushAggregateParameters();
			}

			private BusinessEntity _entity;
			private AggregateParameter _PickListValueID_W = null;
			private AggregateParameter _PickList_ID_W = null;
			private AggregateParameter _DisplayText_W = null;
			private AggregateParameter _SortValue_W = null;
			private AggregateParameter _Visible_W = null;
			private AggregateParameter _SystemValue_W = null;
			private TearOffAggregateParameter _tearOff;
		}
	
		/// <summary>
		/// Built on first access and bound to this entity; FlushData discards it.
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
		#endregion
		
		#region SqlClauses

		/// <summary>
		/// Calls the insert procedure with six positional placeholders, which are filled in the
		/// order CreateParameters adds them. The key parameter is then switched to InputOutput so a
		/// key value produced by the procedure can flow back to the row.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PI_PICKLISTVALUES (?,?,?,?,?,?)";
            this.CreateParameters(cmd);
            FbParameter p;
            // The lookup by parameter name works only because CreateParameters has already added
            // the key parameter.
            p = cmd.Parameters[_PickListValues.Parameters.PickListValueID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
            return cmd;
		}
		
		/// <summary>
		/// Uses the same six parameters as insert, in the same order, but all stay input-only, so
		/// the row's key is sent and not read back.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{		
			FbCommand cmd = new FbCommand(); 
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_PICKLISTVALUES (?,?,?,?,?,?)";
            this.CreateParameters(cmd);

            return cmd;
		}
		
		/// <summary>
		/// Only the key is passed. Its value is taken from the row's Current version, which is the
		/// value the row holds when the command runs.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{		
			FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_PICKLISTVALUES (?)";
			FbParameter p;
			p = cmd.Parameters.Add(Parameters.PickListValueID);
			p.SourceColumn = ColumnNames.PickListValueID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Adds one parameter per column in a fixed order, which must match the placeholder order
		/// of both the insert and the update procedure calls because "?" markers are positional.
		/// Each parameter takes its value from the named column of the row's current version.
		/// Returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(Parameters.PickListValueID);
			p.SourceColumn = ColumnNames.PickListValueID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PickList_ID);
			p.SourceColumn = ColumnNames.PickList_ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.DisplayText);
			p.SourceColumn = ColumnNames.DisplayText;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.SortValue);
			p.SourceColumn = ColumnNames.SortValue;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Visible);
			p.SourceColumn = ColumnNames.Visible;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.SystemValue);
			p.SourceColumn = ColumnNames.SystemValue;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		#endregion	

	}
}
