/*
 * Maps one Firebird table of service template items onto a dOOdads entity: it reads rows through
 * stored procedures, exposes each column as typed and string properties, and builds filtered or
 * aggregate queries. Loads go through `LoadFromSql` with a procedure name. Saves go through the
 * insert, update and delete commands, which the base class requests and fills from the current
 * row's values. `Where` and `Aggregate` each hold a lazily created clause object that writes
 * parameters into the shared entity `Query`. `FlushData` drops both clauses so they are rebuilt
 * after a flush.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// This DataService class is designed to work directly with
	/// the SERVICETEMPLATEITEMS stored procedures in your database. 
	/// It inherits from the dOOdads FirebirdSqlEntity-class that provides the 
	/// basic database functionality for connecting and updating the database. 
	/// </summary>
	public abstract class _SERVICETEMPLATEITEMS : MyGeneration.dOOdads.FirebirdSqlEntity
	{	
		/// <summary>
		/// Points both the query source and the mapping name at the same table and selects SQL
		/// dialect 3, before any load or save runs.
		/// </summary>
		public _SERVICETEMPLATEITEMS()
		{
			this.QuerySource = "SERVICETEMPLATEITEMS";
			this.MappingName = "SERVICETEMPLATEITEMS";
            this.Dialect = 3;
        }
		
		/// <summary>
		/// Only delegates to the base class; it is the place to default new rows' columns after the
		/// row exists.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		
		/// <summary>
		/// Clearing both clause references here makes the next `Where` or `Aggregate` access build
		/// a fresh clause with empty caches, instead of handing back parameters cached before the
		/// flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;		
			base.FlushData();
		}
		
		//=================================================================
		//  public Boolean LoadAll()
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// The list procedure takes no arguments, so a null parameter list is passed rather
			// than an empty one.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_SERVICETEMPLATEITEMS", parameters);
		}
		
		/// <summary>
		/// 	Loads a single row via the PK_SERVICETEMPLATEITEMS procedure.
		/// </summary>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(int SERVICETEMPLATEITEMID)
		{
			// The key value travels in one parameter named after the key column, and the `PK_`
			// procedure is expected to return at most that row; the boolean comes straight from
			// `LoadFromSql`.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_SERVICETEMPLATEITEMS.Parameters.SERVICETEMPLATEITEMID, SERVICETEMPLATEITEMID);
			
			return base.LoadFromSql("PK_SERVICETEMPLATEITEMS", parameters);
		}
		
		
		#region Parameters
	
		/// <summary>
		/// Factory for the Firebird parameters shared by loads, filters, aggregates and save
		/// commands; names carry an `@` prefix and types mirror the column types.
		/// </summary>
		protected class Parameters 
		{
		
			public static FbParameter SERVICETEMPLATEITEMID
			{
				get
				{
					// Each read returns a new `FbParameter`, so one command never shares a
					// parameter instance with another; for integer types the size argument is 0.
					return new FbParameter("@SERVICETEMPLATEITEMID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter SERVICETEMPLATE_ID
			{
				get
				{
					return new FbParameter("@SERVICETEMPLATE_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter SERVICEITEM_ID
			{
				get
				{
					return new FbParameter("@SERVICEITEM_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter FREQUENCYTIME
			{
				get
				{
					// Sizes of 25 and 50 match the string lengths declared for these text columns
					// here; longer values are not trimmed by this class.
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
			
			public static FbParameter CALENDARREMINDERFREQUENCY
			{
				get
				{
					return new FbParameter("@CALENDARREMINDERFREQUENCY", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter ODOMETERREMINDERFREQUENCY
			{
				get
				{
					// `BigInt` pairs with the `long` property of the same name, unlike the three
					// `Integer` key columns that map to `int`.
					return new FbParameter("@ODOMETERREMINDERFREQUENCY", FbDbType.BigInt, 0);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Database column names as constants, plus a lookup from a column name to the matching
		/// property name.
		/// </summary>
		public class ColumnNames
		{ 
            public const string SERVICETEMPLATEITEMID = "SERVICETEMPLATEITEMID";
            public const string SERVICETEMPLATE_ID = "SERVICETEMPLATE_ID";
            public const string SERVICEITEM_ID = "SERVICEITEM_ID";
            public const string FREQUENCYTIME = "FREQUENCYTIME";
            public const string FREQUENCYODOMETER = "FREQUENCYODOMETER";
            public const string CALENDARREMINDERFREQUENCY = "CALENDARREMINDERFREQUENCY";
            public const string ODOMETERREMINDERFREQUENCY = "ODOMETERREMINDERFREQUENCY";

			/// <summary>
			/// The first call fills a shared table mapping every column to its property; later
			/// calls only look names up. The names are identical here, so "FREQUENCYTIME" maps to
			/// "FREQUENCYTIME".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICETEMPLATEITEMID] = _SERVICETEMPLATEITEMS.PropertyNames.SERVICETEMPLATEITEMID;
					ht[SERVICETEMPLATE_ID] = _SERVICETEMPLATEITEMS.PropertyNames.SERVICETEMPLATE_ID;
					ht[SERVICEITEM_ID] = _SERVICETEMPLATEITEMS.PropertyNames.SERVICEITEM_ID;
					ht[FREQUENCYTIME] = _SERVICETEMPLATEITEMS.PropertyNames.FREQUENCYTIME;
					ht[FREQUENCYODOMETER] = _SERVICETEMPLATEITEMS.PropertyNames.FREQUENCYODOMETER;
					ht[CALENDARREMINDERFREQUENCY] = _SERVICETEMPLATEITEMS.PropertyNames.CALENDARREMINDERFREQUENCY;
					ht[ODOMETERREMINDERFREQUENCY] = _SERVICETEMPLATEITEMS.PropertyNames.ODOMETERREMINDERFREQUENCY;

				}
				// `Hashtable` returns null for a missing key, so an unknown column name yields
				// null rather than throwing.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Static, so the map is built once and shared by all instances in the process.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Property names as constants, with the reverse lookup from a property name to its column.
		/// </summary>
		public class PropertyNames
		{
            public const string SERVICETEMPLATEITEMID = "SERVICETEMPLATEITEMID";
            public const string SERVICETEMPLATE_ID = "SERVICETEMPLATE_ID";
            public const string SERVICEITEM_ID = "SERVICEITEM_ID";
            public const string FREQUENCYTIME = "FREQUENCYTIME";
            public const string FREQUENCYODOMETER = "FREQUENCYODOMETER";
            public const string CALENDARREMINDERFREQUENCY = "CALENDARREMINDERFREQUENCY";
            public const string ODOMETERREMINDERFREQUENCY = "ODOMETERREMINDERFREQUENCY";

			/// <summary>
			/// Built lazily on first use like `ColumnNames.ToPropertyName`; an unknown property
			/// name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICETEMPLATEITEMID] = _SERVICETEMPLATEITEMS.ColumnNames.SERVICETEMPLATEITEMID;
					ht[SERVICETEMPLATE_ID] = _SERVICETEMPLATEITEMS.ColumnNames.SERVICETEMPLATE_ID;
					ht[SERVICEITEM_ID] = _SERVICETEMPLATEITEMS.ColumnNames.SERVICEITEM_ID;
					ht[FREQUENCYTIME] = _SERVICETEMPLATEITEMS.ColumnNames.FREQUENCYTIME;
					ht[FREQUENCYODOMETER] = _SERVICETEMPLATEITEMS.ColumnNames.FREQUENCYODOMETER;
					ht[CALENDARREMINDERFREQUENCY] = _SERVICETEMPLATEITEMS.ColumnNames.CALENDARREMINDERFREQUENCY;
					ht[ODOMETERREMINDERFREQUENCY] = _SERVICETEMPLATEITEMS.ColumnNames.ODOMETERREMINDERFREQUENCY;

				}
				return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null;			 
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the `s_`-prefixed string properties, so callers can refer to them without
		/// spelling the prefix by hand.
		/// </summary>
		public class StringPropertyNames
		{
            public const string SERVICETEMPLATEITEMID = "s_SERVICETEMPLATEITEMID";
            public const string SERVICETEMPLATE_ID = "s_SERVICETEMPLATE_ID";
            public const string SERVICEITEM_ID = "s_SERVICEITEM_ID";
            public const string FREQUENCYTIME = "s_FREQUENCYTIME";
            public const string FREQUENCYODOMETER = "s_FREQUENCYODOMETER";
            public const string CALENDARREMINDERFREQUENCY = "s_CALENDARREMINDERFREQUENCY";
            public const string ODOMETERREMINDERFREQUENCY = "s_ODOMETERREMINDERFREQUENCY";

		}
		#endregion	

		#region Properties

		/// <summary>
		/// Typed accessors read and write the current row through the base `Get`/`Set` helpers
		/// keyed by column name, so a row must be loaded or added first.
		/// </summary>
		public virtual int SERVICETEMPLATEITEMID
        {
			get
			{
				return base.Getint("SERVICETEMPLATEITEMID");
			}
			set
			{
				base.Setint("SERVICETEMPLATEITEMID", value);
			}
		}

		public virtual int SERVICETEMPLATE_ID
        {
			get
			{
				return base.Getint("SERVICETEMPLATE_ID");
			}
			set
			{
				base.Setint("SERVICETEMPLATE_ID", value);
			}
		}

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

		public virtual string FREQUENCYTIME
        {
			get
			{
				return base.Getstring("FREQUENCYTIME");
			}
			set
			{
				base.Setstring("FREQUENCYTIME", value);
			}
		}

		public virtual string FREQUENCYODOMETER
        {
			get
			{
				return base.Getstring("FREQUENCYODOMETER");
			}
			set
			{
				base.Setstring("FREQUENCYODOMETER", value);
			}
		}

		public virtual string CALENDARREMINDERFREQUENCY
        {
			get
			{
				return base.Getstring("CALENDARREMINDERFREQUENCY");
			}
			set
			{
				base.Setstring("CALENDARREMINDERFREQUENCY", value);
			}
		}

		/// <summary>
		/// Stored as `long` because the matching parameter is `BigInt`; the other numeric columns
		/// use `int`.
		/// </summary>
		public virtual long ODOMETERREMINDERFREQUENCY
        {
			get
			{
				return base.Getlong("ODOMETERREMINDERFREQUENCY");
			}
			set
			{
				base.Setlong("ODOMETERREMINDERFREQUENCY", value);
			}
		}

		#endregion
		
		#region String Properties

		/// <summary>
		/// String views of the columns. An empty string stands for a database null in both
		/// directions, which suits text boxes and grids.
		/// </summary>
		public virtual string s_SERVICETEMPLATEITEMID
        {
			get
			{
				// A null column reads back as an empty string, and only non-null values are
				// formatted by `GetintAsString`.
				return this.IsColumnNull("SERVICETEMPLATEITEMID") ? string.Empty : base.GetintAsString("SERVICETEMPLATEITEMID");
			}
			set
			{
				// Assigning "" sets the column to null. Any other text is converted by
				// `SetintAsString`, and its result is written through the typed property, so "42"
				// ends up as the int 42.
				if(string.Empty == value)
					this.SetColumnNull("SERVICETEMPLATEITEMID");
				else
					this.SERVICETEMPLATEITEMID = base.SetintAsString("SERVICETEMPLATEITEMID", value);
			}
		}

		public virtual string s_SERVICETEMPLATE_ID
        {
			get
			{
				return this.IsColumnNull("SERVICETEMPLATE_ID") ? string.Empty : base.GetintAsString("SERVICETEMPLATE_ID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SERVICETEMPLATE_ID");
				else
					this.SERVICETEMPLATE_ID = base.SetintAsString("SERVICETEMPLATE_ID", value);
			}
		}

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

		public virtual string s_FREQUENCYTIME
        {
			get
			{
				return this.IsColumnNull("FREQUENCYTIME") ? string.Empty : base.GetstringAsString("FREQUENCYTIME");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FREQUENCYTIME");
				else
					this.FREQUENCYTIME = base.SetstringAsString("FREQUENCYTIME", value);
			}
		}

		public virtual string s_FREQUENCYODOMETER
        {
			get
			{
				return this.IsColumnNull("FREQUENCYODOMETER") ? string.Empty : base.GetstringAsString("FREQUENCYODOMETER");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FREQUENCYODOMETER");
				else
					this.FREQUENCYODOMETER = base.SetstringAsString("FREQUENCYODOMETER", value);
			}
		}

		public virtual string s_CALENDARREMINDERFREQUENCY
        {
			get
			{
				return this.IsColumnNull("CALENDARREMINDERFREQUENCY") ? string.Empty : base.GetstringAsString("CALENDARREMINDERFREQUENCY");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CALENDARREMINDERFREQUENCY");
				else
					this.CALENDARREMINDERFREQUENCY = base.SetstringAsString("CALENDARREMINDERFREQUENCY", value);
			}
		}

		public virtual string s_ODOMETERREMINDERFREQUENCY
        {
			get
			{
				return this.IsColumnNull("ODOMETERREMINDERFREQUENCY") ? string.Empty : base.GetlongAsString("ODOMETERREMINDERFREQUENCY");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ODOMETERREMINDERFREQUENCY");
				else
					this.ODOMETERREMINDERFREQUENCY = base.SetlongAsString("ODOMETERREMINDERFREQUENCY", value);
			}
		}


		#endregion

		#region Where Clause
		/// <summary>
		/// Builds the filter for `Query.Load`. Each column property returns one cached
		/// `WhereParameter` that is registered with the entity's query the first time it is read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created lazily and kept, so every call shares one `TearOffWhereParameter` bound to
			/// this clause.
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
				/// Unlike the cached properties below, every read creates and registers a new
				/// parameter. Reading it twice adds two conditions on the same column, for example
				/// a lower and an upper bound.
				/// </summary>
				public WhereParameter SERVICETEMPLATEITEMID
				{
					get
					{
						WhereParameter parm = new WhereParameter("SERVICETEMPLATEITEMID", _SERVICETEMPLATEITEMS.Parameters.SERVICETEMPLATEITEMID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
		
				public WhereParameter SERVICETEMPLATE_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter("SERVICETEMPLATE_ID", _SERVICETEMPLATEITEMS.Parameters.SERVICETEMPLATE_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
		
				public WhereParameter SERVICEITEM_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter("SERVICEITEM_ID", _SERVICETEMPLATEITEMS.Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
		
				public WhereParameter FREQUENCYTIME
				{
					get
					{
						WhereParameter parm = new WhereParameter("FREQUENCYTIME", _SERVICETEMPLATEITEMS.Parameters.FREQUENCYTIME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
		
				public WhereParameter FREQUENCYODOMETER
				{
					get
					{
						WhereParameter parm = new WhereParameter("FREQUENCYODOMETER", _SERVICETEMPLATEITEMS.Parameters.FREQUENCYODOMETER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
		
				public WhereParameter CALENDARREMINDERFREQUENCY
				{
					get
					{
						WhereParameter parm = new WhereParameter("CALENDARREMINDERFREQUENCY", _SERVICETEMPLATEITEMS.Parameters.CALENDARREMINDERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 
		
				public WhereParameter ODOMETERREMINDERFREQUENCY
				{
					get
					{
						WhereParameter parm = new WhereParameter("ODOMETERREMINDERFREQUENCY", _SERVICETEMPLATEITEMS.Parameters.ODOMETERREMINDERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				 

				private _SERVICETEMPLATEITEMS.WhereClause _clause;
			}
			#endregion
		
			
			

			#region Members
			
			/// <summary>
			/// Per-column caches. While a field is non-null, the matching property returns it
			/// without adding another condition to the query.
			/// </summary>
			private WhereParameter _SERVICETEMPLATEITEMID_W = null;
	
			private WhereParameter _SERVICETEMPLATE_ID_W = null;
	
			private WhereParameter _SERVICEITEM_ID_W = null;
	
			private WhereParameter _FREQUENCYTIME_W = null;
	
			private WhereParameter _FREQUENCYODOMETER_W = null;
	
			private WhereParameter _CALENDARREMINDERFREQUENCY_W = null;
	
			private WhereParameter _ODOMETERREMINDERFREQUENCY_W = null;
	
			/// <summary>
			/// Clears the caches and removes all where parameters from the query; both steps are
			/// needed so a later property read registers a new condition.
			/// </summary>
			public void WhereClauseReset()
			{
			
				this._SERVICETEMPLATEITEMID_W = null;
		
				this._SERVICETEMPLATE_ID_W = null;
		
				this._SERVICEITEM_ID_W = null;
		
				this._FREQUENCYTIME_W = null;
		
				this._FREQUENCYODOMETER_W = null;
		
				this._CALENDARREMINDERFREQUENCY_W = null;
		
				this._ODOMETERREMINDERFREQUENCY_W = null;
				
				// Without this flush the query would keep the old conditions even though the
				// caches were emptied.
				this._entity.Query.FlushWhereParameters();				
				
				
			}
	
			private BusinessEntity _entity;
			private _SERVICETEMPLATEITEMS.WhereClause.TearOffWhereParameter _tearOff;
			#endregion
			
			#region Properties
				
			/// <summary>
			/// The first read registers one condition through `TearOff`; later reads return that
			/// same object, so setting its value again changes that condition rather than adding
			/// one.
			/// </summary>
			public WhereParameter SERVICETEMPLATEITEMID
			{
				get
				{
					if(this._SERVICETEMPLATEITEMID_W == null)
					{
						this._SERVICETEMPLATEITEMID_W = TearOff.SERVICETEMPLATEITEMID;
					}
					return this._SERVICETEMPLATEITEMID_W;
				}
			}

			public WhereParameter SERVICETEMPLATE_ID
			{
				get
				{
					if(this._SERVICETEMPLATE_ID_W == null)
					{
						this._SERVICETEMPLATE_ID_W = TearOff.SERVICETEMPLATE_ID;
					}
					return this._SERVICETEMPLATE_ID_W;
				}
			}

			public WhereParameter SERVICEITEM_ID
			{
				get
				{
					if(this._SERVICEITEM_ID_W == null)
					{
						this._SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}
					return this._SERVICEITEM_ID_W;
				}
			}

			public WhereParameter FREQUENCYTIME
			{
				get
				{
					if(this._FREQUENCYTIME_W == null)
					{
						this._FREQUENCYTIME_W = TearOff.FREQUENCYTIME;
					}
					return this._FREQUENCYTIME_W;
				}
			}

			public WhereParameter FREQUENCYODOMETER
			{
				get
				{
					if(this._FREQUENCYODOMETER_W == null)
					{
						this._FREQUENCYODOMETER_W = TearOff.FREQUENCYODOMETER;
					}
					return this._FREQUENCYODOMETER_W;
				}
			}

			public WhereParameter CALENDARREMINDERFREQUENCY
			{
				get
				{
					if(this._CALENDARREMINDERFREQUENCY_W == null)
					{
						this._CALENDARREMINDERFREQUENCY_W = TearOff.CALENDARREMINDERFREQUENCY;
					}
					return this._CALENDARREMINDERFREQUENCY_W;
				}
			}

			public WhereParameter ODOMETERREMINDERFREQUENCY
			{
				get
				{
					if(this._ODOMETERREMINDERFREQUENCY_W == null)
					{
						this._ODOMETERREMINDERFREQUENCY_W = TearOff.ODOMETERREMINDERFREQUENCY;
					}
					return this._ODOMETERREMINDERFREQUENCY_W;
				}
			}
			
		#endregion
		}

		/// <summary>
		/// Lazily created, bound to this entity; it stays until `FlushData` sets the field back to
		/// null.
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
		/// Same pattern as `WhereClause`, but registers `AggregateParameter`s with the query for
		/// aggregate loads.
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
				/// Each read creates and registers a new aggregate, so one column can appear in
				/// several aggregates, for example both a count and a maximum.
				/// </summary>
				public AggregateParameter SERVICETEMPLATEITEMID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("SERVICETEMPLATEITEMID", _SERVICETEMPLATEITEMS.Parameters.SERVICETEMPLATEITEMID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter SERVICETEMPLATE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("SERVICETEMPLATE_ID", _SERVICETEMPLATEITEMS.Parameters.SERVICETEMPLATE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter SERVICEITEM_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("SERVICEITEM_ID", _SERVICETEMPLATEITEMS.Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter FREQUENCYTIME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FREQUENCYTIME", _SERVICETEMPLATEITEMS.Parameters.FREQUENCYTIME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter FREQUENCYODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FREQUENCYODOMETER", _SERVICETEMPLATEITEMS.Parameters.FREQUENCYODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter CALENDARREMINDERFREQUENCY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("CALENDARREMINDERFREQUENCY", _SERVICETEMPLATEITEMS.Parameters.CALENDARREMINDERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ODOMETERREMINDERFREQUENCY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERREMINDERFREQUENCY", _SERVICETEMPLATEITEMS.Parameters.ODOMETERREMINDERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		

				private _SERVICETEMPLATEITEMS.AggregateClause _clause;
			}
			#endregion
			
		
			#region Members
			
			/// <summary>
			/// Per-column caches of aggregates; these fields also carry the `_W` suffix.
			/// </summary>
			private AggregateParameter _SERVICETEMPLATEITEMID_W = null;
	
			private AggregateParameter _SERVICETEMPLATE_ID_W = null;
	
			private AggregateParameter _SERVICEITEM_ID_W = null;
	
			private AggregateParameter _FREQUENCYTIME_W = null;
	
			private AggregateParameter _FREQUENCYODOMETER_W = null;
	
			private AggregateParameter _CALENDARREMINDERFREQUENCY_W = null;
	
			private AggregateParameter _ODOMETERREMINDERFREQUENCY_W = null;
	
			/// <summary>
			/// Clears the cached aggregates and removes every aggregate parameter from the query,
			/// so later reads register new ones.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				this._SERVICETEMPLATEITEMID_W = null;
		
				this._SERVICETEMPLATE_ID_W = null;
		
				this._SERVICEITEM_ID_W = null;
		
				this._FREQUENCYTIME_W = null;
		
				this._FREQUENCYODOMETER_W = null;
		
				this._CALENDARREMINDERFREQUENCY_W = null;
		
				this._ODOMETERREMINDERFREQUENCY_W = null;
				
				this._entity.Query.FlushAggregateParameters();
			}
	
			private BusinessEntity _entity;
			private _SERVICETEMPLATEITEMS.AggregateClause.TearOffAggregateParameter _tearOff;
			#endregion
			
			#region Properties
				
			public AggregateParameter SERVICETEMPLATEITEMID
			{
				get
				{
					if(this._SERVICETEMPLATEITEMID_W == null)
					{
						this._SERVICETEMPLATEITEMID_W = TearOff.SERVICETEMPLATEITEMID;
					}
					return this._SERVICETEMPLATEITEMID_W;
				}
			}

			public AggregateParameter SERVICETEMPLATE_ID
			{
				get
				{
					if(this._SERVICETEMPLATE_ID_W == null)
					{
						this._SERVICETEMPLATE_ID_W = TearOff.SERVICETEMPLATE_ID;
					}
					return this._SERVICETEMPLATE_ID_W;
				}
			}

			public AggregateParameter SERVICEITEM_ID
			{
				get
				{
					if(this._SERVICEITEM_ID_W == null)
					{
						this._SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}
					return this._SERVICEITEM_ID_W;
				}
			}

			public AggregateParameter FREQUENCYTIME
			{
				get
				{
					if(this._FREQUENCYTIME_W == null)
					{
						this._FREQUENCYTIME_W = TearOff.FREQUENCYTIME;
					}
					return this._FREQUENCYTIME_W;
				}
			}

			public AggregateParameter FREQUENCYODOMETER
			{
				get
				{
					if(this._FREQUENCYODOMETER_W == null)
					{
						this._FREQUENCYODOMETER_W = TearOff.FREQUENCYODOMETER;
					}
					return this._FREQUENCYODOMETER_W;
				}
			}

			public AggregateParameter CALENDARREMINDERFREQUENCY
			{
				get
				{
					if(this._CALENDARREMINDERFREQUENCY_W == null)
					{
						this._CALENDARREMINDERFREQUENCY_W = TearOff.CALENDARREMINDERFREQUENCY;
					}
					return this._CALENDARREMINDERFREQUENCY_W;
				}
			}

			public AggregateParameter ODOMETERREMINDERFREQUENCY
			{
				get
				{
					if(this._ODOMETERREMINDERFREQUENCY_W == null)
					{
						this._ODOMETERREMINDERFREQUENCY_W = TearOff.ODOMETERREMINDERFREQUENCY;
					}
					return this._ODOMETERREMINDERFREQUENCY_W;
				}
			}
			
		#endregion
		}

		/// <summary>
		/// Lazily created per entity and discarded by `FlushData`, like `Where`.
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
		/// Backing fields for `Where` and `Aggregate`; null means "build on next access".
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
		
		#region Storted Procedures
		
		#region InsertCommand
		
		/// <summary>
		/// Builds the command the base class uses to insert new rows through the `PI_` procedure,
		/// with parameters bound to the row's columns.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The seven placeholders are filled in the order `CreateParameters` adds parameters,
			// so that order must match the procedure's argument list.
			cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICETEMPLATEITEMS (?,?,?,?,?,?,?)";

			CreateParameters(cmd);

			 
			FbParameter p;
			// Lookup is by the name "@SERVICETEMPLATEITEMID"; a new instance from `Parameters`
			// carries the same name, so it finds the one already added.
			p = cmd.Parameters[_SERVICETEMPLATEITEMS.Parameters.SERVICETEMPLATEITEMID.ParameterName];
			// Input-output lets the key produced by the procedure come back into the row's key
			// column after the insert.
			p.Direction = ParameterDirection.InputOutput;
			
			return cmd;
			
		}	
		#endregion
		
		#region UpdateCommand
		//=================================================================
		//  Updates the current row of the DataTable.
		//=================================================================
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Same seven parameters in the same order as the insert, all input-only, so the key is
			// sent but not read back.
			cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICETEMPLATEITEMS (?,?,?,?,?,?,?)";

			CreateParameters(cmd);
			return cmd;
		}
		#endregion

		#region DeleteCommand
		//=================================================================
		//  Deletes the current row of the DataTable
		//=================================================================
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the key identifies the row to delete, so one parameter fills the single
			// placeholder.
			cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICETEMPLATEITEMS (?)";
			FbParameter p;
			
			p = cmd.Parameters.Add(Parameters.SERVICETEMPLATEITEMID);
			p.SourceColumn = ColumnNames.SERVICETEMPLATEITEMID;
			// Reads the key from the row's current version.
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
		
		/// <summary>
		/// Adds one parameter per column, each bound through `SourceColumn` to the row's current
		/// value, so the data adapter fills them per row.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			// The order here is the positional order of the `?` placeholders; reordering these
			// blocks would send values to the wrong procedure arguments.
			p = cmd.Parameters.Add(Parameters.SERVICETEMPLATEITEMID);
			p.SourceColumn = ColumnNames.SERVICETEMPLATEITEMID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.SERVICETEMPLATE_ID);
			p.SourceColumn = ColumnNames.SERVICETEMPLATE_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.SERVICEITEM_ID);
			p.SourceColumn = ColumnNames.SERVICEITEM_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.FREQUENCYTIME);
			p.SourceColumn = ColumnNames.FREQUENCYTIME;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.FREQUENCYODOMETER);
			p.SourceColumn = ColumnNames.FREQUENCYODOMETER;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.CALENDARREMINDERFREQUENCY);
			p.SourceColumn = ColumnNames.CALENDARREMINDERFREQUENCY;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ODOMETERREMINDERFREQUENCY);
			p.SourceColumn = ColumnNames.ODOMETERREMINDERFREQUENCY;
			p.SourceVersion = DataRowVersion.Current;
			
			// Returns the same command it was given, now carrying all seven parameters.
			return cmd;
		}
		
		#endregion	
	}
}
