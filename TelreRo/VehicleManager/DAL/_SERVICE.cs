/*
 * Maps the SERVICE table of a Firebird database onto a dOOdads entity, with typed and string
 * properties for its seven columns and stored procedures for loading, inserting, updating and
 * deleting rows. Loads go through LoadFromSql with the procedure name and an optional parameter
 * dictionary. Saves use commands built here, whose parameters bind to row columns by SourceColumn.
 * Where and Aggregate each lazily create a clause object over this entity; every condition or
 * aggregate they hand out is registered on the entity's Query. FlushData drops both clause
 * objects, so the next access starts from empty ones.
 */
using System;
using System.Collections;
using System.Data;
using MyGeneration.dOOdads;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract base for the SERVICE entity; column values live in the inherited row storage and
	/// are reached through the base Get/Set helpers by column name.
	/// </summary>
	public abstract class _SERVICE : FirebirdSqlEntity
	{
		/// <summary>
		/// Points both the query source and the mapping at SERVICE, and selects SQL dialect 3 for
		/// the Firebird connection.
		/// </summary>
		public _SERVICE() 
		{
			this.QuerySource = "SERVICE";
			this.MappingName = "SERVICE";
            // Dialect 3 is the Firebird SQL dialect in which double-quoted identifiers and the
            // DATE type behave as current Firebird expects.
            Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Clears the cached clause objects before the base flush, so that conditions and
		/// aggregates built against the old data cannot be reused afterwards.
		/// </summary>
		public override void FlushData()
		{
			// With the fields nulled, the next Where or Aggregate access builds a fresh clause,
			// and its per-column caches start out empty.
			this._whereClause = null;
			this._aggregateClause = null;		
			base.FlushData();
		}
		
		#region Static Quick Access Methods
		
		/// <summary>
		/// Runs PL_SERVICE with no parameters (a null dictionary) and returns whatever LoadFromSql
		/// reports about the load.
		/// </summary>
		public bool LoadAll()
		{
    		ListDictionary parameters = null;
			return base.LoadFromSql("PL_SERVICE", parameters);
		}
		#endregion
		
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(int SERVICEID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_SERVICE.Parameters.SERVICEID, SERVICEID);
		
			return base.LoadFromSql("PK_SERVICE", parameters);
		}
		#endregion
		
		#region Properties
		#region SERVICEID
		
		/// <summary>
		/// Typed accessor over the SERVICEID column; the string twin s_SERVICEID is the one that
		/// handles a null column.
		/// </summary>
		public virtual int SERVICEID
		{
			get
			{
				return base.Getint("SERVICEID");
			}
			
			set
			{
				base.Setint("SERVICEID", value);
			}
		}
		#endregion	
		
		#region SERVICEITEM_ID
		
		public virtual int SERVICEITEM_ID
		{
			get
			{
				return base.Getint("SERVICEITEM_ID");
			}
			
			set
			{
				base.Setint("SERVICEITEM_ID", value);
			}
		}
		#endregion	
		
		#region VEHICLE_ID
		
		public virtual int VEHICLE_ID
		{
			get
			{
				return base.Getint("VEHICLE_ID");
			}
			
			set
			{
				base.Setint("VEHICLE_ID", value);
			}
		}
		#endregion	
		
		#region COMPLETIONDATE
		
		/// <summary>
		/// Read and written as a DateTime, but the insert and update parameters declare it as
		/// FbDbType.Date.
		/// </summary>
		public virtual DateTime COMPLETIONDATE
		{
			get
			{
				return base.GetDateTime("COMPLETIONDATE");
			}
			
			set
			{
				base.SetDateTime("COMPLETIONDATE", value);
			}
		}
		#endregion	
		
		#region ODOMETERREADING
		
		/// <summary>
		/// Stored as float here and sent as FbDbType.Float in the save commands.
		/// </summary>
		public virtual float ODOMETERREADING
		{
			get
			{
				return base.Getfloat("ODOMETERREADING");
			}
			
			set
			{
				base.Setfloat("ODOMETERREADING", value);
			}
		}
		#endregion	
		
		#region COMPLETIONODOMETERREADING
		
		public virtual float COMPLETIONODOMETERREADING
		{
			get
			{
				return base.Getfloat("COMPLETIONODOMETERREADING");
			}
			
			set
			{
				base.Setfloat("COMPLETIONODOMETERREADING", value);
			}
		}
		#endregion	
		
		#region NOTES
		
		/// <summary>
		/// Sent to the database as a VarChar parameter of size 4096.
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
		#endregion	
		
		#endregion

		#region String Properties

		#region s_SERVICEID
		
		/// <summary>
		/// String view of SERVICEID: reading a null column yields string.Empty rather than a
		/// converted number.
		/// </summary>
		public virtual string s_SERVICEID
		{
			get
			{
				return this.IsColumnNull("SERVICEID") ? string.Empty : base.GetintAsString("SERVICEID");
			}
			
			set
			{
				// Writing string.Empty marks the column null; any other text is parsed by
				// SetintAsString and stored through the typed property, so "42" becomes SERVICEID
				// = 42.
				if(string.Empty == value)
					this.SetColumnNull("SERVICEID");
				else
					this.SERVICEID = base.SetintAsString("SERVICEID", value);
			}
		}
		#endregion
			
		#region s_SERVICEITEM_ID
		
		public virtual string s_SERVICEITEM_ID
		{
			get
			{
				return this.IsColumnNull("SERVICEITEM_ID") ? string.Empty : base.GetintAsString("SERVICEITEM_ID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SERVICEITEM_ID");
				else
					this.SERVICEITEM_ID = base.SetintAsString("SERVICEITEM_ID", value);
			}
		}
		#endregion
			
		#region s_VEHICLE_ID
		
		public virtual string s_VEHICLE_ID
		{
			get
			{
				return this.IsColumnNull("VEHICLE_ID") ? string.Empty : base.GetintAsString("VEHICLE_ID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VEHICLE_ID");
				else
					this.VEHICLE_ID = base.SetintAsString("VEHICLE_ID", value);
			}
		}
		#endregion
			
		#region s_COMPLETIONDATE
		
		/// <summary>
		/// Same null-to-empty rule as the other string properties, with the text parsed by
		/// SetDateTimeAsString before it is stored as COMPLETIONDATE.
		/// </summary>
		public virtual string s_COMPLETIONDATE
		{
			get
			{
				return this.IsColumnNull("COMPLETIONDATE") ? string.Empty : base.GetDateTimeAsString("COMPLETIONDATE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("COMPLETIONDATE");
				else
					this.COMPLETIONDATE = base.SetDateTimeAsString("COMPLETIONDATE", value);
			}
		}
		#endregion
			
		#region s_ODOMETERREADING
		
		/// <summary>
		/// For example, "" clears ODOMETERREADING to null, while "1520.5" is parsed to the float
		/// 1520.5 and stored.
		/// </summary>
		public virtual string s_ODOMETERREADING
		{
			get
			{
				return this.IsColumnNull("ODOMETERREADING") ? string.Empty : base.GetfloatAsString("ODOMETERREADING");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ODOMETERREADING");
				else
					this.ODOMETERREADING = base.SetfloatAsString("ODOMETERREADING", value);
			}
		}
		#endregion
			
		#region s_COMPLETIONODOMETERREADING
		
		public virtual string s_COMPLETIONODOMETERREADING
		{
			get
			{
				return this.IsColumnNull("COMPLETIONODOMETERREADING") ? string.Empty : base.GetfloatAsString("COMPLETIONODOMETERREADING");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("COMPLETIONODOMETERREADING");
				else
					this.COMPLETIONODOMETERREADING = base.SetfloatAsString("COMPLETIONODOMETERREADING", value);
			}
		}
		#endregion
			
		#region s_NOTES
		
		/// <summary>
		/// Even for a text column, an empty string is stored as null rather than as an empty value.
		/// </summary>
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
		#endregion
			

		#endregion		

		#region Where Clause
		/// <summary>
		/// Builds filter conditions for this entity; each condition is a WhereParameter added to
		/// the entity's Query at the moment it is first requested.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}

			/// <summary>
			/// Created on first use and then reused; it carries the per-column getters that create
			/// a new condition on every call.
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
			/// Each getter makes a new WhereParameter and adds it to the query, so reading the same
			/// column twice adds two separate conditions, for example two ranges on COMPLETIONDATE.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter SERVICEID
				{
					get
					{
						// The second argument supplies a typed FbParameter for the condition; it
						// is a new instance on every call to the Parameters factory.
						WhereParameter where = new WhereParameter("SERVICEID", _SERVICE.Parameters.SERVICEID);
						// Registration happens inside the getter, so merely reading the property
						// adds the condition to the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter SERVICEITEM_ID
				{
					get
					{
						WhereParameter where = new WhereParameter("SERVICEITEM_ID", _SERVICE.Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter VEHICLE_ID
				{
					get
					{
						WhereParameter where = new WhereParameter("VEHICLE_ID", _SERVICE.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter COMPLETIONDATE
				{
					get
					{
						WhereParameter where = new WhereParameter("COMPLETIONDATE", _SERVICE.Parameters.COMPLETIONDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ODOMETERREADING
				{
					get
					{
						WhereParameter where = new WhereParameter("ODOMETERREADING", _SERVICE.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter COMPLETIONODOMETERREADING
				{
					get
					{
						WhereParameter where = new WhereParameter("COMPLETIONODOMETERREADING", _SERVICE.Parameters.COMPLETIONODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter("NOTES", _SERVICE.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}			
			
				private WhereClause _clause;
			}
			#endregion
	
			/// <summary>
			/// Cached column conditions: the first read creates the condition through TearOff and
			/// registers it, and later reads return that same object, so at most one cached
			/// condition per column reaches the query.
			/// </summary>
			public WhereParameter SERVICEID
			{
				get
				{
					if(_SERVICEID_W == null)
					{
						_SERVICEID_W = TearOff.SERVICEID;
					}
					return _SERVICEID_W;
				}
			}
		
	
			public WhereParameter SERVICEITEM_ID
			{
				get
				{
					if(_SERVICEITEM_ID_W == null)
					{
						_SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}
					return _SERVICEITEM_ID_W;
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
		
	
			public WhereParameter COMPLETIONDATE
			{
				get
				{
					if(_COMPLETIONDATE_W == null)
					{
						_COMPLETIONDATE_W = TearOff.COMPLETIONDATE;
					}
					return _COMPLETIONDATE_W;
				}
			}
		
	
			public WhereParameter ODOMETERREADING
			{
				get
				{
					if(_ODOMETERREADING_W == null)
					{
						_ODOMETERREADING_W = TearOff.ODOMETERREADING;
					}
					return _ODOMETERREADING_W;
				}
			}
		
	
			public WhereParameter COMPLETIONODOMETERREADING
			{
				get
				{
					if(_COMPLETIONODOMETERREADING_W == null)
					{
						_COMPLETIONODOMETERREADING_W = TearOff.COMPLETIONODOMETERREADING;
					}
					return _COMPLETIONODOMETERREADING_W;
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
		
			/// <summary>
			/// Clears all seven cached conditions and then flushes the query's where parameters.
			/// Without the nulling, the cached getters would go on returning conditions that are no
			/// longer in the query.
			/// </summary>
			public void WhereClauseReset()
			{
				_SERVICEID_W = null;
				_SERVICEITEM_ID_W = null;
				_VEHICLE_ID_W = null;
				_COMPLETIONDATE_W = null;
				_ODOMETERREADING_W = null;
				_COMPLETIONODOMETERREADING_W = null;
				_NOTES_W = null;
				this._entity.Query.FlushWhereParameters();
			}
		
			/// <summary>
			/// Holds the shared tear-off; it is not cleared by WhereClauseReset, which is harmless
			/// because the tear-off keeps no per-condition state.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			private BusinessEntity _entity;
			private WhereParameter _SERVICEID_W = null;
			private WhereParameter _SERVICEITEM_ID_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _COMPLETIONDATE_W = null;
			private WhereParameter _ODOMETERREADING_W = null;
			private WhereParameter _COMPLETIONODOMETERREADING_W = null;
			private WhereParameter _NOTES_W = null;
			
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Counterpart of WhereClause for aggregates: each AggregateParameter it hands out is added
		/// to the entity's Query through AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily created and reused, exactly like the where-side TearOff.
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
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Every read adds a new aggregate for the column, so two reads add two aggregates
				/// over SERVICEID.
				/// </summary>
				public AggregateParameter SERVICEID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("SERVICEID", _SERVICE.Parameters.SERVICEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter SERVICEITEM_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("SERVICEITEM_ID", _SERVICE.Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLE_ID", _SERVICE.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter COMPLETIONDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("COMPLETIONDATE", _SERVICE.Parameters.COMPLETIONDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ODOMETERREADING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERREADING", _SERVICE.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter COMPLETIONODOMETERREADING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("COMPLETIONODOMETERREADING", _SERVICE.Parameters.COMPLETIONODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("NOTES", _SERVICE.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}			

				private AggregateClause _clause;
			}
			#endregion
			
			/// <summary>
			/// Cached aggregate per column; repeat reads return the one registered on first access.
			/// The fields keep the _W suffix used on the where side.
			/// </summary>
			public AggregateParameter SERVICEID
			{
				get
				{ 
					if(_SERVICEID_W == null)
					{
						_SERVICEID_W = TearOff.SERVICEID;
					}
					return _SERVICEID_W;
				}
			}
		
			public AggregateParameter SERVICEITEM_ID
			{
				get
				{ 
					if(_SERVICEITEM_ID_W == null)
					{
						_SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}
					return _SERVICEITEM_ID_W;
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
		
			public AggregateParameter COMPLETIONDATE
			{
				get
				{ 
					if(_COMPLETIONDATE_W == null)
					{
						_COMPLETIONDATE_W = TearOff.COMPLETIONDATE;
					}
					return _COMPLETIONDATE_W;
				}
			}
		
			public AggregateParameter ODOMETERREADING
			{
				get
				{ 
					if(_ODOMETERREADING_W == null)
					{
						_ODOMETERREADING_W = TearOff.ODOMETERREADING;
					}
					return _ODOMETERREADING_W;
				}
			}
		
			public AggregateParameter COMPLETIONODOMETERREADING
			{
				get
				{ 
					if(_COMPLETIONODOMETERREADING_W == null)
					{
						_COMPLETIONODOMETERREADING_W = TearOff.COMPLETIONODOMETERREADING;
					}
					return _COMPLETIONODOMETERREADING_W;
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


			/// <summary>
			/// Nulls the seven cached aggregates and flushes the query's aggregate list, so that
			/// the cache and the query stay in step.
			/// </summary>
			public void AggregateClauseReset()
			{
				_SERVICEID_W = null;
				_SERVICEITEM_ID_W = null;
				_VEHICLE_ID_W = null;
				_COMPLETIONDATE_W = null;
				_ODOMETERREADING_W = null;
				_COMPLETIONODOMETERREADING_W = null;
				_NOTES_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
		
			private TearOffAggregateParameter _tearOff;			

			private BusinessEntity _entity;
			private AggregateParameter _SERVICEID_W = null;
			private AggregateParameter _SERVICEITEM_ID_W = null;
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _COMPLETIONDATE_W = null;
			private AggregateParameter _ODOMETERREADING_W = null;
			private AggregateParameter _COMPLETIONODOMETERREADING_W = null;
			private AggregateParameter _NOTES_W = null;
		}
		#endregion

		/// <summary>
		/// Both clause fields are created by the Where and Aggregate getters and reset to null by
		/// FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
		#region Properties	
		/// <summary>
		/// Returns the single WhereClause for this entity, creating it on first access; conditions
		/// added through it build up until WhereClauseReset or FlushData.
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
		#endregion

        #region Stored Procedure Methods

        /// <summary>
        /// Insert command for PI_SERVICE, carrying the seven column parameters in the order
        /// CreateParameters adds them.
        /// </summary>
        protected override IDbCommand GetInsertCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            // The question marks are positional, so the parameter order in CreateParameters must
            // match the argument order of the procedure.
            cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICE (?,?,?,?,?,?,?)";	
            CreateParameters(cmd);
            FbParameter param;
            // The lookup key comes from a throwaway FbParameter whose ParameterName is
            // "@SERVICEID", the same name CreateParameters used.
            param = cmd.Parameters[Parameters.SERVICEID.ParameterName];
            // InputOutput lets the procedure's returned SERVICEID value be read back from this
            // parameter after the insert runs.
            param.Direction = ParameterDirection.InputOutput;
            return cmd;
        }	
    	
        /// <summary>
        /// Update command for PU_SERVICE, using the same seven parameters as the insert; here all
        /// of them stay input-only.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICE (?,?,?,?,?,?,?)";			
            CreateParameters(cmd);
            return cmd;	
        }
        
        /// <summary>
        /// Delete command for PD_SERVICE, which takes only the key; the value comes from the
        /// current version of the row's SERVICEID.
        /// </summary>
        protected override IDbCommand GetDeleteCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
	        cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICE (?)";		
            FbParameter param;																		
            // Parameters.Add returns the parameter it was given, so the properties set next apply
            // to the one now in the command.
            param = cmd.Parameters.Add(Parameters.SERVICEID);				
            param.SourceColumn = "SERVICEID";
            param.SourceVersion = DataRowVersion.Current;
            return cmd;	
        }
		
        /// <summary>
        /// Adds the seven column parameters in a fixed order (SERVICEID, SERVICEITEM_ID,
        /// VEHICLE_ID, COMPLETIONDATE, ODOMETERREADING, COMPLETIONODOMETERREADING, NOTES), each
        /// bound to its column's current row value; the insert and update commands depend on this
        /// order.
        /// </summary>
        private IDbCommand CreateParameters(FbCommand cmd)
        {        
            FbParameter param;																		
            // SourceColumn ties the parameter to the row's column, and DataRowVersion.Current
            // takes the edited value, not the value as it was loaded.
            param = cmd.Parameters.Add(Parameters.SERVICEID);				
            param.SourceColumn = "SERVICEID";
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.SERVICEITEM_ID);				
            param.SourceColumn = "SERVICEITEM_ID";
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.VEHICLE_ID);				
            param.SourceColumn = "VEHICLE_ID";
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.COMPLETIONDATE);				
            param.SourceColumn = "COMPLETIONDATE";
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.ODOMETERREADING);				
            param.SourceColumn = "ODOMETERREADING";
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.COMPLETIONODOMETERREADING);				
            param.SourceColumn = "COMPLETIONODOMETERREADING";
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.NOTES);				
            param.SourceColumn = "NOTES";
            param.SourceVersion = DataRowVersion.Current;
            return cmd;
        }

        #endregion
		
        #region Parameters
        /// <summary>
        /// Factory for typed Firebird parameters: every getter returns a new FbParameter, so each
        /// command and each condition gets its own instance.
        /// </summary>
        protected class Parameters
        {        
            public static FbParameter SERVICEID
            {
                get
                {
					// Size 0 is used for the fixed-width types; only NOTES carries a length.
					return new FbParameter("@SERVICEID", FbDbType.Integer, 0);
                }
            }
            
            public static FbParameter SERVICEITEM_ID
            {
                get
                {
					return new FbParameter("@SERVICEITEM_ID", FbDbType.Integer, 0);
                }
            }
            
            public static FbParameter VEHICLE_ID
            {
                get
                {
					return new FbParameter("@VEHICLE_ID", FbDbType.Integer, 0);
                }
            }
            
            public static FbParameter COMPLETIONDATE
            {
                get
                {
					return new FbParameter("@COMPLETIONDATE", FbDbType.Date, 0);
                }
            }
            
            public static FbParameter ODOMETERREADING
            {
                get
                {
					return new FbParameter("@ODOMETERREADING", FbDbType.Float, 0);
                }
            }
            
            public static FbParameter COMPLETIONODOMETERREADING
            {
                get
                {
					return new FbParameter("@COMPLETIONODOMETERREADING", FbDbType.Float, 0);
                }
            }
            
            public static FbParameter NOTES
            {
                get
                {
					// 4096 is the declared VarChar length given for the NOTES parameter.
					return new FbParameter("@NOTES", FbDbType.VarChar, 4096);
                }
            }
        	
        }
        #endregion

        #region ColumnNames
        /// <summary>
        /// Column-name constants for SERVICE; here each column name is spelled the same as its
        /// property name.
        /// </summary>
        public class ColumnNames
        {
            public const string SERVICEID = "SERVICEID";
            public const string SERVICEITEM_ID = "SERVICEITEM_ID";
            public const string VEHICLE_ID = "VEHICLE_ID";
            public const string COMPLETIONDATE = "COMPLETIONDATE";
            public const string ODOMETERREADING = "ODOMETERREADING";
            public const string COMPLETIONODOMETERREADING = "COMPLETIONODOMETERREADING";
            public const string NOTES = "NOTES";
        
            /// <summary>
            /// Builds the lookup table on the first call and then maps a column name to its
            /// property name; a name not in the table returns null, because the Hashtable indexer
            /// yields null for a missing key.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
				
                    ht[SERVICEID] = _SERVICE.PropertyNames.SERVICEID;
                    ht[SERVICEITEM_ID] = _SERVICE.PropertyNames.SERVICEITEM_ID;
                    ht[VEHICLE_ID] = _SERVICE.PropertyNames.VEHICLE_ID;
                    ht[COMPLETIONDATE] = _SERVICE.PropertyNames.COMPLETIONDATE;
                    ht[ODOMETERREADING] = _SERVICE.PropertyNames.ODOMETERREADING;
                    ht[COMPLETIONODOMETERREADING] = _SERVICE.PropertyNames.COMPLETIONODOMETERREADING;
                    ht[NOTES] = _SERVICE.PropertyNames.NOTES;
                }

                // A cast of null to string succeeds, so an unknown column gives null rather than
                // an exception.
                return (string)ht[columnName];
            }

            static private Hashtable ht = null;
         }
        #endregion
		
        #region PropertyNames
        /// <summary>
        /// Property-name constants, identical in spelling to the column names, together with a
        /// reverse lookup to columns.
        /// </summary>
        public class PropertyNames
        {
            public const string SERVICEID = "SERVICEID";
            public const string SERVICEITEM_ID = "SERVICEITEM_ID";
            public const string VEHICLE_ID = "VEHICLE_ID";
            public const string COMPLETIONDATE = "COMPLETIONDATE";
            public const string ODOMETERREADING = "ODOMETERREADING";
            public const string COMPLETIONODOMETERREADING = "COMPLETIONODOMETERREADING";
            public const string NOTES = "NOTES";

            /// <summary>
            /// Mirror of ToPropertyName: lazily fills its own table from ColumnNames and returns
            /// null for an unknown property name.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
				
                    ht[SERVICEID] = _SERVICE.ColumnNames.SERVICEID;
                    ht[SERVICEITEM_ID] = _SERVICE.ColumnNames.SERVICEITEM_ID;
                    ht[VEHICLE_ID] = _SERVICE.ColumnNames.VEHICLE_ID;
                    ht[COMPLETIONDATE] = _SERVICE.ColumnNames.COMPLETIONDATE;
                    ht[ODOMETERREADING] = _SERVICE.ColumnNames.ODOMETERREADING;
                    ht[COMPLETIONODOMETERREADING] = _SERVICE.ColumnNames.COMPLETIONODOMETERREADING;
                    ht[NOTES] = _SERVICE.ColumnNames.NOTES;
                }

                return (string)ht[propertyName];
            }
            
            static private Hashtable ht = null;
         }
        #endregion

		#region StringPropertyNames
        /// <summary>
        /// Names of the string-typed properties, formed as "s_" plus the column name, for example
        /// s_NOTES for NOTES.
        /// </summary>
        public class StringPropertyNames
        {
            public const string SERVICEID = "s_SERVICEID";
            public const string SERVICEITEM_ID = "s_SERVICEITEM_ID";
            public const string VEHICLE_ID = "s_VEHICLE_ID";
            public const string COMPLETIONDATE = "s_COMPLETIONDATE";
            public const string ODOMETERREADING = "s_ODOMETERREADING";
            public const string COMPLETIONODOMETERREADING = "s_COMPLETIONODOMETERREADING";
            public const string NOTES = "s_NOTES";
        }
        #endregion		
	}
}
