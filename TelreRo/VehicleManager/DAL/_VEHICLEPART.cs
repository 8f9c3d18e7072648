/*
 * Maps the VEHICLEPART table and its three integer columns onto a dOOdads entity for Firebird.
 * Loading runs named stored procedures through LoadFromSql, and column values are read and written
 * through the base class's typed accessors. Inserts, updates and deletes are built as
 * stored-procedure commands whose parameters are bound to row columns by SourceColumn. Where and
 * Aggregate hand out clause objects, created on first use, that append parameters to the entity's
 * Query. FlushData drops those cached clause objects, so the next access starts with empty caches.
 */
using MyGeneration.dOOdads;
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	public abstract class _VEHICLEPART : FirebirdSqlEntity
	{
		/// <summary>
		/// Both stay null until the Where or Aggregate getter first runs, and FlushData sets them
		/// back to null.
		/// </summary>
		private _VEHICLEPART.WhereClause _whereClause = null;
		private _VEHICLEPART.AggregateClause _aggregateClause = null;

		public _VEHICLEPART()
		{
			this.QuerySource = "VEHICLEPART";
			this.MappingName = "VEHICLEPART";
			base.Dialect = 3;
		
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Clears the cached clause objects before the base flush, so a later Where or Aggregate
		/// access builds a new clause with no cached parameters.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Passes a null parameter list because the PL_VEHICLEPART procedure is called without
		/// arguments; the bool comes straight from LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;

			
			return base.LoadFromSql("PL_VEHICLEPART", parameters);
		}

		public virtual bool LoadByPrimaryKey(int VEHICLEPARTID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_VEHICLEPART.Parameters.VEHICLEPARTID, VEHICLEPARTID);
			
			return base.LoadFromSql("PK_VEHICLEPART", parameters);
		}

		#region Parameters
		/// <summary>
		/// Each getter builds a new FbParameter on every call, so each command or query that adds
		/// one gets its own instance rather than a shared one.
		/// </summary>
		protected class Parameters 
		{
			
			public static FbParameter VEHICLEPARTID
			{
				get
				{
					return new FbParameter("@VEHICLEPARTID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter VEHICLE_ID
			{
				get
				{
					return new FbParameter("@VEHICLE_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter PART_ID
			{
				get
				{
					return new FbParameter("@PART_ID", FbDbType.Integer, 0);
				}
			}

		}
		#endregion

		#region ColumnNames
		public class ColumnNames
		{ 
            
			public const string VEHICLEPARTID = "VEHICLEPARTID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string PART_ID = "PART_ID";

			/// <summary>
			/// Fills the lookup table on the first call only; a name outside the three known
			/// columns returns null, because a Hashtable indexer yields null for a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Column and property names are the same strings here, so the three known
					// names map to themselves.
					ht[VEHICLEPARTID] = _VEHICLEPART.PropertyNames.VEHICLEPARTID;
					ht[VEHICLE_ID] = _VEHICLEPART.PropertyNames.VEHICLE_ID;
					ht[PART_ID] = _VEHICLEPART.PropertyNames.PART_ID;
				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
            
			public const string VEHICLEPARTID = "VEHICLEPARTID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string PART_ID = "PART_ID";

			/// <summary>
			/// Same lazy table as ToPropertyName, in the other direction; an unknown property name
			/// also returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEPARTID] = _VEHICLEPART.ColumnNames.VEHICLEPARTID;
					ht[VEHICLE_ID] = _VEHICLEPART.ColumnNames.VEHICLE_ID;
					ht[PART_ID] = _VEHICLEPART.ColumnNames.PART_ID;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string wrappers, each the column name with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
            
			public const string VEHICLEPARTID = "s_VEHICLEPARTID";
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string PART_ID = "s_PART_ID";

		}
		#endregion

		#region Properties
			
		/// <summary>
		/// Each typed property reads or writes the underlying row value through the base class's
		/// Getint and Setint, keyed by column name.
		/// </summary>
		public virtual int VEHICLEPARTID
		{
			get
			{
				return base.Getint(ColumnNames.VEHICLEPARTID);
			}
			
			set
			{
				base.Setint(ColumnNames.VEHICLEPARTID, value);
			}
		}
		
		public virtual int VEHICLE_ID
		{
			get
			{
				return base.Getint(ColumnNames.VEHICLE_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.VEHICLE_ID, value);
			}
		}
		
		public virtual int PART_ID
		{
			get
			{
				return base.Getint(ColumnNames.PART_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.PART_ID, value);
			}
		}


        #region String Properties

        public virtual string s_VEHICLEPARTID
        {
            get
            {
                // A database null reads as an empty string, so callers can tell a null column from
                // a real value such as 0, which reads through GetintAsString.
                return base.IsColumnNull(ColumnNames.VEHICLEPARTID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLEPARTID);
            }
			
            set
            {
            	// An empty string writes a null instead of being parsed; for example, setting
            	// s_VEHICLEPARTID to "" leaves the column null. Any other text is converted by
            	// SetintAsString and stored through the typed property.
            	if(string.Empty == value)
            		this.SetColumnNull(ColumnNames.VEHICLEPARTID);
            	else
            		this.VEHICLEPARTID = base.SetintAsString(ColumnNames.VEHICLEPARTID, value);
            }
        }
        
        public virtual string s_VEHICLE_ID
        {
            get
            {
                return base.IsColumnNull(ColumnNames.VEHICLE_ID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLE_ID);
            }
			
            set
            {
            	// Same null-versus-parse rule as s_VEHICLEPARTID, applied to VEHICLE_ID.
            	if(string.Empty == value)
            		this.SetColumnNull(ColumnNames.VEHICLE_ID);
            	else
            		this.VEHICLE_ID = base.SetintAsString(ColumnNames.VEHICLE_ID, value);
            }
        }
        
        public virtual string s_PART_ID
        {
            get
            {
                return base.IsColumnNull(ColumnNames.PART_ID) ? string.Empty : base.GetintAsString(ColumnNames.PART_ID);
            }
			
            set
            {
            	// Same null-versus-parse rule, applied to PART_ID.
            	if(string.Empty == value)
            		this.SetColumnNull(ColumnNames.PART_ID);
            	else
            		this.PART_ID = base.SetintAsString(ColumnNames.PART_ID, value);
            }
        }
        
		#endregion
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// One WhereClause per entity, created on first access and reused until FlushData clears
		/// it.
		/// </summary>
		public _VEHICLEPART.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _VEHICLEPART.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
    	#endregion
	   
	   	#region Aggregate Clause
		/// <summary>
		/// Built on first access like Where, and likewise cleared by FlushData.
		/// </summary>
		public _VEHICLEPART.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _VEHICLEPART.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}
		#endregion

		
		/// <summary>
		/// The three question marks are positional, so they take the parameters in the order
		/// CreateParameters adds them: VEHICLEPARTID, VEHICLE_ID, PART_ID.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_VEHICLEPART (?,?,?)";			
			CreateParameters(cmd);

			FbParameter p;
			// A fresh parameter is built here only to read its name, @VEHICLEPARTID, and find the
			// one CreateParameters added. Marking it InputOutput lets the procedure's returned key
			// flow back into the row's VEHICLEPARTID column.
			p = cmd.Parameters[_VEHICLEPART.Parameters.VEHICLEPARTID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;			
			return cmd;
		}
	
		/// <summary>
		/// Sends all three current column values as plain inputs, in the same positional order as
		/// the insert.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_VEHICLEPART (?,?,?)";			
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Only the key is needed, so this command adds just the VEHICLEPARTID parameter rather
		/// than calling CreateParameters.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_VEHICLEPART (?)";			
			FbParameter p;
			p = cmd.Parameters.Add(_VEHICLEPART.Parameters.VEHICLEPARTID);
			p.SourceColumn = ColumnNames.VEHICLEPARTID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Binds each parameter to its column with DataRowVersion.Current, so the row's current
		/// values are sent. Changing the order here would shift values between the positional
		/// placeholders.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{

			FbParameter p;
			p = cmd.Parameters.Add(_VEHICLEPART.Parameters.VEHICLEPARTID);
			p.SourceColumn = ColumnNames.VEHICLEPARTID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_VEHICLEPART.Parameters.VEHICLE_ID);
			p.SourceColumn = ColumnNames.VEHICLE_ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_VEHICLEPART.Parameters.PART_ID);
			p.SourceColumn = ColumnNames.PART_ID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}



		#region WhereClause
		/// <summary>
		/// Keeps a reference to the owning entity so that each parameter it creates is added to
		/// that entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Built once per clause and reused.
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
			/// Each property read creates a new WhereParameter and adds it to the query. Reading
			/// TearOff.PART_ID twice therefore adds two separate PART_ID conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_VEHICLEPART.WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter VEHICLEPARTID
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPART.ColumnNames.VEHICLEPARTID, _VEHICLEPART.Parameters.VEHICLEPARTID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VEHICLE_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPART.ColumnNames.VEHICLE_ID, _VEHICLEPART.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PART_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPART.ColumnNames.PART_ID, _VEHICLEPART.Parameters.PART_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _VEHICLEPART.WhereClause _clause;
			}
			#endregion
			
			#region Where Parameters
			
			/// <summary>
			/// Caches the first parameter taken from TearOff, so repeated reads return the same
			/// object and add only one condition per column until WhereClauseReset.
			/// </summary>
			public WhereParameter VEHICLEPARTID
			{
				get
				{
					if(_VEHICLEPARTID_W == null)
					{
						_VEHICLEPARTID_W = TearOff.VEHICLEPARTID;
					}

					return _VEHICLEPARTID_W;
				}
			}
			
			public WhereParameter VEHICLE_ID
			{
				get
				{
					if(_VEHICLE_ID_W == null)
					{
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}

					return _VEHICLE_ID_W;
				}
			}
			
			public WhereParameter PART_ID
			{
				get
				{
					if(_PART_ID_W == null)
					{
						_PART_ID_W = TearOff.PART_ID;
					}

					return _PART_ID_W;
				}
			}
			
			private WhereParameter _VEHICLEPARTID_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _PART_ID_W = null;
			#endregion

			/// <summary>
			/// Clears the three cached parameters and flushes the query's where parameters, so the
			/// next property read adds a fresh condition.
			/// </summary>
			public void WhereClauseReset()
			{
				_VEHICLEPARTID_W = null;
				_VEHICLE_ID_W = null;
				_PART_ID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			#region Members
			
			private BusinessEntity _entity;
			
			private TearOffWhereParameter _tearOff;
			
			#endregion
		}
		#endregion

		#region AggregateClause
		/// <summary>
		/// Mirrors WhereClause, but adds AggregateParameter objects to the query instead.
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
			/// As with the where tear-off, each property read creates and adds a new aggregate
			/// parameter.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_VEHICLEPART.AggregateClause clause)
				{
					this._clause = clause;
				}
				

				public AggregateParameter VEHICLEPARTID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPART.ColumnNames.VEHICLEPARTID, _VEHICLEPART.Parameters.VEHICLEPARTID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPART.ColumnNames.VEHICLE_ID, _VEHICLEPART.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PART_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPART.ColumnNames.PART_ID, _VEHICLEPART.Parameters.PART_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private _VEHICLEPART.AggregateClause _clause;
			}
			#endregion
			
			#region Aggregate Parameters
			
			/// <summary>
			/// Cached like the where parameters: the first read adds one aggregate for the column,
			/// and later reads return that same object.
			/// </summary>
			public AggregateParameter VEHICLEPARTID
			{
				get
				{
					if(_VEHICLEPARTID_W == null)
					{
						_VEHICLEPARTID_W = TearOff.VEHICLEPARTID;
					}

					return _VEHICLEPARTID_W;
				}
			}
			
			public AggregateParameter VEHICLE_ID
			{
				get
				{
					if(_VEHICLE_ID_W == null)
					{
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}

					return _VEHICLE_ID_W;
				}
			}
			
			public AggregateParameter PART_ID
			{
				get
				{
					if(_PART_ID_W == null)
					{
						_PART_ID_W = TearOff.PART_ID;
					}

					return _PART_ID_W;
				}
			}
			
			private AggregateParameter _VEHICLEPARTID_W = null;
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _PART_ID_W = null;
			#endregion

			/// <summary>
			/// Clears the cached aggregates and flushes the query's aggregate parameters, so later
			/// reads add fresh ones.
			/// </summary>
			public void AggregateClauseReset()
			{
				_VEHICLEPARTID_W = null;
				_VEHICLE_ID_W = null;
				_PART_ID_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			#region Members
			
			private BusinessEntity _entity;
			
			private TearOffAggregateParameter _tearOff;
			
			#endregion
		}
		#endregion
		
		
	}
}
