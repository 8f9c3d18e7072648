/*
 * Maps rows of the SERVICEEXPENSESUMMARY source onto an entity built on the dOOdads
 * FirebirdSqlEntity base. It exposes each of the fifteen columns twice: as a typed property, and
 * as a string property that turns empty text into a database null. Queries are shaped through the
 * Where and Aggregate clause objects. Reading one of their column properties builds a
 * WhereParameter or AggregateParameter from the column name and a fresh FbParameter, and registers
 * it on the entity's Query; LoadAll then runs that same Query's Load. Both clause objects are
 * created lazily per entity, cache the parameters they hand out, and are dropped by FlushData,
 * while ColumnNames and PropertyNames translate names through lazily built static tables.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it is only instantiated through a subclass. It relies on the FirebirdSqlEntity
	/// base for Query, the typed Get/Set helpers, IsColumnNull and SetColumnNull, all keyed by the
	/// column-name strings from ColumnNames below.
	/// </summary>
	public abstract class _SERVICEEXPENSESUMMARY : FirebirdSqlEntity
	{
		/// <summary>
		/// Stays null until the Where property is first read, and FlushData sets it back to null,
		/// so each flush starts a new WhereClause with an empty parameter cache.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Same lifecycle as _whereClause, but for the Aggregate property: built on first read and
		/// discarded by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		/// <summary>
		/// Points both the query source and the mapping name at the same SERVICEEXPENSESUMMARY name
		/// before any Query call can run. None of the methods below name the source themselves;
		/// they rely on these two settings.
		/// </summary>
		public _SERVICEEXPENSESUMMARY()
		{
			this.QuerySource = "SERVICEEXPENSESUMMARY";
			this.MappingName = "SERVICEEXPENSESUMMARY";
		}
		#region Methods
		/// <summary>
		/// Delegates straight to the base Query's Load and returns its bool unchanged. That Query
		/// is the same object the Where and Aggregate tear-offs register their parameters on, so
		/// anything registered beforehand is still attached to it when Load runs.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
		/// <summary>
		/// Drops the cached clause objects before handing over to the base flush. After this, the
		/// next read of Where or Aggregate builds a new clause whose per-column caches are all
		/// null. The old WhereParameter and AggregateParameter instances are no longer reachable
		/// through this entity.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		#endregion
		
		#region Parameter Properties
		
		/// <summary>
		/// Factory for the Firebird parameter objects that the where and aggregate tear-offs pair
		/// with a column name. Being protected and nested, it is reachable from this class, its
		/// nested clauses and subclasses.
		/// </summary>
		protected class Parameters
		{						
			/// <summary>
			/// Each read constructs a new FbParameter rather than returning a shared one, so every
			/// WhereParameter or AggregateParameter built from it holds its own instance. The size
			/// argument 0 is passed for fixed-width types such as Integer, Date, Float and Double.
			/// </summary>
			public static FbParameter VEHICLEID
			{
				get
				{
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter MODEL_YEAR
			{
				get
				{
					return new FbParameter("@MODEL_YEAR", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter MAKE
			{
				get
				{
					// VarChar parameters carry an explicit size; MAKE, MODEL, VIN, VEHICLE_NUMBER,
					// LICENSE_NUMBER and TYPE all use 25.
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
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
			
			public static FbParameter VEHICLE_NUMBER
			{
				get
				{
					return new FbParameter("@VEHICLE_NUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VEHICLE_DESCRIPTION
			{
				get
				{
					// VEHICLE_DESCRIPTION gets the size 121, larger than the 25 used by the other
					// vehicle text columns, so edits to one text size here do not carry over to
					// the others.
					return new FbParameter("@VEHICLE_DESCRIPTION", FbDbType.VarChar, 121);
				}
			}
			
			public static FbParameter LICENSE_NUMBER
			{
				get
				{
					return new FbParameter("@LICENSE_NUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter COMPLETION_DATE
			{
				get
				{
					// Typed as Date to match the DateTime property COMPLETION_DATE further down.
					return new FbParameter("@COMPLETION_DATE", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter ODOMETER_READING
			{
				get
				{
					// Declared as Float, matching the float ODOMETER_READING property.
					// SUM_OF_EXPENSE_AMOUNT below uses Double, so the two numeric columns differ
					// in precision.
					return new FbParameter("@ODOMETER_READING", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					// NOTES is the widest text parameter here, with a size of 4096.
					return new FbParameter("@NOTES", FbDbType.VarChar, 4096);
				}
			}
			
			public static FbParameter TYPE
			{
				get
				{
					return new FbParameter("@TYPE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter SERVICEID
			{
				get
				{
					return new FbParameter("@SERVICEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter SERVICE_DESCRIPTION
			{
				get
				{
					return new FbParameter("@SERVICE_DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter SUM_OF_EXPENSE_AMOUNT
			{
				get
				{
					// Double, matching the double SUM_OF_EXPENSE_AMOUNT property and its
					// GetdoubleAsString string form.
					return new FbParameter("@SUM_OF_EXPENSE_AMOUNT", FbDbType.Double, 0);
				}
			}
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Column-name constants used as keys for every Get/Set call, IsColumnNull check and where
		/// or aggregate parameter in this class. Each constant equals its property name, so the
		/// lookup table below maps each name to itself.
		/// </summary>
		public class ColumnNames
		{ 			
			public const string VEHICLEID = "VEHICLEID";			
			public const string MODEL_YEAR = "MODEL_YEAR";			
			public const string MAKE = "MAKE";			
			public const string MODEL = "MODEL";			
			public const string VIN = "VIN";			
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";			
			public const string VEHICLE_DESCRIPTION = "VEHICLE_DESCRIPTION";			
			public const string LICENSE_NUMBER = "LICENSE_NUMBER";			
			public const string COMPLETION_DATE = "COMPLETION_DATE";			
			public const string ODOMETER_READING = "ODOMETER_READING";			
			public const string NOTES = "NOTES";			
			public const string TYPE = "TYPE";			
			public const string SERVICEID = "SERVICEID";			
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";			
			public const string SUM_OF_EXPENSE_AMOUNT = "SUM_OF_EXPENSE_AMOUNT";
			/// <summary>
			/// Builds the shared table on the first call only, then looks the column name up in it.
			/// For example, ToPropertyName("SERVICEID") returns "SERVICEID". A name outside the
			/// fifteen, or one in different case such as "serviceid", finds no key, and the method
			/// returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// Lazy initialisation: the table is filled once and reused for every later call
				// from any instance.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEID] = _SERVICEEXPENSESUMMARY.PropertyNames.VEHICLEID;
					ht[MODEL_YEAR] = _SERVICEEXPENSESUMMARY.PropertyNames.MODEL_YEAR;
					ht[MAKE] = _SERVICEEXPENSESUMMARY.PropertyNames.MAKE;
					ht[MODEL] = _SERVICEEXPENSESUMMARY.PropertyNames.MODEL;
					ht[VIN] = _SERVICEEXPENSESUMMARY.PropertyNames.VIN;
					ht[VEHICLE_NUMBER] = _SERVICEEXPENSESUMMARY.PropertyNames.VEHICLE_NUMBER;
					ht[VEHICLE_DESCRIPTION] = _SERVICEEXPENSESUMMARY.PropertyNames.VEHICLE_DESCRIPTION;
					ht[LICENSE_NUMBER] = _SERVICEEXPENSESUMMARY.PropertyNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _SERVICEEXPENSESUMMARY.PropertyNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _SERVICEEXPENSESUMMARY.PropertyNames.ODOMETER_READING;
					ht[NOTES] = _SERVICEEXPENSESUMMARY.PropertyNames.NOTES;
					ht[TYPE] = _SERVICEEXPENSESUMMARY.PropertyNames.TYPE;
					ht[SERVICEID] = _SERVICEEXPENSESUMMARY.PropertyNames.SERVICEID;
					ht[SERVICE_DESCRIPTION] = _SERVICEEXPENSESUMMARY.PropertyNames.SERVICE_DESCRIPTION;
					ht[SUM_OF_EXPENSE_AMOUNT] = _SERVICEEXPENSESUMMARY.PropertyNames.SUM_OF_EXPENSE_AMOUNT;
				}
				// A Hashtable indexer yields null for a missing key, and casting null to string
				// keeps it null, so unknown names come back as null rather than throwing.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Static, so one table is shared across all entities; it stays null until
			/// ToPropertyName first runs.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Property-name constants, the mirror of ColumnNames. Because every value matches its
		/// column counterpart, converting in either direction returns the same text.
		/// </summary>
		public class PropertyNames
		{ 			
			public const string VEHICLEID = "VEHICLEID";			
			public const string MODEL_YEAR = "MODEL_YEAR";			
			public const string MAKE = "MAKE";			
			public const string MODEL = "MODEL";			
			public const string VIN = "VIN";			
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";			
			public const string VEHICLE_DESCRIPTION = "VEHICLE_DESCRIPTION";			
			public const string LICENSE_NUMBER = "LICENSE_NUMBER";			
			public const string COMPLETION_DATE = "COMPLETION_DATE";			
			public const string ODOMETER_READING = "ODOMETER_READING";			
			public const string NOTES = "NOTES";			
			public const string TYPE = "TYPE";			
			public const string SERVICEID = "SERVICEID";			
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";			
			public const string SUM_OF_EXPENSE_AMOUNT = "SUM_OF_EXPENSE_AMOUNT";
			/// <summary>
			/// Same lazy lookup as ToPropertyName in the other direction. For example,
			/// ToColumnName("MAKE") yields "MAKE", and an unknown name yields null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEID] = _SERVICEEXPENSESUMMARY.ColumnNames.VEHICLEID;
					ht[MODEL_YEAR] = _SERVICEEXPENSESUMMARY.ColumnNames.MODEL_YEAR;
					ht[MAKE] = _SERVICEEXPENSESUMMARY.ColumnNames.MAKE;
					ht[MODEL] = _SERVICEEXPENSESUMMARY.ColumnNames.MODEL;
					ht[VIN] = _SERVICEEXPENSESUMMARY.ColumnNames.VIN;
					ht[VEHICLE_NUMBER] = _SERVICEEXPENSESUMMARY.ColumnNames.VEHICLE_NUMBER;
					ht[VEHICLE_DESCRIPTION] = _SERVICEEXPENSESUMMARY.ColumnNames.VEHICLE_DESCRIPTION;
					ht[LICENSE_NUMBER] = _SERVICEEXPENSESUMMARY.ColumnNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _SERVICEEXPENSESUMMARY.ColumnNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _SERVICEEXPENSESUMMARY.ColumnNames.ODOMETER_READING;
					ht[NOTES] = _SERVICEEXPENSESUMMARY.ColumnNames.NOTES;
					ht[TYPE] = _SERVICEEXPENSESUMMARY.ColumnNames.TYPE;
					ht[SERVICEID] = _SERVICEEXPENSESUMMARY.ColumnNames.SERVICEID;
					ht[SERVICE_DESCRIPTION] = _SERVICEEXPENSESUMMARY.ColumnNames.SERVICE_DESCRIPTION;
					ht[SUM_OF_EXPENSE_AMOUNT] = _SERVICEEXPENSESUMMARY.ColumnNames.SUM_OF_EXPENSE_AMOUNT;
				}
				// The cast turns a missing entry into null, not an exception.
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// Separate static table from the one in ColumnNames; each is built independently on
			/// its own first use.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the string-typed properties below, each formed by prefixing the property name
		/// with s_, for example s_ODOMETER_READING.
		/// </summary>
		public class StringPropertyNames
		{ 			
			public const string VEHICLEID = "s_VEHICLEID";			
			public const string MODEL_YEAR = "s_MODEL_YEAR";			
			public const string MAKE = "s_MAKE";			
			public const string MODEL = "s_MODEL";			
			public const string VIN = "s_VIN";			
			public const string VEHICLE_NUMBER = "s_VEHICLE_NUMBER";			
			public const string VEHICLE_DESCRIPTION = "s_VEHICLE_DESCRIPTION";			
			public const string LICENSE_NUMBER = "s_LICENSE_NUMBER";			
			public const string COMPLETION_DATE = "s_COMPLETION_DATE";			
			public const string ODOMETER_READING = "s_ODOMETER_READING";			
			public const string NOTES = "s_NOTES";			
			public const string TYPE = "s_TYPE";			
			public const string SERVICEID = "s_SERVICEID";			
			public const string SERVICE_DESCRIPTION = "s_SERVICE_DESCRIPTION";			
			public const string SUM_OF_EXPENSE_AMOUNT = "s_SUM_OF_EXPENSE_AMOUNT";
		}
		#endregion
		
		#region Properties
			/// <summary>
			/// Typed accessor that reads and writes the VEHICLEID column through the base int
			/// helpers. It is virtual, so a subclass override also takes effect when s_VEHICLEID
			/// assigns through it.
			/// </summary>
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
		
			public virtual int MODEL_YEAR
			{
				get
				{
					return base.Getint(ColumnNames.MODEL_YEAR);
				}
				
				set
				{
					base.Setint(ColumnNames.MODEL_YEAR, value);
				}
			}
		
			/// <summary>
			/// String columns go through Getstring and Setstring keyed by the column name; the same
			/// pattern repeats for MODEL, VIN and the other text columns.
			/// </summary>
			public virtual string MAKE
			{
				get
				{
					return base.Getstring(ColumnNames.MAKE);
				}
				
				set
				{
					base.Setstring(ColumnNames.MAKE, value);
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
		
			public virtual string VEHICLE_NUMBER
			{
				get
				{
					return base.Getstring(ColumnNames.VEHICLE_NUMBER);
				}
				
				set
				{
					base.Setstring(ColumnNames.VEHICLE_NUMBER, value);
				}
			}
		
			public virtual string VEHICLE_DESCRIPTION
			{
				get
				{
					return base.Getstring(ColumnNames.VEHICLE_DESCRIPTION);
				}
				
				set
				{
					base.Setstring(ColumnNames.VEHICLE_DESCRIPTION, value);
				}
			}
		
			public virtual string LICENSE_NUMBER
			{
				get
				{
					return base.Getstring(ColumnNames.LICENSE_NUMBER);
				}
				
				set
				{
					base.Setstring(ColumnNames.LICENSE_NUMBER, value);
				}
			}
		
			/// <summary>
			/// DateTime accessor for COMPLETION_DATE, stored through the base DateTime helpers.
			/// </summary>
			public virtual DateTime COMPLETION_DATE
			{
				get
				{
					return base.GetDateTime(ColumnNames.COMPLETION_DATE);
				}
				
				set
				{
					base.SetDateTime(ColumnNames.COMPLETION_DATE, value);
				}
			}
		
			/// <summary>
			/// A float accessor, so the odometer value carries single precision both here and in
			/// its Float parameter.
			/// </summary>
			public virtual float ODOMETER_READING
			{
				get
				{
					return base.Getfloat(ColumnNames.ODOMETER_READING);
				}
				
				set
				{
					base.Setfloat(ColumnNames.ODOMETER_READING, value);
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
		
			public virtual int SERVICEID
			{
				get
				{
					return base.Getint(ColumnNames.SERVICEID);
				}
				
				set
				{
					base.Setint(ColumnNames.SERVICEID, value);
				}
			}
		
			public virtual string SERVICE_DESCRIPTION
			{
				get
				{
					return base.Getstring(ColumnNames.SERVICE_DESCRIPTION);
				}
				
				set
				{
					base.Setstring(ColumnNames.SERVICE_DESCRIPTION, value);
				}
			}
		
			/// <summary>
			/// A double accessor for the summed expense column, the only double-typed property in
			/// this class.
			/// </summary>
			public virtual double SUM_OF_EXPENSE_AMOUNT
			{
				get
				{
					return base.Getdouble(ColumnNames.SUM_OF_EXPENSE_AMOUNT);
				}
				
				set
				{
					base.Setdouble(ColumnNames.SUM_OF_EXPENSE_AMOUNT, value);
				}
			}
		#endregion		
		
		#region String Properties

		#region s_VEHICLEID
			/// <summary>
			/// String view of VEHICLEID. A null column reads as an empty string, otherwise as the
			/// base's string form of the int. Writing an empty string stores a database null; any
			/// other text is converted by SetintAsString and the resulting int is assigned through
			/// the virtual VEHICLEID property.
			/// </summary>
			public virtual string s_VEHICLEID
			{
				get
				{
					// IsColumnNull is checked first, so a null column always reads as an empty
					// string here rather than going through the int-to-string conversion.
					return this.IsColumnNull(ColumnNames.VEHICLEID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLEID);
				}
				
				set
				{
				
					// Only the exact empty string selects the null path. A null value fails this
					// comparison and is passed on to SetintAsString like any other text.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.VEHICLEID);
					else
						this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
				}
			}
		#endregion
			
		#region s_MODEL_YEAR
			public virtual string s_MODEL_YEAR
			{
				get
				{
					// MODEL_YEAR follows the same rule: a null column reads as an empty string,
					// otherwise as the int's string form.
					return this.IsColumnNull(ColumnNames.MODEL_YEAR) ? string.Empty : base.GetintAsString(ColumnNames.MODEL_YEAR);
				}
				
				set
				{
				
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.MODEL_YEAR);
					else
						this.MODEL_YEAR = base.SetintAsString(ColumnNames.MODEL_YEAR, value);
				}
			}
		#endregion
			
		#region s_MAKE
			public virtual string s_MAKE
			{
				get
				{
					// For text columns the string view differs from MAKE only in that a null
					// column reads as an empty string. Writing an empty string stores null rather
					// than empty text.
					return this.IsColumnNull(ColumnNames.MAKE) ? string.Empty : base.GetstringAsString(ColumnNames.MAKE);
				}
				
				set
				{
				
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.MAKE);
					else
						this.MAKE = base.SetstringAsString(ColumnNames.MAKE, value);
				}
			}
		#endregion
			
		#region s_MODEL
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
		#endregion
			
		#region s_VIN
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
		#endregion
			
		#region s_VEHICLE_NUMBER
			public virtual string s_VEHICLE_NUMBER
			{
				get
				{
					return this.IsColumnNull(ColumnNames.VEHICLE_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLE_NUMBER);
				}
				
				set
				{
				
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.VEHICLE_NUMBER);
					else
						this.VEHICLE_NUMBER = base.SetstringAsString(ColumnNames.VEHICLE_NUMBER, value);
				}
			}
		#endregion
			
		#region s_VEHICLE_DESCRIPTION
			public virtual string s_VEHICLE_DESCRIPTION
			{
				get
				{
					return this.IsColumnNull(ColumnNames.VEHICLE_DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLE_DESCRIPTION);
				}
				
				set
				{
				
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.VEHICLE_DESCRIPTION);
					else
						this.VEHICLE_DESCRIPTION = base.SetstringAsString(ColumnNames.VEHICLE_DESCRIPTION, value);
				}
			}
		#endregion
			
		#region s_LICENSE_NUMBER
			public virtual string s_LICENSE_NUMBER
			{
				get
				{
					return this.IsColumnNull(ColumnNames.LICENSE_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.LICENSE_NUMBER);
				}
				
				set
				{
				
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.LICENSE_NUMBER);
					else
						this.LICENSE_NUMBER = base.SetstringAsString(ColumnNames.LICENSE_NUMBER, value);
				}
			}
		#endregion
			
		#region s_COMPLETION_DATE
			public virtual string s_COMPLETION_DATE
			{
				get
				{
					// A null date reads as an empty string, otherwise as the base's
					// DateTime-to-string form.
					return this.IsColumnNull(ColumnNames.COMPLETION_DATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.COMPLETION_DATE);
				}
				
				set
				{
				
					// Assigning an empty string clears the date to null. Other text goes through
					// SetDateTimeAsString, and the DateTime it returns is assigned via
					// COMPLETION_DATE.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.COMPLETION_DATE);
					else
						this.COMPLETION_DATE = base.SetDateTimeAsString(ColumnNames.COMPLETION_DATE, value);
				}
			}
		#endregion
			
		#region s_ODOMETER_READING
			public virtual string s_ODOMETER_READING
			{
				get
				{
					// The odometer string view uses the float conversion helpers in both
					// directions.
					return this.IsColumnNull(ColumnNames.ODOMETER_READING) ? string.Empty : base.GetfloatAsString(ColumnNames.ODOMETER_READING);
				}
				
				set
				{
				
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.ODOMETER_READING);
					else
						this.ODOMETER_READING = base.SetfloatAsString(ColumnNames.ODOMETER_READING, value);
				}
			}
		#endregion
			
		#region s_NOTES
			public virtual string s_NOTES
			{
				get
				{
					// An empty NOTES string is stored as a database null, not as an empty value.
					return this.IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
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
			
		#region s_TYPE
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
		#endregion
			
		#region s_SERVICEID
			public virtual string s_SERVICEID
			{
				get
				{
					// SERVICEID follows the same int conversion path as s_VEHICLEID.
					return this.IsColumnNull(ColumnNames.SERVICEID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEID);
				}
				
				set
				{
				
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.SERVICEID);
					else
						this.SERVICEID = base.SetintAsString(ColumnNames.SERVICEID, value);
				}
			}
		#endregion
			
		#region s_SERVICE_DESCRIPTION
			public virtual string s_SERVICE_DESCRIPTION
			{
				get
				{
					return this.IsColumnNull(ColumnNames.SERVICE_DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.SERVICE_DESCRIPTION);
				}
				
				set
				{
				
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.SERVICE_DESCRIPTION);
					else
						this.SERVICE_DESCRIPTION = base.SetstringAsString(ColumnNames.SERVICE_DESCRIPTION, value);
				}
			}
		#endregion
			
		#region s_SUM_OF_EXPENSE_AMOUNT
			public virtual string s_SUM_OF_EXPENSE_AMOUNT
			{
				get
				{
					// The double helpers give the string form of the summed amount. Assigning an
					// empty string in the setter below nulls the column.
					return this.IsColumnNull(ColumnNames.SUM_OF_EXPENSE_AMOUNT) ? string.Empty : base.GetdoubleAsString(ColumnNames.SUM_OF_EXPENSE_AMOUNT);
				}
				
				set
				{
				
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.SUM_OF_EXPENSE_AMOUNT);
					else
						this.SUM_OF_EXPENSE_AMOUNT = base.SetdoubleAsString(ColumnNames.SUM_OF_EXPENSE_AMOUNT, value);
				}
			}
		#endregion
		#endregion
	
		#region Where Clause
		/// <summary>
		/// Query-condition builder tied to one entity. Its column properties hand out one cached
		/// WhereParameter each, while TearOff hands out a new one on every read. Both kinds are
		/// registered on the entity's Query when created.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Holds the owning entity so every parameter this clause creates is added to that
			/// entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off helper is created on first use and kept for the life of this clause.
			/// WhereClauseReset does not clear it, since it only holds a reference back to this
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
			/// Unlike the cached properties on WhereClause, every property read here creates and
			/// registers a fresh WhereParameter. Reading TearOff.VEHICLEID twice therefore adds two
			/// separate conditions on that column, which allows several conditions on one column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				/// <summary>
				/// Pairs the column name with a new FbParameter, adds the resulting condition to
				/// the entity's Query, and then returns it so the caller can set its value and
				/// operator.
				/// </summary>
				public WhereParameter VEHICLEID
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.VEHICLEID, _SERVICEEXPENSESUMMARY.Parameters.VEHICLEID);
						// Registration happens inside the getter itself, so even a read whose
						// result is ignored leaves a condition on the Query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MODEL_YEAR
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.MODEL_YEAR, _SERVICEEXPENSESUMMARY.Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.MAKE, _SERVICEEXPENSESUMMARY.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.MODEL, _SERVICEEXPENSESUMMARY.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.VIN, _SERVICEEXPENSESUMMARY.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLE_NUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.VEHICLE_NUMBER, _SERVICEEXPENSESUMMARY.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLE_DESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.VEHICLE_DESCRIPTION, _SERVICEEXPENSESUMMARY.Parameters.VEHICLE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LICENSE_NUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.LICENSE_NUMBER, _SERVICEEXPENSESUMMARY.Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter COMPLETION_DATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.COMPLETION_DATE, _SERVICEEXPENSESUMMARY.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ODOMETER_READING
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.ODOMETER_READING, _SERVICEEXPENSESUMMARY.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.NOTES, _SERVICEEXPENSESUMMARY.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter TYPE
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.TYPE, _SERVICEEXPENSESUMMARY.Parameters.TYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter SERVICEID
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.SERVICEID, _SERVICEEXPENSESUMMARY.Parameters.SERVICEID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter SERVICE_DESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.SERVICE_DESCRIPTION, _SERVICEEXPENSESUMMARY.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Same create-and-register step for the summed expense column, using its Double
				/// parameter.
				/// </summary>
				public WhereParameter SUM_OF_EXPENSE_AMOUNT
				{
					get
					{
						WhereParameter where = new WhereParameter(_SERVICEEXPENSESUMMARY.ColumnNames.SUM_OF_EXPENSE_AMOUNT, _SERVICEEXPENSESUMMARY.Parameters.SUM_OF_EXPENSE_AMOUNT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Back-reference through which the tear-off reaches the clause's private _entity,
				/// which C# allows for a nested type.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Returns the same WhereParameter on every read until reset. For example, reading
			/// Where.VEHICLEID three times registers only one condition on the Query, because only
			/// the first read goes through TearOff.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{ 
					// A null cache means no condition for this column has been registered since
					// the clause was built or last reset.
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}					
				
					return _VEHICLEID_W;
				}
			}
		
			public WhereParameter MODEL_YEAR
			{
				get
				{ 
					if(_MODEL_YEAR_W == null)
					{
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}					
				
					return _MODEL_YEAR_W;
				}
			}
		
			public WhereParameter MAKE
			{
				get
				{ 
					if(_MAKE_W == null)
					{
						_MAKE_W = TearOff.MAKE;
					}					
				
					return _MAKE_W;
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
		
			public WhereParameter VEHICLE_NUMBER
			{
				get
				{ 
					if(_VEHICLE_NUMBER_W == null)
					{
						_VEHICLE_NUMBER_W = TearOff.VEHICLE_NUMBER;
					}					
				
					return _VEHICLE_NUMBER_W;
				}
			}
		
			public WhereParameter VEHICLE_DESCRIPTION
			{
				get
				{ 
					if(_VEHICLE_DESCRIPTION_W == null)
					{
						_VEHICLE_DESCRIPTION_W = TearOff.VEHICLE_DESCRIPTION;
					}					
				
					return _VEHICLE_DESCRIPTION_W;
				}
			}
		
			public WhereParameter LICENSE_NUMBER
			{
				get
				{ 
					if(_LICENSE_NUMBER_W == null)
					{
						_LICENSE_NUMBER_W = TearOff.LICENSE_NUMBER;
					}					
				
					return _LICENSE_NUMBER_W;
				}
			}
		
			public WhereParameter COMPLETION_DATE
			{
				get
				{ 
					if(_COMPLETION_DATE_W == null)
					{
						_COMPLETION_DATE_W = TearOff.COMPLETION_DATE;
					}					
				
					return _COMPLETION_DATE_W;
				}
			}
		
			public WhereParameter ODOMETER_READING
			{
				get
				{ 
					if(_ODOMETER_READING_W == null)
					{
						_ODOMETER_READING_W = TearOff.ODOMETER_READING;
					}					
				
					return _ODOMETER_READING_W;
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
		
			public WhereParameter SERVICE_DESCRIPTION
			{
				get
				{ 
					if(_SERVICE_DESCRIPTION_W == null)
					{
						_SERVICE_DESCRIPTION_W = TearOff.SERVICE_DESCRIPTION;
					}					
				
					return _SERVICE_DESCRIPTION_W;
				}
			}
		
			public WhereParameter SUM_OF_EXPENSE_AMOUNT
			{
				get
				{ 
					if(_SUM_OF_EXPENSE_AMOUNT_W == null)
					{
						_SUM_OF_EXPENSE_AMOUNT_W = TearOff.SUM_OF_EXPENSE_AMOUNT;
					}					
				
					return _SUM_OF_EXPENSE_AMOUNT_W;
				}
			}
			
			/// <summary>
			/// Clears every cached per-column parameter and then removes the where parameters from
			/// the Query. Both steps matter. If only the Query were flushed, the cached getters
			/// would keep returning old parameters without re-adding them, and those conditions
			/// would be silently absent from the next load.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_VEHICLEID_W = null;
				
				_MODEL_YEAR_W = null;
				
				_MAKE_W = null;
				
				_MODEL_W = null;
				
				_VIN_W = null;
				
				_VEHICLE_NUMBER_W = null;
				
				_VEHICLE_DESCRIPTION_W = null;
				
				_LICENSE_NUMBER_W = null;
				
				_COMPLETION_DATE_W = null;
				
				_ODOMETER_READING_W = null;
				
				_NOTES_W = null;
				
				_TYPE_W = null;
				
				_SERVICEID_W = null;
				
				_SERVICE_DESCRIPTION_W = null;
				
				_SUM_OF_EXPENSE_AMOUNT_W = null;
				
				// Runs after the caches are nulled, so the next cached read creates a new
				// parameter and registers it on the now-empty list.
				_entity.Query.FlushWhereParameters();
			}

			#region WhereParameter Members
			/// <summary>
			/// One cache field per column; each is filled by the first read of the matching
			/// property and set back to null only by WhereClauseReset.
			/// </summary>
			private WhereParameter _VEHICLEID_W = null;
			
			private WhereParameter _MODEL_YEAR_W = null;
			
			private WhereParameter _MAKE_W = null;
			
			private WhereParameter _MODEL_W = null;
			
			private WhereParameter _VIN_W = null;
			
			private WhereParameter _VEHICLE_NUMBER_W = null;
			
			private WhereParameter _VEHICLE_DESCRIPTION_W = null;
			
			private WhereParameter _LICENSE_NUMBER_W = null;
			
			private WhereParameter _COMPLETION_DATE_W = null;
			
			private WhereParameter _ODOMETER_READING_W = null;
			
			private WhereParameter _NOTES_W = null;
			
			private WhereParameter _TYPE_W = null;
			
			private WhereParameter _SERVICEID_W = null;
			
			private WhereParameter _SERVICE_DESCRIPTION_W = null;
			
			private WhereParameter _SUM_OF_EXPENSE_AMOUNT_W = null;
			#endregion

			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private WhereClause.TearOffWhereParameter _tearOff;
			/// <summary>
			/// Typed as BusinessEntity, so the clause only needs the Query member of the entity it
			/// was built for.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion

		/// <summary>
		/// Creates the WhereClause on first access and returns the same instance afterwards, until
		/// FlushData discards it.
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

		#region Aggregate Clause
		/// <summary>
		/// Aggregate counterpart of WhereClause, with the same caching and tear-off pattern. It
		/// produces AggregateParameter objects added through AddAggregateParameter on the entity's
		/// Query.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Binds the clause to the entity whose Query receives the aggregate parameters.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Built once per clause on first read and kept across AggregateClauseReset.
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
			/// Every property read constructs and registers a new AggregateParameter, so repeated
			/// reads of the same column add that column more than once.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
			
				/// <summary>
				/// Builds an aggregate entry for VEHICLEID and registers it before returning it, so
				/// the caller configures an object the Query already holds.
				/// </summary>
				public AggregateParameter VEHICLEID
				{
					get
					{
						// Reuses the same Parameters factory as the where tear-offs, so each
						// aggregate entry also receives its own new FbParameter.
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.VEHICLEID, _SERVICEEXPENSESUMMARY.Parameters.VEHICLEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MODEL_YEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.MODEL_YEAR, _SERVICEEXPENSESUMMARY.Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.MAKE, _SERVICEEXPENSESUMMARY.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.MODEL, _SERVICEEXPENSESUMMARY.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.VIN, _SERVICEEXPENSESUMMARY.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VEHICLE_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.VEHICLE_NUMBER, _SERVICEEXPENSESUMMARY.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VEHICLE_DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.VEHICLE_DESCRIPTION, _SERVICEEXPENSESUMMARY.Parameters.VEHICLE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter LICENSE_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.LICENSE_NUMBER, _SERVICEEXPENSESUMMARY.Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter COMPLETION_DATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.COMPLETION_DATE, _SERVICEEXPENSESUMMARY.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ODOMETER_READING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.ODOMETER_READING, _SERVICEEXPENSESUMMARY.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.NOTES, _SERVICEEXPENSESUMMARY.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter TYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.TYPE, _SERVICEEXPENSESUMMARY.Parameters.TYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter SERVICEID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.SERVICEID, _SERVICEEXPENSESUMMARY.Parameters.SERVICEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter SERVICE_DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.SERVICE_DESCRIPTION, _SERVICEEXPENSESUMMARY.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter SUM_OF_EXPENSE_AMOUNT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICEEXPENSESUMMARY.ColumnNames.SUM_OF_EXPENSE_AMOUNT, _SERVICEEXPENSESUMMARY.Parameters.SUM_OF_EXPENSE_AMOUNT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached accessor: the first read registers one aggregate entry through TearOff, and
			/// later reads return that same entry without adding another. The cache fields reuse
			/// the _W suffix of the where clause.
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
		
			public AggregateParameter MODEL_YEAR
			{
				get
				{ 
					// As with VEHICLEID, a null cache triggers a single tear-off registration.
					if(_MODEL_YEAR_W == null)
					{
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}					
				
					return _MODEL_YEAR_W;
				}
			}
		
			public AggregateParameter MAKE
			{
				get
				{ 
					if(_MAKE_W == null)
					{
						_MAKE_W = TearOff.MAKE;
					}					
				
					return _MAKE_W;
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
		
			public AggregateParameter VEHICLE_NUMBER
			{
				get
				{ 
					if(_VEHICLE_NUMBER_W == null)
					{
						_VEHICLE_NUMBER_W = TearOff.VEHICLE_NUMBER;
					}					
				
					return _VEHICLE_NUMBER_W;
				}
			}
		
			public AggregateParameter VEHICLE_DESCRIPTION
			{
				get
				{ 
					if(_VEHICLE_DESCRIPTION_W == null)
					{
						_VEHICLE_DESCRIPTION_W = TearOff.VEHICLE_DESCRIPTION;
					}					
				
					return _VEHICLE_DESCRIPTION_W;
				}
			}
		
			public AggregateParameter LICENSE_NUMBER
			{
				get
				{ 
					if(_LICENSE_NUMBER_W == null)
					{
						_LICENSE_NUMBER_W = TearOff.LICENSE_NUMBER;
					}					
				
					return _LICENSE_NUMBER_W;
				}
			}
		
			public AggregateParameter COMPLETION_DATE
			{
				get
				{ 
					if(_COMPLETION_DATE_W == null)
					{
						_COMPLETION_DATE_W = TearOff.COMPLETION_DATE;
					}					
				
					return _COMPLETION_DATE_W;
				}
			}
		
			public AggregateParameter ODOMETER_READING
			{
				get
				{ 
					if(_ODOMETER_READING_W == null)
					{
						_ODOMETER_READING_W = TearOff.ODOMETER_READING;
					}					
				
					return _ODOMETER_READING_W;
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
		
			public AggregateParameter SERVICE_DESCRIPTION
			{
				get
				{ 
					if(_SERVICE_DESCRIPTION_W == null)
					{
						_SERVICE_DESCRIPTION_W = TearOff.SERVICE_DESCRIPTION;
					}					
				
					return _SERVICE_DESCRIPTION_W;
				}
			}
		
			public AggregateParameter SUM_OF_EXPENSE_AMOUNT
			{
				get
				{ 
					if(_SUM_OF_EXPENSE_AMOUNT_W == null)
					{
						_SUM_OF_EXPENSE_AMOUNT_W = TearOff.SUM_OF_EXPENSE_AMOUNT;
					}					
				
					return _SUM_OF_EXPENSE_AMOUNT_W;
				}
			}
			
			/// <summary>
			/// Clears every per-column aggregate cache before flushing the Query's aggregate
			/// parameters. This keeps the caches and the Query in step: a later read re-creates and
			/// re-registers the entry instead of returning one the Query no longer holds.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_VEHICLEID_W = null;
				
				_MODEL_YEAR_W = null;
				
				_MAKE_W = null;
				
				_MODEL_W = null;
				
				_VIN_W = null;
				
				_VEHICLE_NUMBER_W = null;
				
				_VEHICLE_DESCRIPTION_W = null;
				
				_LICENSE_NUMBER_W = null;
				
				_COMPLETION_DATE_W = null;
				
				_ODOMETER_READING_W = null;
				
				_NOTES_W = null;
				
				_TYPE_W = null;
				
				_SERVICEID_W = null;
				
				_SERVICE_DESCRIPTION_W = null;
				
				_SUM_OF_EXPENSE_AMOUNT_W = null;
				
				// Affects only aggregate parameters; where parameters registered on the same Query
				// are left in place.
				_entity.Query.FlushAggregateParameters();
			}

			#region AggregateParameter Members
			/// <summary>
			/// Per-column aggregate caches, each null until its property is first read and reset to
			/// null by AggregateClauseReset.
			/// </summary>
			private AggregateParameter _VEHICLEID_W = null;
			
			private AggregateParameter _MODEL_YEAR_W = null;
			
			private AggregateParameter _MAKE_W = null;
			
			private AggregateParameter _MODEL_W = null;
			
			private AggregateParameter _VIN_W = null;
			
			private AggregateParameter _VEHICLE_NUMBER_W = null;
			
			private AggregateParameter _VEHICLE_DESCRIPTION_W = null;
			
			private AggregateParameter _LICENSE_NUMBER_W = null;
			
			private AggregateParameter _COMPLETION_DATE_W = null;
			
			private AggregateParameter _ODOMETER_READING_W = null;
			
			private AggregateParameter _NOTES_W = null;
			
			private AggregateParameter _TYPE_W = null;
			
			private AggregateParameter _SERVICEID_W = null;
			
			private AggregateParameter _SERVICE_DESCRIPTION_W = null;
			
			private AggregateParameter _SUM_OF_EXPENSE_AMOUNT_W = null;
			#endregion

			/// <summary>
			/// Created lazily by the TearOff property.
			/// </summary>
			private AggregateClause.TearOffAggregateParameter _tearOff;
			/// <summary>
			/// Entity whose Query this clause adds aggregate parameters to.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion

		/// <summary>
		/// Lazily creates one AggregateClause per entity and returns it on every later access,
		/// until FlushData sets the backing field to null.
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
	
		/// <summary>
		/// Supplies no insert command and returns null.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		/// <summary>
		/// Returns null, so this class builds no update command.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		/// <summary>
		/// Returns null, so this class builds no delete command either.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
	};
	
}
