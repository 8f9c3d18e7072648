/*
 * Typed data access for the SystemParams table, built on the dOOdads FirebirdSqlEntity base. Rows
 * are loaded through the stored procedures PL_SYSTEMPARAMS and PK_SYSTEMPARAMS, and each column is
 * then read or written through a typed property or an s_ string property, where an empty string
 * stands for database null. Dynamic queries are built through the Where and Aggregate clause
 * objects, which register parameters on the entity's Query and are created once and cached until
 * FlushData clears them. Saving goes through the insert, update and delete commands, which call
 * stored procedures whose parameters are bound to columns by SourceColumn.
 */
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers create a concrete subclass of it; all column, parameter and query
	/// helpers are nested inside it.
	/// </summary>
	public abstract class _SYSTEMPARAMS : FirebirdSqlEntity
	{
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData, so a flush always
		/// leads to a new clause with empty parameter caches.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Same lifetime as _whereClause, but created on the first read of Aggregate.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		
		/// <summary>
		/// Points both the dynamic query source and the mapping name at the SystemParams table, and
		/// sets the base Dialect to 3 for the Firebird connection.
		/// </summary>
		public _SYSTEMPARAMS()
		{
			QuerySource = "SystemParams";
			MappingName = "SystemParams";
			Dialect = 3;
		}
		
		/// <summary>
		/// Only delegates to the base row creation and adds no behaviour of its own.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Drops the cached clause objects before the base flush, so the next Where or Aggregate
		/// read builds new ones instead of reusing parameters registered before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;	
			base.FlushData();
		}
		
		/// <summary>
		/// Loads every row the PL_SYSTEMPARAMS procedure returns and returns whatever the base
		/// LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			// A null list is passed because this procedure is called without input parameters.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_SYSTEMPARAMS", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int SystemParamID)
		{
			ListDictionary parameters = new ListDictionary();
			// Parameters.SystemParamID builds a new FbParameter on every read, so this list owns
			// its key object.
			parameters.Add(_SYSTEMPARAMS.Parameters.SystemParamID, SystemParamID);

			return base.LoadFromSql("PK_SYSTEMPARAMS", parameters);
		}
		
		#region Properties
	
        /// <summary>
        /// The typed properties read and write the current row through the base Get/Set helpers,
        /// using the ColumnNames constants; they do no null check of their own, whereas the s_
        /// properties below call IsColumnNull first.
        /// </summary>
        public virtual int SystemParamID
        {
            get { return base.Getint(ColumnNames.SystemParamID); }
            set { base.Setint(ColumnNames.SystemParamID, value); }
        }
		
        public virtual System.String ParameterKey
        {
            get { return base.Getstring(ColumnNames.ParameterKey); }
            set { base.Setstring(ColumnNames.ParameterKey, value); }
        }
		
        public virtual System.String ParameterName
        {
            get { return base.Getstring(ColumnNames.ParameterName); }
            set { base.Setstring(ColumnNames.ParameterName, value); }
        }
		
        public virtual System.String ParameterValue
        {
            get { return base.Getstring(ColumnNames.ParameterValue); }
            set { base.Setstring(ColumnNames.ParameterValue, value); }
        }
		
        /// <summary>
        /// Mapped to a TimeStamp parameter for the insert and update procedures.
        /// </summary>
        public virtual System.DateTime CreatedDateTime
        {
            get { return base.GetDateTime(ColumnNames.CreatedDateTime); }
            set { base.SetDateTime(ColumnNames.CreatedDateTime, value); }
        }
		
        public virtual System.DateTime UpdatedDateTime
        {
            get { return base.GetDateTime(ColumnNames.UpdatedDateTime); }
            set { base.SetDateTime(ColumnNames.UpdatedDateTime, value); }
        }
		
		#endregion	
		
		#region String Properties

        /// <summary>
        /// The getter returns string.Empty when the column is null and otherwise the base text
        /// form; the setter turns string.Empty into SetColumnNull and otherwise converts the text
        /// with SetintAsString and assigns the typed property. For example, "" gives a null column
        /// and "42" gives SystemParamID 42.
        /// </summary>
        public virtual System.String s_SystemParamID
        {
            get { return this.IsColumnNull(ColumnNames.SystemParamID) ? string.Empty : base.GetintAsString(ColumnNames.SystemParamID); }
            set { if (string.Empty == value) this.SetColumnNull(ColumnNames.SystemParamID); else this.SystemParamID = base.SetintAsString(ColumnNames.SystemParamID,value); }
        }
		
        public virtual System.String s_ParameterKey
        {
            get { return this.IsColumnNull(ColumnNames.ParameterKey) ? string.Empty : base.GetstringAsString(ColumnNames.ParameterKey); }
            // Because an empty string is turned into null here, an empty ParameterKey can't be
            // stored through this property; it always becomes a null column.
            set { if (string.Empty == value) this.SetColumnNull(ColumnNames.ParameterKey); else this.ParameterKey = base.SetstringAsString(ColumnNames.ParameterKey,value); }
        }
		
        public virtual System.String s_ParameterName
        {
            get { return this.IsColumnNull(ColumnNames.ParameterName) ? string.Empty : base.GetstringAsString(ColumnNames.ParameterName); }
            set { if (string.Empty == value) this.SetColumnNull(ColumnNames.ParameterName); else this.ParameterName = base.SetstringAsString(ColumnNames.ParameterName,value); }
        }
		
        public virtual System.String s_ParameterValue
        {
            get { return this.IsColumnNull(ColumnNames.ParameterValue) ? string.Empty : base.GetstringAsString(ColumnNames.ParameterValue); }
            // A blank ParameterValue likewise becomes a null column, not an empty string.
            set { if (string.Empty == value) this.SetColumnNull(ColumnNames.ParameterValue); else this.ParameterValue = base.SetstringAsString(ColumnNames.ParameterValue,value); }
        }
		
        /// <summary>
        /// The text form of the date comes from the base GetDateTimeAsString, and text assigned
        /// here is parsed by SetDateTimeAsString before it reaches CreatedDateTime.
        /// </summary>
        public virtual System.String s_CreatedDateTime
        {
            get { return this.IsColumnNull(ColumnNames.CreatedDateTime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreatedDateTime); }
            set { if (string.Empty == value) this.SetColumnNull(ColumnNames.CreatedDateTime); else this.CreatedDateTime = base.SetDateTimeAsString(ColumnNames.CreatedDateTime,value); }
        }
		
        public virtual System.String s_UpdatedDateTime
        {
            get { return this.IsColumnNull(ColumnNames.UpdatedDateTime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.UpdatedDateTime); }
            set { if (string.Empty == value) this.SetColumnNull(ColumnNames.UpdatedDateTime); else this.UpdatedDateTime = base.SetDateTimeAsString(ColumnNames.UpdatedDateTime,value); }
        }
		
		#endregion	

		#region Where Clause
		/// <summary>
		/// Created on first read with this entity as owner; later reads return the same object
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
		#endregion	
		
		#region Aggregate Clause
		/// <summary>
		/// Works the same way as Where, but holds aggregate parameters instead of filter
		/// conditions.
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
		
		/// <summary>
		/// Builds the insert call to PI_SYSTEMPARAMS with six positional placeholders, which are
		/// filled by the six parameters in the order CreateParameters adds them. Reordering those
		/// Add calls changes which column feeds which procedure argument.
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_SYSTEMPARAMS (?,?,?,?,?,?)";
			CreateParameters(cmd);
			FirebirdSql.Data.FirebirdClient.FbParameter p;
			// Looks up the key parameter by its name "@SystemParamID" and makes it InputOutput, so
			// a key value returned by the procedure can flow back into the SystemParamID column of
			// the new row.
			p = ((FirebirdSql.Data.FirebirdClient.FbCommand)cmd).Parameters[_SYSTEMPARAMS.Parameters.SystemParamID.ParameterName];
			p.Direction = System.Data.ParameterDirection.InputOutput;
			
			return cmd;
		}
			
		/// <summary>
		/// Uses the same six parameters as the insert, all left as input, so the key is passed in
		/// to the procedure together with the other columns.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SYSTEMPARAMS (?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// The delete call needs only the key, so just one parameter is added, bound to the current
		/// SystemParamID of the row.
		/// </summary>
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SYSTEMPARAMS (?)";
			FirebirdSql.Data.FirebirdClient.FbParameter p;
			p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.SystemParamID);
			p.SourceColumn = ColumnNames.SystemParamID;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to the current row version, so
		/// the values come from each row being saved. The command is returned, but callers use
		/// their own reference and ignore the return value.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(FirebirdSql.Data.FirebirdClient.FbCommand cmd)
		{
			FirebirdSql.Data.FirebirdClient.FbParameter p;
			p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.SystemParamID);
			p.SourceColumn = ColumnNames.SystemParamID;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.ParameterKey);
			p.SourceColumn = ColumnNames.ParameterKey;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.ParameterName);
			p.SourceColumn = ColumnNames.ParameterName;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.ParameterValue);
			p.SourceColumn = ColumnNames.ParameterValue;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.CreatedDateTime);
			p.SourceColumn = ColumnNames.CreatedDateTime;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.UpdatedDateTime);
			p.SourceColumn = ColumnNames.UpdatedDateTime;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
	
		#region Parameters
			
		/// <summary>
		/// Every getter builds a new FbParameter on each read, so commands, where clauses and
		/// aggregates never share a parameter instance.
		/// </summary>
		protected class Parameters 
		{
			public static FirebirdSql.Data.FirebirdClient.FbParameter SystemParamID
			{
				// Integer is given size 0; only the VarChar parameters carry a length.
				get { return new FirebirdSql.Data.FirebirdClient.FbParameter("@SystemParamID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0); }
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ParameterKey
			{
				// @ParameterKey is declared VarChar with size 25.
				get { return new FirebirdSql.Data.FirebirdClient.FbParameter("@ParameterKey", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25); }
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ParameterName
			{
				get { return new FirebirdSql.Data.FirebirdClient.FbParameter("@ParameterName", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25); }
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ParameterValue
			{
				// @ParameterValue is declared VarChar with size 50.
				get { return new FirebirdSql.Data.FirebirdClient.FbParameter("@ParameterValue", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50); }
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter CreatedDateTime
			{
				// Both date columns use TimeStamp with size 0.
				get { return new FirebirdSql.Data.FirebirdClient.FbParameter("@CreatedDateTime", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 0); }
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter UpdatedDateTime
			{
				get { return new FirebirdSql.Data.FirebirdClient.FbParameter("@UpdatedDateTime", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 0); }
			}
		}
		
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column names; each one is currently the same text as its property
		/// name, but ToPropertyName still maps through a table.
		/// </summary>
		public class ColumnNames
		{ 
            public const string SystemParamID = "SystemParamID";
            public const string ParameterKey = "ParameterKey";
            public const string ParameterName = "ParameterName";
            public const string ParameterValue = "ParameterValue";
            public const string CreatedDateTime = "CreatedDateTime";
            public const string UpdatedDateTime = "UpdatedDateTime";
		
			/// <summary>
			/// Fills the lookup table on the first call and then returns the mapped name, or null
			/// for an unknown column, because a missing Hashtable key yields null. For example,
			/// "ParameterValue" gives "ParameterValue" and "Foo" gives null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[SystemParamID] = _SYSTEMPARAMS.PropertyNames.SystemParamID;
					ht[ParameterKey] = _SYSTEMPARAMS.PropertyNames.ParameterKey;
					ht[ParameterName] = _SYSTEMPARAMS.PropertyNames.ParameterName;
					ht[ParameterValue] = _SYSTEMPARAMS.PropertyNames.ParameterValue;
					ht[CreatedDateTime] = _SYSTEMPARAMS.PropertyNames.CreatedDateTime;
					ht[UpdatedDateTime] = _SYSTEMPARAMS.PropertyNames.UpdatedDateTime;

				}
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// One static table is shared by all instances and stays null until ToPropertyName
			/// first runs.
			/// </summary>
			private static System.Collections.Hashtable ht = null; 			
		}
		#endregion		
	
		#region PropertyNames
		
		/// <summary>
		/// Does the reverse of ColumnNames, mapping property names to column names.
		/// </summary>
		public class PropertyNames
		{ 
            public const string SystemParamID = "SystemParamID";
            public const string ParameterKey = "ParameterKey";
            public const string ParameterName = "ParameterName";
            public const string ParameterValue = "ParameterValue";
            public const string CreatedDateTime = "CreatedDateTime";
            public const string UpdatedDateTime = "UpdatedDateTime";

			/// <summary>
			/// Uses the same lazy fill as ToPropertyName, and returns null for a name that isn't in
			/// the table.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[SystemParamID] = _SYSTEMPARAMS.ColumnNames.SystemParamID;
					ht[ParameterKey] = _SYSTEMPARAMS.ColumnNames.ParameterKey;
					ht[ParameterName] = _SYSTEMPARAMS.ColumnNames.ParameterName;
					ht[ParameterValue] = _SYSTEMPARAMS.ColumnNames.ParameterValue;
					ht[CreatedDateTime] = _SYSTEMPARAMS.ColumnNames.CreatedDateTime;
					ht[UpdatedDateTime] = _SYSTEMPARAMS.ColumnNames.UpdatedDateTime;

				}
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// This static cache is separate from the one in ColumnNames and is filled only when
			/// ToColumnName runs.
			/// </summary>
			private static System.Collections.Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Gives the names of the s_ string properties, for code that refers to them by name.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string SystemParamID = "s_SystemParamID";
            public const string ParameterKey = "s_ParameterKey";
            public const string ParameterName = "s_ParameterName";
            public const string ParameterValue = "s_ParameterValue";
            public const string CreatedDateTime = "s_CreatedDateTime";
            public const string UpdatedDateTime = "s_UpdatedDateTime";
		}
		#endregion		
		
		#region WhereClause

		/// <summary>
		/// Offers two ways to add filter conditions to the owning entity's Query: TearOff, which
		/// adds a new condition on each read, and the cached properties below, which add at most
		/// one condition per column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and then reused; it holds only a back-reference to this
			/// clause.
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
			/// Each getter here creates a new WhereParameter and adds it to the query, so reading
			/// the same column twice adds two conditions, for example a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter SystemParamID
				{
					get
					{
						// Pairs the column name with a new typed parameter, so the base query code
						// gets both the name and the Firebird type.
						WhereParameter where = new WhereParameter(_SYSTEMPARAMS.ColumnNames.SystemParamID, _SYSTEMPARAMS.Parameters.SystemParamID);
						// The condition is registered on the query just by reading the property,
						// before the caller sets any value on it.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ParameterKey
				{
					get
					{
						WhereParameter where = new WhereParameter(_SYSTEMPARAMS.ColumnNames.ParameterKey, _SYSTEMPARAMS.Parameters.ParameterKey);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ParameterName
				{
					get
					{
						WhereParameter where = new WhereParameter(_SYSTEMPARAMS.ColumnNames.ParameterName, _SYSTEMPARAMS.Parameters.ParameterName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ParameterValue
				{
					get
					{
						WhereParameter where = new WhereParameter(_SYSTEMPARAMS.ColumnNames.ParameterValue, _SYSTEMPARAMS.Parameters.ParameterValue);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter CreatedDateTime
				{
					get
					{
						WhereParameter where = new WhereParameter(_SYSTEMPARAMS.ColumnNames.CreatedDateTime, _SYSTEMPARAMS.Parameters.CreatedDateTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter UpdatedDateTime
				{
					get
					{
						WhereParameter where = new WhereParameter(_SYSTEMPARAMS.ColumnNames.UpdatedDateTime, _SYSTEMPARAMS.Parameters.UpdatedDateTime);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// The back-reference is used to reach the clause's _entity and through it the
				/// Query.
				/// </summary>
				private _SYSTEMPARAMS.WhereClause _clause;
			}
			#endregion	
		
			#region WhereParameter's
									
            /// <summary>
            /// The first read goes through TearOff and registers the condition; later reads return
            /// that same object without adding another. For example, reading Where.ParameterKey
            /// twice gives one condition, while reading Where.TearOff.ParameterKey twice gives two.
            /// </summary>
            public WhereParameter SystemParamID
            {
                get
                {
                    if(_SystemParamID_W == null)
                    {
                        _SystemParamID_W = TearOff.SystemParamID;
                    }
                    return _SystemParamID_W;
                }
            }
            public WhereParameter ParameterKey
            {
                get
                {
                    if(_ParameterKey_W == null)
                    {
                        _ParameterKey_W = TearOff.ParameterKey;
                    }
                    return _ParameterKey_W;
                }
            }
            public WhereParameter ParameterName
            {
                get
                {
                    if(_ParameterName_W == null)
                    {
                        _ParameterName_W = TearOff.ParameterName;
                    }
                    return _ParameterName_W;
                }
            }
            public WhereParameter ParameterValue
            {
                get
                {
                    if(_ParameterValue_W == null)
                    {
                        _ParameterValue_W = TearOff.ParameterValue;
                    }
                    return _ParameterValue_W;
                }
            }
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
            public WhereParameter UpdatedDateTime
            {
                get
                {
                    if(_UpdatedDateTime_W == null)
                    {
                        _UpdatedDateTime_W = TearOff.UpdatedDateTime;
                    }
                    return _UpdatedDateTime_W;
                }
            }
						
			/// <summary>
			/// A null field means that no cached condition has been registered yet for that column.
			/// </summary>
			private WhereParameter _SystemParamID_W = null;
			private WhereParameter _ParameterKey_W = null;
			private WhereParameter _ParameterName_W = null;
			private WhereParameter _ParameterValue_W = null;
			private WhereParameter _CreatedDateTime_W = null;
			private WhereParameter _UpdatedDateTime_W = null;

			/// <summary>
			/// Clears the cached conditions and also flushes the query's where parameters. Both
			/// steps are needed: flushing alone would leave the cached properties returning
			/// parameters no longer in the query, and clearing alone would leave the old conditions
			/// active.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_SystemParamID_W = null;
						
				_ParameterKey_W = null;
						
				_ParameterName_W = null;
						
				_ParameterValue_W = null;
						
				_CreatedDateTime_W = null;
						
				_UpdatedDateTime_W = null;
						
				this._entity.Query.FlushWhereParameters();
			}				
			#endregion

			#region Private Members
			
			/// <summary>
			/// Typed as the base BusinessEntity, which is enough to reach Query.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Stays null until the TearOff property first runs.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			#endregion
		}

		#endregion
	
		#region AggregateClause

		/// <summary>
		/// Mirrors WhereClause, but its parameters go to the query's aggregate list.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}

			/// <summary>
			/// Built once on first read and reused for the life of this clause.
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
			/// Each getter creates and registers a new AggregateParameter, so repeated reads add
			/// repeated aggregates on the same column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
		
				public AggregateParameter SystemParamID
				{
					get
					{
						// Pairs the column name with a new typed parameter, in the same way the
						// where tear-offs do.
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMPARAMS.ColumnNames.SystemParamID, _SYSTEMPARAMS.Parameters.SystemParamID);
						// As with where conditions, the aggregate is added to the query just by
						// reading the property.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ParameterKey
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMPARAMS.ColumnNames.ParameterKey, _SYSTEMPARAMS.Parameters.ParameterKey);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ParameterName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMPARAMS.ColumnNames.ParameterName, _SYSTEMPARAMS.Parameters.ParameterName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ParameterValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMPARAMS.ColumnNames.ParameterValue, _SYSTEMPARAMS.Parameters.ParameterValue);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter CreatedDateTime
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMPARAMS.ColumnNames.CreatedDateTime, _SYSTEMPARAMS.Parameters.CreatedDateTime);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter UpdatedDateTime
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMPARAMS.ColumnNames.UpdatedDateTime, _SYSTEMPARAMS.Parameters.UpdatedDateTime);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				/// <summary>
				/// This back-reference gives the getters access to the clause's _entity and Query.
				/// </summary>
				private _SYSTEMPARAMS.AggregateClause _clause;
			}
			#endregion		
		
			#region AggregateParameter Properties
			
            /// <summary>
            /// Caches the first aggregate created through TearOff, so this property adds at most
            /// one aggregate per column until AggregateClauseReset.
            /// </summary>
            public AggregateParameter SystemParamID
            {
                get
                {
                    if(_SystemParamID_W == null)
                    {
                        _SystemParamID_W = TearOff.SystemParamID;
                    }
                    return _SystemParamID_W;
                }
            }
            public AggregateParameter ParameterKey
            {
                get
                {
                    if(_ParameterKey_W == null)
                    {
                        _ParameterKey_W = TearOff.ParameterKey;
                    }
                    return _ParameterKey_W;
                }
            }
            public AggregateParameter ParameterName
            {
                get
                {
                    if(_ParameterName_W == null)
                    {
                        _ParameterName_W = TearOff.ParameterName;
                    }
                    return _ParameterName_W;
                }
            }
            public AggregateParameter ParameterValue
            {
                get
                {
                    if(_ParameterValue_W == null)
                    {
                        _ParameterValue_W = TearOff.ParameterValue;
                    }
                    return _ParameterValue_W;
                }
            }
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
            public AggregateParameter UpdatedDateTime
            {
                get
                {
                    if(_UpdatedDateTime_W == null)
                    {
                        _UpdatedDateTime_W = TearOff.UpdatedDateTime;
                    }
                    return _UpdatedDateTime_W;
                }
            }
						
			/// <summary>
			/// The _W suffix is shared with the where caches, but these fields hold
			/// AggregateParameter objects.
			/// </summary>
			private AggregateParameter _SystemParamID_W = null;
			private AggregateParameter _ParameterKey_W = null;
			private AggregateParameter _ParameterName_W = null;
			private AggregateParameter _ParameterValue_W = null;
			private AggregateParameter _CreatedDateTime_W = null;
			private AggregateParameter _UpdatedDateTime_W = null;
	
			/// <summary>
			/// Clears every cached aggregate and flushes the query's aggregate parameters, keeping
			/// the caches and the query in step in the same way as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_SystemParamID_W = null;
						
				_ParameterKey_W = null;
						
				_ParameterName_W = null;
						
				_ParameterValue_W = null;
						
				_CreatedDateTime_W = null;
						
				_UpdatedDateTime_W = null;
						
				this._entity.Query.FlushAggregateParameters();
			}				
			#endregion
			
			#region Private Members

			/// <summary>
			/// Set once by the constructor; the tear-off getters reach Query through it.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
			#endregion
		}
		
		#endregion	
	}
}
