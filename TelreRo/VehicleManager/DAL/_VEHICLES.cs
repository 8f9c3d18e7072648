/*
 * Maps the VEHICLES table to a dOOdads entity for Firebird. Typed properties read and write five
 * columns of the current row, and string-typed twins map an empty string to a database null. Query
 * conditions go through Where and Aggregate, which are created on first access and register
 * per-column parameters on the entity's Query as they are touched. LoadAll calls Query.Load.
 * FlushData drops both clause objects so later accesses build new ones, and the nested name
 * classes translate between column and property names.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
    /// <summary>
    /// Abstract, so callers use a concrete subclass; the Where and Aggregate clause fields at the
    /// bottom of the class are shared by FlushData and the two lazy properties.
    /// </summary>
    public abstract class _VEHICLES : FirebirdSqlEntity
    {
        /// <summary>
        /// QuerySource and MappingName both point at the same table name, so reads and mapping
        /// target VEHICLES.
        /// </summary>
        public _VEHICLES()
        {
            this.QuerySource = "VEHICLES";
            this.MappingName = "VEHICLES";
        }

		/// <summary>
		/// Returns whatever Query.Load returns, with no filtering of its own beyond what is already
		/// registered on Query.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
	

		/// <summary>
		/// The clause fields are cleared before the base flush, so the next read of Where or
		/// Aggregate builds a new clause instead of reusing cached parameters from before the
		/// flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;		
			base.FlushData();
		}
		
		public virtual int VEHICLEID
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
		
		public virtual string MODEL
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
		
		public virtual string VIN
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
		
		public virtual string LONGVEHICLEDESCRIPTION
		{
			get
			{
				return base.Getstring(ColumnNames.LONGVEHICLEDESCRIPTION);
			}
			
			set
			{
				base.Setstring(ColumnNames.LONGVEHICLEDESCRIPTION, value);
			}
		}
		
		public virtual int STATUS
		{
			get
			{
				return base.Getint(ColumnNames.STATUS);
			}
			
			set
			{
				base.Setint(ColumnNames.STATUS, value);
			}
		}
		
		/// <summary>
		/// String view of VEHICLEID: a null column reads as an empty string, and writing an empty
		/// string stores a null rather than a number.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{
				// The null check comes first so GetintAsString is only reached for a column that
				// holds a value.
				return this.IsColumnNull(ColumnNames.VEHICLEID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLEID);
			}
			
			set
			{
				// Only the exact empty string takes the null path; any other value, including
				// null, goes to the else branch.
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.VEHICLEID);
				else
					this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
			}
		}
		
		public virtual string s_MODEL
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
		
		public virtual string s_VIN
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
		
		public virtual string s_LONGVEHICLEDESCRIPTION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LONGVEHICLEDESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.LONGVEHICLEDESCRIPTION);
			}
			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.LONGVEHICLEDESCRIPTION);
				else
					this.LONGVEHICLEDESCRIPTION = base.SetstringAsString(ColumnNames.LONGVEHICLEDESCRIPTION, value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_VEHICLEID: setting "" nulls STATUS, while setting "7" is passed
		/// through SetintAsString and the result is stored by the STATUS setter.
		/// </summary>
		public virtual string s_STATUS
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STATUS) ? string.Empty : base.GetintAsString(ColumnNames.STATUS);
			}
			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.STATUS);
				else
					this.STATUS = base.SetintAsString(ColumnNames.STATUS, value);
			}
		}
		
		
		/// <summary>
		/// Created once and then reused until FlushData clears it, so conditions added through it
		/// accumulate on the same Query.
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

		/// <summary>
		/// Every property read builds a new FbParameter, so no two WhereParameter or
		/// AggregateParameter objects share one. The string parameters declare sizes of 25, 25 and
		/// 118, and the integers declare 0.
		/// </summary>
		protected class Parameters
		{
			
			public static FbParameter VEHICLEID
			{
				get
				{
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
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
			
			public static FbParameter LONGVEHICLEDESCRIPTION
			{
				get
				{
					return new FbParameter("@LONGVEHICLEDESCRIPTION", FbDbType.VarChar, 118);
				}
			}
			
			public static FbParameter STATUS
			{
				get
				{
					return new FbParameter("@STATUS", FbDbType.Integer, 0);
				}
			}			
		}	

		public class ColumnNames
		{
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string LONGVEHICLEDESCRIPTION = "LONGVEHICLEDESCRIPTION";
			public const string STATUS = "STATUS";

			/// <summary>
			/// Builds the column-to-property table on first call and reuses it afterwards; a name
			/// not in the table returns null from the Hashtable indexer.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[VEHICLEID] = _VEHICLES.PropertyNames.VEHICLEID;
					ht[MODEL] = _VEHICLES.PropertyNames.MODEL;
					ht[VIN] = _VEHICLES.PropertyNames.VIN;
					ht[LONGVEHICLEDESCRIPTION] = _VEHICLES.PropertyNames.LONGVEHICLEDESCRIPTION;
					ht[STATUS] = _VEHICLES.PropertyNames.STATUS;

				}
				return (string)ht[columnName];
			}

			static private System.Collections.Hashtable ht = null;
		}
		
		public class PropertyNames
		{
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string LONGVEHICLEDESCRIPTION = "LONGVEHICLEDESCRIPTION";
			public const string STATUS = "STATUS";
			/// <summary>
			/// Mirror of ToColumnName's partner: same lazy table, same null result for an unknown
			/// property name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[VEHICLEID] = _VEHICLES.ColumnNames.VEHICLEID;
					ht[MODEL] = _VEHICLES.ColumnNames.MODEL;
					ht[VIN] = _VEHICLES.ColumnNames.VIN;
					ht[LONGVEHICLEDESCRIPTION] = _VEHICLES.ColumnNames.LONGVEHICLEDESCRIPTION;
					ht[STATUS] = _VEHICLES.ColumnNames.STATUS;
				}
				return (string)ht[propertyName];
			}
			
			static private System.Collections.Hashtable ht = null; 
		}
		
		/// <summary>
		/// Names of the s_ string properties, for code that binds to them by name.
		/// </summary>
		public class StringPropertyNames
		{
			
			public const string VEHICLEID = "s_VEHICLEID";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string LONGVEHICLEDESCRIPTION = "s_LONGVEHICLEDESCRIPTION";
			public const string STATUS = "s_STATUS";
		}
		
		/// <summary>
		/// Holds a back-reference to the entity so each parameter it creates can be registered on
		/// that entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Built lazily and kept for the life of this clause; its properties register a new
			/// condition on every read.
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
					_clause = clause;
				}
		
				
				/// <summary>
				/// Each read creates and registers another parameter, so reading this twice adds
				/// two separate VEHICLEID conditions, for example to bound a range.
				/// </summary>
				public WhereParameter VEHICLEID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.VEHICLEID, Parameters.VEHICLEID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MODEL, Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.VIN, Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter LONGVEHICLEDESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.LONGVEHICLEDESCRIPTION, Parameters.LONGVEHICLEDESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter STATUS
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.STATUS, Parameters.STATUS);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter's
			
			/// <summary>
			/// Cached: the first read registers one parameter through TearOff, and later reads
			/// return that same object without adding another to the query.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					return _VEHICLEID_W;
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
			
			public WhereParameter LONGVEHICLEDESCRIPTION
			{
				get
				{
					if(_LONGVEHICLEDESCRIPTION_W == null)
					{
						_LONGVEHICLEDESCRIPTION_W = TearOff.LONGVEHICLEDESCRIPTION;
					}
					return _LONGVEHICLEDESCRIPTION_W;
				}
			}
			
			public WhereParameter STATUS
			{
				get
				{
					if(_STATUS_W == null)
					{
						_STATUS_W = TearOff.STATUS;
					}
					return _STATUS_W;
				}
			}

			private WhereParameter _VEHICLEID_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _LONGVEHICLEDESCRIPTION_W = null;
			private WhereParameter _STATUS_W = null;

			/// <summary>
			/// The caches must be cleared along with the query's parameters: a cached parameter is
			/// returned without calling AddWhereParameter again, so a stale cache would hand back a
			/// parameter the query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				_VEHICLEID_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_LONGVEHICLEDESCRIPTION_W = null;
				_STATUS_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			#endregion
		
			#region Members
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			#endregion
		}
		
		/// <summary>
		/// Same structure as WhereClause, but its parameters are registered with
		/// AddAggregateParameter instead of AddWhereParameter.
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
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
		
				
				/// <summary>
				/// Each read adds a new aggregate parameter for the column to Query, so repeated
				/// reads stack up entries.
				/// </summary>
				public AggregateParameter VEHICLEID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VEHICLEID, Parameters.VEHICLEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MODEL, Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VIN, Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter LONGVEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LONGVEHICLEDESCRIPTION, Parameters.LONGVEHICLEDESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter STATUS
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.STATUS, Parameters.STATUS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			#region AggregateParameter's
			
			/// <summary>
			/// Cached per column, so only the first read registers a parameter on Query.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					return _VEHICLEID_W;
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
			
			public AggregateParameter LONGVEHICLEDESCRIPTION
			{
				get
				{
					if(_LONGVEHICLEDESCRIPTION_W == null)
					{
						_LONGVEHICLEDESCRIPTION_W = TearOff.LONGVEHICLEDESCRIPTION;
					}
					return _LONGVEHICLEDESCRIPTION_W;
				}
			}
			
			public AggregateParameter STATUS
			{
				get
				{
					if(_STATUS_W == null)
					{
						_STATUS_W = TearOff.STATUS;
					}
					return _STATUS_W;
				}
			}

			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _LONGVEHICLEDESCRIPTION_W = null;
			private AggregateParameter _STATUS_W = null;

			/// <summary>
			/// Clears every cached aggregate parameter and then flushes them from Query, so the
			/// next property read creates and registers a new one.
			/// </summary>
			public void AggregateClauseReset()
			{
				_VEHICLEID_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_LONGVEHICLEDESCRIPTION_W = null;
				_STATUS_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			#endregion
		
			#region Members
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
			#endregion
		}
		
		#region Members
		
		/// <summary>
		/// Both start null and are filled on first access to Where or Aggregate; FlushData resets
		/// them to null.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
				
		#endregion	
	}
}
