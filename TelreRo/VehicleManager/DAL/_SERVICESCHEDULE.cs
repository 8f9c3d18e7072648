/*
 * Maps rows of the Firebird table SERVICESCHEDULE onto a dOOdads business entity: it loads rows,
 * exposes each column as a typed property and as a string property, builds query filters and
 * aggregates, and supplies insert, update and delete commands. Loading goes through the base
 * LoadFromSql with procedure names; reads and writes of columns go through base getters and
 * setters keyed by the constants in ColumnNames. The Where and Aggregate clauses are created
 * lazily, hold a reference back to this entity and push their parameters into its Query object.
 * The three command builders share CreateParameters, which binds each of the twelve columns, in a
 * fixed order, to a positional placeholder.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers use a concrete subclass; every column accessor is virtual so such a
	/// subclass can override it.
	/// </summary>
	public abstract class _SERVICESCHEDULE : FirebirdSqlEntity
	{
		/// <summary>
		/// Both clause objects start null and are built on first access to Where or Aggregate;
		/// FlushData sets them back to null.
		/// </summary>
		private WhereClause _whereClause=null;
		private AggregateClause _aggregateClause=null;
	
		/// <summary>
		/// Points the base entity at the SERVICESCHEDULE table and tells the Firebird provider to
		/// use SQL dialect 3.
		/// </summary>
		public _SERVICESCHEDULE()
		{
			this.QuerySource = "SERVICESCHEDULE";
			this.MappingName = "SERVICESCHEDULE";
			this.Dialect     = 3;
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Drops the cached Where and Aggregate clauses before the base flush, so the next access
		/// to Where or Aggregate builds a new clause with empty caches instead of handing back
		/// parameter objects tied to the old query.
		/// </summary>
		public override void FlushData()
		{
			_whereClause   = null;
			_aggregateClause = null;
			base.FlushData();
		}
	
		/// <summary>
		/// Runs the procedure PL_SERVICESCHEDULE with a null parameter list and returns the base
		/// loader's result.
		/// </summary>
		public bool LoadAll()
		{
			
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_SERVICESCHEDULE", parameters);
		}
		
		/// <summary>
		/// Fills one parameter from the Parameters factory with the given id and runs the procedure
		/// PK_SERVICESCHEDULE through the base loader.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int SERVICESCHEDULEID)
		{
			ListDictionary parameters = new ListDictionary();
					parameters.Add(_SERVICESCHEDULE.Parameters.SERVICESCHEDULEID, SERVICESCHEDULEID);
			return base.LoadFromSql("PK_SERVICESCHEDULE", parameters);
		}
		
		#region Parameters		
		/// <summary>
		/// Factory for one Firebird parameter per column, named with an "@" prefix and typed to
		/// match the column; the command builders and the clause tear-offs take their parameters
		/// from here.
		/// </summary>
		protected class Parameters 
		{

			public static FbParameter SERVICESCHEDULEID
			{
				get
				{ 
					// Each get builds a new FbParameter, so two commands or two where conditions
					// never hold the same parameter object; a size of 0 is given for the
					// fixed-width integer, date and bigint types.
					return new FbParameter("@SERVICESCHEDULEID", FbDbType.Integer, 0); 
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
			
			public static FbParameter CALENDARFREQUENCY
			{
				get
				{ 
					// The size of 25 is the declared length given to the provider for this varchar
					// parameter.
					return new FbParameter("@CALENDARFREQUENCY", FbDbType.VarChar, 25); 
				}
			}
			
			public static FbParameter ODOMETERFREQUENCY
			{
				get
				{ 
					// The odometer values use BigInt here, matching the long type of the
					// properties that read and write these columns.
					return new FbParameter("@ODOMETERFREQUENCY", FbDbType.BigInt, 0); 
				}
			}
			
			public static FbParameter NEXTDUEDATE
			{
				get
				{ 
					return new FbParameter("@NEXTDUEDATE", FbDbType.Date, 0); 
				}
			}
			
			public static FbParameter NEXTDUEODOMETER
			{
				get
				{ 
					return new FbParameter("@NEXTDUEODOMETER", FbDbType.BigInt, 0); 
				}
			}
			
			public static FbParameter NEXTREMINDERDATE
			{
				get
				{ 
					return new FbParameter("@NEXTREMINDERDATE", FbDbType.Date, 0); 
				}
			}
			
			public static FbParameter NEXTREMINDERODOMETER
			{
				get
				{ 
					return new FbParameter("@NEXTREMINDERODOMETER", FbDbType.BigInt, 0); 
				}
			}
			
			public static FbParameter CALENDARREMINDERFREQUENCY
			{
				get
				{ 
					return new FbParameter("@CALENDARREMINDERFREQUENCY", FbDbType.VarChar, 25); 
				}
			}
			
			public static FbParameter ODOMETERREMINDERFREQUENCY
			{
				get
				{ 
					return new FbParameter("@ODOMETERREMINDERFREQUENCY", FbDbType.BigInt, 0); 
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{ 
					// NOTES is the widest text parameter, with a declared size of 2048.
					return new FbParameter("@NOTES", FbDbType.VarChar, 2048); 
				}
			}
			
		}		
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Column names as stored in the table; the typed properties, the command builders and the
		/// clause tear-offs all take their column keys from here.
		/// </summary>
		public class ColumnNames
		{ 
			public const string SERVICESCHEDULEID = "SERVICESCHEDULEID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string CALENDARFREQUENCY = "CALENDARFREQUENCY";
			public const string ODOMETERFREQUENCY = "ODOMETERFREQUENCY";
			public const string NEXTDUEDATE = "NEXTDUEDATE";
			public const string NEXTDUEODOMETER = "NEXTDUEODOMETER";
			public const string NEXTREMINDERDATE = "NEXTREMINDERDATE";
			public const string NEXTREMINDERODOMETER = "NEXTREMINDERODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "ODOMETERREMINDERFREQUENCY";
			public const string NOTES = "NOTES";

			/// <summary>
			/// Translates a column name into the matching property name through a static table that
			/// is filled on the first call.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built only while ht is still null; each later call reuses the same
				// static instance.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICESCHEDULEID] = _SERVICESCHEDULE.PropertyNames.SERVICESCHEDULEID;
					ht[SERVICEITEM_ID] = _SERVICESCHEDULE.PropertyNames.SERVICEITEM_ID;
					ht[VEHICLE_ID] = _SERVICESCHEDULE.PropertyNames.VEHICLE_ID;
					ht[CALENDARFREQUENCY] = _SERVICESCHEDULE.PropertyNames.CALENDARFREQUENCY;
					ht[ODOMETERFREQUENCY] = _SERVICESCHEDULE.PropertyNames.ODOMETERFREQUENCY;
					ht[NEXTDUEDATE] = _SERVICESCHEDULE.PropertyNames.NEXTDUEDATE;
					ht[NEXTDUEODOMETER] = _SERVICESCHEDULE.PropertyNames.NEXTDUEODOMETER;
					ht[NEXTREMINDERDATE] = _SERVICESCHEDULE.PropertyNames.NEXTREMINDERDATE;
					ht[NEXTREMINDERODOMETER] = _SERVICESCHEDULE.PropertyNames.NEXTREMINDERODOMETER;
					ht[CALENDARREMINDERFREQUENCY] = _SERVICESCHEDULE.PropertyNames.CALENDARREMINDERFREQUENCY;
					ht[ODOMETERREMINDERFREQUENCY] = _SERVICESCHEDULE.PropertyNames.ODOMETERREMINDERFREQUENCY;
					ht[NOTES] = _SERVICESCHEDULE.PropertyNames.NOTES;

				}
				// The Hashtable indexer returns null for a key it lacks, so an unknown name gives
				// null rather than an exception; the match is case-sensitive, so "notes" returns
				// null while "NOTES" returns "NOTES".
				return (string)ht[columnName];
			}
			
			private static Hashtable ht = null;			 
		}
		#endregion		

		#region PropertyNames
		/// <summary>
		/// Property names of the typed accessors; each holds the same text as the matching column
		/// name, so the two lookups map a name to itself.
		/// </summary>
		public class PropertyNames
		{ 
			public const string SERVICESCHEDULEID = "SERVICESCHEDULEID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string CALENDARFREQUENCY = "CALENDARFREQUENCY";
			public const string ODOMETERFREQUENCY = "ODOMETERFREQUENCY";
			public const string NEXTDUEDATE = "NEXTDUEDATE";
			public const string NEXTDUEODOMETER = "NEXTDUEODOMETER";
			public const string NEXTREMINDERDATE = "NEXTREMINDERDATE";
			public const string NEXTREMINDERODOMETER = "NEXTREMINDERODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "ODOMETERREMINDERFREQUENCY";
			public const string NOTES = "NOTES";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, with its own static table built lazily on the
			/// first call.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICESCHEDULEID] = _SERVICESCHEDULE.ColumnNames.SERVICESCHEDULEID;
					ht[SERVICEITEM_ID] = _SERVICESCHEDULE.ColumnNames.SERVICEITEM_ID;
					ht[VEHICLE_ID] = _SERVICESCHEDULE.ColumnNames.VEHICLE_ID;
					ht[CALENDARFREQUENCY] = _SERVICESCHEDULE.ColumnNames.CALENDARFREQUENCY;
					ht[ODOMETERFREQUENCY] = _SERVICESCHEDULE.ColumnNames.ODOMETERFREQUENCY;
					ht[NEXTDUEDATE] = _SERVICESCHEDULE.ColumnNames.NEXTDUEDATE;
					ht[NEXTDUEODOMETER] = _SERVICESCHEDULE.ColumnNames.NEXTDUEODOMETER;
					ht[NEXTREMINDERDATE] = _SERVICESCHEDULE.ColumnNames.NEXTREMINDERDATE;
					ht[NEXTREMINDERODOMETER] = _SERVICESCHEDULE.ColumnNames.NEXTREMINDERODOMETER;
					ht[CALENDARREMINDERFREQUENCY] = _SERVICESCHEDULE.ColumnNames.CALENDARREMINDERFREQUENCY;
					ht[ODOMETERREMINDERFREQUENCY] = _SERVICESCHEDULE.ColumnNames.ODOMETERREMINDERFREQUENCY;
					ht[NOTES] = _SERVICESCHEDULE.ColumnNames.NOTES;

				}
				// Gives null for an unknown or differently cased property name, in the same way as
				// the column lookup.
				return (string)ht[propertyName];
			}
			
			private static Hashtable ht = null;			 
		}		
		#endregion	
				
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string accessors, formed by putting "s_" in front of each property name.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string SERVICESCHEDULEID = "s_SERVICESCHEDULEID";
			public const string SERVICEITEM_ID = "s_SERVICEITEM_ID";
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string CALENDARFREQUENCY = "s_CALENDARFREQUENCY";
			public const string ODOMETERFREQUENCY = "s_ODOMETERFREQUENCY";
			public const string NEXTDUEDATE = "s_NEXTDUEDATE";
			public const string NEXTDUEODOMETER = "s_NEXTDUEODOMETER";
			public const string NEXTREMINDERDATE = "s_NEXTREMINDERDATE";
			public const string NEXTREMINDERODOMETER = "s_NEXTREMINDERODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "s_CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "s_ODOMETERREMINDERFREQUENCY";
			public const string NOTES = "s_NOTES";
		}
		#endregion		
	
		#region Properties
		/// <summary>
		/// Each typed property reads and writes the current row through the base Get and Set
		/// helpers for its type, keyed by the column name.
		/// </summary>
		public virtual int SERVICESCHEDULEID
		{
			get
			{
				return base.Getint(ColumnNames.SERVICESCHEDULEID);
			}
			
			set
			{
				base.Setint(ColumnNames.SERVICESCHEDULEID, value);
			}
		}
		
		public virtual int SERVICEITEM_ID
		{
			get
			{
				return base.Getint(ColumnNames.SERVICEITEM_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.SERVICEITEM_ID, value);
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
		
		public virtual string CALENDARFREQUENCY
		{
			get
			{
				return base.Getstring(ColumnNames.CALENDARFREQUENCY);
			}
			
			set
			{
				base.Setstring(ColumnNames.CALENDARFREQUENCY, value);
			}
		}
		
		public virtual long ODOMETERFREQUENCY
		{
			get
			{
				return base.Getlong(ColumnNames.ODOMETERFREQUENCY);
			}
			
			set
			{
				base.Setlong(ColumnNames.ODOMETERFREQUENCY, value);
			}
		}
		
		/// <summary>
		/// Both date columns go through the base DateTime helpers; reading a null column is left to
		/// those helpers, which is why the s_ variants check for null first.
		/// </summary>
		public virtual DateTime NEXTDUEDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.NEXTDUEDATE);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.NEXTDUEDATE, value);
			}
		}
		
		public virtual long NEXTDUEODOMETER
		{
			get
			{
				return base.Getlong(ColumnNames.NEXTDUEODOMETER);
			}
			
			set
			{
				base.Setlong(ColumnNames.NEXTDUEODOMETER, value);
			}
		}
		
		public virtual DateTime NEXTREMINDERDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.NEXTREMINDERDATE);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.NEXTREMINDERDATE, value);
			}
		}
		
		public virtual long NEXTREMINDERODOMETER
		{
			get
			{
				return base.Getlong(ColumnNames.NEXTREMINDERODOMETER);
			}
			
			set
			{
				base.Setlong(ColumnNames.NEXTREMINDERODOMETER, value);
			}
		}
		
		public virtual string CALENDARREMINDERFREQUENCY
		{
			get
			{
				return base.Getstring(ColumnNames.CALENDARREMINDERFREQUENCY);
			}
			
			set
			{
				base.Setstring(ColumnNames.CALENDARREMINDERFREQUENCY, value);
			}
		}
		
		public virtual long ODOMETERREMINDERFREQUENCY
		{
			get
			{
				return base.Getlong(ColumnNames.ODOMETERREMINDERFREQUENCY);
			}
			
			set
			{
				base.Setlong(ColumnNames.ODOMETERREMINDERFREQUENCY, value);
			}
		}
		
		public virtual string NOTES
		{
			get
			{
				return base.Getstring(ColumnNames.NOTES);
			}
			
			set
			{
				base.Setstring(ColumnNames.NOTES, value);
			}
		}
		
		/// <summary>
		/// Each s_ property exposes its column as text: a null column reads as an empty string, and
		/// an empty string written to it sets the column to null.
		/// </summary>
		public virtual string s_SERVICESCHEDULEID
		{
			get
			{
				// IsColumnNull is checked first, so the base ...AsString helper is only called for
				// a row that holds a value.
				return IsColumnNull(ColumnNames.SERVICESCHEDULEID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICESCHEDULEID);
			}
			
			set
			{
				// The test is equality with string.Empty, so a null value does not select the null
				// branch; it takes the else branch and is handed to SetintAsString. For "42" the
				// result of SetintAsString is assigned through the typed property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICESCHEDULEID);
				else
					this.SERVICESCHEDULEID = base.SetintAsString(ColumnNames.SERVICESCHEDULEID, value);
			}
		}
		
		public virtual string s_SERVICEITEM_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.SERVICEITEM_ID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEITEM_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICEITEM_ID);
				else
					this.SERVICEITEM_ID = base.SetintAsString(ColumnNames.SERVICEITEM_ID, value);
			}
		}
		
		public virtual string s_VEHICLE_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.VEHICLE_ID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLE_ID);
				else
					this.VEHICLE_ID = base.SetintAsString(ColumnNames.VEHICLE_ID, value);
			}
		}
		
		/// <summary>
		/// For the string columns, empty text also maps to a database null, so a stored empty
		/// string reads back the same way as a null column.
		/// </summary>
		public virtual string s_CALENDARFREQUENCY
		{
			get
			{
				return IsColumnNull(ColumnNames.CALENDARFREQUENCY) ? string.Empty : base.GetstringAsString(ColumnNames.CALENDARFREQUENCY);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CALENDARFREQUENCY);
				else
					this.CALENDARFREQUENCY = base.SetstringAsString(ColumnNames.CALENDARFREQUENCY, value);
			}
		}
		
		public virtual string s_ODOMETERFREQUENCY
		{
			get
			{
				return IsColumnNull(ColumnNames.ODOMETERFREQUENCY) ? string.Empty : base.GetlongAsString(ColumnNames.ODOMETERFREQUENCY);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERFREQUENCY);
				else
					this.ODOMETERFREQUENCY = base.SetlongAsString(ColumnNames.ODOMETERFREQUENCY, value);
			}
		}
		
		/// <summary>
		/// Date text is converted by the base DateTimeAsString helpers in both directions; the
		/// format they use is not set here.
		/// </summary>
		public virtual string s_NEXTDUEDATE
		{
			get
			{
				return IsColumnNull(ColumnNames.NEXTDUEDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.NEXTDUEDATE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NEXTDUEDATE);
				else
					this.NEXTDUEDATE = base.SetDateTimeAsString(ColumnNames.NEXTDUEDATE, value);
			}
		}
		
		public virtual string s_NEXTDUEODOMETER
		{
			get
			{
				return IsColumnNull(ColumnNames.NEXTDUEODOMETER) ? string.Empty : base.GetlongAsString(ColumnNames.NEXTDUEODOMETER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NEXTDUEODOMETER);
				else
					this.NEXTDUEODOMETER = base.SetlongAsString(ColumnNames.NEXTDUEODOMETER, value);
			}
		}
		
		public virtual string s_NEXTREMINDERDATE
		{
			get
			{
				return IsColumnNull(ColumnNames.NEXTREMINDERDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.NEXTREMINDERDATE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NEXTREMINDERDATE);
				else
					this.NEXTREMINDERDATE = base.SetDateTimeAsString(ColumnNames.NEXTREMINDERDATE, value);
			}
		}
		
		public virtual string s_NEXTREMINDERODOMETER
		{
			get
			{
				return IsColumnNull(ColumnNames.NEXTREMINDERODOMETER) ? string.Empty : base.GetlongAsString(ColumnNames.NEXTREMINDERODOMETER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NEXTREMINDERODOMETER);
				else
					this.NEXTREMINDERODOMETER = base.SetlongAsString(ColumnNames.NEXTREMINDERODOMETER, value);
			}
		}
		
		public virtual string s_CALENDARREMINDERFREQUENCY
		{
			get
			{
				return IsColumnNull(ColumnNames.CALENDARREMINDERFREQUENCY) ? string.Empty : base.GetstringAsString(ColumnNames.CALENDARREMINDERFREQUENCY);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CALENDARREMINDERFREQUENCY);
				else
					this.CALENDARREMINDERFREQUENCY = base.SetstringAsString(ColumnNames.CALENDARREMINDERFREQUENCY, value);
			}
		}
		
		public virtual string s_ODOMETERREMINDERFREQUENCY
		{
			get
			{
				return IsColumnNull(ColumnNames.ODOMETERREMINDERFREQUENCY) ? string.Empty : base.GetlongAsString(ColumnNames.ODOMETERREMINDERFREQUENCY);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERREMINDERFREQUENCY);
				else
					this.ODOMETERREMINDERFREQUENCY = base.SetlongAsString(ColumnNames.ODOMETERREMINDERFREQUENCY, value);
			}
		}
		
		/// <summary>
		/// Writing an empty string to s_NOTES stores null, not an empty string.
		/// </summary>
		public virtual string s_NOTES
		{
			get
			{
				return IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}
		#endregion

		#region WhereClause
		/// <summary>
		/// Lazily creates a single WhereClause for this entity and returns the same instance until
		/// FlushData clears it.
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
		
    #region WhereClause Nested Class
		/// <summary>
		/// Builds the filter for the next query; each column property adds a WhereParameter to the
		/// owning entity's Query object.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}

			/// <summary>
			/// The tear-off is created once for each clause and shared by all of the clause's
			/// column properties.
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


			#region Where Functions
			/// <summary>
			/// The first access takes a parameter from the tear-off, which adds it to the query,
			/// and caches it; later accesses return the cached one, so reading
			/// Where.SERVICESCHEDULEID twice adds only one condition.
			/// </summary>
			public WhereParameter SERVICESCHEDULEID
			{
				get 
				{
					if(_SERVICESCHEDULEID_W == null)
					{
						// To put a second condition on the same column, call
						// TearOff.SERVICESCHEDULEID directly, because the tear-off adds a new
						// parameter on every access.
						_SERVICESCHEDULEID_W = TearOff.SERVICESCHEDULEID;
					}
					
					return _SERVICESCHEDULEID_W;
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

			public WhereParameter CALENDARFREQUENCY
			{
				get 
				{
					if(_CALENDARFREQUENCY_W == null)
					{
						_CALENDARFREQUENCY_W = TearOff.CALENDARFREQUENCY;
					}
					
					return _CALENDARFREQUENCY_W;
				}
			}

			public WhereParameter ODOMETERFREQUENCY
			{
				get 
				{
					if(_ODOMETERFREQUENCY_W == null)
					{
						_ODOMETERFREQUENCY_W = TearOff.ODOMETERFREQUENCY;
					}
					
					return _ODOMETERFREQUENCY_W;
				}
			}

			public WhereParameter NEXTDUEDATE
			{
				get 
				{
					if(_NEXTDUEDATE_W == null)
					{
						_NEXTDUEDATE_W = TearOff.NEXTDUEDATE;
					}
					
					return _NEXTDUEDATE_W;
				}
			}

			public WhereParameter NEXTDUEODOMETER
			{
				get 
				{
					if(_NEXTDUEODOMETER_W == null)
					{
						_NEXTDUEODOMETER_W = TearOff.NEXTDUEODOMETER;
					}
					
					return _NEXTDUEODOMETER_W;
				}
			}

			public WhereParameter NEXTREMINDERDATE
			{
				get 
				{
					if(_NEXTREMINDERDATE_W == null)
					{
						_NEXTREMINDERDATE_W = TearOff.NEXTREMINDERDATE;
					}
					
					return _NEXTREMINDERDATE_W;
				}
			}

			public WhereParameter NEXTREMINDERODOMETER
			{
				get 
				{
					if(_NEXTREMINDERODOMETER_W == null)
					{
						_NEXTREMINDERODOMETER_W = TearOff.NEXTREMINDERODOMETER;
					}
					
					return _NEXTREMINDERODOMETER_W;
				}
			}

			public WhereParameter CALENDARREMINDERFREQUENCY
			{
				get 
				{
					if(_CALENDARREMINDERFREQUENCY_W == null)
					{
						_CALENDARREMINDERFREQUENCY_W = TearOff.CALENDARREMINDERFREQUENCY;
					}
					
					return _CALENDARREMINDERFREQUENCY_W;
				}
			}

			public WhereParameter ODOMETERREMINDERFREQUENCY
			{
				get 
				{
					if(_ODOMETERREMINDERFREQUENCY_W == null)
					{
						_ODOMETERREMINDERFREQUENCY_W = TearOff.ODOMETERREMINDERFREQUENCY;
					}
					
					return _ODOMETERREMINDERFREQUENCY_W;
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

			#endregion

			#region TearOff's
			/// <summary>
			/// Unlike the cached properties on WhereClause, each property here builds and registers
			/// a new WhereParameter every time it is read.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				
		
				public WhereParameter SERVICESCHEDULEID
				{
					get
					{
						// The column name comes from ColumnNames and the parameter from the
						// Parameters factory, so each condition gets its own FbParameter.
						WhereParameter where = new WhereParameter(_SERVICESCHEDULE.ColumnNames.SERVICESCHEDULEID, Parameters.SERVICESCHEDULEID);
						// Registration goes through the clause's entity Query, so the condition
						// belongs to the entity that built this clause.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter SERVICEITEM_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICESCHEDULE.ColumnNames.SERVICEITEM_ID, Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter VEHICLE_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICESCHEDULE.ColumnNames.VEHICLE_ID, Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter CALENDARFREQUENCY
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICESCHEDULE.ColumnNames.CALENDARFREQUENCY, Parameters.CALENDARFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ODOMETERFREQUENCY
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICESCHEDULE.ColumnNames.ODOMETERFREQUENCY, Parameters.ODOMETERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter NEXTDUEDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NEXTDUEDATE, Parameters.NEXTDUEDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter NEXTDUEODOMETER
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NEXTDUEODOMETER, Parameters.NEXTDUEODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter NEXTREMINDERDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NEXTREMINDERDATE, Parameters.NEXTREMINDERDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter NEXTREMINDERODOMETER
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NEXTREMINDERODOMETER, Parameters.NEXTREMINDERODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter CALENDARREMINDERFREQUENCY
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICESCHEDULE.ColumnNames.CALENDARREMINDERFREQUENCY, Parameters.CALENDARREMINDERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ODOMETERREMINDERFREQUENCY
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICESCHEDULE.ColumnNames.ODOMETERREMINDERFREQUENCY, Parameters.ODOMETERREMINDERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NOTES, Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Clears the cached parameters and flushes the query's where list together; nulling
			/// the caches alone would leave the conditions in the query, and flushing alone would
			/// leave cached parameters that the query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				
									_SERVICESCHEDULEID_W = null;
										_SERVICEITEM_ID_W = null;
										_VEHICLE_ID_W = null;
										_CALENDARFREQUENCY_W = null;
										_ODOMETERFREQUENCY_W = null;
										_NEXTDUEDATE_W = null;
										_NEXTDUEODOMETER_W = null;
										_NEXTREMINDERDATE_W = null;
										_NEXTREMINDERODOMETER_W = null;
										_CALENDARREMINDERFREQUENCY_W = null;
										_ODOMETERREMINDERFREQUENCY_W = null;
										_NOTES_W = null;
								// Runs after the caches are nulled, so after the reset the query
								// holds no where parameters and the next property access registers
								// a new one.
								_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot for each column, filled on first access by the matching property and
			/// nulled only by WhereClauseReset.
			/// </summary>
			private WhereParameter _SERVICESCHEDULEID_W = null;
			private WhereParameter _SERVICEITEM_ID_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _CALENDARFREQUENCY_W = null;
			private WhereParameter _ODOMETERFREQUENCY_W = null;
			private WhereParameter _NEXTDUEDATE_W = null;
			private WhereParameter _NEXTDUEODOMETER_W = null;
			private WhereParameter _NEXTREMINDERDATE_W = null;
			private WhereParameter _NEXTREMINDERODOMETER_W = null;
			private WhereParameter _CALENDARREMINDERFREQUENCY_W = null;
			private WhereParameter _ODOMETERREMINDERFREQUENCY_W = null;
			private WhereParameter _NOTES_W = null;
			
			/// <summary>
			/// The entity whose Query receives the parameters; it is set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Same lazy, single-instance pattern as Where, cleared by FlushData.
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
				
		#region AggregateClause Nested Class
		/// <summary>
		/// Works like WhereClause, but the column properties register AggregateParameter objects
		/// through AddAggregateParameter.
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

		
			#region Aggregate Properties		
			
			/// <summary>
			/// Cached on first access just like the where properties, so repeated reads add one
			/// aggregate for this column; the fields reuse the _W suffix even though they hold
			/// aggregate parameters.
			/// </summary>
			public AggregateParameter SERVICESCHEDULEID
			{
				get 
				{
					if(_SERVICESCHEDULEID_W == null)
					{
						_SERVICESCHEDULEID_W = TearOff.SERVICESCHEDULEID;
					}
					
					return _SERVICESCHEDULEID_W;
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

			public AggregateParameter CALENDARFREQUENCY
			{
				get 
				{
					if(_CALENDARFREQUENCY_W == null)
					{
						_CALENDARFREQUENCY_W = TearOff.CALENDARFREQUENCY;
					}
					
					return _CALENDARFREQUENCY_W;
				}
			}

			public AggregateParameter ODOMETERFREQUENCY
			{
				get 
				{
					if(_ODOMETERFREQUENCY_W == null)
					{
						_ODOMETERFREQUENCY_W = TearOff.ODOMETERFREQUENCY;
					}
					
					return _ODOMETERFREQUENCY_W;
				}
			}

			public AggregateParameter NEXTDUEDATE
			{
				get 
				{
					if(_NEXTDUEDATE_W == null)
					{
						_NEXTDUEDATE_W = TearOff.NEXTDUEDATE;
					}
					
					return _NEXTDUEDATE_W;
				}
			}

			public AggregateParameter NEXTDUEODOMETER
			{
				get 
				{
					if(_NEXTDUEODOMETER_W == null)
					{
						_NEXTDUEODOMETER_W = TearOff.NEXTDUEODOMETER;
					}
					
					return _NEXTDUEODOMETER_W;
				}
			}

			public AggregateParameter NEXTREMINDERDATE
			{
				get 
				{
					if(_NEXTREMINDERDATE_W == null)
					{
						_NEXTREMINDERDATE_W = TearOff.NEXTREMINDERDATE;
					}
					
					return _NEXTREMINDERDATE_W;
				}
			}

			public AggregateParameter NEXTREMINDERODOMETER
			{
				get 
				{
					if(_NEXTREMINDERODOMETER_W == null)
					{
						_NEXTREMINDERODOMETER_W = TearOff.NEXTREMINDERODOMETER;
					}
					
					return _NEXTREMINDERODOMETER_W;
				}
			}

			public AggregateParameter CALENDARREMINDERFREQUENCY
			{
				get 
				{
					if(_CALENDARREMINDERFREQUENCY_W == null)
					{
						_CALENDARREMINDERFREQUENCY_W = TearOff.CALENDARREMINDERFREQUENCY;
					}
					
					return _CALENDARREMINDERFREQUENCY_W;
				}
			}

			public AggregateParameter ODOMETERREMINDERFREQUENCY
			{
				get 
				{
					if(_ODOMETERREMINDERFREQUENCY_W == null)
					{
						_ODOMETERREMINDERFREQUENCY_W = TearOff.ODOMETERREMINDERFREQUENCY;
					}
					
					return _ODOMETERREMINDERFREQUENCY_W;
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

			#endregion
			
			#region TearOff's
			/// <summary>
			/// Each property builds a new AggregateParameter and adds it to the query on every
			/// read, which allows more than one aggregate over the same column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}

				public AggregateParameter SERVICESCHEDULEID
				{
					get
					{
						// Pairs the column name with a new FbParameter from the factory, in the
						// same way as the where tear-off.
						AggregateParameter aggregate = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.SERVICESCHEDULEID, Parameters.SERVICESCHEDULEID);
						// Adds the aggregate to the owning entity's query before returning it, so
						// the caller can still adjust the returned object.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter SERVICEITEM_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.SERVICEITEM_ID, Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.VEHICLE_ID, Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter CALENDARFREQUENCY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.CALENDARFREQUENCY, Parameters.CALENDARFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ODOMETERFREQUENCY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.ODOMETERFREQUENCY, Parameters.ODOMETERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter NEXTDUEDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NEXTDUEDATE, Parameters.NEXTDUEDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter NEXTDUEODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NEXTDUEODOMETER, Parameters.NEXTDUEODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter NEXTREMINDERDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NEXTREMINDERDATE, Parameters.NEXTREMINDERDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter NEXTREMINDERODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NEXTREMINDERODOMETER, Parameters.NEXTREMINDERODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter CALENDARREMINDERFREQUENCY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.CALENDARREMINDERFREQUENCY, Parameters.CALENDARREMINDERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ODOMETERREMINDERFREQUENCY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.ODOMETERREMINDERFREQUENCY, Parameters.ODOMETERREMINDERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NOTES, Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
					
			/// <summary>
			/// Nulls every cached aggregate and then flushes the query's aggregate list, keeping
			/// the caches and the query in step, as WhereClauseReset does for filters.
			/// </summary>
			public void AggregateClauseReset()
			{
				
							_SERVICESCHEDULEID_W = null;
							_SERVICEITEM_ID_W = null;
							_VEHICLE_ID_W = null;
							_CALENDARFREQUENCY_W = null;
							_ODOMETERFREQUENCY_W = null;
							_NEXTDUEDATE_W = null;
							_NEXTDUEODOMETER_W = null;
							_NEXTREMINDERDATE_W = null;
							_NEXTREMINDERODOMETER_W = null;
							_CALENDARREMINDERFREQUENCY_W = null;
							_ODOMETERREMINDERFREQUENCY_W = null;
							_NOTES_W = null;
				// After this call the next property access registers a new aggregate parameter.
				_entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// Cache slots for the aggregate properties; they are separate from the where caches of
			/// the same names.
			/// </summary>
			private AggregateParameter _SERVICESCHEDULEID_W = null;
			private AggregateParameter _SERVICEITEM_ID_W = null;
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _CALENDARFREQUENCY_W = null;
			private AggregateParameter _ODOMETERFREQUENCY_W = null;
			private AggregateParameter _NEXTDUEDATE_W = null;
			private AggregateParameter _NEXTDUEODOMETER_W = null;
			private AggregateParameter _NEXTREMINDERDATE_W = null;
			private AggregateParameter _NEXTREMINDERODOMETER_W = null;
			private AggregateParameter _CALENDARREMINDERFREQUENCY_W = null;
			private AggregateParameter _ODOMETERREMINDERFREQUENCY_W = null;
			private AggregateParameter _NOTES_W = null;
			
		
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}	
		#endregion	

		/// <summary>
		/// Builds the insert command for PI_SERVICESCHEDULE: CreateParameters binds all twelve
		/// columns, and the id parameter is then switched to input-output.
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
			FbCommand cmd  = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The twelve placeholders are positional, so they line up with the twelve parameters
			// in the order CreateParameters adds them; adding, removing or moving a column means
			// changing both places.
			cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICESCHEDULE (?,?,?,?,?,?,?,?,?,?,?,?)";
			
			// Must run before the id parameter is looked up below, because that lookup finds the
			// parameter by name in the collection this call fills.
			this.CreateParameters(cmd);
			
			
			FbParameter p;
			
			// Finds the id parameter by the name on a fresh factory instance,
			// "@SERVICESCHEDULEID", since the factory returns a new object on each get.
			p = cmd.Parameters[_SERVICESCHEDULE.Parameters.SERVICESCHEDULEID.ParameterName];
			// Input-output lets a value the procedure returns for the id be read back into this
			// parameter, which is bound to the SERVICESCHEDULEID column.
			p.Direction = ParameterDirection.InputOutput;

			return cmd;
		}	
 
		/// <summary>
		/// Builds the update command for PU_SERVICESCHEDULE with all twelve columns as input
		/// parameters taken from the current row values.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Uses the same twelve-placeholder order as insert, so CreateParameters serves both
			// commands.
			cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICESCHEDULE (?,?,?,?,?,?,?,?,?,?,?,?)";			
			
			this.CreateParameters(cmd);
			
			return cmd;	
		}	
		
		/// <summary>
		/// Builds the delete command for PD_SERVICESCHEDULE, which takes only the id as its single
		/// placeholder.
		/// </summary>
		override protected IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICESCHEDULE (?)";
			
			FbParameter p;
			// The parameter is added directly here rather than through CreateParameters, because
			// delete binds one column instead of twelve.
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.SERVICESCHEDULEID);
			// Bound to the id column of the row being deleted, using the Current row version, as
			// in CreateParameters.
			p.SourceColumn = ColumnNames.SERVICESCHEDULEID;
			p.SourceVersion = DataRowVersion.Current;


			return cmd;	
		}
		// Create the parameters
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			// SERVICESCHEDULEID
			FbParameter p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.SERVICESCHEDULEID);
			// Each parameter is tied to its column with the Current row version, so a data adapter
			// fills it from the row's present values; the order of these blocks is the order of
			// the placeholders.
			p.SourceColumn = ColumnNames.SERVICESCHEDULEID;
			p.SourceVersion = DataRowVersion.Current;

			// SERVICEITEM_ID
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.SERVICEITEM_ID);
			// Second position in the list; all eleven blocks after the first follow the same
			// pattern.
			p.SourceColumn = ColumnNames.SERVICEITEM_ID;
			p.SourceVersion = DataRowVersion.Current;

			// VEHICLE_ID
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.VEHICLE_ID);
			p.SourceColumn = ColumnNames.VEHICLE_ID;
			p.SourceVersion = DataRowVersion.Current;

			// CALENDARFREQUENCY
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.CALENDARFREQUENCY);
			p.SourceColumn = ColumnNames.CALENDARFREQUENCY;
			p.SourceVersion = DataRowVersion.Current;

			// ODOMETERFREQUENCY
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.ODOMETERFREQUENCY);
			// The odometer and date columns keep their BigInt and Date parameter types when added
			// here.
			p.SourceColumn = ColumnNames.ODOMETERFREQUENCY;
			p.SourceVersion = DataRowVersion.Current;

			// NEXTDUEDATE
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NEXTDUEDATE);
			p.SourceColumn = ColumnNames.NEXTDUEDATE;
			p.SourceVersion = DataRowVersion.Current;

			// NEXTDUEODOMETER
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NEXTDUEODOMETER);
			p.SourceColumn = ColumnNames.NEXTDUEODOMETER;
			p.SourceVersion = DataRowVersion.Current;

			// NEXTREMINDERDATE
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NEXTREMINDERDATE);
			p.SourceColumn = ColumnNames.NEXTREMINDERDATE;
			p.SourceVersion = DataRowVersion.Current;

			// NEXTREMINDERODOMETER
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NEXTREMINDERODOMETER);
			p.SourceColumn = ColumnNames.NEXTREMINDERODOMETER;
			p.SourceVersion = DataRowVersion.Current;

			// CALENDARREMINDERFREQUENCY
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.CALENDARREMINDERFREQUENCY);
			p.SourceColumn = ColumnNames.CALENDARREMINDERFREQUENCY;
			p.SourceVersion = DataRowVersion.Current;

			// ODOMETERREMINDERFREQUENCY
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.ODOMETERREMINDERFREQUENCY);
			p.SourceColumn = ColumnNames.ODOMETERREMINDERFREQUENCY;
			p.SourceVersion = DataRowVersion.Current;

			// NOTES
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NOTES);
			// NOTES is the last of the twelve and fills the final placeholder of the insert and
			// update commands.
			p.SourceColumn = ColumnNames.NOTES;
			p.SourceVersion = DataRowVersion.Current;

			// Returns the same command it was given, now holding the twelve parameters; both
			// callers ignore the return value and keep using their own reference.
			return cmd;
		}
	}
}
