/*
 * Maps the SERVICEITEM table of a Firebird database onto a dOOdads entity. Reads go through the
 * stored procedures PL_SERVICEITEM and PK_SERVICEITEM via LoadFromSql. Inserts, updates and
 * deletes are FbCommands that run the PI_, PU_ and PD_ procedures, with each parameter bound to a
 * row column through SourceColumn. Typed properties read and write values through base accessors
 * keyed by column name, and the s_ properties map an empty string to a database null. Where and
 * Aggregate clauses are built lazily, each field getter registering a parameter with the entity's
 * Query, and FlushData drops both so that later access builds fresh ones.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so only a subclass can be instantiated. Every column appears in the same five-name
	/// order in each nested class, property and parameter list below.
	/// </summary>
	public abstract class _SERVICEITEM : FirebirdSqlEntity
	{		
		/// <summary>
		/// QuerySource and MappingName both name the SERVICEITEM table. Dialect is set to 3, the
		/// Firebird SQL dialect number handed to the base class.
		/// </summary>
		public _SERVICEITEM()
		{
			QuerySource = "SERVICEITEM";
			MappingName = "SERVICEITEM";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// The cached clause objects are nulled before the base flush. Otherwise a later Where or
		/// Aggregate access would hand back clause objects whose cached parameters belong to the
		/// earlier query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// The parameter dictionary is null because PL_SERVICEITEM is called with no arguments. The
		/// bool comes straight from LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;
			return base.LoadFromSql("PL_SERVICEITEM", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int SERVICEITEMID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_SERVICEITEM.Parameters.SERVICEITEMID, SERVICEITEMID);
			return base.LoadFromSql("PK_SERVICEITEM", parameters);
		}
		
		#region Parameters

		/// <summary>
		/// Each getter builds a new FbParameter on every access, so two reads of Parameters.TYPE
		/// give two distinct objects and no command shares one with another. The third argument is
		/// the size: 0 for the integer key, and 25 or 100 characters for the VarChar columns.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter SERVICEITEMID
			{
				get 
				{
					return new FbParameter("@SERVICEITEMID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter TYPE
			{
				get 
				{
					return new FbParameter("@TYPE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter DESCRIPTION
			{
				get 
				{
					return new FbParameter("@DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
			public static FbParameter FREQUENCYTIME
			{
				get 
				{
					return new FbParameter("@FREQUENCYTIME", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter FREQUENCYODOMETER
			{
				get 
				{
					return new FbParameter("@FREQUENCYODOMETER", FbDbType.VarChar, 25);
				}
			}
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column names. Here they equal the property names, so the lookup below
		/// maps each name to itself.
		/// </summary>
		public class ColumnNames
		{ 
            public const string SERVICEITEMID = "SERVICEITEMID";
            public const string TYPE = "TYPE";
            public const string DESCRIPTION = "DESCRIPTION";
            public const string FREQUENCYTIME = "FREQUENCYTIME";
            public const string FREQUENCYODOMETER = "FREQUENCYODOMETER";

		    /// <summary>
		    /// Builds the lookup table on the first call and reuses it afterwards. A name that is
		    /// not one of the five columns yields null, because a Hashtable indexer returns null
		    /// for a missing key. For example, ToPropertyName("TYPE") gives "TYPE", while
		    /// ToPropertyName("type") gives null since keys are case-sensitive.
		    /// </summary>
		    static public string ToPropertyName(string columnName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
					ht[SERVICEITEMID] = _SERVICEITEM.PropertyNames.SERVICEITEMID;
					ht[TYPE] = _SERVICEITEM.PropertyNames.TYPE;
					ht[DESCRIPTION] = _SERVICEITEM.PropertyNames.DESCRIPTION;
					ht[FREQUENCYTIME] = _SERVICEITEM.PropertyNames.FREQUENCYTIME;
					ht[FREQUENCYODOMETER] = _SERVICEITEM.PropertyNames.FREQUENCYODOMETER;
				}
                return (string)ht[columnName];
            }
			
			/// <summary>
			/// Stays null until the first ToPropertyName call fills it. It is shared by all
			/// instances because it is static.
			/// </summary>
			static private Hashtable ht = null;
         }
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
            public const string SERVICEITEMID = "SERVICEITEMID";
            public const string TYPE = "TYPE";
            public const string DESCRIPTION = "DESCRIPTION";
            public const string FREQUENCYTIME = "FREQUENCYTIME";
            public const string FREQUENCYODOMETER = "FREQUENCYODOMETER";

		    /// <summary>
		    /// Inverse of ColumnNames.ToPropertyName, filled lazily on first use. An unknown or
		    /// differently cased property name returns null.
		    /// </summary>
		    static public string ToColumnName(string propertyName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
					ht[SERVICEITEMID] = _SERVICEITEM.ColumnNames.SERVICEITEMID;
					ht[TYPE] = _SERVICEITEM.ColumnNames.TYPE;
					ht[DESCRIPTION] = _SERVICEITEM.ColumnNames.DESCRIPTION;
					ht[FREQUENCYTIME] = _SERVICEITEM.ColumnNames.FREQUENCYTIME;
					ht[FREQUENCYODOMETER] = _SERVICEITEM.ColumnNames.FREQUENCYODOMETER;
				}
                return (string)ht[propertyName];
            }

			/// <summary>
			/// Static cache for ToColumnName, separate from the one in ColumnNames.
			/// </summary>
			static private Hashtable ht = null;
         }
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, formed by putting "s_" in front of each column name.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string SERVICEITEMID = "s_SERVICEITEMID";
            public const string TYPE = "s_TYPE";
            public const string DESCRIPTION = "s_DESCRIPTION";
            public const string FREQUENCYTIME = "s_FREQUENCYTIME";
            public const string FREQUENCYODOMETER = "s_FREQUENCYODOMETER";

         }
		#endregion
		
		#region Properties
	
        /// <summary>
        /// The typed properties pass the column name to the base Get/Set accessors of the matching
        /// type. The string properties that follow wrap the same columns.
        /// </summary>
        public virtual int SERVICEITEMID
        {
            get
            {
                return base.Getint(ColumnNames.SERVICEITEMID);
            }
            
            set
            {
                base.Setint(ColumnNames.SERVICEITEMID, value);
            }
        }
      
        public virtual string TYPE
        {
            get
            {
                return base.Getstring(ColumnNames.TYPE);
            }
            
            set
            {
                base.Setstring(ColumnNames.TYPE, value);
            }
        }
      
        public virtual string DESCRIPTION
        {
            get
            {
                return base.Getstring(ColumnNames.DESCRIPTION);
            }
            
            set
            {
                base.Setstring(ColumnNames.DESCRIPTION, value);
            }
        }
      
        public virtual string FREQUENCYTIME
        {
            get
            {
                return base.Getstring(ColumnNames.FREQUENCYTIME);
            }
            
            set
            {
                base.Setstring(ColumnNames.FREQUENCYTIME, value);
            }
        }
      
        public virtual string FREQUENCYODOMETER
        {
            get
            {
                return base.Getstring(ColumnNames.FREQUENCYODOMETER);
            }
            
            set
            {
                base.Setstring(ColumnNames.FREQUENCYODOMETER, value);
            }
        }
      
        #endregion
        
		#region String Properties

		/// <summary>
		/// Getting gives an empty string when the column is null, otherwise the integer formatted
		/// by GetintAsString. Setting an empty string stores a null. Any other value goes through
		/// SetintAsString and the result is assigned via the typed SERVICEITEMID setter; for
		/// example, "42" ends up as the int 42.
		/// </summary>
		public virtual string s_SERVICEITEMID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SERVICEITEMID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEITEMID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICEITEMID);
				else
					this.SERVICEITEMID = base.SetintAsString(ColumnNames.SERVICEITEMID, value);
			}
		}
		
		/// <summary>
		/// Same pattern for a string column. An empty string can never be stored this way:
		/// assigning "" writes a null, and reading it back gives "" again.
		/// </summary>
		public virtual string s_TYPE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TYPE) ? string.Empty : base.GetstringAsString(ColumnNames.TYPE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TYPE);
				else
					this.TYPE = base.SetstringAsString(ColumnNames.TYPE, value);
			}
		}
		
		/// <summary>
		/// Reading a null DESCRIPTION gives an empty string, and writing an empty string nulls the
		/// column.
		/// </summary>
		public virtual string s_DESCRIPTION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.DESCRIPTION);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DESCRIPTION);
				else
					this.DESCRIPTION = base.SetstringAsString(ColumnNames.DESCRIPTION, value);
			}
		}
		
		/// <summary>
		/// FREQUENCYTIME is a VarChar column, so the value passes through as text with no numeric
		/// conversion.
		/// </summary>
		public virtual string s_FREQUENCYTIME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FREQUENCYTIME) ? string.Empty : base.GetstringAsString(ColumnNames.FREQUENCYTIME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FREQUENCYTIME);
				else
					this.FREQUENCYTIME = base.SetstringAsString(ColumnNames.FREQUENCYTIME, value);
			}
		}
		
		/// <summary>
		/// Same empty-to-null rule for FREQUENCYODOMETER, which is also stored as VarChar.
		/// </summary>
		public virtual string s_FREQUENCYODOMETER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FREQUENCYODOMETER) ? string.Empty : base.GetstringAsString(ColumnNames.FREQUENCYODOMETER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FREQUENCYODOMETER);
				else
					this.FREQUENCYODOMETER = base.SetstringAsString(ColumnNames.FREQUENCYODOMETER, value);
			}
		}
					
		#endregion
		
		#region Where Clause
        /// <summary>
        /// Wraps the owning entity so each condition is added to that entity's Query. One instance
        /// lives in _whereClause until FlushData clears it.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
			/// <summary>
			/// Created on first access and reused after that. It is the route for adding extra,
			/// uncached conditions.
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
            /// Each getter creates a new WhereParameter and adds it to the Query right away.
            /// Reading TearOff.TYPE twice therefore adds two separate conditions on TYPE, for
            /// example two limits on one column.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }
                
				
				public WhereParameter SERVICEITEMID
				{
					get
					{
					    WhereParameter where = new WhereParameter(ColumnNames.SERVICEITEMID, Parameters.SERVICEITEMID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
				
				public WhereParameter TYPE
				{
					get
					{
					    WhereParameter where = new WhereParameter(ColumnNames.TYPE, Parameters.TYPE);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
				
				public WhereParameter DESCRIPTION
				{
					get
					{
					    WhereParameter where = new WhereParameter(ColumnNames.DESCRIPTION, Parameters.DESCRIPTION);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
				
				public WhereParameter FREQUENCYTIME
				{
					get
					{
					    WhereParameter where = new WhereParameter(ColumnNames.FREQUENCYTIME, Parameters.FREQUENCYTIME);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
				
				public WhereParameter FREQUENCYODOMETER
				{
					get
					{
					    WhereParameter where = new WhereParameter(ColumnNames.FREQUENCYODOMETER, Parameters.FREQUENCYODOMETER);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read adds a condition through TearOff and caches it. Later reads return
			/// that same object, so repeated use of Where.SERVICEITEMID adjusts one condition
			/// instead of adding more.
			/// </summary>
			public WhereParameter SERVICEITEMID
			{ 
			    get
				{
				    if(_SERVICEITEMID_W == null)
				    {
					    _SERVICEITEMID_W = TearOff.SERVICEITEMID;
					}
					return _SERVICEITEMID_W;	
				}
			}
			
			public WhereParameter TYPE
			{ 
			    get
				{
				    if(_TYPE_W == null)
				    {
					    _TYPE_W = TearOff.TYPE;
					}
					return _TYPE_W;	
				}
			}
			
			public WhereParameter DESCRIPTION
			{ 
			    get
				{
				    if(_DESCRIPTION_W == null)
				    {
					    _DESCRIPTION_W = TearOff.DESCRIPTION;
					}
					return _DESCRIPTION_W;	
				}
			}
			
			public WhereParameter FREQUENCYTIME
			{ 
			    get
				{
				    if(_FREQUENCYTIME_W == null)
				    {
					    _FREQUENCYTIME_W = TearOff.FREQUENCYTIME;
					}
					return _FREQUENCYTIME_W;	
				}
			}
			
			public WhereParameter FREQUENCYODOMETER
			{ 
			    get
				{
				    if(_FREQUENCYODOMETER_W == null)
				    {
					    _FREQUENCYODOMETER_W = TearOff.FREQUENCYODOMETER;
					}
					return _FREQUENCYODOMETER_W;	
				}
			}
			
            /// <summary>
            /// Both steps are needed. Clearing only the cache would leave the old conditions in the
            /// Query. Flushing only the Query would leave cached objects that are no longer
            /// registered, so setting their values later would have no effect on the query.
            /// </summary>
            public void WhereClauseReset()
            {
				_SERVICEITEMID_W = null;
				_TYPE_W = null;
				_DESCRIPTION_W = null;
				_FREQUENCYTIME_W = null;
				_FREQUENCYODOMETER_W = null;
				this._entity.Query.FlushWhereParameters();
            }
            
            private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			private WhereParameter _SERVICEITEMID_W = null;
			private WhereParameter _TYPE_W = null;
			private WhereParameter _DESCRIPTION_W = null;
			private WhereParameter _FREQUENCYTIME_W = null;
			private WhereParameter _FREQUENCYODOMETER_W = null;
        }

		/// <summary>
		/// Built once per entity and kept until FlushData sets the field back to null.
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

		private WhereClause _whereClause = null;
        #endregion

		#region Aggregate Clause
        /// <summary>
        /// Mirrors WhereClause but registers AggregateParameters with the Query's aggregate list.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
			/// <summary>
			/// Lazily created and reused. It adds a new aggregate parameter on each read.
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
            /// Each getter creates a new AggregateParameter, adds it to the Query, and returns it.
            /// Reading twice adds two aggregates on the same column.
            /// </summary>
            public class TearOffAggregateParameter
            {
                public TearOffAggregateParameter(AggregateClause clause)
                {
                    this._clause = clause;
                }
                
				
				public AggregateParameter SERVICEITEMID
				{
					get
					{
					    AggregateParameter where = new AggregateParameter(ColumnNames.SERVICEITEMID, Parameters.SERVICEITEMID);
                        this._clause._entity.Query.AddAggregateParameter(where);
                        return where;
					}
				}				
				
				public AggregateParameter TYPE
				{
					get
					{
					    AggregateParameter where = new AggregateParameter(ColumnNames.TYPE, Parameters.TYPE);
                        this._clause._entity.Query.AddAggregateParameter(where);
                        return where;
					}
				}				
				
				public AggregateParameter DESCRIPTION
				{
					get
					{
					    AggregateParameter where = new AggregateParameter(ColumnNames.DESCRIPTION, Parameters.DESCRIPTION);
                        this._clause._entity.Query.AddAggregateParameter(where);
                        return where;
					}
				}				
				
				public AggregateParameter FREQUENCYTIME
				{
					get
					{
					    AggregateParameter where = new AggregateParameter(ColumnNames.FREQUENCYTIME, Parameters.FREQUENCYTIME);
                        this._clause._entity.Query.AddAggregateParameter(where);
                        return where;
					}
				}				
				
				public AggregateParameter FREQUENCYODOMETER
				{
					get
					{
					    AggregateParameter where = new AggregateParameter(ColumnNames.FREQUENCYODOMETER, Parameters.FREQUENCYODOMETER);
                        this._clause._entity.Query.AddAggregateParameter(where);
                        return where;
					}
				}				
				
				private AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached like the where properties: only the first read registers an aggregate, and
			/// later reads return that one.
			/// </summary>
			public AggregateParameter SERVICEITEMID
			{ 
			    get
				{
				    if(_SERVICEITEMID_W == null)
				    {
					    _SERVICEITEMID_W = TearOff.SERVICEITEMID;
					}
					return _SERVICEITEMID_W;	
				}
			}
			
			public AggregateParameter TYPE
			{ 
			    get
				{
				    if(_TYPE_W == null)
				    {
					    _TYPE_W = TearOff.TYPE;
					}
					return _TYPE_W;	
				}
			}
			
			public AggregateParameter DESCRIPTION
			{ 
			    get
				{
				    if(_DESCRIPTION_W == null)
				    {
					    _DESCRIPTION_W = TearOff.DESCRIPTION;
					}
					return _DESCRIPTION_W;	
				}
			}
			
			public AggregateParameter FREQUENCYTIME
			{ 
			    get
				{
				    if(_FREQUENCYTIME_W == null)
				    {
					    _FREQUENCYTIME_W = TearOff.FREQUENCYTIME;
					}
					return _FREQUENCYTIME_W;	
				}
			}
			
			public AggregateParameter FREQUENCYODOMETER
			{ 
			    get
				{
				    if(_FREQUENCYODOMETER_W == null)
				    {
					    _FREQUENCYODOMETER_W = TearOff.FREQUENCYODOMETER;
					}
					return _FREQUENCYODOMETER_W;	
				}
			}
			
            /// <summary>
            /// Clears the cached aggregates and flushes the Query's aggregate list together, for
            /// the same reason as WhereClauseReset.
            /// </summary>
            public void AggregateClauseReset()
            {
				_SERVICEITEMID_W = null;
				_TYPE_W = null;
				_DESCRIPTION_W = null;
				_FREQUENCYTIME_W = null;
				_FREQUENCYODOMETER_W = null;
				this._entity.Query.FlushAggregateParameters();
            }
            
            private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
			private AggregateParameter _SERVICEITEMID_W = null;
			private AggregateParameter _TYPE_W = null;
			private AggregateParameter _DESCRIPTION_W = null;
			private AggregateParameter _FREQUENCYTIME_W = null;
			private AggregateParameter _FREQUENCYODOMETER_W = null;
        }

		/// <summary>
		/// One AggregateClause per entity, rebuilt after FlushData.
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

		private AggregateClause _aggregateClause = null;
        #endregion

		/// <summary>
		/// The five positional placeholders line up with the five parameters that CreateParameters
		/// adds in column order.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICEITEM (?,?,?,?,?)";
			CreateParameters(cmd);

			// modify the parameters for identity column
			FbParameter p = cmd.Parameters[_SERVICEITEM.Parameters.SERVICEITEMID.ParameterName];
			// The lookup uses a freshly built parameter only for its name, @SERVICEITEMID. The
			// object changed is the one already in the command. InputOutput lets a value that
			// PI_SERVICEITEM hands back be read into the bound SERVICEITEMID column.
			p.Direction = ParameterDirection.InputOutput;
	
			return cmd;
		}

		/// <summary>
		/// Uses the same five parameters in the same order as the insert. The key stays input-only
		/// here.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICEITEM (?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Only the key is bound, matching the single placeholder. Its value is read from the row's
		/// current version of SERVICEITEMID.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICEITEM (?)";
			FbParameter p;
			p = cmd.Parameters.Add(Parameters.SERVICEITEMID);
			p.SourceColumn = ColumnNames.SERVICEITEMID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// The order of the Add calls must match the positional placeholders in the insert and
		/// update texts, so reordering them would pass values to the wrong procedure arguments.
		/// DataRowVersion.Current takes each row's edited values. The command is returned, but both
		/// callers ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{		
			FbParameter p;
			p = cmd.Parameters.Add(Parameters.SERVICEITEMID);
			p.SourceColumn = ColumnNames.SERVICEITEMID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.TYPE);
			p.SourceColumn = ColumnNames.TYPE;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.DESCRIPTION);
			p.SourceColumn = ColumnNames.DESCRIPTION;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.FREQUENCYTIME);
			p.SourceColumn = ColumnNames.FREQUENCYTIME;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.FREQUENCYODOMETER);
			p.SourceColumn = ColumnNames.FREQUENCYODOMETER;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	}
}
