/*
 * Typed, read-only style access to rows of the Firebird source named FUELLOGDATAVIEW, built on the
 * dOOdads FirebirdSqlEntity base class. The constructor points both QuerySource and MappingName at
 * that name. Typed properties read and write columns of the current row through the base Get/Set
 * helpers. The s_ string properties convert to and from text, using an empty string for a null
 * column. Where and Aggregate lazily create clause objects whose properties register
 * FbParameter-backed parameters on the shared base.Query, which LoadAll then runs. FlushData drops
 * both cached clause objects, and the three write-command overrides return null.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it is only used through a subclass. Every column appears here six times: as an
	/// FbParameter factory, as a column-name constant, as a property-name constant, as a typed
	/// property, as an s_ string property, and as where and aggregate accessors. A new column
	/// therefore has to be added in all of these places, with matching names, or lookups by name
	/// will miss it.
	/// </summary>
	public abstract class _FUELLOGDATAVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// QuerySource and MappingName get the same string, so the source queried and the name the
		/// loaded data is mapped under stay identical.
		/// </summary>
		public _FUELLOGDATAVIEW()
		{
			this.QuerySource = "FUELLOGDATAVIEW";
			this.MappingName = "FUELLOGDATAVIEW";
		}

	    /// <summary>
	    /// Delegates entirely to base.Query.Load, so the rows returned depend on whatever where and
	    /// aggregate parameters have already been registered on that query, for example through
	    /// Where or Aggregate. The bool result is passed through unchanged from the loader.
	    /// </summary>
	    public bool LoadAll()
	    {
	        return base.Query.Load();
	    }

	    /// <summary>
	    /// Nulls the cached clause objects before running the base flush, so the next read of Where
	    /// or Aggregate builds a fresh clause with an empty parameter cache instead of handing back
	    /// parameters cached before the flush.
	    /// </summary>
	    public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
	
		#region Parameters
		/// <summary>
		/// Factory for one FbParameter per column. Each getter builds a new FbParameter on every
		/// call, so two where or aggregate parameters on the same column never share a parameter
		/// object. Each one is created from a name with an @ prefix, a Firebird type and a size,
		/// and numeric and date columns pass a size of 0.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter VEHICLEID
			{
				// The Integer type matches the int VEHICLEID property below. The same pairing
				// holds for the other Integer columns here.
				get { return new FbParameter("@VEHICLEID", FbDbType.Integer, 0); }
			}

			public static FbParameter VEHICLEDESCRIPTION
			{
				// Variable-length text with size 91. String columns take their size from this
				// third constructor argument, which differs per column.
				get { return new FbParameter("@VEHICLEDESCRIPTION", FbDbType.VarChar, 91); }
			}

			public static FbParameter MODEL
			{
				get { return new FbParameter("@MODEL", FbDbType.VarChar, 25); }
			}

			public static FbParameter VIN
			{
				get { return new FbParameter("@VIN", FbDbType.VarChar, 25); }
			}

			public static FbParameter MAKE
			{
				get { return new FbParameter("@MAKE", FbDbType.VarChar, 25); }
			}

			public static FbParameter MODELYEAR
			{
				get { return new FbParameter("@MODELYEAR", FbDbType.Integer, 0); }
			}

			public static FbParameter VEHICLENUMBER
			{
				get { return new FbParameter("@VEHICLENUMBER", FbDbType.VarChar, 25); }
			}

			public static FbParameter FUELLOGID
			{
				get { return new FbParameter("@FUELLOGID", FbDbType.Integer, 0); }
			}

			public static FbParameter FILLUPDATE
			{
				// Date type, paired with the System.DateTime FILLUPDATE property.
				get { return new FbParameter("@FILLUPDATE", FbDbType.Date, 0); }
			}

			public static FbParameter ODOMETERCHANGE
			{
				// ODOMETERCHANGE, VOLUME, ENDODOMETER and TOTAL use Float, matching their float
				// properties.
				get { return new FbParameter("@ODOMETERCHANGE", FbDbType.Float, 0); }
			}

			public static FbParameter VOLUME
			{
				get { return new FbParameter("@VOLUME", FbDbType.Float, 0); }
			}

			public static FbParameter ENDODOMETER
			{
				get { return new FbParameter("@ENDODOMETER", FbDbType.Float, 0); }
			}

			public static FbParameter STARTODOMETER
			{
				// Double here, unlike the Float used for ENDODOMETER, in line with STARTODOMETER
				// being a double property. A type change on either side should be made on the
				// other too.
				get { return new FbParameter("@STARTODOMETER", FbDbType.Double, 0); }
			}

			public static FbParameter TOTAL
			{
				get { return new FbParameter("@TOTAL", FbDbType.Float, 0); }
			}

			public static FbParameter ODOMETERPERVOLUME
			{
				// ODOMETERPERVOLUME and VOLUMEPERHUNDREDODOMETER are Double as well, matching
				// their double properties.
				get { return new FbParameter("@ODOMETERPERVOLUME", FbDbType.Double, 0); }
			}

			public static FbParameter VOLUMEPERHUNDREDODOMETER
			{
				get { return new FbParameter("@VOLUMEPERHUNDREDODOMETER", FbDbType.Double, 0); }
			}

			public static FbParameter DRIVERNAME
			{
				get { return new FbParameter("@DRIVERNAME", FbDbType.VarChar, 52); }
			}

			public static FbParameter FUELBRAND
			{
				get { return new FbParameter("@FUELBRAND", FbDbType.VarChar, 50); }
			}

			public static FbParameter FUELGRADE
			{
				get { return new FbParameter("@FUELGRADE", FbDbType.VarChar, 50); }
			}

			public static FbParameter STATEPROVINCE
			{
				get { return new FbParameter("@STATEPROVINCE", FbDbType.VarChar, 50); }
			}

			public static FbParameter ISBUSINESSEXPENSE
			{
				// Fixed-length Char of size 3, while the ISBUSINESSEXPENSE property is a plain
				// string, so values compared against this column are passed as text.
				get { return new FbParameter("@ISBUSINESSEXPENSE", FbDbType.Char, 3); }
			}

			public static FbParameter NOTES
			{
				// The largest text parameter here, with size 1024.
				get { return new FbParameter("@NOTES", FbDbType.VarChar, 1024); }
			}

			public static FbParameter ODOMETERUNIT
			{
				get { return new FbParameter("@ODOMETERUNIT", FbDbType.VarChar, 25); }
			}

			public static FbParameter VEHICLESTATUS
			{
				get { return new FbParameter("@VEHICLESTATUS", FbDbType.Integer, 0); }
			}

			public static FbParameter ISCOMPLETEFILLUP
			{
				// Integer, matching the int ISCOMPLETEFILLUP property rather than a bool.
				get { return new FbParameter("@ISCOMPLETEFILLUP", FbDbType.Integer, 0); }
			}
		}
		#endregion
	
		#region ColumnNames
		/// <summary>
		/// Constants holding the raw column names. They are the keys used by the Get/Set helpers
		/// and by the where and aggregate parameters.
		/// </summary>
		public class ColumnNames
		{
			public const string VEHICLEID = "VEHICLEID";
			public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string MODELYEAR = "MODELYEAR";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string STARTODOMETER = "STARTODOMETER";
			public const string TOTAL = "TOTAL";
			public const string ODOMETERPERVOLUME = "ODOMETERPERVOLUME";
			public const string VOLUMEPERHUNDREDODOMETER = "VOLUMEPERHUNDREDODOMETER";
			public const string DRIVERNAME = "DRIVERNAME";
			public const string FUELBRAND = "FUELBRAND";
			public const string FUELGRADE = "FUELGRADE";
			public const string STATEPROVINCE = "STATEPROVINCE";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";
			public const string NOTES = "NOTES";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string VEHICLESTATUS = "VEHICLESTATUS";
			public const string ISCOMPLETEFILLUP = "ISCOMPLETEFILLUP";

			/// <summary>
			/// Maps a column name to its property name through a lookup table built on the first
			/// call. For this source every pair is identical, so ToPropertyName("VOLUME") returns
			/// "VOLUME". A name that is not in the table, such as "volume" under the Hashtable's
			/// default case-sensitive comparison, returns null. A null argument makes the Hashtable
			/// indexer throw ArgumentNullException.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled once and then reused. Later calls only do the lookup.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					ht[VEHICLEID] = VEHICLEID;
					ht[VEHICLEDESCRIPTION] = VEHICLEDESCRIPTION;
					ht[MODEL] = MODEL;
					ht[VIN] = VIN;
					ht[MAKE] = MAKE;
					ht[MODELYEAR] = MODELYEAR;
					ht[VEHICLENUMBER] = VEHICLENUMBER;
					ht[FUELLOGID] = FUELLOGID;
					ht[FILLUPDATE] = FILLUPDATE;
					ht[ODOMETERCHANGE] = ODOMETERCHANGE;
					ht[VOLUME] = VOLUME;
					ht[ENDODOMETER] = ENDODOMETER;
					ht[STARTODOMETER] = STARTODOMETER;
					ht[TOTAL] = TOTAL;
					ht[ODOMETERPERVOLUME] = ODOMETERPERVOLUME;
					ht[VOLUMEPERHUNDREDODOMETER] = VOLUMEPERHUNDREDODOMETER;
					ht[DRIVERNAME] = DRIVERNAME;
					ht[FUELBRAND] = FUELBRAND;
					ht[FUELGRADE] = FUELGRADE;
					ht[STATEPROVINCE] = STATEPROVINCE;
					ht[ISBUSINESSEXPENSE] = ISBUSINESSEXPENSE;
					ht[NOTES] = NOTES;
					ht[ODOMETERUNIT] = ODOMETERUNIT;
					ht[VEHICLESTATUS] = VEHICLESTATUS;
					ht[ISCOMPLETEFILLUP] = ISCOMPLETEFILLUP;
				}
				// The Hashtable indexer yields null for a missing key, and casting null to string
				// is allowed, so unknown names produce null rather than an exception.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves all callers. It is a separate field from the one in
			/// PropertyNames because each nested class has its own statics.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
	         public ColumnNames() { }
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Constants holding the property names. They are equal to the column names, so converting
		/// in either direction leaves the text unchanged.
		/// </summary>
		public class PropertyNames
		{
			public const string VEHICLEID = "VEHICLEID";
			public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string MODELYEAR = "MODELYEAR";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string STARTODOMETER = "STARTODOMETER";
			public const string TOTAL = "TOTAL";
			public const string ODOMETERPERVOLUME = "ODOMETERPERVOLUME";
			public const string VOLUMEPERHUNDREDODOMETER = "VOLUMEPERHUNDREDODOMETER";
			public const string DRIVERNAME = "DRIVERNAME";
			public const string FUELBRAND = "FUELBRAND";
			public const string FUELGRADE = "FUELGRADE";
			public const string STATEPROVINCE = "STATEPROVINCE";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";
			public const string NOTES = "NOTES";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string VEHICLESTATUS = "VEHICLESTATUS";
			public const string ISCOMPLETEFILLUP = "ISCOMPLETEFILLUP";

			/// <summary>
			/// The reverse of ColumnNames.ToPropertyName, with the same lazy table, the same null
			/// result for unknown names and the same exception for a null name. For example,
			/// ToColumnName("TOTAL") returns "TOTAL".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					ht[VEHICLEID] = VEHICLEID;
					ht[VEHICLEDESCRIPTION] = VEHICLEDESCRIPTION;
					ht[MODEL] = MODEL;
					ht[VIN] = VIN;
					ht[MAKE] = MAKE;
					ht[MODELYEAR] = MODELYEAR;
					ht[VEHICLENUMBER] = VEHICLENUMBER;
					ht[FUELLOGID] = FUELLOGID;
					ht[FILLUPDATE] = FILLUPDATE;
					ht[ODOMETERCHANGE] = ODOMETERCHANGE;
					ht[VOLUME] = VOLUME;
					ht[ENDODOMETER] = ENDODOMETER;
					ht[STARTODOMETER] = STARTODOMETER;
					ht[TOTAL] = TOTAL;
					ht[ODOMETERPERVOLUME] = ODOMETERPERVOLUME;
					ht[VOLUMEPERHUNDREDODOMETER] = VOLUMEPERHUNDREDODOMETER;
					ht[DRIVERNAME] = DRIVERNAME;
					ht[FUELBRAND] = FUELBRAND;
					ht[FUELGRADE] = FUELGRADE;
					ht[STATEPROVINCE] = STATEPROVINCE;
					ht[ISBUSINESSEXPENSE] = ISBUSINESSEXPENSE;
					ht[NOTES] = NOTES;
					ht[ODOMETERUNIT] = ODOMETERUNIT;
					ht[VEHICLESTATUS] = VEHICLESTATUS;
					ht[ISCOMPLETEFILLUP] = ISCOMPLETEFILLUP;
				}
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate static cache for the property-to-column direction, built on the first
			/// ToColumnName call.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
	         public PropertyNames() { }
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Each constant is the property name with s_ prefixed. These are the names of the
		/// string-typed accessors further down, for code that refers to those accessors by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string VEHICLEID = "s_VEHICLEID";
			public const string VEHICLEDESCRIPTION = "s_VEHICLEDESCRIPTION";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string MAKE = "s_MAKE";
			public const string MODELYEAR = "s_MODELYEAR";
			public const string VEHICLENUMBER = "s_VEHICLENUMBER";
			public const string FUELLOGID = "s_FUELLOGID";
			public const string FILLUPDATE = "s_FILLUPDATE";
			public const string ODOMETERCHANGE = "s_ODOMETERCHANGE";
			public const string VOLUME = "s_VOLUME";
			public const string ENDODOMETER = "s_ENDODOMETER";
			public const string STARTODOMETER = "s_STARTODOMETER";
			public const string TOTAL = "s_TOTAL";
			public const string ODOMETERPERVOLUME = "s_ODOMETERPERVOLUME";
			public const string VOLUMEPERHUNDREDODOMETER = "s_VOLUMEPERHUNDREDODOMETER";
			public const string DRIVERNAME = "s_DRIVERNAME";
			public const string FUELBRAND = "s_FUELBRAND";
			public const string FUELGRADE = "s_FUELGRADE";
			public const string STATEPROVINCE = "s_STATEPROVINCE";
			public const string ISBUSINESSEXPENSE = "s_ISBUSINESSEXPENSE";
			public const string NOTES = "s_NOTES";
			public const string ODOMETERUNIT = "s_ODOMETERUNIT";
			public const string VEHICLESTATUS = "s_VEHICLESTATUS";
			public const string ISCOMPLETEFILLUP = "s_ISCOMPLETEFILLUP";
			public StringPropertyNames() { }
		}
		#endregion

	    #region Properties
	    /// <summary>
	    /// Typed accessors pass the column name straight to the base Get/Set helper for that type.
	    /// They do no null test of their own. Callers that need to tell a null column apart should
	    /// read the s_ variant or call IsColumnNull first.
	    /// </summary>
	    public virtual int VEHICLEID
	    {
	        get { return base.Getint("VEHICLEID"); }
	        set { base.Setint("VEHICLEID", value); }
	    }

        public virtual string VEHICLEDESCRIPTION
	    {
	        get { return base.Getstring("VEHICLEDESCRIPTION"); }
	        set { base.Setstring("VEHICLEDESCRIPTION", value); }
	    }

        public virtual string MODEL
	    {
	        get { return base.Getstring("MODEL"); }
	        set { base.Setstring("MODEL", value); }
	    }

        public virtual string VIN
	    {
	        get { return base.Getstring("VIN"); }
	        set { base.Setstring("VIN", value); }
	    }

        public virtual string MAKE
	    {
	        get { return base.Getstring("MAKE"); }
	        set { base.Setstring("MAKE", value); }
	    }

        public virtual int MODELYEAR
	    {
	        get { return base.Getint("MODELYEAR"); }
	        set { base.Setint("MODELYEAR", value); }
	    }

        public virtual string VEHICLENUMBER
	    {
	        get { return base.Getstring("VEHICLENUMBER"); }
	        set { base.Setstring("VEHICLENUMBER", value); }
	    }

        public virtual int FUELLOGID
	    {
	        get { return base.Getint("FUELLOGID"); }
	        set { base.Setint("FUELLOGID", value); }
	    }

        /// <summary>
        /// Read and written as System.DateTime through the DateTime helpers, matching the Date
        /// parameter type above.
        /// </summary>
        public virtual System.DateTime FILLUPDATE
	    {
	        get { return base.GetDateTime("FILLUPDATE"); }
	        set { base.SetDateTime("FILLUPDATE", value); }
	    }

        /// <summary>
        /// Single-precision float. ODOMETERCHANGE, VOLUME, ENDODOMETER and TOTAL all use float, so
        /// values assigned from double code must be narrowed.
        /// </summary>
        public virtual float ODOMETERCHANGE
	    {
	        get { return base.Getfloat("ODOMETERCHANGE"); }
	        set { base.Setfloat("ODOMETERCHANGE", value); }
	    }

        public virtual float VOLUME
	    {
	        get { return base.Getfloat("VOLUME"); }
	        set { base.Setfloat("VOLUME", value); }
	    }

        public virtual float ENDODOMETER
	    {
	        get { return base.Getfloat("ENDODOMETER"); }
	        set { base.Setfloat("ENDODOMETER", value); }
	    }

        /// <summary>
        /// Double, not float like ENDODOMETER, so start and end readings do not share a type in
        /// this class.
        /// </summary>
        public virtual double STARTODOMETER
	    {
	        get { return base.Getdouble("STARTODOMETER"); }
	        set { base.Setdouble("STARTODOMETER", value); }
	    }

        public virtual float TOTAL
	    {
	        get { return base.Getfloat("TOTAL"); }
	        set { base.Setfloat("TOTAL", value); }
	    }

        public virtual double ODOMETERPERVOLUME
	    {
	        get { return base.Getdouble("ODOMETERPERVOLUME"); }
	        set { base.Setdouble("ODOMETERPERVOLUME", value); }
	    }

        public virtual double VOLUMEPERHUNDREDODOMETER
	    {
	        get { return base.Getdouble("VOLUMEPERHUNDREDODOMETER"); }
	        set { base.Setdouble("VOLUMEPERHUNDREDODOMETER", value); }
	    }

        public virtual string DRIVERNAME
	    {
	        get { return base.Getstring("DRIVERNAME"); }
	        set { base.Setstring("DRIVERNAME", value); }
	    }

        public virtual string FUELBRAND
	    {
	        get { return base.Getstring("FUELBRAND"); }
	        set { base.Setstring("FUELBRAND", value); }
	    }

        public virtual string FUELGRADE
	    {
	        get { return base.Getstring("FUELGRADE"); }
	        set { base.Setstring("FUELGRADE", value); }
	    }

        public virtual string STATEPROVINCE
	    {
	        get { return base.Getstring("STATEPROVINCE"); }
	        set { base.Setstring("STATEPROVINCE", value); }
	    }

        /// <summary>
        /// Kept as a string over the Char(3) column, with no conversion to bool here.
        /// </summary>
        public virtual string ISBUSINESSEXPENSE
	    {
	        get { return base.Getstring("ISBUSINESSEXPENSE"); }
	        set { base.Setstring("ISBUSINESSEXPENSE", value); }
	    }

        public virtual string NOTES
	    {
	        get { return base.Getstring("NOTES"); }
	        set { base.Setstring("NOTES", value); }
	    }

        public virtual string ODOMETERUNIT
	    {
	        get { return base.Getstring("ODOMETERUNIT"); }
	        set { base.Setstring("ODOMETERUNIT", value); }
	    }

        public virtual int VEHICLESTATUS
	    {
	        get { return base.Getint("VEHICLESTATUS"); }
	        set { base.Setint("VEHICLESTATUS", value); }
	    }

        /// <summary>
        /// An int, not a bool, read with Getint.
        /// </summary>
        public virtual int ISCOMPLETEFILLUP
	    {
	        get { return base.Getint("ISCOMPLETEFILLUP"); }
	        set { base.Setint("ISCOMPLETEFILLUP", value); }
	    }


		//---------------------------------
		// String Properties
		//---------------------------------
		public virtual string s_VEHICLEID
		{
			// Returns string.Empty when the column is null. Otherwise it returns the int as text
			// from GetintAsString, so a null and a value can be told apart only by the empty
			// result.
			get { return this.IsColumnNull("VEHICLEID") ? string.Empty : base.GetintAsString("VEHICLEID"); }
			// An empty string clears the column to null. Any other text, including a null
			// reference (string.Empty == null is false), goes through SetintAsString to get an
			// int. That int is then stored through the virtual VEHICLEID setter, so a subclass
			// override of that setter also runs.
			set { if(string.Empty == value) this.SetColumnNull("VEHICLEID"); else this.VEHICLEID = base.SetintAsString("VEHICLEID", value); }
		}
		
		public virtual string s_VEHICLEDESCRIPTION
		{
			get { return this.IsColumnNull("VEHICLEDESCRIPTION") ? string.Empty : base.GetstringAsString("VEHICLEDESCRIPTION"); }
			// Strings pass through the string helpers on both sides, so text is stored as given
			// unless it is empty, in which case the column becomes null rather than holding an
			// empty string.
			set { if(string.Empty == value) this.SetColumnNull("VEHICLEDESCRIPTION"); else this.VEHICLEDESCRIPTION = base.SetstringAsString("VEHICLEDESCRIPTION", value); }
		}
		
		public virtual string s_MODEL
		{
			get { return this.IsColumnNull("MODEL") ? string.Empty : base.GetstringAsString("MODEL"); }
			set { if(string.Empty == value) this.SetColumnNull("MODEL"); else this.MODEL = base.SetstringAsString("MODEL", value); }
		}
		
		public virtual string s_VIN
		{
			get { return this.IsColumnNull("VIN") ? string.Empty : base.GetstringAsString("VIN"); }
			set { if(string.Empty == value) this.SetColumnNull("VIN"); else this.VIN = base.SetstringAsString("VIN", value); }
		}
		
		public virtual string s_MAKE
		{
			get { return this.IsColumnNull("MAKE") ? string.Empty : base.GetstringAsString("MAKE"); }
			set { if(string.Empty == value) this.SetColumnNull("MAKE"); else this.MAKE = base.SetstringAsString("MAKE", value); }
		}
		
		/// <summary>
		/// Round trip example: setting s_MODELYEAR to "" calls SetColumnNull("MODELYEAR"), and
		/// reading s_MODELYEAR then returns "" because IsColumnNull is true. Setting it to any
		/// other text stores the int produced by SetintAsString in MODELYEAR.
		/// </summary>
		public virtual string s_MODELYEAR
		{
			get { return this.IsColumnNull("MODELYEAR") ? string.Empty : base.GetintAsString("MODELYEAR"); }
			set { if(string.Empty == value) this.SetColumnNull("MODELYEAR"); else this.MODELYEAR = base.SetintAsString("MODELYEAR", value); }
		}
		
		public virtual string s_VEHICLENUMBER
		{
			get { return this.IsColumnNull("VEHICLENUMBER") ? string.Empty : base.GetstringAsString("VEHICLENUMBER"); }
			set { if(string.Empty == value) this.SetColumnNull("VEHICLENUMBER"); else this.VEHICLENUMBER = base.SetstringAsString("VEHICLENUMBER", value); }
		}
		
		public virtual string s_FUELLOGID
		{
			get { return this.IsColumnNull("FUELLOGID") ? string.Empty : base.GetintAsString("FUELLOGID"); }
			set { if(string.Empty == value) this.SetColumnNull("FUELLOGID"); else this.FUELLOGID = base.SetintAsString("FUELLOGID", value); }
		}
		
		/// <summary>
		/// The text shown and accepted for dates comes from GetDateTimeAsString and
		/// SetDateTimeAsString. An empty string still means null.
		/// </summary>
		public virtual string s_FILLUPDATE
		{
			get { return this.IsColumnNull("FILLUPDATE") ? string.Empty : base.GetDateTimeAsString("FILLUPDATE"); }
			set { if(string.Empty == value) this.SetColumnNull("FILLUPDATE"); else this.FILLUPDATE = base.SetDateTimeAsString("FILLUPDATE", value); }
		}
		
		public virtual string s_ODOMETERCHANGE
		{
			get { return this.IsColumnNull("ODOMETERCHANGE") ? string.Empty : base.GetfloatAsString("ODOMETERCHANGE"); }
			set { if(string.Empty == value) this.SetColumnNull("ODOMETERCHANGE"); else this.ODOMETERCHANGE = base.SetfloatAsString("ODOMETERCHANGE", value); }
		}
		
		public virtual string s_VOLUME
		{
			get { return this.IsColumnNull("VOLUME") ? string.Empty : base.GetfloatAsString("VOLUME"); }
			set { if(string.Empty == value) this.SetColumnNull("VOLUME"); else this.VOLUME = base.SetfloatAsString("VOLUME", value); }
		}
		
		public virtual string s_ENDODOMETER
		{
			get { return this.IsColumnNull("ENDODOMETER") ? string.Empty : base.GetfloatAsString("ENDODOMETER"); }
			set { if(string.Empty == value) this.SetColumnNull("ENDODOMETER"); else this.ENDODOMETER = base.SetfloatAsString("ENDODOMETER", value); }
		}
		
		public virtual string s_STARTODOMETER
		{
			// Uses the double helpers, matching the double STARTODOMETER property, while the
			// neighbouring odometer columns use the float helpers.
			get { return this.IsColumnNull("STARTODOMETER") ? string.Empty : base.GetdoubleAsString("STARTODOMETER"); }
			set { if(string.Empty == value) this.SetColumnNull("STARTODOMETER"); else this.STARTODOMETER = base.SetdoubleAsString("STARTODOMETER", value); }
		}
		
		public virtual string s_TOTAL
		{
			get { return this.IsColumnNull("TOTAL") ? string.Empty : base.GetfloatAsString("TOTAL"); }
			set { if(string.Empty == value) this.SetColumnNull("TOTAL"); else this.TOTAL = base.SetfloatAsString("TOTAL", value); }
		}
		
		public virtual string s_ODOMETERPERVOLUME
		{
			get { return this.IsColumnNull("ODOMETERPERVOLUME") ? string.Empty : base.GetdoubleAsString("ODOMETERPERVOLUME"); }
			set { if(string.Empty == value) this.SetColumnNull("ODOMETERPERVOLUME"); else this.ODOMETERPERVOLUME = base.SetdoubleAsString("ODOMETERPERVOLUME", value); }
		}
		
		public virtual string s_VOLUMEPERHUNDREDODOMETER
		{
			get { return this.IsColumnNull("VOLUMEPERHUNDREDODOMETER") ? string.Empty : base.GetdoubleAsString("VOLUMEPERHUNDREDODOMETER"); }
			set { if(string.Empty == value) this.SetColumnNull("VOLUMEPERHUNDREDODOMETER"); else this.VOLUMEPERHUNDREDODOMETER = base.SetdoubleAsString("VOLUMEPERHUNDREDODOMETER", value); }
		}
		
		public virtual string s_DRIVERNAME
		{
			get { return this.IsColumnNull("DRIVERNAME") ? string.Empty : base.GetstringAsString("DRIVERNAME"); }
			set { if(string.Empty == value) this.SetColumnNull("DRIVERNAME"); else this.DRIVERNAME = base.SetstringAsString("DRIVERNAME", value); }
		}
		
		public virtual string s_FUELBRAND
		{
			get { return this.IsColumnNull("FUELBRAND") ? string.Empty : base.GetstringAsString("FUELBRAND"); }
			set { if(string.Empty == value) this.SetColumnNull("FUELBRAND"); else this.FUELBRAND = base.SetstringAsString("FUELBRAND", value); }
		}
		
		public virtual string s_FUELGRADE
		{
			get { return this.IsColumnNull("FUELGRADE") ? string.Empty : base.GetstringAsString("FUELGRADE"); }
			set { if(string.Empty == value) this.SetColumnNull("FUELGRADE"); else this.FUELGRADE = base.SetstringAsString("FUELGRADE", value); }
		}
		
		public virtual string s_STATEPROVINCE
		{
			get { return this.IsColumnNull("STATEPROVINCE") ? string.Empty : base.GetstringAsString("STATEPROVINCE"); }
			set { if(string.Empty == value) this.SetColumnNull("STATEPROVINCE"); else this.STATEPROVINCE = base.SetstringAsString("STATEPROVINCE", value); }
		}
		
		public virtual string s_ISBUSINESSEXPENSE
		{
			get { return this.IsColumnNull("ISBUSINESSEXPENSE") ? string.Empty : base.GetstringAsString("ISBUSINESSEXPENSE"); }
			// Because an empty string is turned into null, this column can never be stored as an
			// empty string through this accessor.
			set { if(string.Empty == value) this.SetColumnNull("ISBUSINESSEXPENSE"); else this.ISBUSINESSEXPENSE = base.SetstringAsString("ISBUSINESSEXPENSE", value); }
		}
		
		public virtual string s_NOTES
		{
			get { return this.IsColumnNull("NOTES") ? string.Empty : base.GetstringAsString("NOTES"); }
			set { if(string.Empty == value) this.SetColumnNull("NOTES"); else this.NOTES = base.SetstringAsString("NOTES", value); }
		}
		
		public virtual string s_ODOMETERUNIT
		{
			get { return this.IsColumnNull("ODOMETERUNIT") ? string.Empty : base.GetstringAsString("ODOMETERUNIT"); }
			set { if(string.Empty == value) this.SetColumnNull("ODOMETERUNIT"); else this.ODOMETERUNIT = base.SetstringAsString("ODOMETERUNIT", value); }
		}
		
		public virtual string s_VEHICLESTATUS
		{
			get { return this.IsColumnNull("VEHICLESTATUS") ? string.Empty : base.GetintAsString("VEHICLESTATUS"); }
			set { if(string.Empty == value) this.SetColumnNull("VEHICLESTATUS"); else this.VEHICLESTATUS = base.SetintAsString("VEHICLESTATUS", value); }
		}
		
		public virtual string s_ISCOMPLETEFILLUP
		{
			get { return this.IsColumnNull("ISCOMPLETEFILLUP") ? string.Empty : base.GetintAsString("ISCOMPLETEFILLUP"); }
			// Same pattern for the last column: empty text maps to null and other text goes
			// through SetintAsString into the int property.
			set { if(string.Empty == value) this.SetColumnNull("ISCOMPLETEFILLUP"); else this.ISCOMPLETEFILLUP = base.SetintAsString("ISCOMPLETEFILLUP", value); }
		}

		#endregion
	
		#region WhereClause
		/// <summary>
		/// Builds filter conditions for the owning entity's query. Each column property returns one
		/// cached WhereParameter, registered on the query only on first access. TearOff returns a
		/// helper whose properties register a new parameter on every read. For example, reading
		/// Where.FILLUPDATE twice yields one parameter, while reading Where.TearOff.FILLUPDATE
		/// twice adds two, which allows two conditions on one column.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is stored so that parameters can be added to its Query. The Where
			/// property passes the entity that owns this clause.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Created on first use and kept, so all TearOff reads go through one helper bound to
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
			/// <summary>
			/// Every property read creates a parameter, adds it to the query straight away and
			/// returns it for the caller to configure. The nested class can reach the outer
			/// clause's private _entity field because C# lets nested types use private members of
			/// their containing type.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
			
				public WhereParameter VEHICLEID
				{
					get
					{
						// Registration happens on the property read itself, so merely touching
						// this property adds a parameter to the query whether or not a value is
						// ever set on it.
						WhereParameter parm = new WhereParameter("VEHICLEID", _FUELLOGDATAVIEW.Parameters.VEHICLEID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter VEHICLEDESCRIPTION
				{
					get
					{
						WhereParameter parm = new WhereParameter("VEHICLEDESCRIPTION", _FUELLOGDATAVIEW.Parameters.VEHICLEDESCRIPTION);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter MODEL
				{
					get
					{
						WhereParameter parm = new WhereParameter("MODEL", _FUELLOGDATAVIEW.Parameters.MODEL);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter VIN
				{
					get
					{
						WhereParameter parm = new WhereParameter("VIN", _FUELLOGDATAVIEW.Parameters.VIN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter MAKE
				{
					get
					{
						WhereParameter parm = new WhereParameter("MAKE", _FUELLOGDATAVIEW.Parameters.MAKE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter parm = new WhereParameter("MODELYEAR", _FUELLOGDATAVIEW.Parameters.MODELYEAR);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter("VEHICLENUMBER", _FUELLOGDATAVIEW.Parameters.VEHICLENUMBER);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FUELLOGID
				{
					get
					{
						WhereParameter parm = new WhereParameter("FUELLOGID", _FUELLOGDATAVIEW.Parameters.FUELLOGID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FILLUPDATE
				{
					get
					{
						WhereParameter parm = new WhereParameter("FILLUPDATE", _FUELLOGDATAVIEW.Parameters.FILLUPDATE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ODOMETERCHANGE
				{
					get
					{
						WhereParameter parm = new WhereParameter("ODOMETERCHANGE", _FUELLOGDATAVIEW.Parameters.ODOMETERCHANGE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter VOLUME
				{
					get
					{
						WhereParameter parm = new WhereParameter("VOLUME", _FUELLOGDATAVIEW.Parameters.VOLUME);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ENDODOMETER
				{
					get
					{
						WhereParameter parm = new WhereParameter("ENDODOMETER", _FUELLOGDATAVIEW.Parameters.ENDODOMETER);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter STARTODOMETER
				{
					get
					{
						// Same pattern with the Double-typed STARTODOMETER parameter from the
						// factory.
						WhereParameter parm = new WhereParameter("STARTODOMETER", _FUELLOGDATAVIEW.Parameters.STARTODOMETER);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter TOTAL
				{
					get
					{
						WhereParameter parm = new WhereParameter("TOTAL", _FUELLOGDATAVIEW.Parameters.TOTAL);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ODOMETERPERVOLUME
				{
					get
					{
						WhereParameter parm = new WhereParameter("ODOMETERPERVOLUME", _FUELLOGDATAVIEW.Parameters.ODOMETERPERVOLUME);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter VOLUMEPERHUNDREDODOMETER
				{
					get
					{
						WhereParameter parm = new WhereParameter("VOLUMEPERHUNDREDODOMETER", _FUELLOGDATAVIEW.Parameters.VOLUMEPERHUNDREDODOMETER);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter DRIVERNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("DRIVERNAME", _FUELLOGDATAVIEW.Parameters.DRIVERNAME);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FUELBRAND
				{
					get
					{
						WhereParameter parm = new WhereParameter("FUELBRAND", _FUELLOGDATAVIEW.Parameters.FUELBRAND);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FUELGRADE
				{
					get
					{
						WhereParameter parm = new WhereParameter("FUELGRADE", _FUELLOGDATAVIEW.Parameters.FUELGRADE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter STATEPROVINCE
				{
					get
					{
						WhereParameter parm = new WhereParameter("STATEPROVINCE", _FUELLOGDATAVIEW.Parameters.STATEPROVINCE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ISBUSINESSEXPENSE
				{
					get
					{
						WhereParameter parm = new WhereParameter("ISBUSINESSEXPENSE", _FUELLOGDATAVIEW.Parameters.ISBUSINESSEXPENSE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter("NOTES", _FUELLOGDATAVIEW.Parameters.NOTES);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ODOMETERUNIT
				{
					get
					{
						WhereParameter parm = new WhereParameter("ODOMETERUNIT", _FUELLOGDATAVIEW.Parameters.ODOMETERUNIT);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter VEHICLESTATUS
				{
					get
					{
						WhereParameter parm = new WhereParameter("VEHICLESTATUS", _FUELLOGDATAVIEW.Parameters.VEHICLESTATUS);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ISCOMPLETEFILLUP
				{
					get
					{
						WhereParameter parm = new WhereParameter("ISCOMPLETEFILLUP", _FUELLOGDATAVIEW.Parameters.ISCOMPLETEFILLUP);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// The clause whose entity's query receives each new parameter.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			#region WhereParameters
			
			/// <summary>
			/// The first read goes through TearOff, which adds the parameter to the query, and
			/// caches the result. Later reads return that same object without adding it again. The
			/// cache lasts until WhereClauseReset, or until FlushData drops the clause object.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
                    if (_VEHICLEID_W == null)
	                {
		                _VEHICLEID_W = TearOff.VEHICLEID;
                    }

					return _VEHICLEID_W;
				}
			}

			public WhereParameter VEHICLEDESCRIPTION
			{
				get
				{
                    if (_VEHICLEDESCRIPTION_W == null)
	                {
		                _VEHICLEDESCRIPTION_W = TearOff.VEHICLEDESCRIPTION;
                    }

					return _VEHICLEDESCRIPTION_W;
				}
			}

			public WhereParameter MODEL
			{
				get
				{
                    if (_MODEL_W == null)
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
                    if (_VIN_W == null)
	                {
		                _VIN_W = TearOff.VIN;
                    }

					return _VIN_W;
				}
			}

			public WhereParameter MAKE
			{
				get
				{
                    if (_MAKE_W == null)
	                {
		                _MAKE_W = TearOff.MAKE;
                    }

					return _MAKE_W;
				}
			}

			public WhereParameter MODELYEAR
			{
				get
				{
                    if (_MODELYEAR_W == null)
	                {
		                _MODELYEAR_W = TearOff.MODELYEAR;
                    }

					return _MODELYEAR_W;
				}
			}

			public WhereParameter VEHICLENUMBER
			{
				get
				{
                    if (_VEHICLENUMBER_W == null)
	                {
		                _VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
                    }

					return _VEHICLENUMBER_W;
				}
			}

			public WhereParameter FUELLOGID
			{
				get
				{
                    if (_FUELLOGID_W == null)
	                {
		                _FUELLOGID_W = TearOff.FUELLOGID;
                    }

					return _FUELLOGID_W;
				}
			}

			/// <summary>
			/// Cached like the other columns, so setting a value on Where.FILLUPDATE twice changes
			/// one condition rather than adding a second. A second condition on this column needs
			/// TearOff.
			/// </summary>
			public WhereParameter FILLUPDATE
			{
				get
				{
                    if (_FILLUPDATE_W == null)
	                {
		                _FILLUPDATE_W = TearOff.FILLUPDATE;
                    }

					return _FILLUPDATE_W;
				}
			}

			public WhereParameter ODOMETERCHANGE
			{
				get
				{
                    if (_ODOMETERCHANGE_W == null)
	                {
		                _ODOMETERCHANGE_W = TearOff.ODOMETERCHANGE;
                    }

					return _ODOMETERCHANGE_W;
				}
			}

			public WhereParameter VOLUME
			{
				get
				{
                    if (_VOLUME_W == null)
	                {
		                _VOLUME_W = TearOff.VOLUME;
                    }

					return _VOLUME_W;
				}
			}

			public WhereParameter ENDODOMETER
			{
				get
				{
                    if (_ENDODOMETER_W == null)
	                {
		                _ENDODOMETER_W = TearOff.ENDODOMETER;
                    }

					return _ENDODOMETER_W;
				}
			}

			public WhereParameter STARTODOMETER
			{
				get
				{
                    if (_STARTODOMETER_W == null)
	                {
		                _STARTODOMETER_W = TearOff.STARTODOMETER;
                    }

					return _STARTODOMETER_W;
				}
			}

			public WhereParameter TOTAL
			{
				get
				{
                    if (_TOTAL_W == null)
	                {
		                _TOTAL_W = TearOff.TOTAL;
                    }

					return _TOTAL_W;
				}
			}

			public WhereParameter ODOMETERPERVOLUME
			{
				get
				{
                    if (_ODOMETERPERVOLUME_W == null)
	                {
		                _ODOMETERPERVOLUME_W = TearOff.ODOMETERPERVOLUME;
                    }

					return _ODOMETERPERVOLUME_W;
				}
			}

			public WhereParameter VOLUMEPERHUNDREDODOMETER
			{
				get
				{
                    if (_VOLUMEPERHUNDREDODOMETER_W == null)
	                {
		                _VOLUMEPERHUNDREDODOMETER_W = TearOff.VOLUMEPERHUNDREDODOMETER;
                    }

					return _VOLUMEPERHUNDREDODOMETER_W;
				}
			}

			public WhereParameter DRIVERNAME
			{
				get
				{
                    if (_DRIVERNAME_W == null)
	                {
		                _DRIVERNAME_W = TearOff.DRIVERNAME;
                    }

					return _DRIVERNAME_W;
				}
			}

			public WhereParameter FUELBRAND
			{
				get
				{
                    if (_FUELBRAND_W == null)
	                {
		                _FUELBRAND_W = TearOff.FUELBRAND;
                    }

					return _FUELBRAND_W;
				}
			}

			public WhereParameter FUELGRADE
			{
				get
				{
                    if (_FUELGRADE_W == null)
	                {
		                _FUELGRADE_W = TearOff.FUELGRADE;
                    }

					return _FUELGRADE_W;
				}
			}

			public WhereParameter STATEPROVINCE
			{
				get
				{
                    if (_STATEPROVINCE_W == null)
	                {
		                _STATEPROVINCE_W = TearOff.STATEPROVINCE;
                    }

					return _STATEPROVINCE_W;
				}
			}

			public WhereParameter ISBUSINESSEXPENSE
			{
				get
				{
                    if (_ISBUSINESSEXPENSE_W == null)
	                {
		                _ISBUSINESSEXPENSE_W = TearOff.ISBUSINESSEXPENSE;
                    }

					return _ISBUSINESSEXPENSE_W;
				}
			}

			public WhereParameter NOTES
			{
				get
				{
                    if (_NOTES_W == null)
	                {
		                _NOTES_W = TearOff.NOTES;
                    }

					return _NOTES_W;
				}
			}

			public WhereParameter ODOMETERUNIT
			{
				get
				{
                    if (_ODOMETERUNIT_W == null)
	                {
		                _ODOMETERUNIT_W = TearOff.ODOMETERUNIT;
                    }

					return _ODOMETERUNIT_W;
				}
			}

			public WhereParameter VEHICLESTATUS
			{
				get
				{
                    if (_VEHICLESTATUS_W == null)
	                {
		                _VEHICLESTATUS_W = TearOff.VEHICLESTATUS;
                    }

					return _VEHICLESTATUS_W;
				}
			}

			public WhereParameter ISCOMPLETEFILLUP
			{
				get
				{
                    if (_ISCOMPLETEFILLUP_W == null)
	                {
		                _ISCOMPLETEFILLUP_W = TearOff.ISCOMPLETEFILLUP;
                    }

					return _ISCOMPLETEFILLUP_W;
				}
			}

			/// <summary>
			/// Nulls every cached parameter field and then flushes the where parameters from the
			/// entity's query. Both steps are needed to keep the two in step. A cached parameter
			/// that the query no longer held would still be returned by the properties above, which
			/// never add it again. Cleared fields over a query still holding the old parameters
			/// would let the next read add a second one.
			/// </summary>
			public void WhereClauseReset()
			{
				_VEHICLEID_W = null;
				_VEHICLEDESCRIPTION_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_MODELYEAR_W = null;
				_VEHICLENUMBER_W = null;
				_FUELLOGID_W = null;
				_FILLUPDATE_W = null;
				_ODOMETERCHANGE_W = null;
				_VOLUME_W = null;
				_ENDODOMETER_W = null;
				_STARTODOMETER_W = null;
				_TOTAL_W = null;
				_ODOMETERPERVOLUME_W = null;
				_VOLUMEPERHUNDREDODOMETER_W = null;
				_DRIVERNAME_W = null;
				_FUELBRAND_W = null;
				_FUELGRADE_W = null;
				_STATEPROVINCE_W = null;
				_ISBUSINESSEXPENSE_W = null;
				_NOTES_W = null;
				_ODOMETERUNIT_W = null;
				_VEHICLESTATUS_W = null;
				_ISCOMPLETEFILLUP_W = null;
				_entity.Query.FlushWhereParameters();
			}
			#endregion
		
			#region Members
			/// <summary>
			/// Typed as BusinessEntity, so only members available on that base type, such as Query,
			/// are used through it.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
	
			/// <summary>
			/// Each _W field is null until its column property is first read after construction or
			/// reset, and afterwards holds the one parameter already registered for that column.
			/// </summary>
			private WhereParameter _VEHICLEID_W = null;
			private WhereParameter _VEHICLEDESCRIPTION_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _MODELYEAR_W = null;
			private WhereParameter _VEHICLENUMBER_W = null;
			private WhereParameter _FUELLOGID_W = null;
			private WhereParameter _FILLUPDATE_W = null;
			private WhereParameter _ODOMETERCHANGE_W = null;
			private WhereParameter _VOLUME_W = null;
			private WhereParameter _ENDODOMETER_W = null;
			private WhereParameter _STARTODOMETER_W = null;
			private WhereParameter _TOTAL_W = null;
			private WhereParameter _ODOMETERPERVOLUME_W = null;
			private WhereParameter _VOLUMEPERHUNDREDODOMETER_W = null;
			private WhereParameter _DRIVERNAME_W = null;
			private WhereParameter _FUELBRAND_W = null;
			private WhereParameter _FUELGRADE_W = null;
			private WhereParameter _STATEPROVINCE_W = null;
			private WhereParameter _ISBUSINESSEXPENSE_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _ODOMETERUNIT_W = null;
			private WhereParameter _VEHICLESTATUS_W = null;
			private WhereParameter _ISCOMPLETEFILLUP_W = null;
			#endregion
		}
		#endregion
		
		/// <summary>
		/// Lazily creates the clause bound to this entity. FlushData sets the backing field to
		/// null, so a read after a flush gets a new clause with an empty cache.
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
	
		#region AggregateClause
		/// <summary>
		/// The aggregate counterpart of WhereClause. It has the same lazy TearOff helper, cached
		/// per-column properties and reset method, but creates AggregateParameter objects and
		/// registers them with AddAggregateParameter instead of AddWhereParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// One helper per aggregate clause, created on first access and reused after that.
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
			/// Each property read creates and registers a new AggregateParameter. Reading the same
			/// column twice therefore adds two aggregates to the query.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
			
				public AggregateParameter VEHICLEID
				{
					get
					{
						// Built from the column name and a fresh FbParameter, and added to the
						// query as soon as the property is read.
						AggregateParameter parm = new AggregateParameter("VEHICLEID", _FUELLOGDATAVIEW.Parameters.VEHICLEID);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter VEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("VEHICLEDESCRIPTION", _FUELLOGDATAVIEW.Parameters.VEHICLEDESCRIPTION);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("MODEL", _FUELLOGDATAVIEW.Parameters.MODEL);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("VIN", _FUELLOGDATAVIEW.Parameters.VIN);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("MAKE", _FUELLOGDATAVIEW.Parameters.MAKE);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("MODELYEAR", _FUELLOGDATAVIEW.Parameters.MODELYEAR);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("VEHICLENUMBER", _FUELLOGDATAVIEW.Parameters.VEHICLENUMBER);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter FUELLOGID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("FUELLOGID", _FUELLOGDATAVIEW.Parameters.FUELLOGID);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter FILLUPDATE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("FILLUPDATE", _FUELLOGDATAVIEW.Parameters.FILLUPDATE);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ODOMETERCHANGE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ODOMETERCHANGE", _FUELLOGDATAVIEW.Parameters.ODOMETERCHANGE);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter VOLUME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("VOLUME", _FUELLOGDATAVIEW.Parameters.VOLUME);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ENDODOMETER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ENDODOMETER", _FUELLOGDATAVIEW.Parameters.ENDODOMETER);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter STARTODOMETER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("STARTODOMETER", _FUELLOGDATAVIEW.Parameters.STARTODOMETER);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter TOTAL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("TOTAL", _FUELLOGDATAVIEW.Parameters.TOTAL);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ODOMETERPERVOLUME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ODOMETERPERVOLUME", _FUELLOGDATAVIEW.Parameters.ODOMETERPERVOLUME);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter VOLUMEPERHUNDREDODOMETER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("VOLUMEPERHUNDREDODOMETER", _FUELLOGDATAVIEW.Parameters.VOLUMEPERHUNDREDODOMETER);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter DRIVERNAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("DRIVERNAME", _FUELLOGDATAVIEW.Parameters.DRIVERNAME);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter FUELBRAND
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("FUELBRAND", _FUELLOGDATAVIEW.Parameters.FUELBRAND);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter FUELGRADE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("FUELGRADE", _FUELLOGDATAVIEW.Parameters.FUELGRADE);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter STATEPROVINCE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("STATEPROVINCE", _FUELLOGDATAVIEW.Parameters.STATEPROVINCE);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ISBUSINESSEXPENSE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ISBUSINESSEXPENSE", _FUELLOGDATAVIEW.Parameters.ISBUSINESSEXPENSE);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("NOTES", _FUELLOGDATAVIEW.Parameters.NOTES);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ODOMETERUNIT
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ODOMETERUNIT", _FUELLOGDATAVIEW.Parameters.ODOMETERUNIT);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter VEHICLESTATUS
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("VEHICLESTATUS", _FUELLOGDATAVIEW.Parameters.VEHICLESTATUS);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ISCOMPLETEFILLUP
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ISCOMPLETEFILLUP", _FUELLOGDATAVIEW.Parameters.ISCOMPLETEFILLUP);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Back-reference used to reach the entity's query through the outer clause's
				/// private _entity.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion

			#region AggregateParameters
			
			/// <summary>
			/// Cached like the where properties, using fields that also carry the _W suffix even
			/// though they hold AggregateParameter values. The first read registers through
			/// TearOff, and later reads return the same object.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{
                    if (_VEHICLEID_W == null)
	                {
		                _VEHICLEID_W = TearOff.VEHICLEID;
                    }

					return _VEHICLEID_W;
				}
			}

			public AggregateParameter VEHICLEDESCRIPTION
			{
				get
				{
                    if (_VEHICLEDESCRIPTION_W == null)
	                {
		                _VEHICLEDESCRIPTION_W = TearOff.VEHICLEDESCRIPTION;
                    }

					return _VEHICLEDESCRIPTION_W;
				}
			}

			public AggregateParameter MODEL
			{
				get
				{
                    if (_MODEL_W == null)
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
                    if (_VIN_W == null)
	                {
		                _VIN_W = TearOff.VIN;
                    }

					return _VIN_W;
				}
			}

			public AggregateParameter MAKE
			{
				get
				{
                    if (_MAKE_W == null)
	                {
		                _MAKE_W = TearOff.MAKE;
                    }

					return _MAKE_W;
				}
			}

			public AggregateParameter MODELYEAR
			{
				get
				{
                    if (_MODELYEAR_W == null)
	                {
		                _MODELYEAR_W = TearOff.MODELYEAR;
                    }

					return _MODELYEAR_W;
				}
			}

			public AggregateParameter VEHICLENUMBER
			{
				get
				{
                    if (_VEHICLENUMBER_W == null)
	                {
		                _VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
                    }

					return _VEHICLENUMBER_W;
				}
			}

			public AggregateParameter FUELLOGID
			{
				get
				{
                    if (_FUELLOGID_W == null)
	                {
		                _FUELLOGID_W = TearOff.FUELLOGID;
                    }

					return _FUELLOGID_W;
				}
			}

			public AggregateParameter FILLUPDATE
			{
				get
				{
                    if (_FILLUPDATE_W == null)
	                {
		                _FILLUPDATE_W = TearOff.FILLUPDATE;
                    }

					return _FILLUPDATE_W;
				}
			}

			public AggregateParameter ODOMETERCHANGE
			{
				get
				{
                    if (_ODOMETERCHANGE_W == null)
	                {
		                _ODOMETERCHANGE_W = TearOff.ODOMETERCHANGE;
                    }

					return _ODOMETERCHANGE_W;
				}
			}

			public AggregateParameter VOLUME
			{
				get
				{
                    if (_VOLUME_W == null)
	                {
		                _VOLUME_W = TearOff.VOLUME;
                    }

					return _VOLUME_W;
				}
			}

			public AggregateParameter ENDODOMETER
			{
				get
				{
                    if (_ENDODOMETER_W == null)
	                {
		                _ENDODOMETER_W = TearOff.ENDODOMETER;
                    }

					return _ENDODOMETER_W;
				}
			}

			public AggregateParameter STARTODOMETER
			{
				get
				{
                    if (_STARTODOMETER_W == null)
	                {
		                _STARTODOMETER_W = TearOff.STARTODOMETER;
                    }

					return _STARTODOMETER_W;
				}
			}

			public AggregateParameter TOTAL
			{
				get
				{
                    if (_TOTAL_W == null)
	                {
		                _TOTAL_W = TearOff.TOTAL;
                    }

					return _TOTAL_W;
				}
			}

			public AggregateParameter ODOMETERPERVOLUME
			{
				get
				{
                    if (_ODOMETERPERVOLUME_W == null)
	                {
		                _ODOMETERPERVOLUME_W = TearOff.ODOMETERPERVOLUME;
                    }

					return _ODOMETERPERVOLUME_W;
				}
			}

			public AggregateParameter VOLUMEPERHUNDREDODOMETER
			{
				get
				{
                    if (_VOLUMEPERHUNDREDODOMETER_W == null)
	                {
		                _VOLUMEPERHUNDREDODOMETER_W = TearOff.VOLUMEPERHUNDREDODOMETER;
                    }

					return _VOLUMEPERHUNDREDODOMETER_W;
				}
			}

			public AggregateParameter DRIVERNAME
			{
				get
				{
                    if (_DRIVERNAME_W == null)
	                {
		                _DRIVERNAME_W = TearOff.DRIVERNAME;
                    }

					return _DRIVERNAME_W;
				}
			}

			public AggregateParameter FUELBRAND
			{
				get
				{
                    if (_FUELBRAND_W == null)
	                {
		                _FUELBRAND_W = TearOff.FUELBRAND;
                    }

					return _FUELBRAND_W;
				}
			}

			public AggregateParameter FUELGRADE
			{
				get
				{
                    if (_FUELGRADE_W == null)
	                {
		                _FUELGRADE_W = TearOff.FUELGRADE;
                    }

					return _FUELGRADE_W;
				}
			}

			public AggregateParameter STATEPROVINCE
			{
				get
				{
                    if (_STATEPROVINCE_W == null)
	                {
		                _STATEPROVINCE_W = TearOff.STATEPROVINCE;
                    }

					return _STATEPROVINCE_W;
				}
			}

			public AggregateParameter ISBUSINESSEXPENSE
			{
				get
				{
                    if (_ISBUSINESSEXPENSE_W == null)
	                {
		                _ISBUSINESSEXPENSE_W = TearOff.ISBUSINESSEXPENSE;
                    }

					return _ISBUSINESSEXPENSE_W;
				}
			}

			public AggregateParameter NOTES
			{
				get
				{
                    if (_NOTES_W == null)
	                {
		                _NOTES_W = TearOff.NOTES;
                    }

					return _NOTES_W;
				}
			}

			public AggregateParameter ODOMETERUNIT
			{
				get
				{
                    if (_ODOMETERUNIT_W == null)
	                {
		                _ODOMETERUNIT_W = TearOff.ODOMETERUNIT;
                    }

					return _ODOMETERUNIT_W;
				}
			}

			public AggregateParameter VEHICLESTATUS
			{
				get
				{
                    if (_VEHICLESTATUS_W == null)
	                {
		                _VEHICLESTATUS_W = TearOff.VEHICLESTATUS;
                    }

					return _VEHICLESTATUS_W;
				}
			}

			/// <summary>
			/// The last cached aggregate. Adding a column means adding a property, a field and a
			/// reset line here, as well as in the where clause.
			/// </summary>
			public AggregateParameter ISCOMPLETEFILLUP
			{
				get
				{
                    if (_ISCOMPLETEFILLUP_W == null)
	                {
		                _ISCOMPLETEFILLUP_W = TearOff.ISCOMPLETEFILLUP;
                    }

					return _ISCOMPLETEFILLUP_W;
				}
			}

			/// <summary>
			/// Nulls each cached aggregate parameter and then flushes the aggregate parameters from
			/// the query, keeping the cache and the query's list in step for the same reason as
			/// WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_VEHICLEID_W = null;
				_VEHICLEDESCRIPTION_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_MODELYEAR_W = null;
				_VEHICLENUMBER_W = null;
				_FUELLOGID_W = null;
				_FILLUPDATE_W = null;
				_ODOMETERCHANGE_W = null;
				_VOLUME_W = null;
				_ENDODOMETER_W = null;
				_STARTODOMETER_W = null;
				_TOTAL_W = null;
				_ODOMETERPERVOLUME_W = null;
				_VOLUMEPERHUNDREDODOMETER_W = null;
				_DRIVERNAME_W = null;
				_FUELBRAND_W = null;
				_FUELGRADE_W = null;
				_STATEPROVINCE_W = null;
				_ISBUSINESSEXPENSE_W = null;
				_NOTES_W = null;
				_ODOMETERUNIT_W = null;
				_VEHICLESTATUS_W = null;
				_ISCOMPLETEFILLUP_W = null;
				_entity.Query.FlushAggregateParameters();
			}
			#endregion
		
			#region Members
			/// <summary>
			/// The owning entity whose Query collects the aggregate parameters.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
	
			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _VEHICLEDESCRIPTION_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _MODELYEAR_W = null;
			private AggregateParameter _VEHICLENUMBER_W = null;
			private AggregateParameter _FUELLOGID_W = null;
			private AggregateParameter _FILLUPDATE_W = null;
			private AggregateParameter _ODOMETERCHANGE_W = null;
			private AggregateParameter _VOLUME_W = null;
			private AggregateParameter _ENDODOMETER_W = null;
			private AggregateParameter _STARTODOMETER_W = null;
			private AggregateParameter _TOTAL_W = null;
			private AggregateParameter _ODOMETERPERVOLUME_W = null;
			private AggregateParameter _VOLUMEPERHUNDREDODOMETER_W = null;
			private AggregateParameter _DRIVERNAME_W = null;
			private AggregateParameter _FUELBRAND_W = null;
			private AggregateParameter _FUELGRADE_W = null;
			private AggregateParameter _STATEPROVINCE_W = null;
			private AggregateParameter _ISBUSINESSEXPENSE_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _ODOMETERUNIT_W = null;
			private AggregateParameter _VEHICLESTATUS_W = null;
			private AggregateParameter _ISCOMPLETEFILLUP_W = null;
			#endregion
		}
		#endregion
		
		/// <summary>
		/// Lazily creates the aggregate clause. FlushData nulls _aggregateClause, so the next
		/// access after a flush starts a new clause with an empty cache.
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
	
		#region Update/Insert/Delete
		/// <summary>
		/// Supplies no insert command. All three write overrides here return null, and since they
		/// are overrides rather than sealed members, a subclass can replace them.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns null as the update command, in the same way as the insert override above.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}


	    /// <summary>
	    /// Returns null as the delete command, completing the set of write commands that this class
	    /// leaves empty.
	    /// </summary>
	    protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		#endregion
	}
}
