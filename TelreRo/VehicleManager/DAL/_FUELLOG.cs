/*
 * Maps the FUELLOG table onto a dOOdads business entity that talks to Firebird through FbParameter
 * and FbCommand objects. Rows are loaded through the PL_FUELLOG and PK_FUELLOG procedures and read
 * and written through typed properties keyed by the ColumnNames constants. They are saved through
 * insert, update and delete commands that call the PI_, PU_ and PD_ procedures with positional
 * parameters. Dynamic queries are built through the Where and Aggregate clause objects, each
 * created lazily per entity and dropped by FlushData. The properties, clause tear-offs and command
 * builders all read from the Parameters and ColumnNames classes, so renaming a column means
 * changing it in each of them.
 */
using System;
using System.Data;
using MyGeneration.dOOdads;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers work with a concrete subclass. All column access goes through the
	/// FirebirdSqlEntity helpers (Getint, SetColumnNull, Query and so on), with the column name as
	/// the key. The entity keeps no column values in fields of its own; its only fields are the two
	/// cached clause objects.
	/// </summary>
	public abstract class _FUELLOG : FirebirdSqlEntity
	{
		/// <summary>
		/// Cached Where clause for this entity. It stays null until Where is first read and is set
		/// back to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Cached Aggregate clause, created on the first read of Aggregate and cleared by FlushData
		/// in the same way as _whereClause.
		/// </summary>
		private AggregateClause _aggregateClause = null;

		/// <summary>
		/// Binds each new instance to the FUELLOG table before any load or save runs.
		/// </summary>
		public _FUELLOG()
		{
			// QuerySource and MappingName are both set to FUELLOG, the table this entity maps.
			this.QuerySource = "FUELLOG";
			this.MappingName = "FUELLOG";
			// Dialect is set to 3 for every instance. A subclass keeps this value unless it
			// assigns Dialect again after this constructor has run.
			Dialect = 3;
		}
		
        /// <summary>
        /// Only delegates to the base. A subclass that needs defaults on new rows can override it
        /// again and call this first.
        /// </summary>
        public override void AddNew()
		{
			base.AddNew();
		}
		
        /// <summary>
        /// Clears the loaded data together with the cached clause objects, so the next query starts
        /// from fresh Where and Aggregate objects.
        /// </summary>
        public override void FlushData()
		{
			// Dropping these references makes the next read of Where or Aggregate build a new
			// clause. Without this, the old clause and its cached WhereParameter and
			// AggregateParameter objects would be handed back again after the flush.
			_whereClause = null;
			_aggregateClause = null;
			// The base flush runs last, after the local caches are already empty.
			base.FlushData();
		}
		
        /// <summary>
        /// Loads every row returned by the PL_FUELLOG procedure and passes back the bool result of
        /// LoadFromSql.
        /// </summary>
        public bool LoadAll()
		{
			// No parameters are passed. The variable is typed so that the LoadFromSql overload
			// taking a ListDictionary is the one chosen for the null argument.
			ListDictionary parameters = null;
            return base.LoadFromSql("PL_FUELLOG", parameters);
		}

        /// <summary>
        /// Loads the row whose FUELLOGID equals the argument through the PK_FUELLOG procedure. It
        /// is virtual, so a subclass can change how the key lookup is done.
        /// </summary>
        public virtual bool LoadByPrimaryKey(int FUELLOGID)
        {
			ListDictionary parameters = new ListDictionary();
			// The dictionary key is a new @FUELLOGID FbParameter from Parameters, and the value is
			// the id itself. For example, an argument of 42 is bound to @FUELLOGID.
			parameters.Add(_FUELLOG.Parameters.FUELLOGID, FUELLOGID);

			// Returns whatever LoadFromSql returns; nothing here checks how many rows came back.
			return base.LoadFromSql("PK_FUELLOG", parameters);
        }

		#region Parameters

		/// <summary>
		/// Factory for the Firebird parameters, one per column. Every getter builds a new
		/// FbParameter, so each command, dictionary or clause gets its own object and never shares
		/// one with another caller.
		/// </summary>
		protected class Parameters 
		{
			/// <summary>
			/// Integer parameter for the key. It is used by LoadByPrimaryKey, the delete command,
			/// CreateParameters and the FUELLOGID where and aggregate tear-offs.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter FUELLOGID
			{
				get
				{
					// A size of 0 is passed for the fixed-width types; only the NOTES parameter
					// gives a real length.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@FUELLOGID", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter FILLUPDATE
			{
				get
				{
					// Date type, paired with the DateTime FILLUPDATE property.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@FILLUPDATE", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ODOMETERCHANGE
			{
				get
				{
					// Float, matching the float ODOMETERCHANGE property. VOLUME, ENDODOMETER and
					// TOTAL use the same type.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ODOMETERCHANGE", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Float, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter VOLUME
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VOLUME", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Float, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ENDODOMETER
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ENDODOMETER", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Float, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter REIMBURSEMENTFLAG
			{
				get
				{
					// SmallInt, the one column in this set that is read and written as a short.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@REIMBURSEMENTFLAG", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter VEHICLE_ID
			{
				get
				{
					// VEHICLE_ID, DRIVER_ID, BRAND_ID, STATEPROVINCE_ID and FUELGRADE_ID are all
					// Integer parameters paired with int properties.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VEHICLE_ID", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter TOTAL
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@TOTAL", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Float, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter DRIVER_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@DRIVER_ID", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter BRAND_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@BRAND_ID", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter STATEPROVINCE_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@STATEPROVINCE_ID", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter FUELGRADE_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@FUELGRADE_ID", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter NOTES
			{
				get
				{
					// The only sized parameter: VarChar with length 1024, used for NOTES in the
					// commands and in the where and aggregate tear-offs.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@NOTES", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 1024);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ISBUSINESSEXPENSE
			{
				get
				{
					// Integer rather than SmallInt, like ISCOMPLETEFILLUP, so these two columns
					// travel as int values, unlike REIMBURSEMENTFLAG.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ISBUSINESSEXPENSE", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ISCOMPLETEFILLUP
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ISCOMPLETEFILLUP", (FirebirdSql.Data.FirebirdClient.FbDbType)FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
		}
		#endregion	
	
		#region DataPropertyNames
	
		/// <summary>
		/// Database column names as constants. The typed properties, tear-offs and command builders
		/// all key on these strings, and each constant has the same text as its PropertyNames twin.
		/// </summary>
		public class ColumnNames
		{ 
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string REIMBURSEMENTFLAG = "REIMBURSEMENTFLAG";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string TOTAL = "TOTAL";
			public const string DRIVER_ID = "DRIVER_ID";
			public const string BRAND_ID = "BRAND_ID";
			public const string STATEPROVINCE_ID = "STATEPROVINCE_ID";
			public const string FUELGRADE_ID = "FUELGRADE_ID";
			public const string NOTES = "NOTES";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";
			public const string ISCOMPLETEFILLUP = "ISCOMPLETEFILLUP";

			/// <summary>
			/// Maps a column name to its property name through a lookup table built on the first
			/// call. Because the two name sets are identical here, each of the 15 known names maps
			/// to itself; for example, "TOTAL" gives "TOTAL".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled once and then reused by every later call.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[FUELLOGID] = _FUELLOG.PropertyNames.FUELLOGID;
					ht[FILLUPDATE] = _FUELLOG.PropertyNames.FILLUPDATE;
					ht[ODOMETERCHANGE] = _FUELLOG.PropertyNames.ODOMETERCHANGE;
					ht[VOLUME] = _FUELLOG.PropertyNames.VOLUME;
					ht[ENDODOMETER] = _FUELLOG.PropertyNames.ENDODOMETER;
					ht[REIMBURSEMENTFLAG] = _FUELLOG.PropertyNames.REIMBURSEMENTFLAG;
					ht[VEHICLE_ID] = _FUELLOG.PropertyNames.VEHICLE_ID;
					ht[TOTAL] = _FUELLOG.PropertyNames.TOTAL;
					ht[DRIVER_ID] = _FUELLOG.PropertyNames.DRIVER_ID;
					ht[BRAND_ID] = _FUELLOG.PropertyNames.BRAND_ID;
					ht[STATEPROVINCE_ID] = _FUELLOG.PropertyNames.STATEPROVINCE_ID;
					ht[FUELGRADE_ID] = _FUELLOG.PropertyNames.FUELGRADE_ID;
					ht[NOTES] = _FUELLOG.PropertyNames.NOTES;
					ht[ISBUSINESSEXPENSE] = _FUELLOG.PropertyNames.ISBUSINESSEXPENSE;
					ht[ISCOMPLETEFILLUP] = _FUELLOG.PropertyNames.ISCOMPLETEFILLUP;

				}
				// A Hashtable returns null for a missing key, so an unknown or differently cased
				// name such as "total" yields null instead of throwing.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static lookup table for ToPropertyName, separate from the one PropertyNames keeps
			/// for the reverse direction.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		
		/// <summary>
		/// Property names as constants, the reverse side of ColumnNames, used when going from a
		/// property name back to its column.
		/// </summary>
		public class PropertyNames
		{ 
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string REIMBURSEMENTFLAG = "REIMBURSEMENTFLAG";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string TOTAL = "TOTAL";
			public const string DRIVER_ID = "DRIVER_ID";
			public const string BRAND_ID = "BRAND_ID";
			public const string STATEPROVINCE_ID = "STATEPROVINCE_ID";
			public const string FUELGRADE_ID = "FUELGRADE_ID";
			public const string NOTES = "NOTES";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";
			public const string ISCOMPLETEFILLUP = "ISCOMPLETEFILLUP";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName. It builds its own table on the first call and
			/// maps each property name to its column name; for example, "NOTES" maps to "NOTES".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[FUELLOGID] = _FUELLOG.ColumnNames.FUELLOGID;
					ht[FILLUPDATE] = _FUELLOG.ColumnNames.FILLUPDATE;
					ht[ODOMETERCHANGE] = _FUELLOG.ColumnNames.ODOMETERCHANGE;
					ht[VOLUME] = _FUELLOG.ColumnNames.VOLUME;
					ht[ENDODOMETER] = _FUELLOG.ColumnNames.ENDODOMETER;
					ht[REIMBURSEMENTFLAG] = _FUELLOG.ColumnNames.REIMBURSEMENTFLAG;
					ht[VEHICLE_ID] = _FUELLOG.ColumnNames.VEHICLE_ID;
					ht[TOTAL] = _FUELLOG.ColumnNames.TOTAL;
					ht[DRIVER_ID] = _FUELLOG.ColumnNames.DRIVER_ID;
					ht[BRAND_ID] = _FUELLOG.ColumnNames.BRAND_ID;
					ht[STATEPROVINCE_ID] = _FUELLOG.ColumnNames.STATEPROVINCE_ID;
					ht[FUELGRADE_ID] = _FUELLOG.ColumnNames.FUELGRADE_ID;
					ht[NOTES] = _FUELLOG.ColumnNames.NOTES;
					ht[ISBUSINESSEXPENSE] = _FUELLOG.ColumnNames.ISBUSINESSEXPENSE;
					ht[ISCOMPLETEFILLUP] = _FUELLOG.ColumnNames.ISCOMPLETEFILLUP;

				}
				// Unknown names give null here too, since the Hashtable indexer does not throw on
				// a missing key.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Lazy table owned by ToColumnName; it is null until the first lookup.
			/// </summary>
			static private Hashtable ht = null;			 
		}		
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the string-typed s_ properties, each one the plain property name with an s_
		/// prefix; for example, "s_VOLUME" for VOLUME.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string FUELLOGID = "s_FUELLOGID";
			public const string FILLUPDATE = "s_FILLUPDATE";
			public const string ODOMETERCHANGE = "s_ODOMETERCHANGE";
			public const string VOLUME = "s_VOLUME";
			public const string ENDODOMETER = "s_ENDODOMETER";
			public const string REIMBURSEMENTFLAG = "s_REIMBURSEMENTFLAG";
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string TOTAL = "s_TOTAL";
			public const string DRIVER_ID = "s_DRIVER_ID";
			public const string BRAND_ID = "s_BRAND_ID";
			public const string STATEPROVINCE_ID = "s_STATEPROVINCE_ID";
			public const string FUELGRADE_ID = "s_FUELGRADE_ID";
			public const string NOTES = "s_NOTES";
			public const string ISBUSINESSEXPENSE = "s_ISBUSINESSEXPENSE";
			public const string ISCOMPLETEFILLUP = "s_ISCOMPLETEFILLUP";
	
        }
		#endregion		

		#region Properties

		/// <summary>
		/// Key column, read and written as an int through the base helpers. The string form,
		/// s_FUELLOGID, is the accessor that checks IsColumnNull and can set the column to null.
		/// </summary>
		public virtual int FUELLOGID
		{
			get
			{
				return base.Getint(ColumnNames.FUELLOGID);
			}
			
			set
			{
				base.Setint(ColumnNames.FUELLOGID, value);
			}
		}
		
		/// <summary>
		/// DateTime accessor for FILLUPDATE. The value passes through GetDateTime and SetDateTime
		/// with no conversion here.
		/// </summary>
		public virtual DateTime FILLUPDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.FILLUPDATE);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.FILLUPDATE, value);
			}
		}
		
		/// <summary>
		/// float accessor. ODOMETERCHANGE, VOLUME, ENDODOMETER and TOTAL all share the same
		/// Getfloat and Setfloat pattern.
		/// </summary>
		public virtual float ODOMETERCHANGE
		{
			get
			{
				return base.Getfloat(ColumnNames.ODOMETERCHANGE);
			}
			
			set
			{
				base.Setfloat(ColumnNames.ODOMETERCHANGE, value);
			}
		}
		
		public virtual float VOLUME
		{
			get
			{
				return base.Getfloat(ColumnNames.VOLUME);
			}
			
			set
			{
				base.Setfloat(ColumnNames.VOLUME, value);
			}
		}
		
		public virtual float ENDODOMETER
		{
			get
			{
				return base.Getfloat(ColumnNames.ENDODOMETER);
			}
			
			set
			{
				base.Setfloat(ColumnNames.ENDODOMETER, value);
			}
		}
		
		/// <summary>
		/// short accessor, matching the SmallInt parameter built for REIMBURSEMENTFLAG.
		/// </summary>
		public virtual short REIMBURSEMENTFLAG
		{
			get
			{
				return base.Getshort(ColumnNames.REIMBURSEMENTFLAG);
			}
			
			set
			{
				base.Setshort(ColumnNames.REIMBURSEMENTFLAG, value);
			}
		}
		
		/// <summary>
		/// VEHICLE_ID and the other _ID properties below use the same Getint and Setint pair as the
		/// key.
		/// </summary>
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
		
		public virtual float TOTAL
		{
			get
			{
				return base.Getfloat(ColumnNames.TOTAL);
			}
			
			set
			{
				base.Setfloat(ColumnNames.TOTAL, value);
			}
		}
		
		public virtual int DRIVER_ID
		{
			get
			{
				return base.Getint(ColumnNames.DRIVER_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.DRIVER_ID, value);
			}
		}
		
		public virtual int BRAND_ID
		{
			get
			{
				return base.Getint(ColumnNames.BRAND_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.BRAND_ID, value);
			}
		}
		
		public virtual int STATEPROVINCE_ID
		{
			get
			{
				return base.Getint(ColumnNames.STATEPROVINCE_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.STATEPROVINCE_ID, value);
			}
		}
		
		public virtual int FUELGRADE_ID
		{
			get
			{
				return base.Getint(ColumnNames.FUELGRADE_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.FUELGRADE_ID, value);
			}
		}
		
		/// <summary>
		/// string accessor for NOTES. This property does not check the length against the 1024
		/// declared on its parameter.
		/// </summary>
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
		/// Exposed as an int, not a bool, so callers see the stored number for ISBUSINESSEXPENSE,
		/// as they also do for ISCOMPLETEFILLUP.
		/// </summary>
		public virtual int ISBUSINESSEXPENSE
		{
			get
			{
				return base.Getint(ColumnNames.ISBUSINESSEXPENSE);
			}
			
			set
			{
				base.Setint(ColumnNames.ISBUSINESSEXPENSE, value);
			}
		}
		
		public virtual int ISCOMPLETEFILLUP
		{
			get
			{
				return base.Getint(ColumnNames.ISCOMPLETEFILLUP);
			}
			
			set
			{
				base.Setint(ColumnNames.ISCOMPLETEFILLUP, value);
			}
		}

		//. s_Property
		public virtual string s_FUELLOGID
		{
			// String view of FUELLOGID. A null column reads as the empty string; any other value
			// reads as GetintAsString formats it.
			get
			{
				return IsColumnNull(ColumnNames.FUELLOGID) ? string.Empty : base.GetintAsString(ColumnNames.FUELLOGID);
			}
			
			set
			{
				// The empty string is the null marker: "" sets the column to null, while any other
				// text is converted by SetintAsString and the result is written through FUELLOGID.
				// A null reference is not equal to string.Empty, so it takes the conversion
				// branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FUELLOGID);
				else
					this.FUELLOGID = base.SetintAsString(ColumnNames.FUELLOGID, value);
			}
		}
		
		public virtual string s_FILLUPDATE
		{
			get
			{
				// Same null rule as s_FUELLOGID, with the date formatted by GetDateTimeAsString.
				return IsColumnNull(ColumnNames.FILLUPDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.FILLUPDATE);
			}
			
			set
			{
				// For example, "" clears FILLUPDATE to null, while any other text is turned into a
				// DateTime by SetDateTimeAsString before FILLUPDATE is set.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FILLUPDATE);
				else
					this.FILLUPDATE = base.SetDateTimeAsString(ColumnNames.FILLUPDATE, value);
			}
		}
		
		public virtual string s_ODOMETERCHANGE
		{
			get
			{
				// A null float column reads as "" rather than a number, so in the string form a
				// missing value stays distinct from zero.
				return IsColumnNull(ColumnNames.ODOMETERCHANGE) ? string.Empty : base.GetfloatAsString(ColumnNames.ODOMETERCHANGE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERCHANGE);
				else
					this.ODOMETERCHANGE = base.SetfloatAsString(ColumnNames.ODOMETERCHANGE, value);
			}
		}
		
		public virtual string s_VOLUME
		{
			get
			{
				return IsColumnNull(ColumnNames.VOLUME) ? string.Empty : base.GetfloatAsString(ColumnNames.VOLUME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VOLUME);
				else
					this.VOLUME = base.SetfloatAsString(ColumnNames.VOLUME, value);
			}
		}
		
		public virtual string s_ENDODOMETER
		{
			get
			{
				return IsColumnNull(ColumnNames.ENDODOMETER) ? string.Empty : base.GetfloatAsString(ColumnNames.ENDODOMETER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ENDODOMETER);
				else
					this.ENDODOMETER = base.SetfloatAsString(ColumnNames.ENDODOMETER, value);
			}
		}
		
		public virtual string s_REIMBURSEMENTFLAG
		{
			get
			{
				// Formatted from the short value; the setter below converts text back with
				// SetshortAsString.
				return IsColumnNull(ColumnNames.REIMBURSEMENTFLAG) ? string.Empty : base.GetshortAsString(ColumnNames.REIMBURSEMENTFLAG);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.REIMBURSEMENTFLAG);
				else
					this.REIMBURSEMENTFLAG = base.SetshortAsString(ColumnNames.REIMBURSEMENTFLAG, value);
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
		
		public virtual string s_TOTAL
		{
			get
			{
				// Like the other s_ getters, TOTAL is checked for null before formatting, so
				// GetfloatAsString is only called on a column that holds a value.
				return IsColumnNull(ColumnNames.TOTAL) ? string.Empty : base.GetfloatAsString(ColumnNames.TOTAL);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TOTAL);
				else
					this.TOTAL = base.SetfloatAsString(ColumnNames.TOTAL, value);
			}
		}
		
		public virtual string s_DRIVER_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.DRIVER_ID) ? string.Empty : base.GetintAsString(ColumnNames.DRIVER_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DRIVER_ID);
				else
					this.DRIVER_ID = base.SetintAsString(ColumnNames.DRIVER_ID, value);
			}
		}
		
		public virtual string s_BRAND_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.BRAND_ID) ? string.Empty : base.GetintAsString(ColumnNames.BRAND_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.BRAND_ID);
				else
					this.BRAND_ID = base.SetintAsString(ColumnNames.BRAND_ID, value);
			}
		}
		
		public virtual string s_STATEPROVINCE_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.STATEPROVINCE_ID) ? string.Empty : base.GetintAsString(ColumnNames.STATEPROVINCE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STATEPROVINCE_ID);
				else
					this.STATEPROVINCE_ID = base.SetintAsString(ColumnNames.STATEPROVINCE_ID, value);
			}
		}
		
		public virtual string s_FUELGRADE_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.FUELGRADE_ID) ? string.Empty : base.GetintAsString(ColumnNames.FUELGRADE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FUELGRADE_ID);
				else
					this.FUELGRADE_ID = base.SetintAsString(ColumnNames.FUELGRADE_ID, value);
			}
		}
		
		public virtual string s_NOTES
		{
			get
			{
				// Both a null column and any value GetstringAsString renders as "" come out as the
				// empty string, so the two cannot be told apart here.
				return IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			
			set
			{
				// Assigning "" stores a null, not an empty string, so an empty note can't be
				// written through s_NOTES.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}
		
		public virtual string s_ISBUSINESSEXPENSE
		{
			get
			{
				return IsColumnNull(ColumnNames.ISBUSINESSEXPENSE) ? string.Empty : base.GetintAsString(ColumnNames.ISBUSINESSEXPENSE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ISBUSINESSEXPENSE);
				else
					this.ISBUSINESSEXPENSE = base.SetintAsString(ColumnNames.ISBUSINESSEXPENSE, value);
			}
		}
		
		public virtual string s_ISCOMPLETEFILLUP
		{
			get
			{
				return IsColumnNull(ColumnNames.ISCOMPLETEFILLUP) ? string.Empty : base.GetintAsString(ColumnNames.ISCOMPLETEFILLUP);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ISCOMPLETEFILLUP);
				else
					this.ISCOMPLETEFILLUP = base.SetintAsString(ColumnNames.ISCOMPLETEFILLUP, value);
			}
		}

		#endregion
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Builds where conditions for the entity's Query, with two ways in. TearOff's properties
		/// add a new condition on every read. This class's own properties add a condition on the
		/// first read and then return that same object until WhereClauseReset.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the entity whose Query receives the conditions; the entity's Where property
			/// passes itself in here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and reused. It holds only a back reference to this clause,
			/// so one instance serves every read.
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
			/// Each property builds a WhereParameter from the column name and a fresh typed
			/// FbParameter, registers it with the entity's Query and returns it. So reading
			/// Where.TearOff.VOLUME twice puts two VOLUME conditions on the query.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter FUELLOGID
				{
					get
					{
						// The column name and parameter come from the shared ColumnNames and
						// Parameters classes, the same pair the commands use for this column.
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.FUELLOGID, _FUELLOG.Parameters.FUELLOGID);
						// Registration happens inside the getter, so merely reading the property
						// changes the query; the caller then works with the returned object.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter FILLUPDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.FILLUPDATE, _FUELLOG.Parameters.FILLUPDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ODOMETERCHANGE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.ODOMETERCHANGE, _FUELLOG.Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VOLUME
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.VOLUME, _FUELLOG.Parameters.VOLUME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ENDODOMETER
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.ENDODOMETER, _FUELLOG.Parameters.ENDODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter REIMBURSEMENTFLAG
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.REIMBURSEMENTFLAG, _FUELLOG.Parameters.REIMBURSEMENTFLAG);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLE_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.VEHICLE_ID, _FUELLOG.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter TOTAL
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.TOTAL, _FUELLOG.Parameters.TOTAL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DRIVER_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.DRIVER_ID, _FUELLOG.Parameters.DRIVER_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter BRAND_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.BRAND_ID, _FUELLOG.Parameters.BRAND_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter STATEPROVINCE_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.STATEPROVINCE_ID, _FUELLOG.Parameters.STATEPROVINCE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter FUELGRADE_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.FUELGRADE_ID, _FUELLOG.Parameters.FUELGRADE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.NOTES, _FUELLOG.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ISBUSINESSEXPENSE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.ISBUSINESSEXPENSE, _FUELLOG.Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ISCOMPLETEFILLUP
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.ISCOMPLETEFILLUP, _FUELLOG.Parameters.ISCOMPLETEFILLUP);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Back reference through which the getters reach _clause._entity. A nested class
				/// may read the private fields of its enclosing class.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

            #region WhereParameter Members
		
			/// <summary>
			/// Cached form: the first read registers one FUELLOGID condition through TearOff, and
			/// later reads return that same object, so repeated reads add no duplicates.
			/// </summary>
			public WhereParameter FUELLOGID
			{
				get 
				{ 
					// A null field means no FUELLOGID condition has been added through this
					// property since construction or the last reset.
					if(_FUELLOGID_W == null)
						_FUELLOGID_W = TearOff.FUELLOGID;
					
					return _FUELLOGID_W; 
				}
			}
			
			public WhereParameter FILLUPDATE
			{
				get 
				{ 
					if(_FILLUPDATE_W == null)
						_FILLUPDATE_W = TearOff.FILLUPDATE;
					
					return _FILLUPDATE_W; 
				}
			}
			
			public WhereParameter ODOMETERCHANGE
			{
				get 
				{ 
					if(_ODOMETERCHANGE_W == null)
						_ODOMETERCHANGE_W = TearOff.ODOMETERCHANGE;
					
					return _ODOMETERCHANGE_W; 
				}
			}
			
			public WhereParameter VOLUME
			{
				get 
				{ 
					if(_VOLUME_W == null)
						_VOLUME_W = TearOff.VOLUME;
					
					return _VOLUME_W; 
				}
			}
			
			public WhereParameter ENDODOMETER
			{
				get 
				{ 
					if(_ENDODOMETER_W == null)
						_ENDODOMETER_W = TearOff.ENDODOMETER;
					
					return _ENDODOMETER_W; 
				}
			}
			
			public WhereParameter REIMBURSEMENTFLAG
			{
				get 
				{ 
					if(_REIMBURSEMENTFLAG_W == null)
						_REIMBURSEMENTFLAG_W = TearOff.REIMBURSEMENTFLAG;
					
					return _REIMBURSEMENTFLAG_W; 
				}
			}
			
			public WhereParameter VEHICLE_ID
			{
				get 
				{ 
					if(_VEHICLE_ID_W == null)
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					
					return _VEHICLE_ID_W; 
				}
			}
			
			public WhereParameter TOTAL
			{
				get 
				{ 
					if(_TOTAL_W == null)
						_TOTAL_W = TearOff.TOTAL;
					
					return _TOTAL_W; 
				}
			}
			
			public WhereParameter DRIVER_ID
			{
				get 
				{ 
					if(_DRIVER_ID_W == null)
						_DRIVER_ID_W = TearOff.DRIVER_ID;
					
					return _DRIVER_ID_W; 
				}
			}
			
			public WhereParameter BRAND_ID
			{
				get 
				{ 
					if(_BRAND_ID_W == null)
						_BRAND_ID_W = TearOff.BRAND_ID;
					
					return _BRAND_ID_W; 
				}
			}
			
			public WhereParameter STATEPROVINCE_ID
			{
				get 
				{ 
					if(_STATEPROVINCE_ID_W == null)
						_STATEPROVINCE_ID_W = TearOff.STATEPROVINCE_ID;
					
					return _STATEPROVINCE_ID_W; 
				}
			}
			
			public WhereParameter FUELGRADE_ID
			{
				get 
				{ 
					if(_FUELGRADE_ID_W == null)
						_FUELGRADE_ID_W = TearOff.FUELGRADE_ID;
					
					return _FUELGRADE_ID_W; 
				}
			}
			
			public WhereParameter NOTES
			{
				get 
				{ 
					if(_NOTES_W == null)
						_NOTES_W = TearOff.NOTES;
					
					return _NOTES_W; 
				}
			}
			
			public WhereParameter ISBUSINESSEXPENSE
			{
				get 
				{ 
					if(_ISBUSINESSEXPENSE_W == null)
						_ISBUSINESSEXPENSE_W = TearOff.ISBUSINESSEXPENSE;
					
					return _ISBUSINESSEXPENSE_W; 
				}
			}
			
			public WhereParameter ISCOMPLETEFILLUP
			{
				get 
				{ 
					if(_ISCOMPLETEFILLUP_W == null)
						_ISCOMPLETEFILLUP_W = TearOff.ISCOMPLETEFILLUP;
					
					return _ISCOMPLETEFILLUP_W; 
				}
			}


            /// <summary>
            /// Clears every cached condition and then flushes the Query's where parameters, so the
            /// cache and the query agree again. Afterwards, reading VOLUME registers a new
            /// condition instead of returning one the query no longer holds.
            /// </summary>
            public void WhereClauseReset()
            {
                _FUELLOGID_W = null;			
                _FILLUPDATE_W = null;			
                _ODOMETERCHANGE_W = null;			
                _VOLUME_W = null;			
                _ENDODOMETER_W = null;			
                _REIMBURSEMENTFLAG_W = null;			
                _VEHICLE_ID_W = null;			
                _TOTAL_W = null;			
                _DRIVER_ID_W = null;			
                _BRAND_ID_W = null;			
                _STATEPROVINCE_ID_W = null;			
                _FUELGRADE_ID_W = null;			
                _NOTES_W = null;			
                _ISBUSINESSEXPENSE_W = null;			
                _ISCOMPLETEFILLUP_W = null;			

                // Flushing the query is needed as well as nulling the fields. Nulling alone would
                // leave the old conditions in the query, and the next read would add a second one
                // beside them.
                this._entity.Query.FlushWhereParameters();
            }
			#endregion		
		
			/// <summary>
			/// One cache slot per column for the cached properties above; null means that column
			/// has not been registered yet.
			/// </summary>
			private WhereParameter _FUELLOGID_W = null;
			private WhereParameter _FILLUPDATE_W = null;
			private WhereParameter _ODOMETERCHANGE_W = null;
			private WhereParameter _VOLUME_W = null;
			private WhereParameter _ENDODOMETER_W = null;
			private WhereParameter _REIMBURSEMENTFLAG_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _TOTAL_W = null;
			private WhereParameter _DRIVER_ID_W = null;
			private WhereParameter _BRAND_ID_W = null;
			private WhereParameter _STATEPROVINCE_ID_W = null;
			private WhereParameter _FUELGRADE_ID_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _ISBUSINESSEXPENSE_W = null;
			private WhereParameter _ISCOMPLETEFILLUP_W = null;

			/// <summary>
			/// Entity whose Query receives the conditions; it is set once, in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by TearOff; null until the first read.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
		}
		
		/// <summary>
		/// Entry point for conditions: one WhereClause per entity, created on the first read and
		/// replaced only after FlushData clears _whereClause.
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
        
		#region AggregateParameter TearOff's
		/// <summary>
		/// Same structure as WhereClause, but each parameter is an AggregateParameter sent to
		/// Query.AddAggregateParameter, so the query collects aggregate columns rather than
		/// conditions.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One tear-off per aggregate clause, built the first time it is asked for.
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
			/// Every getter creates and registers a new AggregateParameter, so reading
			/// TearOff.TOTAL twice adds TOTAL to the aggregates twice.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
	
				public AggregateParameter FUELLOGID
				{
					get
					{
						// Built from the column name and a new typed parameter, exactly as in the
						// matching where tear-off.
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.FUELLOGID, _FUELLOG.Parameters.FUELLOGID);
						// Registered with the query before it is returned, as in the where
						// tear-offs.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter FILLUPDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.FILLUPDATE, _FUELLOG.Parameters.FILLUPDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.ODOMETERCHANGE, _FUELLOG.Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VOLUME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.VOLUME, _FUELLOG.Parameters.VOLUME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ENDODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.ENDODOMETER, _FUELLOG.Parameters.ENDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter REIMBURSEMENTFLAG
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.REIMBURSEMENTFLAG, _FUELLOG.Parameters.REIMBURSEMENTFLAG);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.VEHICLE_ID, _FUELLOG.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter TOTAL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.TOTAL, _FUELLOG.Parameters.TOTAL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter DRIVER_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.DRIVER_ID, _FUELLOG.Parameters.DRIVER_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter BRAND_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.BRAND_ID, _FUELLOG.Parameters.BRAND_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter STATEPROVINCE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.STATEPROVINCE_ID, _FUELLOG.Parameters.STATEPROVINCE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter FUELGRADE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.FUELGRADE_ID, _FUELLOG.Parameters.FUELGRADE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.NOTES, _FUELLOG.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ISBUSINESSEXPENSE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.ISBUSINESSEXPENSE, _FUELLOG.Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ISCOMPLETEFILLUP
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.ISCOMPLETEFILLUP, _FUELLOG.Parameters.ISCOMPLETEFILLUP);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				/// <summary>
				/// Back reference used to reach the owning entity's Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion

            #region AggregateParameter Members
		
			/// <summary>
			/// Cached form of the FUELLOGID aggregate: registered once on the first read, then the
			/// same object comes back until AggregateClauseReset.
			/// </summary>
			public AggregateParameter FUELLOGID
			{
				get 
				{ 
					if(_FUELLOGID_W == null)
						_FUELLOGID_W = TearOff.FUELLOGID;
					
					return _FUELLOGID_W; 
				}
			}
			
			public AggregateParameter FILLUPDATE
			{
				get 
				{ 
					if(_FILLUPDATE_W == null)
						_FILLUPDATE_W = TearOff.FILLUPDATE;
					
					return _FILLUPDATE_W; 
				}
			}
			
			public AggregateParameter ODOMETERCHANGE
			{
				get 
				{ 
					if(_ODOMETERCHANGE_W == null)
						_ODOMETERCHANGE_W = TearOff.ODOMETERCHANGE;
					
					return _ODOMETERCHANGE_W; 
				}
			}
			
			public AggregateParameter VOLUME
			{
				get 
				{ 
					if(_VOLUME_W == null)
						_VOLUME_W = TearOff.VOLUME;
					
					return _VOLUME_W; 
				}
			}
			
			public AggregateParameter ENDODOMETER
			{
				get 
				{ 
					if(_ENDODOMETER_W == null)
						_ENDODOMETER_W = TearOff.ENDODOMETER;
					
					return _ENDODOMETER_W; 
				}
			}
			
			public AggregateParameter REIMBURSEMENTFLAG
			{
				get 
				{ 
					if(_REIMBURSEMENTFLAG_W == null)
						_REIMBURSEMENTFLAG_W = TearOff.REIMBURSEMENTFLAG;
					
					return _REIMBURSEMENTFLAG_W; 
				}
			}
			
			public AggregateParameter VEHICLE_ID
			{
				get 
				{ 
					if(_VEHICLE_ID_W == null)
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					
					return _VEHICLE_ID_W; 
				}
			}
			
			public AggregateParameter TOTAL
			{
				get 
				{ 
					if(_TOTAL_W == null)
						_TOTAL_W = TearOff.TOTAL;
					
					return _TOTAL_W; 
				}
			}
			
			public AggregateParameter DRIVER_ID
			{
				get 
				{ 
					if(_DRIVER_ID_W == null)
						_DRIVER_ID_W = TearOff.DRIVER_ID;
					
					return _DRIVER_ID_W; 
				}
			}
			
			public AggregateParameter BRAND_ID
			{
				get 
				{ 
					if(_BRAND_ID_W == null)
						_BRAND_ID_W = TearOff.BRAND_ID;
					
					return _BRAND_ID_W; 
				}
			}
			
			public AggregateParameter STATEPROVINCE_ID
			{
				get 
				{ 
					if(_STATEPROVINCE_ID_W == null)
						_STATEPROVINCE_ID_W = TearOff.STATEPROVINCE_ID;
					
					return _STATEPROVINCE_ID_W; 
				}
			}
			
			public AggregateParameter FUELGRADE_ID
			{
				get 
				{ 
					if(_FUELGRADE_ID_W == null)
						_FUELGRADE_ID_W = TearOff.FUELGRADE_ID;
					
					return _FUELGRADE_ID_W; 
				}
			}
			
			public AggregateParameter NOTES
			{
				get 
				{ 
					if(_NOTES_W == null)
						_NOTES_W = TearOff.NOTES;
					
					return _NOTES_W; 
				}
			}
			
			public AggregateParameter ISBUSINESSEXPENSE
			{
				get 
				{ 
					if(_ISBUSINESSEXPENSE_W == null)
						_ISBUSINESSEXPENSE_W = TearOff.ISBUSINESSEXPENSE;
					
					return _ISBUSINESSEXPENSE_W; 
				}
			}
			
			public AggregateParameter ISCOMPLETEFILLUP
			{
				get 
				{ 
					if(_ISCOMPLETEFILLUP_W == null)
						_ISCOMPLETEFILLUP_W = TearOff.ISCOMPLETEFILLUP;
					
					return _ISCOMPLETEFILLUP_W; 
				}
			}


            /// <summary>
            /// Empties the aggregate caches and then the Query's aggregate list, mirroring
            /// WhereClauseReset. Either step alone would leave the cache and the query out of step.
            /// </summary>
            public void AggregateClauseReset()
            {
                _FUELLOGID_W = null;			
                _FILLUPDATE_W = null;			
                _ODOMETERCHANGE_W = null;			
                _VOLUME_W = null;			
                _ENDODOMETER_W = null;			
                _REIMBURSEMENTFLAG_W = null;			
                _VEHICLE_ID_W = null;			
                _TOTAL_W = null;			
                _DRIVER_ID_W = null;			
                _BRAND_ID_W = null;			
                _STATEPROVINCE_ID_W = null;			
                _FUELGRADE_ID_W = null;			
                _NOTES_W = null;			
                _ISBUSINESSEXPENSE_W = null;			
                _ISCOMPLETEFILLUP_W = null;			

                this._entity.Query.FlushAggregateParameters();
            }
			#endregion		
		
			/// <summary>
			/// These cache slots reuse the _W suffix of the where clause but hold
			/// AggregateParameter objects.
			/// </summary>
			private AggregateParameter _FUELLOGID_W = null;
			private AggregateParameter _FILLUPDATE_W = null;
			private AggregateParameter _ODOMETERCHANGE_W = null;
			private AggregateParameter _VOLUME_W = null;
			private AggregateParameter _ENDODOMETER_W = null;
			private AggregateParameter _REIMBURSEMENTFLAG_W = null;
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _TOTAL_W = null;
			private AggregateParameter _DRIVER_ID_W = null;
			private AggregateParameter _BRAND_ID_W = null;
			private AggregateParameter _STATEPROVINCE_ID_W = null;
			private AggregateParameter _FUELGRADE_ID_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _ISBUSINESSEXPENSE_W = null;
			private AggregateParameter _ISCOMPLETEFILLUP_W = null;

			/// <summary>
			/// Entity whose Query collects the aggregates.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}
		
		/// <summary>
		/// Lazily created AggregateClause for this entity; FlushData clears it, so the next read
		/// builds a new one.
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
        /// Returns the command that inserts rows through PI_FUELLOG, with the 15 bound parameters
        /// supplied by CreateParameters.
        /// </summary>
        protected override IDbCommand GetInsertCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The placeholders are positional, so the 15 question marks are filled in the order
			// CreateParameters adds the parameters. Adding, removing or reordering a column means
			// changing both together. FUELLOGID is sent too, as the first value.
			cmd.CommandText = "EXECUTE PROCEDURE PI_FUELLOG (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);			
			return cmd;		
    	}
    	
		/// <summary>
		/// Update counterpart: PU_FUELLOG receives the same 15 parameters in the same order as the
		/// insert.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            // As in the insert text, the 15 placeholders must match CreateParameters one for one.
            cmd.CommandText = "EXECUTE PROCEDURE PU_FUELLOG (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Delete command. It binds FUELLOGID alone instead of calling CreateParameters, matching
		/// the single placeholder.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_FUELLOG (?)";
			FirebirdSql.Data.FirebirdClient.FbParameter p;
			// Parameters.Add returns the FbParameter it added, which is then mapped to the row's
			// FUELLOGID column.
			p = cmd.Parameters.Add(Parameters.FUELLOGID);
			p.SourceColumn = ColumnNames.FUELLOGID;
			// SourceColumn and SourceVersion tell ADO.NET which column of the row being saved
			// fills the parameter, and which version of that column to read.
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column to cmd, in the fixed order the insert and update
		/// placeholders depend on. Each parameter is bound to its DataRow column by SourceColumn
		/// and read from the current row version. It returns the same command, although both
		/// callers ignore the result.
		/// </summary>
		private IDbCommand CreateParameters(FirebirdSql.Data.FirebirdClient.FbCommand cmd)
        {
		
			// Reused for each parameter in turn. Add returns the parameter it added, so the source
			// settings land on the right one.
			FirebirdSql.Data.FirebirdClient.FbParameter p;	
			
			// First position: FUELLOGID, matching the first question mark in both procedure calls.
			p = cmd.Parameters.Add(Parameters.FUELLOGID);
			p.SourceColumn = ColumnNames.FUELLOGID;
			// The current version is the value the row holds now, including edits that have not
			// been saved yet.
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.FILLUPDATE);
			p.SourceColumn = ColumnNames.FILLUPDATE;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ODOMETERCHANGE);
			p.SourceColumn = ColumnNames.ODOMETERCHANGE;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.VOLUME);
			p.SourceColumn = ColumnNames.VOLUME;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ENDODOMETER);
			p.SourceColumn = ColumnNames.ENDODOMETER;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.REIMBURSEMENTFLAG);
			p.SourceColumn = ColumnNames.REIMBURSEMENTFLAG;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.VEHICLE_ID);
			p.SourceColumn = ColumnNames.VEHICLE_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.TOTAL);
			p.SourceColumn = ColumnNames.TOTAL;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.DRIVER_ID);
			p.SourceColumn = ColumnNames.DRIVER_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.BRAND_ID);
			p.SourceColumn = ColumnNames.BRAND_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.STATEPROVINCE_ID);
			p.SourceColumn = ColumnNames.STATEPROVINCE_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.FUELGRADE_ID);
			p.SourceColumn = ColumnNames.FUELGRADE_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			// NOTES goes in thirteenth, carrying over the 1024 length set in Parameters.
			p = cmd.Parameters.Add(Parameters.NOTES);
			p.SourceColumn = ColumnNames.NOTES;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ISBUSINESSEXPENSE);
			p.SourceColumn = ColumnNames.ISBUSINESSEXPENSE;
			p.SourceVersion = DataRowVersion.Current;
			
			// Fifteenth and last parameter, matching the final placeholder.
			p = cmd.Parameters.Add(Parameters.ISCOMPLETEFILLUP);
			p.SourceColumn = ColumnNames.ISCOMPLETEFILLUP;
			p.SourceVersion = DataRowVersion.Current;
			
			
			// The command is returned with all 15 parameters attached but no values set; the
			// values are taken from each row through SourceColumn.
			return cmd;
		}
	}
	
}
