/*
 * Maps the SERVICEEXPENSEVIEW source of a Firebird database onto a dOOdads entity whose 24
 * columns, from vehicle and service data through expense amounts and part details, can be read as
 * typed values or as text. Each column name appears in four places here: the FbParameter
 * factories, the typed and "s_" properties, the where and aggregate tear-offs, and the
 * name-mapping classes. Filtering and aggregation work by adding WhereParameter or
 * AggregateParameter objects to the shared base Query, which LoadAll then runs. The Where and
 * Aggregate clause objects are created lazily and cached until FlushData drops them. The insert,
 * update and delete command hooks all return null, so this class only builds queries and supplies
 * no write commands.
 */
using System;
using System.Data;
using System.Collections;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so instances come only from a derived class. All state specific to this source
	/// lives in the two cached clause objects below; row values themselves are reached through the
	/// base class by column name.
	/// </summary>
	public abstract class _SERVICEEXPENSEVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// Points both the query source and the mapping name at the same string. Everything else in
		/// the class then addresses columns of that one source by name.
		/// </summary>
		public _SERVICEEXPENSEVIEW()
		{
			this.QuerySource = "SERVICEEXPENSEVIEW";
			this.MappingName = "SERVICEEXPENSEVIEW";
		}

	
		/// <summary>
		/// Delegates entirely to base.Query.Load and passes its bool result back. That same Query
		/// object also receives every parameter added through Where and Aggregate, so any
		/// parameters registered earlier are still attached when this runs.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}

		/// <summary>
		/// Drops the cached WhereClause and AggregateClause before handing off to the base flush.
		/// After this, the next read of Where or Aggregate builds a fresh clause object whose
		/// per-column caches all start as null, rather than reusing one that still holds
		/// WhereParameter or AggregateParameter instances from earlier use.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		#region Parameters

		/// <summary>
		/// Factory for one FbParameter per column, keyed by the column name with an "@" prefix.
		/// Every getter builds a new FbParameter on each access, so a value placed on one parameter
		/// never leaks into another query. Within this class the parameters are used only by the
		/// where and aggregate tear-offs.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter VEHICLEID
			{
				get
				{
					// Integer columns pass size 0; the size argument matters here only for the
					// string columns below.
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
					// String columns carry a size as the third argument; most short text columns
					// here, such as MAKE, MODEL, VIN and TYPE, use 25.
					return new FbParameter("@MAKE", (FbDbType) DbType.String, 25);
				}
			}
			
			public static FbParameter MODEL
			{
				get
				{
					return new FbParameter("@MODEL", (FbDbType) DbType.String, 25);
				}
			}
			
			public static FbParameter VIN
			{
				get
				{
					return new FbParameter("@VIN", (FbDbType) DbType.String, 25);
				}
			}
			
			public static FbParameter VEHICLE_NUMBER
			{
				get
				{
					return new FbParameter("@VEHICLE_NUMBER", (FbDbType) DbType.String, 25);
				}
			}
			
			public static FbParameter VEHICLE_DESCRIPTION
			{
				get
				{
					// VEHICLE_DESCRIPTION uses 121, wider than the 25 used by the other vehicle
					// text columns.
					return new FbParameter("@VEHICLE_DESCRIPTION", (FbDbType) DbType.String, 121);
				}
			}
			
			public static FbParameter LICENSE_NUMBER
			{
				get
				{
					return new FbParameter("@LICENSE_NUMBER", (FbDbType) DbType.String, 25);
				}
			}
			
			public static FbParameter COMPLETION_DATE
			{
				get
				{
					// COMPLETION_DATE is declared with the Firebird Date type, while its typed
					// property below exposes it as a DateTime.
					return new FbParameter("@COMPLETION_DATE", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter ODOMETER_READING
			{
				get
				{
					return new FbParameter("@ODOMETER_READING", (FbDbType) DbType.Double, 0);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					// NOTES has the largest declared size in this class, 4096.
					return new FbParameter("@NOTES", (FbDbType) DbType.String, 4096);
				}
			}
			
			public static FbParameter TYPE
			{
				get
				{
					return new FbParameter("@TYPE", (FbDbType) DbType.String, 25);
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
					return new FbParameter("@SERVICE_DESCRIPTION", (FbDbType) DbType.String, 100);
				}
			}
			
			public static FbParameter EXPENSEID
			{
				get
				{
					return new FbParameter("@EXPENSEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter EXPENSE_TYPE
			{
				get
				{
					return new FbParameter("@EXPENSE_TYPE", (FbDbType) DbType.String, 25);
				}
			}
			
			public static FbParameter EXPENSE_DESCRIPTION
			{
				get
				{
					return new FbParameter("@EXPENSE_DESCRIPTION", (FbDbType) DbType.String, 100);
				}
			}
			
			public static FbParameter UNIT_AMOUNT
			{
				get
				{
					return new FbParameter("@UNIT_AMOUNT", (FbDbType) DbType.Double, 0);
				}
			}
			
			public static FbParameter EXPENSE_AMOUNT
			{
				get
				{
					// EXPENSE_AMOUNT is declared as a double parameter, and its typed property
					// below is the only one in the class read as double rather than float.
					return new FbParameter("@EXPENSE_AMOUNT", FbDbType.Double, 0);
				}
			}
			
			public static FbParameter UNIT_OF_MEASURE
			{
				get
				{
					return new FbParameter("@UNIT_OF_MEASURE", (FbDbType) DbType.String, 25);
				}
			}
			
			public static FbParameter QUANTITY
			{
				get
				{
					return new FbParameter("@QUANTITY", (FbDbType) DbType.Double, 0);
				}
			}
			
			public static FbParameter PART_NAME
			{
				get
				{
					return new FbParameter("@PART_NAME", (FbDbType) DbType.String, 255);
				}
			}
			
			public static FbParameter PART_NUMBER
			{
				get
				{
					return new FbParameter("@PART_NUMBER", (FbDbType) DbType.String, 100);
				}
			}
			
			public static FbParameter PART_NAME_AND_NUMBER
			{
				get
				{
					// PART_NAME_AND_NUMBER is declared at 358, wider than PART_NAME at 255 or
					// PART_NUMBER at 100.
					return new FbParameter("@PART_NAME_AND_NUMBER", (FbDbType) DbType.String, 358);
				}
			}
			
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Typed column accessors work against the current row, reading and writing through base
		/// helpers keyed by the column name string. They are virtual, and each matching "s_" setter
		/// further down assigns through these properties, so an override here also sees values that
		/// arrive as text.
		/// </summary>
		public virtual int VEHICLEID
		{
			get
			{
				return base.Getint("VEHICLEID");
			}
			
			set
			{
				base.Setint("VEHICLEID", value);
			}
		}
		
		public virtual int MODEL_YEAR
		{
			get
			{
				return base.Getint("MODEL_YEAR");
			}
			
			set
			{
				base.Setint("MODEL_YEAR", value);
			}
		}
		
		public virtual string MAKE
		{
			get
			{
				return base.Getstring("MAKE");
			}
			
			set
			{
				base.Setstring("MAKE", value);
			}
		}
		
		public virtual string MODEL
		{
			get
			{
				return base.Getstring("MODEL");
			}
			
			set
			{
				base.Setstring("MODEL", value);
			}
		}
		
		public virtual string VIN
		{
			get
			{
				return base.Getstring("VIN");
			}
			
			set
			{
				base.Setstring("VIN", value);
			}
		}
		
		public virtual string VEHICLE_NUMBER
		{
			get
			{
				return base.Getstring("VEHICLE_NUMBER");
			}
			
			set
			{
				base.Setstring("VEHICLE_NUMBER", value);
			}
		}
		
		public virtual string VEHICLE_DESCRIPTION
		{
			get
			{
				return base.Getstring("VEHICLE_DESCRIPTION");
			}
			
			set
			{
				base.Setstring("VEHICLE_DESCRIPTION", value);
			}
		}
		
		public virtual string LICENSE_NUMBER
		{
			get
			{
				return base.Getstring("LICENSE_NUMBER");
			}
			
			set
			{
				base.Setstring("LICENSE_NUMBER", value);
			}
		}
		
		/// <summary>
		/// Read and written as a DateTime through GetDateTime and SetDateTime; the text form of the
		/// same column is s_COMPLETION_DATE.
		/// </summary>
		public virtual DateTime COMPLETION_DATE
		{
			get
			{
				return base.GetDateTime("COMPLETION_DATE");
			}
			
			set
			{
				base.SetDateTime("COMPLETION_DATE", value);
			}
		}
		
		/// <summary>
		/// ODOMETER_READING is read through Getfloat, so the value reaches callers as a float; the
		/// text form is s_ODOMETER_READING.
		/// </summary>
		public virtual float ODOMETER_READING
		{
			get
			{
				return base.Getfloat("ODOMETER_READING");
			}
			
			set
			{
				base.Setfloat("ODOMETER_READING", value);
			}
		}
		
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
		
		public virtual string TYPE
		{
			get
			{
				return base.Getstring("TYPE");
			}
			
			set
			{
				base.Setstring("TYPE", value);
			}
		}
		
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
		
		public virtual string SERVICE_DESCRIPTION
		{
			get
			{
				return base.Getstring("SERVICE_DESCRIPTION");
			}
			
			set
			{
				base.Setstring("SERVICE_DESCRIPTION", value);
			}
		}
		
		public virtual int EXPENSEID
		{
			get
			{
				return base.Getint("EXPENSEID");
			}
			
			set
			{
				base.Setint("EXPENSEID", value);
			}
		}
		
		public virtual string EXPENSE_TYPE
		{
			get
			{
				return base.Getstring("EXPENSE_TYPE");
			}
			
			set
			{
				base.Setstring("EXPENSE_TYPE", value);
			}
		}
		
		public virtual string EXPENSE_DESCRIPTION
		{
			get
			{
				return base.Getstring("EXPENSE_DESCRIPTION");
			}
			
			set
			{
				base.Setstring("EXPENSE_DESCRIPTION", value);
			}
		}
		
		/// <summary>
		/// UNIT_AMOUNT and QUANTITY are both exposed as float, alongside the double EXPENSE_AMOUNT
		/// below.
		/// </summary>
		public virtual float UNIT_AMOUNT
		{
			get
			{
				return base.Getfloat("UNIT_AMOUNT");
			}
			
			set
			{
				base.Setfloat("UNIT_AMOUNT", value);
			}
		}
		
		/// <summary>
		/// The only double-typed property here; it uses Getdouble and Setdouble, and its text form
		/// goes through the double helpers in s_EXPENSE_AMOUNT.
		/// </summary>
		public virtual double EXPENSE_AMOUNT
		{
			get
			{
				return base.Getdouble("EXPENSE_AMOUNT");
			}
			
			set
			{
				base.Setdouble("EXPENSE_AMOUNT", value);
			}
		}
		
		public virtual string UNIT_OF_MEASURE
		{
			get
			{
				return base.Getstring("UNIT_OF_MEASURE");
			}
			
			set
			{
				base.Setstring("UNIT_OF_MEASURE", value);
			}
		}
		
		public virtual float QUANTITY
		{
			get
			{
				return base.Getfloat("QUANTITY");
			}
			
			set
			{
				base.Setfloat("QUANTITY", value);
			}
		}
		
		public virtual string PART_NAME
		{
			get
			{
				return base.Getstring("PART_NAME");
			}
			
			set
			{
				base.Setstring("PART_NAME", value);
			}
		}
		
		public virtual string PART_NUMBER
		{
			get
			{
				return base.Getstring("PART_NUMBER");
			}
			
			set
			{
				base.Setstring("PART_NUMBER", value);
			}
		}
		
		public virtual string PART_NAME_AND_NUMBER
		{
			get
			{
				return base.Getstring("PART_NAME_AND_NUMBER");
			}
			
			set
			{
				base.Setstring("PART_NAME_AND_NUMBER", value);
			}
		}
		
		/// <summary>
		/// Text view of VEHICLEID in which a database null and the empty string stand for each
		/// other. For example, if the column is null the getter returns an empty string, and
		/// assigning an empty string sets the column back to null instead of trying to parse it.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{
				// Checks for null first so that GetintAsString is only called when the column
				// actually holds a value.
				return IsColumnNull(ColumnNames.VEHICLEID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLEID);
			}
			
			set
			{
				// String == compares contents, so any empty string matches. A null value is not
				// equal to string.Empty and falls through to the else branch, where it goes to
				// SetintAsString.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEID);
				else
					this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
			}
		}
		
		/// <summary>
		/// Same null and empty-string convention as s_VEHICLEID; for instance setting "2004" parses
		/// through SetintAsString and stores the integer through MODEL_YEAR, while setting "" makes
		/// MODEL_YEAR null.
		/// </summary>
		public virtual string s_MODEL_YEAR
		{
			get
			{
				return IsColumnNull(ColumnNames.MODEL_YEAR) ? string.Empty : base.GetintAsString(ColumnNames.MODEL_YEAR);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL_YEAR);
				else
					this.MODEL_YEAR = base.SetintAsString(ColumnNames.MODEL_YEAR, value);
			}
		}
		
		/// <summary>
		/// For string columns, the empty-string convention means an empty value cannot be stored
		/// through this property: assigning "" to s_MAKE sets MAKE to null, and reading it back
		/// then returns "". Use the MAKE property directly when a stored empty string is wanted.
		/// </summary>
		public virtual string s_MAKE
		{
			get
			{
				return IsColumnNull(ColumnNames.MAKE) ? string.Empty : base.GetstringAsString(ColumnNames.MAKE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MAKE);
				else
					this.MAKE = base.SetstringAsString(ColumnNames.MAKE, value);
			}
		}
		
		public virtual string s_MODEL
		{
			get
			{
				return IsColumnNull(ColumnNames.MODEL) ? string.Empty : base.GetstringAsString(ColumnNames.MODEL);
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
				return IsColumnNull(ColumnNames.VIN) ? string.Empty : base.GetstringAsString(ColumnNames.VIN);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VIN);
				else
					this.VIN = base.SetstringAsString(ColumnNames.VIN, value);
			}
		}
		
		public virtual string s_VEHICLE_NUMBER
		{
			get
			{
				return IsColumnNull(ColumnNames.VEHICLE_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLE_NUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLE_NUMBER);
				else
					this.VEHICLE_NUMBER = base.SetstringAsString(ColumnNames.VEHICLE_NUMBER, value);
			}
		}
		
		public virtual string s_VEHICLE_DESCRIPTION
		{
			get
			{
				return IsColumnNull(ColumnNames.VEHICLE_DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLE_DESCRIPTION);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLE_DESCRIPTION);
				else
					this.VEHICLE_DESCRIPTION = base.SetstringAsString(ColumnNames.VEHICLE_DESCRIPTION, value);
			}
		}
		
		public virtual string s_LICENSE_NUMBER
		{
			get
			{
				return IsColumnNull(ColumnNames.LICENSE_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.LICENSE_NUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSE_NUMBER);
				else
					this.LICENSE_NUMBER = base.SetstringAsString(ColumnNames.LICENSE_NUMBER, value);
			}
		}
		
		/// <summary>
		/// Converts between DateTime and text through GetDateTimeAsString and SetDateTimeAsString;
		/// the text format is decided by those base helpers, not here. An empty string still means
		/// null.
		/// </summary>
		public virtual string s_COMPLETION_DATE
		{
			get
			{
				return IsColumnNull(ColumnNames.COMPLETION_DATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.COMPLETION_DATE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPLETION_DATE);
				else
					this.COMPLETION_DATE = base.SetDateTimeAsString(ColumnNames.COMPLETION_DATE, value);
			}
		}
		
		/// <summary>
		/// Float column in text form; a non-empty value is parsed by SetfloatAsString and stored
		/// through the ODOMETER_READING property.
		/// </summary>
		public virtual string s_ODOMETER_READING
		{
			get
			{
				return IsColumnNull(ColumnNames.ODOMETER_READING) ? string.Empty : base.GetfloatAsString(ColumnNames.ODOMETER_READING);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETER_READING);
				else
					this.ODOMETER_READING = base.SetfloatAsString(ColumnNames.ODOMETER_READING, value);
			}
		}
		
		/// <summary>
		/// NOTES follows the string-column rule, so clearing the text with "" stores a database
		/// null, not an empty note.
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
		
		public virtual string s_TYPE
		{
			get
			{
				return IsColumnNull(ColumnNames.TYPE) ? string.Empty : base.GetstringAsString(ColumnNames.TYPE);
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
		/// SERVICEID in text form; an empty string nulls the column, any other value goes through
		/// SetintAsString.
		/// </summary>
		public virtual string s_SERVICEID
		{
			get
			{
				return IsColumnNull(ColumnNames.SERVICEID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICEID);
				else
					this.SERVICEID = base.SetintAsString(ColumnNames.SERVICEID, value);
			}
		}
		
		public virtual string s_SERVICE_DESCRIPTION
		{
			get
			{
				return IsColumnNull(ColumnNames.SERVICE_DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.SERVICE_DESCRIPTION);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICE_DESCRIPTION);
				else
					this.SERVICE_DESCRIPTION = base.SetstringAsString(ColumnNames.SERVICE_DESCRIPTION, value);
			}
		}
		
		/// <summary>
		/// EXPENSEID in text form, with the same null and empty-string pairing as the other integer
		/// columns.
		/// </summary>
		public virtual string s_EXPENSEID
		{
			get
			{
				return IsColumnNull(ColumnNames.EXPENSEID) ? string.Empty : base.GetintAsString(ColumnNames.EXPENSEID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSEID);
				else
					this.EXPENSEID = base.SetintAsString(ColumnNames.EXPENSEID, value);
			}
		}
		
		public virtual string s_EXPENSE_TYPE
		{
			get
			{
				return IsColumnNull(ColumnNames.EXPENSE_TYPE) ? string.Empty : base.GetstringAsString(ColumnNames.EXPENSE_TYPE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_TYPE);
				else
					this.EXPENSE_TYPE = base.SetstringAsString(ColumnNames.EXPENSE_TYPE, value);
			}
		}
		
		public virtual string s_EXPENSE_DESCRIPTION
		{
			get
			{
				return IsColumnNull(ColumnNames.EXPENSE_DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.EXPENSE_DESCRIPTION);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_DESCRIPTION);
				else
					this.EXPENSE_DESCRIPTION = base.SetstringAsString(ColumnNames.EXPENSE_DESCRIPTION, value);
			}
		}
		
		/// <summary>
		/// Float text view; like s_QUANTITY it uses the float helpers, unlike s_EXPENSE_AMOUNT.
		/// </summary>
		public virtual string s_UNIT_AMOUNT
		{
			get
			{
				return IsColumnNull(ColumnNames.UNIT_AMOUNT) ? string.Empty : base.GetfloatAsString(ColumnNames.UNIT_AMOUNT);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UNIT_AMOUNT);
				else
					this.UNIT_AMOUNT = base.SetfloatAsString(ColumnNames.UNIT_AMOUNT, value);
			}
		}
		
		/// <summary>
		/// Uses GetdoubleAsString and SetdoubleAsString, matching the double type of the
		/// EXPENSE_AMOUNT property.
		/// </summary>
		public virtual string s_EXPENSE_AMOUNT
		{
			get
			{
				return IsColumnNull(ColumnNames.EXPENSE_AMOUNT) ? string.Empty : base.GetdoubleAsString(ColumnNames.EXPENSE_AMOUNT);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_AMOUNT);
				else
					this.EXPENSE_AMOUNT = base.SetdoubleAsString(ColumnNames.EXPENSE_AMOUNT, value);
			}
		}
		
		public virtual string s_UNIT_OF_MEASURE
		{
			get
			{
				return IsColumnNull(ColumnNames.UNIT_OF_MEASURE) ? string.Empty : base.GetstringAsString(ColumnNames.UNIT_OF_MEASURE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UNIT_OF_MEASURE);
				else
					this.UNIT_OF_MEASURE = base.SetstringAsString(ColumnNames.UNIT_OF_MEASURE, value);
			}
		}
		
		public virtual string s_QUANTITY
		{
			get
			{
				return IsColumnNull(ColumnNames.QUANTITY) ? string.Empty : base.GetfloatAsString(ColumnNames.QUANTITY);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.QUANTITY);
				else
					this.QUANTITY = base.SetfloatAsString(ColumnNames.QUANTITY, value);
			}
		}
		
		public virtual string s_PART_NAME
		{
			get
			{
				return IsColumnNull(ColumnNames.PART_NAME) ? string.Empty : base.GetstringAsString(ColumnNames.PART_NAME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_NAME);
				else
					this.PART_NAME = base.SetstringAsString(ColumnNames.PART_NAME, value);
			}
		}
		
		public virtual string s_PART_NUMBER
		{
			get
			{
				return IsColumnNull(ColumnNames.PART_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PART_NUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_NUMBER);
				else
					this.PART_NUMBER = base.SetstringAsString(ColumnNames.PART_NUMBER, value);
			}
		}
		
		/// <summary>
		/// PART_NAME_AND_NUMBER text view, written as its own column; nothing here derives it from
		/// PART_NAME or PART_NUMBER.
		/// </summary>
		public virtual string s_PART_NAME_AND_NUMBER
		{
			get
			{
				return IsColumnNull(ColumnNames.PART_NAME_AND_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PART_NAME_AND_NUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_NAME_AND_NUMBER);
				else
					this.PART_NAME_AND_NUMBER = base.SetstringAsString(ColumnNames.PART_NAME_AND_NUMBER, value);
			}
		}
		#endregion
		
		#region Where Clause
        /// <summary>
        /// Creates the WhereClause on first access and returns that same instance afterwards, so
        /// the cached per-column parameters inside it persist across calls until FlushData sets the
        /// field back to null.
        /// </summary>
        public _SERVICEEXPENSEVIEW.WhereClause Where
        { 
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new _SERVICEEXPENSEVIEW.WhereClause(this);
				}
				
				return this._whereClause;
			} 
		}
		
		/// <summary>
		/// Null until Where is first read, and again after FlushData.
		/// </summary>
		private _SERVICEEXPENSEVIEW.WhereClause _whereClause = null;
		
		/// <summary>
		/// Builds filter conditions by registering WhereParameter objects with the entity's Query.
		/// It offers two routes: the column properties on this class, which add at most one
		/// parameter per column until reset, and the TearOff object, which adds a new parameter on
		/// every access.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stored as the general BusinessEntity type; Where passes the owning entity itself, so
			/// parameters land on that entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause and kept afterwards; WhereClauseReset does not clear
			/// it, since the tear-off holds no per-column state of its own.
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
			/// Each getter here creates a WhereParameter and immediately adds it to the query, with
			/// no caching. Reading TearOff.COMPLETION_DATE twice therefore registers two separate
			/// conditions on that column, which the cached properties on WhereClause cannot do.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter VEHICLEID
				{
					get
					{
						// Pairs the column name with a fresh FbParameter from the Parameters
						// factory, so two tear-offs of the same column never share a parameter
						// object.
						WhereParameter where = new WhereParameter("VEHICLEID", _SERVICEEXPENSEVIEW.Parameters.VEHICLEID);
						// Registration is a side effect of merely reading the property, so any
						// read, even one whose result is discarded, adds a condition to the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MODEL_YEAR
				{
					get
					{
						WhereParameter where = new WhereParameter("MODEL_YEAR", _SERVICEEXPENSEVIEW.Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter("MAKE", _SERVICEEXPENSEVIEW.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter("MODEL", _SERVICEEXPENSEVIEW.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter("VIN", _SERVICEEXPENSEVIEW.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLE_NUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("VEHICLE_NUMBER", _SERVICEEXPENSEVIEW.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLE_DESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter("VEHICLE_DESCRIPTION", _SERVICEEXPENSEVIEW.Parameters.VEHICLE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LICENSE_NUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("LICENSE_NUMBER", _SERVICEEXPENSEVIEW.Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter COMPLETION_DATE
				{
					get
					{
						WhereParameter where = new WhereParameter("COMPLETION_DATE", _SERVICEEXPENSEVIEW.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ODOMETER_READING
				{
					get
					{
						WhereParameter where = new WhereParameter("ODOMETER_READING", _SERVICEEXPENSEVIEW.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter("NOTES", _SERVICEEXPENSEVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter TYPE
				{
					get
					{
						WhereParameter where = new WhereParameter("TYPE", _SERVICEEXPENSEVIEW.Parameters.TYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter SERVICEID
				{
					get
					{
						WhereParameter where = new WhereParameter("SERVICEID", _SERVICEEXPENSEVIEW.Parameters.SERVICEID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter SERVICE_DESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter("SERVICE_DESCRIPTION", _SERVICEEXPENSEVIEW.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter EXPENSEID
				{
					get
					{
						WhereParameter where = new WhereParameter("EXPENSEID", _SERVICEEXPENSEVIEW.Parameters.EXPENSEID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter EXPENSE_TYPE
				{
					get
					{
						WhereParameter where = new WhereParameter("EXPENSE_TYPE", _SERVICEEXPENSEVIEW.Parameters.EXPENSE_TYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter EXPENSE_DESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter("EXPENSE_DESCRIPTION", _SERVICEEXPENSEVIEW.Parameters.EXPENSE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter UNIT_AMOUNT
				{
					get
					{
						WhereParameter where = new WhereParameter("UNIT_AMOUNT", _SERVICEEXPENSEVIEW.Parameters.UNIT_AMOUNT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter EXPENSE_AMOUNT
				{
					get
					{
						WhereParameter where = new WhereParameter("EXPENSE_AMOUNT", _SERVICEEXPENSEVIEW.Parameters.EXPENSE_AMOUNT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter UNIT_OF_MEASURE
				{
					get
					{
						WhereParameter where = new WhereParameter("UNIT_OF_MEASURE", _SERVICEEXPENSEVIEW.Parameters.UNIT_OF_MEASURE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter where = new WhereParameter("QUANTITY", _SERVICEEXPENSEVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PART_NAME
				{
					get
					{
						WhereParameter where = new WhereParameter("PART_NAME", _SERVICEEXPENSEVIEW.Parameters.PART_NAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PART_NUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("PART_NUMBER", _SERVICEEXPENSEVIEW.Parameters.PART_NUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PART_NAME_AND_NUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("PART_NAME_AND_NUMBER", _SERVICEEXPENSEVIEW.Parameters.PART_NAME_AND_NUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Gives the getters access to the clause's private _entity field; C# lets a nested
				/// type read private members of its enclosing types.
				/// </summary>
				private _SERVICEEXPENSEVIEW.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached route: the first read calls TearOff.VEHICLEID, which registers the parameter,
			/// and stores it. Later reads return that same object without registering again, so
			/// reading Where.VEHICLEID three times still adds one condition.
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
		
			/// <summary>
			/// Same caching as VEHICLEID; to filter COMPLETION_DATE by two different conditions,
			/// use the tear-off instead, since this property yields only one parameter until reset.
			/// </summary>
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
		
			public WhereParameter EXPENSEID
			{
				get
				{
					if(_EXPENSEID_W == null)
					{
						_EXPENSEID_W = TearOff.EXPENSEID;
					}
					
					return _EXPENSEID_W;
				}
			}
		
			public WhereParameter EXPENSE_TYPE
			{
				get
				{
					if(_EXPENSE_TYPE_W == null)
					{
						_EXPENSE_TYPE_W = TearOff.EXPENSE_TYPE;
					}
					
					return _EXPENSE_TYPE_W;
				}
			}
		
			public WhereParameter EXPENSE_DESCRIPTION
			{
				get
				{
					if(_EXPENSE_DESCRIPTION_W == null)
					{
						_EXPENSE_DESCRIPTION_W = TearOff.EXPENSE_DESCRIPTION;
					}
					
					return _EXPENSE_DESCRIPTION_W;
				}
			}
		
			public WhereParameter UNIT_AMOUNT
			{
				get
				{
					if(_UNIT_AMOUNT_W == null)
					{
						_UNIT_AMOUNT_W = TearOff.UNIT_AMOUNT;
					}
					
					return _UNIT_AMOUNT_W;
				}
			}
		
			public WhereParameter EXPENSE_AMOUNT
			{
				get
				{
					if(_EXPENSE_AMOUNT_W == null)
					{
						_EXPENSE_AMOUNT_W = TearOff.EXPENSE_AMOUNT;
					}
					
					return _EXPENSE_AMOUNT_W;
				}
			}
		
			public WhereParameter UNIT_OF_MEASURE
			{
				get
				{
					if(_UNIT_OF_MEASURE_W == null)
					{
						_UNIT_OF_MEASURE_W = TearOff.UNIT_OF_MEASURE;
					}
					
					return _UNIT_OF_MEASURE_W;
				}
			}
		
			public WhereParameter QUANTITY
			{
				get
				{
					if(_QUANTITY_W == null)
					{
						_QUANTITY_W = TearOff.QUANTITY;
					}
					
					return _QUANTITY_W;
				}
			}
		
			public WhereParameter PART_NAME
			{
				get
				{
					if(_PART_NAME_W == null)
					{
						_PART_NAME_W = TearOff.PART_NAME;
					}
					
					return _PART_NAME_W;
				}
			}
		
			public WhereParameter PART_NUMBER
			{
				get
				{
					if(_PART_NUMBER_W == null)
					{
						_PART_NUMBER_W = TearOff.PART_NUMBER;
					}
					
					return _PART_NUMBER_W;
				}
			}
		
			public WhereParameter PART_NAME_AND_NUMBER
			{
				get
				{
					if(_PART_NAME_AND_NUMBER_W == null)
					{
						_PART_NAME_AND_NUMBER_W = TearOff.PART_NAME_AND_NUMBER;
					}
					
					return _PART_NAME_AND_NUMBER_W;
				}
			}
		
			/// <summary>
			/// Clears every cached column parameter and then flushes the query's where parameters.
			/// Both halves are needed: without the flush the old conditions stay on the query, and
			/// without nulling the caches the properties would hand back parameters the query no
			/// longer holds.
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
				_EXPENSEID_W = null;
				_EXPENSE_TYPE_W = null;
				_EXPENSE_DESCRIPTION_W = null;
				_UNIT_AMOUNT_W = null;
				_EXPENSE_AMOUNT_W = null;
				_UNIT_OF_MEASURE_W = null;
				_QUANTITY_W = null;
				_PART_NAME_W = null;
				_PART_NUMBER_W = null;
				_PART_NAME_AND_NUMBER_W = null;
				
				// Runs after the caches are cleared, so the clause and the query are both empty
				// when the method returns.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Shared tear-off created on demand by the TearOff property and kept across resets.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Per-column caches; null means the column has not been registered through this clause
			/// since it was created or last reset.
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
			private WhereParameter _EXPENSEID_W = null;
			private WhereParameter _EXPENSE_TYPE_W = null;
			private WhereParameter _EXPENSE_DESCRIPTION_W = null;
			private WhereParameter _UNIT_AMOUNT_W = null;
			private WhereParameter _EXPENSE_AMOUNT_W = null;
			private WhereParameter _UNIT_OF_MEASURE_W = null;
			private WhereParameter _QUANTITY_W = null;
			private WhereParameter _PART_NAME_W = null;
			private WhereParameter _PART_NUMBER_W = null;
			private WhereParameter _PART_NAME_AND_NUMBER_W = null;
		
			/// <summary>
			/// Reached by both this clause and its tear-off to add or flush parameters on the
			/// entity's Query.
			/// </summary>
			private BusinessEntity _entity;
		}

		#endregion
		
		#region Aggregate Clause
        /// <summary>
        /// Lazily creates the AggregateClause on first access and returns the cached instance until
        /// FlushData clears it, mirroring Where.
        /// </summary>
        public _SERVICEEXPENSEVIEW.AggregateClause Aggregate
        { 
			get
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new _SERVICEEXPENSEVIEW.AggregateClause(this);
				}
				
				return this._aggregateClause as _SERVICEEXPENSEVIEW.AggregateClause;
			} 
		}

		/// <summary>
		/// Null until Aggregate is first read, and again after FlushData.
		/// </summary>
		private _SERVICEEXPENSEVIEW.AggregateClause _aggregateClause = null;
		
		/// <summary>
		/// Mirror of WhereClause for aggregates: column properties cache one AggregateParameter
		/// each, while TearOff adds a new one on every read, and both register through
		/// AddAggregateParameter on the entity's Query.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Built once per AggregateClause and not cleared by AggregateClauseReset.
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
			/// Uncached aggregate route: every getter builds an AggregateParameter from the column
			/// name and a new FbParameter and adds it to the query at once, so repeated reads add
			/// repeated aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter VEHICLEID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLEID", _SERVICEEXPENSEVIEW.Parameters.VEHICLEID);
						// The aggregate is added during the property read itself, before the
						// caller gets the object back to configure it.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MODEL_YEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODEL_YEAR", _SERVICEEXPENSEVIEW.Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MAKE", _SERVICEEXPENSEVIEW.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODEL", _SERVICEEXPENSEVIEW.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VIN", _SERVICEEXPENSEVIEW.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VEHICLE_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLE_NUMBER", _SERVICEEXPENSEVIEW.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VEHICLE_DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLE_DESCRIPTION", _SERVICEEXPENSEVIEW.Parameters.VEHICLE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter LICENSE_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("LICENSE_NUMBER", _SERVICEEXPENSEVIEW.Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter COMPLETION_DATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("COMPLETION_DATE", _SERVICEEXPENSEVIEW.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ODOMETER_READING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETER_READING", _SERVICEEXPENSEVIEW.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("NOTES", _SERVICEEXPENSEVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter TYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("TYPE", _SERVICEEXPENSEVIEW.Parameters.TYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter SERVICEID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("SERVICEID", _SERVICEEXPENSEVIEW.Parameters.SERVICEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter SERVICE_DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("SERVICE_DESCRIPTION", _SERVICEEXPENSEVIEW.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter EXPENSEID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("EXPENSEID", _SERVICEEXPENSEVIEW.Parameters.EXPENSEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter EXPENSE_TYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("EXPENSE_TYPE", _SERVICEEXPENSEVIEW.Parameters.EXPENSE_TYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter EXPENSE_DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("EXPENSE_DESCRIPTION", _SERVICEEXPENSEVIEW.Parameters.EXPENSE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter UNIT_AMOUNT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("UNIT_AMOUNT", _SERVICEEXPENSEVIEW.Parameters.UNIT_AMOUNT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter EXPENSE_AMOUNT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("EXPENSE_AMOUNT", _SERVICEEXPENSEVIEW.Parameters.EXPENSE_AMOUNT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter UNIT_OF_MEASURE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("UNIT_OF_MEASURE", _SERVICEEXPENSEVIEW.Parameters.UNIT_OF_MEASURE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("QUANTITY", _SERVICEEXPENSEVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PART_NAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PART_NAME", _SERVICEEXPENSEVIEW.Parameters.PART_NAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PART_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PART_NUMBER", _SERVICEEXPENSEVIEW.Parameters.PART_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PART_NAME_AND_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PART_NAME_AND_NUMBER", _SERVICEEXPENSEVIEW.Parameters.PART_NAME_AND_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				/// <summary>
				/// Used to reach the clause's private _entity, which nested-type access rules
				/// allow.
				/// </summary>
				private _SERVICEEXPENSEVIEW.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// First read registers an aggregate through TearOff and caches it; later reads return
			/// the same object without adding another.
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
		
			public AggregateParameter EXPENSEID
			{
				get
				{
					if(_EXPENSEID_W == null)
					{
						_EXPENSEID_W = TearOff.EXPENSEID;
					}
					
					return _EXPENSEID_W;
				}
			}
		
			public AggregateParameter EXPENSE_TYPE
			{
				get
				{
					if(_EXPENSE_TYPE_W == null)
					{
						_EXPENSE_TYPE_W = TearOff.EXPENSE_TYPE;
					}
					
					return _EXPENSE_TYPE_W;
				}
			}
		
			public AggregateParameter EXPENSE_DESCRIPTION
			{
				get
				{
					if(_EXPENSE_DESCRIPTION_W == null)
					{
						_EXPENSE_DESCRIPTION_W = TearOff.EXPENSE_DESCRIPTION;
					}
					
					return _EXPENSE_DESCRIPTION_W;
				}
			}
		
			public AggregateParameter UNIT_AMOUNT
			{
				get
				{
					if(_UNIT_AMOUNT_W == null)
					{
						_UNIT_AMOUNT_W = TearOff.UNIT_AMOUNT;
					}
					
					return _UNIT_AMOUNT_W;
				}
			}
		
			/// <summary>
			/// Cached aggregate for EXPENSE_AMOUNT; only one exists until AggregateClauseReset, so
			/// a second aggregate on this column needs TearOff.EXPENSE_AMOUNT.
			/// </summary>
			public AggregateParameter EXPENSE_AMOUNT
			{
				get
				{
					if(_EXPENSE_AMOUNT_W == null)
					{
						_EXPENSE_AMOUNT_W = TearOff.EXPENSE_AMOUNT;
					}
					
					return _EXPENSE_AMOUNT_W;
				}
			}
		
			public AggregateParameter UNIT_OF_MEASURE
			{
				get
				{
					if(_UNIT_OF_MEASURE_W == null)
					{
						_UNIT_OF_MEASURE_W = TearOff.UNIT_OF_MEASURE;
					}
					
					return _UNIT_OF_MEASURE_W;
				}
			}
		
			public AggregateParameter QUANTITY
			{
				get
				{
					if(_QUANTITY_W == null)
					{
						_QUANTITY_W = TearOff.QUANTITY;
					}
					
					return _QUANTITY_W;
				}
			}
		
			public AggregateParameter PART_NAME
			{
				get
				{
					if(_PART_NAME_W == null)
					{
						_PART_NAME_W = TearOff.PART_NAME;
					}
					
					return _PART_NAME_W;
				}
			}
		
			public AggregateParameter PART_NUMBER
			{
				get
				{
					if(_PART_NUMBER_W == null)
					{
						_PART_NUMBER_W = TearOff.PART_NUMBER;
					}
					
					return _PART_NUMBER_W;
				}
			}
		
			public AggregateParameter PART_NAME_AND_NUMBER
			{
				get
				{
					if(_PART_NAME_AND_NUMBER_W == null)
					{
						_PART_NAME_AND_NUMBER_W = TearOff.PART_NAME_AND_NUMBER;
					}
					
					return _PART_NAME_AND_NUMBER_W;
				}
			}
		
			/// <summary>
			/// Nulls every cached aggregate and then flushes the query's aggregate parameters,
			/// keeping the clause caches and the query in step for the same reason as
			/// WhereClauseReset.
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
				_EXPENSEID_W = null;
				_EXPENSE_TYPE_W = null;
				_EXPENSE_DESCRIPTION_W = null;
				_UNIT_AMOUNT_W = null;
				_EXPENSE_AMOUNT_W = null;
				_UNIT_OF_MEASURE_W = null;
				_QUANTITY_W = null;
				_PART_NAME_W = null;
				_PART_NUMBER_W = null;
				_PART_NAME_AND_NUMBER_W = null;
				
				// Placed last so that no cached property can hand out a parameter the query has
				// already dropped.
				this._entity.Query.FlushAggregateParameters();
			}
			
			private TearOffAggregateParameter _tearOff;
			
		
			/// <summary>
			/// These caches hold AggregateParameter objects despite the _W suffix; null means not
			/// registered since the clause was created or reset.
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
			private AggregateParameter _EXPENSEID_W = null;
			private AggregateParameter _EXPENSE_TYPE_W = null;
			private AggregateParameter _EXPENSE_DESCRIPTION_W = null;
			private AggregateParameter _UNIT_AMOUNT_W = null;
			private AggregateParameter _EXPENSE_AMOUNT_W = null;
			private AggregateParameter _UNIT_OF_MEASURE_W = null;
			private AggregateParameter _QUANTITY_W = null;
			private AggregateParameter _PART_NAME_W = null;
			private AggregateParameter _PART_NUMBER_W = null;
			private AggregateParameter _PART_NAME_AND_NUMBER_W = null;
		
			/// <summary>
			/// Entity whose Query receives and flushes the aggregate parameters.
			/// </summary>
			private BusinessEntity _entity;
		}

		#endregion
		
		#region Table Const
		
		/// <summary>
		/// Column-name constants used by the "s_" properties for null checks and text conversion,
		/// plus a lookup from column name to property name.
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
            public const string EXPENSEID = "EXPENSEID";
            public const string EXPENSE_TYPE = "EXPENSE_TYPE";
            public const string EXPENSE_DESCRIPTION = "EXPENSE_DESCRIPTION";
            public const string UNIT_AMOUNT = "UNIT_AMOUNT";
            public const string EXPENSE_AMOUNT = "EXPENSE_AMOUNT";
            public const string UNIT_OF_MEASURE = "UNIT_OF_MEASURE";
            public const string QUANTITY = "QUANTITY";
            public const string PART_NAME = "PART_NAME";
            public const string PART_NUMBER = "PART_NUMBER";
            public const string PART_NAME_AND_NUMBER = "PART_NAME_AND_NUMBER";

			/// <summary>
			/// Builds the lookup table on first call and reuses it afterwards. Keys compare with
			/// the default string equality, so the lookup is case-sensitive: "EXPENSE_TYPE" maps to
			/// "EXPENSE_TYPE", but "expense_type" or any name not listed returns null from the
			/// Hashtable, which the cast passes through as a null string.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Column and property names are identical strings for all 24 entries, so for
					// known names the mapping returns its input unchanged.
					ht[VEHICLEID] = _SERVICEEXPENSEVIEW.PropertyNames.VEHICLEID;
					ht[MODEL_YEAR] = _SERVICEEXPENSEVIEW.PropertyNames.MODEL_YEAR;
					ht[MAKE] = _SERVICEEXPENSEVIEW.PropertyNames.MAKE;
					ht[MODEL] = _SERVICEEXPENSEVIEW.PropertyNames.MODEL;
					ht[VIN] = _SERVICEEXPENSEVIEW.PropertyNames.VIN;
					ht[VEHICLE_NUMBER] = _SERVICEEXPENSEVIEW.PropertyNames.VEHICLE_NUMBER;
					ht[VEHICLE_DESCRIPTION] = _SERVICEEXPENSEVIEW.PropertyNames.VEHICLE_DESCRIPTION;
					ht[LICENSE_NUMBER] = _SERVICEEXPENSEVIEW.PropertyNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _SERVICEEXPENSEVIEW.PropertyNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _SERVICEEXPENSEVIEW.PropertyNames.ODOMETER_READING;
					ht[NOTES] = _SERVICEEXPENSEVIEW.PropertyNames.NOTES;
					ht[TYPE] = _SERVICEEXPENSEVIEW.PropertyNames.TYPE;
					ht[SERVICEID] = _SERVICEEXPENSEVIEW.PropertyNames.SERVICEID;
					ht[SERVICE_DESCRIPTION] = _SERVICEEXPENSEVIEW.PropertyNames.SERVICE_DESCRIPTION;
					ht[EXPENSEID] = _SERVICEEXPENSEVIEW.PropertyNames.EXPENSEID;
					ht[EXPENSE_TYPE] = _SERVICEEXPENSEVIEW.PropertyNames.EXPENSE_TYPE;
					ht[EXPENSE_DESCRIPTION] = _SERVICEEXPENSEVIEW.PropertyNames.EXPENSE_DESCRIPTION;
					ht[UNIT_AMOUNT] = _SERVICEEXPENSEVIEW.PropertyNames.UNIT_AMOUNT;
					ht[EXPENSE_AMOUNT] = _SERVICEEXPENSEVIEW.PropertyNames.EXPENSE_AMOUNT;
					ht[UNIT_OF_MEASURE] = _SERVICEEXPENSEVIEW.PropertyNames.UNIT_OF_MEASURE;
					ht[QUANTITY] = _SERVICEEXPENSEVIEW.PropertyNames.QUANTITY;
					ht[PART_NAME] = _SERVICEEXPENSEVIEW.PropertyNames.PART_NAME;
					ht[PART_NUMBER] = _SERVICEEXPENSEVIEW.PropertyNames.PART_NUMBER;
					ht[PART_NAME_AND_NUMBER] = _SERVICEEXPENSEVIEW.PropertyNames.PART_NAME_AND_NUMBER;
				}

				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table is shared by every instance and built by whichever call first
			/// finds it null.
			/// </summary>
			static private Hashtable ht = null; 
		}
		
		/// <summary>
		/// Property-name constants, with ToColumnName as the reverse of ColumnNames.ToPropertyName.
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
            public const string EXPENSEID = "EXPENSEID";
            public const string EXPENSE_TYPE = "EXPENSE_TYPE";
            public const string EXPENSE_DESCRIPTION = "EXPENSE_DESCRIPTION";
            public const string UNIT_AMOUNT = "UNIT_AMOUNT";
            public const string EXPENSE_AMOUNT = "EXPENSE_AMOUNT";
            public const string UNIT_OF_MEASURE = "UNIT_OF_MEASURE";
            public const string QUANTITY = "QUANTITY";
            public const string PART_NAME = "PART_NAME";
            public const string PART_NUMBER = "PART_NUMBER";
            public const string PART_NAME_AND_NUMBER = "PART_NAME_AND_NUMBER";

			/// <summary>
			/// Same lazily built, case-sensitive table pattern as ToPropertyName, keyed by property
			/// name; an unknown name yields null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEID] = _SERVICEEXPENSEVIEW.ColumnNames.VEHICLEID;
					ht[MODEL_YEAR] = _SERVICEEXPENSEVIEW.ColumnNames.MODEL_YEAR;
					ht[MAKE] = _SERVICEEXPENSEVIEW.ColumnNames.MAKE;
					ht[MODEL] = _SERVICEEXPENSEVIEW.ColumnNames.MODEL;
					ht[VIN] = _SERVICEEXPENSEVIEW.ColumnNames.VIN;
					ht[VEHICLE_NUMBER] = _SERVICEEXPENSEVIEW.ColumnNames.VEHICLE_NUMBER;
					ht[VEHICLE_DESCRIPTION] = _SERVICEEXPENSEVIEW.ColumnNames.VEHICLE_DESCRIPTION;
					ht[LICENSE_NUMBER] = _SERVICEEXPENSEVIEW.ColumnNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _SERVICEEXPENSEVIEW.ColumnNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _SERVICEEXPENSEVIEW.ColumnNames.ODOMETER_READING;
					ht[NOTES] = _SERVICEEXPENSEVIEW.ColumnNames.NOTES;
					ht[TYPE] = _SERVICEEXPENSEVIEW.ColumnNames.TYPE;
					ht[SERVICEID] = _SERVICEEXPENSEVIEW.ColumnNames.SERVICEID;
					ht[SERVICE_DESCRIPTION] = _SERVICEEXPENSEVIEW.ColumnNames.SERVICE_DESCRIPTION;
					ht[EXPENSEID] = _SERVICEEXPENSEVIEW.ColumnNames.EXPENSEID;
					ht[EXPENSE_TYPE] = _SERVICEEXPENSEVIEW.ColumnNames.EXPENSE_TYPE;
					ht[EXPENSE_DESCRIPTION] = _SERVICEEXPENSEVIEW.ColumnNames.EXPENSE_DESCRIPTION;
					ht[UNIT_AMOUNT] = _SERVICEEXPENSEVIEW.ColumnNames.UNIT_AMOUNT;
					ht[EXPENSE_AMOUNT] = _SERVICEEXPENSEVIEW.ColumnNames.EXPENSE_AMOUNT;
					ht[UNIT_OF_MEASURE] = _SERVICEEXPENSEVIEW.ColumnNames.UNIT_OF_MEASURE;
					ht[QUANTITY] = _SERVICEEXPENSEVIEW.ColumnNames.QUANTITY;
					ht[PART_NAME] = _SERVICEEXPENSEVIEW.ColumnNames.PART_NAME;
					ht[PART_NUMBER] = _SERVICEEXPENSEVIEW.ColumnNames.PART_NUMBER;
					ht[PART_NAME_AND_NUMBER] = _SERVICEEXPENSEVIEW.ColumnNames.PART_NAME_AND_NUMBER;
				}

				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate static table from the one in ColumnNames, built independently on its own
			/// first call.
			/// </summary>
			static private Hashtable ht = null; 
		}
		
		/// <summary>
		/// Names of the text-form properties, each the column name with an "s_" prefix, for example
		/// "s_VEHICLEID" for VEHICLEID. Unlike the two classes above it has no lookup method.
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
            public const string EXPENSEID = "s_EXPENSEID";
            public const string EXPENSE_TYPE = "s_EXPENSE_TYPE";
            public const string EXPENSE_DESCRIPTION = "s_EXPENSE_DESCRIPTION";
            public const string UNIT_AMOUNT = "s_UNIT_AMOUNT";
            public const string EXPENSE_AMOUNT = "s_EXPENSE_AMOUNT";
            public const string UNIT_OF_MEASURE = "s_UNIT_OF_MEASURE";
            public const string QUANTITY = "s_QUANTITY";
            public const string PART_NAME = "s_PART_NAME";
            public const string PART_NUMBER = "s_PART_NUMBER";
            public const string PART_NAME_AND_NUMBER = "s_PART_NAME_AND_NUMBER";
		}
		#endregion
		
		#region Protected Methods
		
		/// <summary>
		/// Supplies no insert command for this source.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		/// <summary>
		/// Supplies no update command for this source.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Supplies no delete command; with the two hooks above, the class provides no write
		/// command of any kind.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		#endregion		
	}
}
