/*
 * Maps the VEHICLE table of a Firebird database onto an abstract dOOdads entity. Each column gets
 * a typed property, a string-typed s_ property, an FbParameter factory and name constants. Rows
 * are read by passing a statement name and a ListDictionary of parameters to the base LoadFromSql.
 * They are written through the insert, update and delete commands supplied by the three
 * Get...Command overrides, which run EXECUTE PROCEDURE statements whose positional placeholders
 * are bound to row columns. Filters and aggregates go through the lazily built Where and Aggregate
 * objects, whose per-column properties register parameters on the entity's Query; FlushData drops
 * both objects so the next access starts fresh.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers use a derived class. This class holds the column-specific plumbing, and
	/// row storage, null tracking and command execution stay in FirebirdSqlEntity. Everything here
	/// keys off the same column-name strings, so renaming a column means changing ColumnNames,
	/// PropertyNames, Parameters, the typed and s_ properties, CreateParameters and both clause
	/// classes together.
	/// </summary>
	public abstract class _VEHICLE : FirebirdSqlEntity
	{
		/// <summary>
		/// Runs before any load or save, so the table name and dialect are in place before the base
		/// builds or runs a query.
		/// </summary>
		public _VEHICLE()
		{
			// QuerySource and MappingName are both the bare table name VEHICLE. The parameter
			// names below are that column list with an @ prefix.
			this.QuerySource = "VEHICLE";
			this.MappingName = "VEHICLE";
			// Selects Firebird SQL dialect 3 on the base entity.
			this.Dialect = 3;
		}

		/// <summary>
		/// Adds nothing to the base behaviour. It stays virtual so a derived class can hook new-row
		/// setup, such as default column values, by overriding it again.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// The Where and Aggregate objects hold parameters already registered on this entity's
		/// Query, so they must not outlive a flush.
		/// </summary>
		public override void FlushData()
		{
			// Clearing both cached clause objects makes the next Where or Aggregate access
			// construct a new one. Without this, a later query could reuse WhereParameter or
			// AggregateParameter objects cached from before the flush.
			_whereClause = null;
			_aggregateClause = null;
			// The base flush runs after the local caches are cleared, so the entity ends with
			// neither the clause objects nor whatever state the base resets.
			base.FlushData();
		}

		/// <summary>
		/// 	<para>Loads all of the records in the database, and sets the currentRow to the first row</para>
		/// </summary>
		/// <returns>Returns true if the load successfully loaded at least one row, otherwise false is returned if the load failed or no records were returned from the database</returns>
		public bool LoadAll()
		{
			// A null parameter list is passed because PL_VEHICLE takes no inputs. LoadByPrimaryKey
			// shows the filled-in form.
			ListDictionary parameters = null;
			// The result is whatever LoadFromSql returns for the statement named PL_VEHICLE.
			return base.LoadFromSql("PL_VEHICLE", parameters);
		}

		/// <summary>
		/// 	<para>Loads a single row of via the primary key</para>
		/// </summary>
		/// <param name="VEHICLEID"></param>
		/// <returns>Returns true if the load successfully loaded a row, otherwise false is returned</returns>
		public virtual bool LoadByPrimaryKey(int VEHICLEID)
		{
			// ListDictionary fits the one-entry list used here, keyed by FbParameter and valued by
			// the plain int.
			ListDictionary parameters = new ListDictionary();
			// The key is a fresh @VEHICLEID Integer parameter from the Parameters class and the
			// value is the caller's id. For example, LoadByPrimaryKey(42) passes { @VEHICLEID → 42
			// } to PK_VEHICLE.
			parameters.Add(_VEHICLE.Parameters.VEHICLEID, VEHICLEID);

			// Virtual, so a derived class can swap in another lookup while keeping the same bool
			// contract.
			return base.LoadFromSql("PK_VEHICLE", parameters);
		}

		#region Parameters
		/// <summary>
		/// Parameter factory, one property per column. Each getter builds a new FbParameter on
		/// every call, so callers never share or mutate a common instance; CreateParameters, the
		/// delete command and the clause tear-offs all rely on that. Size is the declared maximum
		/// length for VarChar and 0 for fixed-size types.
		/// </summary>
		protected class Parameters
		{
			/// <summary>
			/// Integer key parameter. It is the only one GetDeleteCommand binds, and the only one
			/// GetInsertCommand switches to InputOutput.
			/// </summary>
			public static FbParameter VEHICLEID
			{
				get
				{
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
				}
			}

			/// <summary>
			/// Most text columns use VarChar with length 25. Longer limits appear only on
			/// PICTUREFILEPATH, NOTES and TIRESIZE.
			/// </summary>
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

			public static FbParameter MAKE
			{
				get
				{
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter EXTERIORCOLOR
			{
				get
				{
					return new FbParameter("@EXTERIORCOLOR", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter LICENSENUMBER
			{
				get
				{
					return new FbParameter("@LICENSENUMBER", FbDbType.VarChar, 25);
				}
			}

			/// <summary>
			/// The model year is an Integer, matching the int MODELYEAR property rather than a date
			/// type.
			/// </summary>
			public static FbParameter MODELYEAR
			{
				get
				{
					return new FbParameter("@MODELYEAR", FbDbType.Integer, 0);
				}
			}

			/// <summary>
			/// A 255-length VarChar, longer than the usual 25, to fit a file path.
			/// </summary>
			public static FbParameter PICTUREFILEPATH
			{
				get
				{
					return new FbParameter("@PICTUREFILEPATH", FbDbType.VarChar, 255);
				}
			}

			/// <summary>
			/// ODOMETERREADING and INSURANCEPREMIUM are the two Float parameters, paired with float
			/// properties.
			/// </summary>
			public static FbParameter ODOMETERREADING
			{
				get
				{
					return new FbParameter("@ODOMETERREADING", FbDbType.Float, 0);
				}
			}

			public static FbParameter ODOMETERUNIT
			{
				get
				{
					return new FbParameter("@ODOMETERUNIT", FbDbType.VarChar, 25);
				}
			}

			/// <summary>
			/// Binary with size 0 carries the raw byte[] of the PICTURE column. It is the one
			/// column with no string form in StringPropertyNames or the s_ properties.
			/// </summary>
			public static FbParameter PICTURE
			{
				get
				{
					return new FbParameter("@PICTURE", FbDbType.Binary, 0);
				}
			}

			/// <summary>
			/// LICENSERENEWAL and INSURANCEDUEDATE use FbDbType.Date, and their properties are
			/// exposed as DateTime.
			/// </summary>
			public static FbParameter LICENSERENEWAL
			{
				get
				{
					return new FbParameter("@LICENSERENEWAL", FbDbType.Date, 0);
				}
			}

			public static FbParameter INSURANCECOMPANY
			{
				get
				{
					return new FbParameter("@INSURANCECOMPANY", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter INSURANCEACCOUNT
			{
				get
				{
					return new FbParameter("@INSURANCEACCOUNT", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter INSURANCEPREMIUM
			{
				get
				{
					return new FbParameter("@INSURANCEPREMIUM", FbDbType.Float, 0);
				}
			}

			public static FbParameter INSURANCEDUEDATE
			{
				get
				{
					return new FbParameter("@INSURANCEDUEDATE", FbDbType.Date, 0);
				}
			}

			public static FbParameter ENGINE
			{
				get
				{
					return new FbParameter("@ENGINE", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter TRANSMISSION
			{
				get
				{
					return new FbParameter("@TRANSMISSION", FbDbType.VarChar, 25);
				}
			}

			/// <summary>
			/// NOTES allows 4096 characters, the largest VarChar size in this class.
			/// </summary>
			public static FbParameter NOTES
			{
				get
				{
					return new FbParameter("@NOTES", FbDbType.VarChar, 4096);
				}
			}

			public static FbParameter VEHICLENUMBER
			{
				get
				{
					return new FbParameter("@VEHICLENUMBER", FbDbType.VarChar, 25);
				}
			}

			/// <summary>
			/// PERSONNEL_ID, TYPE_ID, DEPT_ID and STATUS are Integer parameters like the key.
			/// </summary>
			public static FbParameter PERSONNEL_ID
			{
				get
				{
					return new FbParameter("@PERSONNEL_ID", FbDbType.Integer, 0);
				}
			}

			/// <summary>
			/// TIRESIZE is the only 50-length VarChar.
			/// </summary>
			public static FbParameter TIRESIZE
			{
				get
				{
					return new FbParameter("@TIRESIZE", FbDbType.VarChar, 50);
				}
			}

			public static FbParameter TYPE_ID
			{
				get
				{
					return new FbParameter("@TYPE_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter DEPT_ID
			{
				get
				{
					return new FbParameter("@DEPT_ID", FbDbType.Integer, 0);
				}
			}

			/// <summary>
			/// Last parameter; STATUS is also the last column bound in CreateParameters, so it
			/// fills the final positional placeholder.
			/// </summary>
			public static FbParameter STATUS
			{
				get
				{
					return new FbParameter("@STATUS", FbDbType.Integer, 0);
				}
			}
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Database column names as compile-time constants. Every typed property, s_ property,
		/// command binding and clause parameter refers to a column through these, not through
		/// inline strings.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// Column and property spellings are identical in this class, so each constant here
			/// equals its PropertyNames counterpart.
			/// </summary>
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string EXTERIORCOLOR = "EXTERIORCOLOR";
			public const string LICENSENUMBER = "LICENSENUMBER";
			public const string MODELYEAR = "MODELYEAR";
			public const string PICTUREFILEPATH = "PICTUREFILEPATH";
			public const string ODOMETERREADING = "ODOMETERREADING";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string PICTURE = "PICTURE";
			public const string LICENSERENEWAL = "LICENSERENEWAL";
			public const string INSURANCECOMPANY = "INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "INSURANCEACCOUNT";
			public const string INSURANCEPREMIUM = "INSURANCEPREMIUM";
			public const string INSURANCEDUEDATE = "INSURANCEDUEDATE";
			public const string ENGINE = "ENGINE";
			public const string TRANSMISSION = "TRANSMISSION";
			public const string NOTES = "NOTES";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string PERSONNEL_ID = "PERSONNEL_ID";
			public const string TIRESIZE = "TIRESIZE";
			public const string TYPE_ID = "TYPE_ID";
			public const string DEPT_ID = "DEPT_ID";
			public const string STATUS = "STATUS";

			/// <summary>
			/// Looks up a property name from a column name using a static table built on first
			/// call. For example, ToPropertyName("VIN") returns "VIN".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled lazily on the first call and reused by every later call in
				// the process.
				if(ht == null)
				{
					// Keys are ColumnNames constants and values are PropertyNames constants, one
					// entry per column.
					ht = new Hashtable();
					 ht[VEHICLEID] = _VEHICLE.PropertyNames.VEHICLEID;
					 ht[MODEL] = _VEHICLE.PropertyNames.MODEL;
					 ht[VIN] = _VEHICLE.PropertyNames.VIN;
					 ht[MAKE] = _VEHICLE.PropertyNames.MAKE;
					 ht[EXTERIORCOLOR] = _VEHICLE.PropertyNames.EXTERIORCOLOR;
					 ht[LICENSENUMBER] = _VEHICLE.PropertyNames.LICENSENUMBER;
					 ht[MODELYEAR] = _VEHICLE.PropertyNames.MODELYEAR;
					 ht[PICTUREFILEPATH] = _VEHICLE.PropertyNames.PICTUREFILEPATH;
					 ht[ODOMETERREADING] = _VEHICLE.PropertyNames.ODOMETERREADING;
					 ht[ODOMETERUNIT] = _VEHICLE.PropertyNames.ODOMETERUNIT;
					 ht[PICTURE] = _VEHICLE.PropertyNames.PICTURE;
					 ht[LICENSERENEWAL] = _VEHICLE.PropertyNames.LICENSERENEWAL;
					 ht[INSURANCECOMPANY] = _VEHICLE.PropertyNames.INSURANCECOMPANY;
					 ht[INSURANCEACCOUNT] = _VEHICLE.PropertyNames.INSURANCEACCOUNT;
					 ht[INSURANCEPREMIUM] = _VEHICLE.PropertyNames.INSURANCEPREMIUM;
					 ht[INSURANCEDUEDATE] = _VEHICLE.PropertyNames.INSURANCEDUEDATE;
					 ht[ENGINE] = _VEHICLE.PropertyNames.ENGINE;
					 ht[TRANSMISSION] = _VEHICLE.PropertyNames.TRANSMISSION;
					 ht[NOTES] = _VEHICLE.PropertyNames.NOTES;
					 ht[VEHICLENUMBER] = _VEHICLE.PropertyNames.VEHICLENUMBER;
					 ht[PERSONNEL_ID] = _VEHICLE.PropertyNames.PERSONNEL_ID;
					 ht[TIRESIZE] = _VEHICLE.PropertyNames.TIRESIZE;
					 ht[TYPE_ID] = _VEHICLE.PropertyNames.TYPE_ID;
					 ht[DEPT_ID] = _VEHICLE.PropertyNames.DEPT_ID;
					 ht[STATUS] = _VEHICLE.PropertyNames.STATUS;
				}

				// Hashtable returns null for a missing key, so an unknown or differently cased
				// name such as "vin" yields null rather than throwing.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves all instances. It stays null until the first
			/// ToPropertyName call.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Property names as constants, mirroring ColumnNames, with a reverse lookup.
		/// </summary>
		public class PropertyNames
		{ 
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string EXTERIORCOLOR = "EXTERIORCOLOR";
			public const string LICENSENUMBER = "LICENSENUMBER";
			public const string MODELYEAR = "MODELYEAR";
			public const string PICTUREFILEPATH = "PICTUREFILEPATH";
			public const string ODOMETERREADING = "ODOMETERREADING";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string PICTURE = "PICTURE";
			public const string LICENSERENEWAL = "LICENSERENEWAL";
			public const string INSURANCECOMPANY = "INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "INSURANCEACCOUNT";
			public const string INSURANCEPREMIUM = "INSURANCEPREMIUM";
			public const string INSURANCEDUEDATE = "INSURANCEDUEDATE";
			public const string ENGINE = "ENGINE";
			public const string TRANSMISSION = "TRANSMISSION";
			public const string NOTES = "NOTES";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string PERSONNEL_ID = "PERSONNEL_ID";
			public const string TIRESIZE = "TIRESIZE";
			public const string TYPE_ID = "TYPE_ID";
			public const string DEPT_ID = "DEPT_ID";
			public const string STATUS = "STATUS";

			/// <summary>
			/// Inverse of ColumnNames.ToPropertyName, with its own lazily built static table.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Built on first use, then shared for the lifetime of the process.
				if(ht == null)
				{
					ht = new Hashtable();
					 ht[VEHICLEID] = _VEHICLE.ColumnNames.VEHICLEID;
					 ht[MODEL] = _VEHICLE.ColumnNames.MODEL;
					 ht[VIN] = _VEHICLE.ColumnNames.VIN;
					 ht[MAKE] = _VEHICLE.ColumnNames.MAKE;
					 ht[EXTERIORCOLOR] = _VEHICLE.ColumnNames.EXTERIORCOLOR;
					 ht[LICENSENUMBER] = _VEHICLE.ColumnNames.LICENSENUMBER;
					 ht[MODELYEAR] = _VEHICLE.ColumnNames.MODELYEAR;
					 ht[PICTUREFILEPATH] = _VEHICLE.ColumnNames.PICTUREFILEPATH;
					 ht[ODOMETERREADING] = _VEHICLE.ColumnNames.ODOMETERREADING;
					 ht[ODOMETERUNIT] = _VEHICLE.ColumnNames.ODOMETERUNIT;
					 ht[PICTURE] = _VEHICLE.ColumnNames.PICTURE;
					 ht[LICENSERENEWAL] = _VEHICLE.ColumnNames.LICENSERENEWAL;
					 ht[INSURANCECOMPANY] = _VEHICLE.ColumnNames.INSURANCECOMPANY;
					 ht[INSURANCEACCOUNT] = _VEHICLE.ColumnNames.INSURANCEACCOUNT;
					 ht[INSURANCEPREMIUM] = _VEHICLE.ColumnNames.INSURANCEPREMIUM;
					 ht[INSURANCEDUEDATE] = _VEHICLE.ColumnNames.INSURANCEDUEDATE;
					 ht[ENGINE] = _VEHICLE.ColumnNames.ENGINE;
					 ht[TRANSMISSION] = _VEHICLE.ColumnNames.TRANSMISSION;
					 ht[NOTES] = _VEHICLE.ColumnNames.NOTES;
					 ht[VEHICLENUMBER] = _VEHICLE.ColumnNames.VEHICLENUMBER;
					 ht[PERSONNEL_ID] = _VEHICLE.ColumnNames.PERSONNEL_ID;
					 ht[TIRESIZE] = _VEHICLE.ColumnNames.TIRESIZE;
					 ht[TYPE_ID] = _VEHICLE.ColumnNames.TYPE_ID;
					 ht[DEPT_ID] = _VEHICLE.ColumnNames.DEPT_ID;
					 ht[STATUS] = _VEHICLE.ColumnNames.STATUS;
				}

				// As in the forward lookup, a name not in the table comes back as null.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate from the ColumnNames table even though the entries are the same strings.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties: each constant is s_ plus the column name, for example
		/// s_VIN. PICTURE has no entry because byte[] has no s_ form below.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string VEHICLEID = "s_VEHICLEID";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string MAKE = "s_MAKE";
			public const string EXTERIORCOLOR = "s_EXTERIORCOLOR";
			public const string LICENSENUMBER = "s_LICENSENUMBER";
			public const string MODELYEAR = "s_MODELYEAR";
			public const string PICTUREFILEPATH = "s_PICTUREFILEPATH";
			public const string ODOMETERREADING = "s_ODOMETERREADING";
			public const string ODOMETERUNIT = "s_ODOMETERUNIT";
			public const string LICENSERENEWAL = "s_LICENSERENEWAL";
			public const string INSURANCECOMPANY = "s_INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "s_INSURANCEACCOUNT";
			public const string INSURANCEPREMIUM = "s_INSURANCEPREMIUM";
			public const string INSURANCEDUEDATE = "s_INSURANCEDUEDATE";
			public const string ENGINE = "s_ENGINE";
			public const string TRANSMISSION = "s_TRANSMISSION";
			public const string NOTES = "s_NOTES";
			public const string VEHICLENUMBER = "s_VEHICLENUMBER";
			public const string PERSONNEL_ID = "s_PERSONNEL_ID";
			public const string TIRESIZE = "s_TIRESIZE";
			public const string TYPE_ID = "s_TYPE_ID";
			public const string DEPT_ID = "s_DEPT_ID";
			public const string STATUS = "s_STATUS";
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Typed accessors read and write the current row through the base Get/Set methods keyed by
		/// column name. Null handling is left to the base, while the s_ variants handle null
		/// explicitly.
		/// </summary>
		public virtual int VEHICLEID
		{
			get
			{
				// The key is read like any other int column. The insert command can change it in
				// the row because VEHICLEID is bound InputOutput there.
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
		
		public virtual string EXTERIORCOLOR
		{
			get
			{
				return base.Getstring(ColumnNames.EXTERIORCOLOR);
			}
			
			set
			{
				base.Setstring(ColumnNames.EXTERIORCOLOR, value);
			}
		}
		
		public virtual string LICENSENUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.LICENSENUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.LICENSENUMBER, value);
			}
		}
		
		/// <summary>
		/// MODELYEAR is stored as a plain int and read through Getint, matching its Integer
		/// parameter.
		/// </summary>
		public virtual int MODELYEAR
		{
			get
			{
				return base.Getint(ColumnNames.MODELYEAR);
			}
			
			set
			{
				base.Setint(ColumnNames.MODELYEAR, value);
			}
		}
		
		public virtual string PICTUREFILEPATH
		{
			get
			{
				return base.Getstring(ColumnNames.PICTUREFILEPATH);
			}
			
			set
			{
				base.Setstring(ColumnNames.PICTUREFILEPATH, value);
			}
		}
		
		/// <summary>
		/// The float accessors pair with the Float parameters. ODOMETERREADING carries no unit
		/// itself; ODOMETERUNIT is a separate string column.
		/// </summary>
		public virtual float ODOMETERREADING
		{
			get
			{
				return base.Getfloat(ColumnNames.ODOMETERREADING);
			}
			
			set
			{
				base.Setfloat(ColumnNames.ODOMETERREADING, value);
			}
		}
		
		public virtual string ODOMETERUNIT
		{
			get
			{
				return base.Getstring(ColumnNames.ODOMETERUNIT);
			}
			
			set
			{
				base.Setstring(ColumnNames.ODOMETERUNIT, value);
			}
		}
		
		/// <summary>
		/// Byte-array accessor for the binary PICTURE column, the only property using GetByteArray
		/// and SetByteArray.
		/// </summary>
		public virtual byte[] PICTURE
        {
			get
			{
				return base.GetByteArray(ColumnNames.PICTURE);
			}
			
			set
			{
				base.SetByteArray(ColumnNames.PICTURE, value);
			}
		}
		
		/// <summary>
		/// DateTime accessor for a column bound as FbDbType.Date. The parameter type is Date, and
		/// any time part is up to the provider.
		/// </summary>
		public virtual DateTime LICENSERENEWAL
		{
			get
			{
				return base.GetDateTime(ColumnNames.LICENSERENEWAL);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.LICENSERENEWAL, value);
			}
		}
		
		public virtual string INSURANCECOMPANY
		{
			get
			{
				return base.Getstring(ColumnNames.INSURANCECOMPANY);
			}
			
			set
			{
				base.Setstring(ColumnNames.INSURANCECOMPANY, value);
			}
		}
		
		public virtual string INSURANCEACCOUNT
		{
			get
			{
				return base.Getstring(ColumnNames.INSURANCEACCOUNT);
			}
			
			set
			{
				base.Setstring(ColumnNames.INSURANCEACCOUNT, value);
			}
		}
		
		/// <summary>
		/// Float like ODOMETERREADING, read and written through Getfloat and Setfloat.
		/// </summary>
		public virtual float INSURANCEPREMIUM
		{
			get
			{
				return base.Getfloat(ColumnNames.INSURANCEPREMIUM);
			}
			
			set
			{
				base.Setfloat(ColumnNames.INSURANCEPREMIUM, value);
			}
		}
		
		public virtual DateTime INSURANCEDUEDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.INSURANCEDUEDATE);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.INSURANCEDUEDATE, value);
			}
		}
		
		public virtual string ENGINE
		{
			get
			{
				return base.Getstring(ColumnNames.ENGINE);
			}
			
			set
			{
				base.Setstring(ColumnNames.ENGINE, value);
			}
		}
		
		public virtual string TRANSMISSION
		{
			get
			{
				return base.Getstring(ColumnNames.TRANSMISSION);
			}
			
			set
			{
				base.Setstring(ColumnNames.TRANSMISSION, value);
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
		
		public virtual string VEHICLENUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.VEHICLENUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.VEHICLENUMBER, value);
			}
		}
		
		/// <summary>
		/// PERSONNEL_ID, TYPE_ID and DEPT_ID are int columns here. Nothing in this class resolves
		/// them against other tables.
		/// </summary>
		public virtual int PERSONNEL_ID
		{
			get
			{
				return base.Getint(ColumnNames.PERSONNEL_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.PERSONNEL_ID, value);
			}
		}
		
		public virtual string TIRESIZE
		{
			get
			{
				return base.Getstring(ColumnNames.TIRESIZE);
			}
			
			set
			{
				base.Setstring(ColumnNames.TIRESIZE, value);
			}
		}
		
		public virtual int TYPE_ID
		{
			get
			{
				return base.Getint(ColumnNames.TYPE_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.TYPE_ID, value);
			}
		}
		
		public virtual int DEPT_ID
		{
			get
			{
				return base.Getint(ColumnNames.DEPT_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.DEPT_ID, value);
			}
		}
		
		/// <summary>
		/// Last typed property. STATUS is an int with no named values defined in this class.
		/// </summary>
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
		#endregion	

		#region String Properties

		/// <summary>
		/// String views of the columns, for text-based binding. On get, a null column yields
		/// string.Empty and any other value is formatted by the base …AsString method. On set,
		/// string.Empty nulls the column and any other string is converted by the base.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{
				// IsColumnNull is checked first, so GetintAsString is never called on a null
				// column.
				return this.IsColumnNull(ColumnNames.VEHICLEID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLEID);
			}
			
			set
			{
				// Only the exact empty string means "null". A null value fails this comparison and
				// goes to the conversion branch, and whitespace such as " " is also passed to
				// conversion.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEID);
				else
					this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
			}
		}
		
		/// <summary>
		/// Text columns follow the same pattern. Assigning "" stores a database null, not an empty
		/// string, so "" and null cannot be told apart through s_MODEL.
		/// </summary>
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
		
		public virtual string s_MAKE
		{
			get
			{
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
		
		public virtual string s_EXTERIORCOLOR
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXTERIORCOLOR) ? string.Empty : base.GetstringAsString(ColumnNames.EXTERIORCOLOR);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXTERIORCOLOR);
				else
					this.EXTERIORCOLOR = base.SetstringAsString(ColumnNames.EXTERIORCOLOR, value);
			}
		}
		
		public virtual string s_LICENSENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LICENSENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.LICENSENUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSENUMBER);
				else
					this.LICENSENUMBER = base.SetstringAsString(ColumnNames.LICENSENUMBER, value);
			}
		}
		
		/// <summary>
		/// Worked example: s_MODELYEAR = "" calls SetColumnNull and the getter then returns "".
		/// s_MODELYEAR = "2004" passes through SetintAsString, and the returned int is assigned via
		/// the virtual MODELYEAR property, so an override of MODELYEAR also sees string-based
		/// writes.
		/// </summary>
		public virtual string s_MODELYEAR
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODELYEAR) ? string.Empty : base.GetintAsString(ColumnNames.MODELYEAR);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODELYEAR);
				else
					this.MODELYEAR = base.SetintAsString(ColumnNames.MODELYEAR, value);
			}
		}
		
		public virtual string s_PICTUREFILEPATH
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PICTUREFILEPATH) ? string.Empty : base.GetstringAsString(ColumnNames.PICTUREFILEPATH);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PICTUREFILEPATH);
				else
					this.PICTUREFILEPATH = base.SetstringAsString(ColumnNames.PICTUREFILEPATH, value);
			}
		}
		
		/// <summary>
		/// Float columns convert through GetfloatAsString and SetfloatAsString. The result is
		/// stored through the float ODOMETERREADING property.
		/// </summary>
		public virtual string s_ODOMETERREADING
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ODOMETERREADING) ? string.Empty : base.GetfloatAsString(ColumnNames.ODOMETERREADING);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERREADING);
				else
					this.ODOMETERREADING = base.SetfloatAsString(ColumnNames.ODOMETERREADING, value);
			}
		}
		
		public virtual string s_ODOMETERUNIT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ODOMETERUNIT) ? string.Empty : base.GetstringAsString(ColumnNames.ODOMETERUNIT);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERUNIT);
				else
					this.ODOMETERUNIT = base.SetstringAsString(ColumnNames.ODOMETERUNIT, value);
			}
		}
		
		/// <summary>
		/// Date columns convert through GetDateTimeAsString and SetDateTimeAsString. The text
		/// format accepted or produced is decided by those base methods.
		/// </summary>
		public virtual string s_LICENSERENEWAL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LICENSERENEWAL) ? string.Empty : base.GetDateTimeAsString(ColumnNames.LICENSERENEWAL);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSERENEWAL);
				else
					this.LICENSERENEWAL = base.SetDateTimeAsString(ColumnNames.LICENSERENEWAL, value);
			}
		}
		
		public virtual string s_INSURANCECOMPANY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCECOMPANY) ? string.Empty : base.GetstringAsString(ColumnNames.INSURANCECOMPANY);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCECOMPANY);
				else
					this.INSURANCECOMPANY = base.SetstringAsString(ColumnNames.INSURANCECOMPANY, value);
			}
		}
		
		public virtual string s_INSURANCEACCOUNT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEACCOUNT) ? string.Empty : base.GetstringAsString(ColumnNames.INSURANCEACCOUNT);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEACCOUNT);
				else
					this.INSURANCEACCOUNT = base.SetstringAsString(ColumnNames.INSURANCEACCOUNT, value);
			}
		}
		
		public virtual string s_INSURANCEPREMIUM
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEPREMIUM) ? string.Empty : base.GetfloatAsString(ColumnNames.INSURANCEPREMIUM);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEPREMIUM);
				else
					this.INSURANCEPREMIUM = base.SetfloatAsString(ColumnNames.INSURANCEPREMIUM, value);
			}
		}
		
		public virtual string s_INSURANCEDUEDATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEDUEDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.INSURANCEDUEDATE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEDUEDATE);
				else
					this.INSURANCEDUEDATE = base.SetDateTimeAsString(ColumnNames.INSURANCEDUEDATE, value);
			}
		}
		
		public virtual string s_ENGINE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ENGINE) ? string.Empty : base.GetstringAsString(ColumnNames.ENGINE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ENGINE);
				else
					this.ENGINE = base.SetstringAsString(ColumnNames.ENGINE, value);
			}
		}
		
		public virtual string s_TRANSMISSION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TRANSMISSION) ? string.Empty : base.GetstringAsString(ColumnNames.TRANSMISSION);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TRANSMISSION);
				else
					this.TRANSMISSION = base.SetstringAsString(ColumnNames.TRANSMISSION, value);
			}
		}
		
		public virtual string s_NOTES
		{
			get
			{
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
		
		public virtual string s_VEHICLENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLENUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLENUMBER);
				else
					this.VEHICLENUMBER = base.SetstringAsString(ColumnNames.VEHICLENUMBER, value);
			}
		}
		
		/// <summary>
		/// Foreign-key-like int columns such as PERSONNEL_ID use the int conversions, so "" clears
		/// the link to null rather than setting it to 0.
		/// </summary>
		public virtual string s_PERSONNEL_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PERSONNEL_ID) ? string.Empty : base.GetintAsString(ColumnNames.PERSONNEL_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PERSONNEL_ID);
				else
					this.PERSONNEL_ID = base.SetintAsString(ColumnNames.PERSONNEL_ID, value);
			}
		}
		
		public virtual string s_TIRESIZE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TIRESIZE) ? string.Empty : base.GetstringAsString(ColumnNames.TIRESIZE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TIRESIZE);
				else
					this.TIRESIZE = base.SetstringAsString(ColumnNames.TIRESIZE, value);
			}
		}
		
		public virtual string s_TYPE_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TYPE_ID) ? string.Empty : base.GetintAsString(ColumnNames.TYPE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TYPE_ID);
				else
					this.TYPE_ID = base.SetintAsString(ColumnNames.TYPE_ID, value);
			}
		}
		
		public virtual string s_DEPT_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DEPT_ID) ? string.Empty : base.GetintAsString(ColumnNames.DEPT_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DEPT_ID);
				else
					this.DEPT_ID = base.SetintAsString(ColumnNames.DEPT_ID, value);
			}
		}
		
		/// <summary>
		/// Last string property. Like the others, a non-empty value goes through SetintAsString and
		/// then the typed STATUS setter.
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
		

		#endregion
		
		#region Where Clause
		/// <summary>
		/// One WhereClause per entity, created on first access. Calls like Where.VIN chain onto the
		/// same object until FlushData clears it.
		/// </summary>
		public _VEHICLE.WhereClause Where
		{
			get
			{
				// Lazy creation ties the clause to this entity through the constructor argument,
				// and FlushData nulls the field to force a rebuild.
				if(_whereClause == null)
				{
					_whereClause = new _VEHICLE.WhereClause(this);
				}
				
				return _whereClause;
			}
		}

		/// <summary>
		/// Null until Where is first read, and null again after FlushData.
		/// </summary>
		private _VEHICLE.WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same lazy, per-entity pattern as Where, used for aggregate parameters.
		/// </summary>
		public _VEHICLE.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _VEHICLE.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}

		/// <summary>
		/// Null until Aggregate is first read, and reset to null by FlushData.
		/// </summary>
		private _VEHICLE.AggregateClause _aggregateClause = null;
		#endregion	
		
		/// <summary>
		/// Builds the insert command run by the base. It executes PI_VEHICLE with positional ?
		/// placeholders, filled in the order CreateParameters adds parameters.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			// CommandType.StoredProcedure is combined with a full EXECUTE PROCEDURE statement in
			// CommandText. Changing either one changes how the provider treats the text.
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_VEHICLE (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			
			// Adds every column parameter bound to the current row. The following line then finds
			// @VEHICLEID by name and sets it to InputOutput, so the procedure can send a key value
			// back. The lookup works even though Parameters.VEHICLEID builds a new object, because
			// only its ParameterName is used.
			this.CreateParameters(cmd);
			
			((FbParameter)cmd.Parameters[Parameters.VEHICLEID.ParameterName]).Direction = ParameterDirection.InputOutput;
			
			// At return, VEHICLEID is the only parameter not left at its default direction.
			return cmd;
		}
		
		/// <summary>
		/// Same parameter list and order as the insert, but PU_VEHICLE receives VEHICLEID as a
		/// plain input.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_VEHICLE (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			
			// Reusing CreateParameters keeps insert and update in the same column order. A new
			// column has to be added there and in both procedure signatures.
			this.CreateParameters(cmd);
			
			return cmd;
		}
		
		/// <summary>
		/// The delete passes only the key to PD_VEHICLE, so no other column values are sent.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_VEHICLE (?)";
			
			FbParameter p;
			// cmd.Parameters.Add returns the added FbParameter, which is then bound to the
			// VEHICLEID column of the row being deleted.
			p = cmd.Parameters.Add(Parameters.VEHICLEID);
			p.SourceColumn = ColumnNames.VEHICLEID;
			// Current version, the same as the insert and update bindings.
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	
		/// <summary>
		/// Adds one parameter per column, with SourceColumn naming the row column whose value fills
		/// it and SourceVersion set to Current. The order here is the positional order of the ?
		/// placeholders in PI_VEHICLE and PU_VEHICLE, so reordering these lines changes which value
		/// reaches which procedure argument.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			// First placeholder is always the key, followed by the descriptive columns.
			p = cmd.Parameters.Add(Parameters.VEHICLEID);
			p.SourceColumn = ColumnNames.VEHICLEID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.MODEL);
			p.SourceColumn = ColumnNames.MODEL;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.VIN);
			p.SourceColumn = ColumnNames.VIN;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.MAKE);
			p.SourceColumn = ColumnNames.MAKE;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.EXTERIORCOLOR);
			p.SourceColumn = ColumnNames.EXTERIORCOLOR;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.LICENSENUMBER);
			p.SourceColumn = ColumnNames.LICENSENUMBER;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.MODELYEAR);
			p.SourceColumn = ColumnNames.MODELYEAR;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.PICTUREFILEPATH);
			p.SourceColumn = ColumnNames.PICTUREFILEPATH;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.ODOMETERREADING);
			p.SourceColumn = ColumnNames.ODOMETERREADING;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.ODOMETERUNIT);
			p.SourceColumn = ColumnNames.ODOMETERUNIT;
			p.SourceVersion = DataRowVersion.Current;
			// The binary picture is sent inline with the rest of the row on every insert and
			// update.
			p = cmd.Parameters.Add(Parameters.PICTURE);
			p.SourceColumn = ColumnNames.PICTURE;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.LICENSERENEWAL);
			p.SourceColumn = ColumnNames.LICENSERENEWAL;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.INSURANCECOMPANY);
			p.SourceColumn = ColumnNames.INSURANCECOMPANY;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.INSURANCEACCOUNT);
			p.SourceColumn = ColumnNames.INSURANCEACCOUNT;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.INSURANCEPREMIUM);
			p.SourceColumn = ColumnNames.INSURANCEPREMIUM;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.INSURANCEDUEDATE);
			p.SourceColumn = ColumnNames.INSURANCEDUEDATE;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.ENGINE);
			p.SourceColumn = ColumnNames.ENGINE;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.TRANSMISSION);
			p.SourceColumn = ColumnNames.TRANSMISSION;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.NOTES);
			p.SourceColumn = ColumnNames.NOTES;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.VEHICLENUMBER);
			p.SourceColumn = ColumnNames.VEHICLENUMBER;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.PERSONNEL_ID);
			p.SourceColumn = ColumnNames.PERSONNEL_ID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.TIRESIZE);
			p.SourceColumn = ColumnNames.TIRESIZE;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.TYPE_ID);
			p.SourceColumn = ColumnNames.TYPE_ID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.DEPT_ID);
			p.SourceColumn = ColumnNames.DEPT_ID;
			p.SourceVersion = DataRowVersion.Current;
			// STATUS is bound last and must stay last to match the final placeholder.
			p = cmd.Parameters.Add(Parameters.STATUS);
			p.SourceColumn = ColumnNames.STATUS;
			p.SourceVersion = DataRowVersion.Current;
			// Returns the command it was given, so the callers ignore the return value and use
			// their own cmd.
			return cmd;
		}

		#region WhereClause Class
		
		/// <summary>
		/// Filter builder for one entity. Each column property returns a WhereParameter already
		/// registered on the entity's Query, cached so repeated access returns the same object.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Typed as BusinessEntity; the _VEHICLE passes itself when Where is first read.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily created once per clause and reused afterwards.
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
			/// Gives uncached access to the column parameters. Every property read builds a new
			/// WhereParameter and adds it to the entity's Query, so reading TearOff.MODEL twice
			/// registers two MODEL conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the owning clause so each getter can reach that clause's private _entity.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter VEHICLEID
				{
					get
					{
						// Pairs the column name with a fresh FbParameter of the right type and
						// size from the Parameters class.
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.VEHICLEID, _VEHICLE.Parameters.VEHICLEID);
						// Registration happens inside the getter, so merely reading the property
						// adds the condition to the query.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.MODEL, _VEHICLE.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter VIN
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.VIN, _VEHICLE.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.MAKE, _VEHICLE.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter EXTERIORCOLOR
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.EXTERIORCOLOR, _VEHICLE.Parameters.EXTERIORCOLOR);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter LICENSENUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.LICENSENUMBER, _VEHICLE.Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.MODELYEAR, _VEHICLE.Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter PICTUREFILEPATH
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.PICTUREFILEPATH, _VEHICLE.Parameters.PICTUREFILEPATH);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter ODOMETERREADING
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.ODOMETERREADING, _VEHICLE.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter ODOMETERUNIT
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.ODOMETERUNIT, _VEHICLE.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter PICTURE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.PICTURE, _VEHICLE.Parameters.PICTURE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter LICENSERENEWAL
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.LICENSERENEWAL, _VEHICLE.Parameters.LICENSERENEWAL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter INSURANCECOMPANY
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.INSURANCECOMPANY, _VEHICLE.Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter INSURANCEACCOUNT
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.INSURANCEACCOUNT, _VEHICLE.Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter INSURANCEPREMIUM
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.INSURANCEPREMIUM, _VEHICLE.Parameters.INSURANCEPREMIUM);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter INSURANCEDUEDATE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.INSURANCEDUEDATE, _VEHICLE.Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter ENGINE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.ENGINE, _VEHICLE.Parameters.ENGINE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter TRANSMISSION
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.TRANSMISSION, _VEHICLE.Parameters.TRANSMISSION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.NOTES, _VEHICLE.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.VEHICLENUMBER, _VEHICLE.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter PERSONNEL_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.PERSONNEL_ID, _VEHICLE.Parameters.PERSONNEL_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter TIRESIZE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.TIRESIZE, _VEHICLE.Parameters.TIRESIZE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter TYPE_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.TYPE_ID, _VEHICLE.Parameters.TYPE_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter DEPT_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.DEPT_ID, _VEHICLE.Parameters.DEPT_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter STATUS
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.STATUS, _VEHICLE.Parameters.STATUS);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				private _VEHICLE.WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached form: the first read takes one tear-off and stores it, and later reads return
			/// that same object. Where.VEHICLEID can therefore be referenced several times while
			/// adding only one condition.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
					// The cache is cleared only by WhereClauseReset, or indirectly when FlushData
					// discards the whole clause.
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
		
			public WhereParameter EXTERIORCOLOR
			{
				get
				{
					if(_EXTERIORCOLOR_W == null)
					{
						_EXTERIORCOLOR_W = TearOff.EXTERIORCOLOR;
					}
					
					return _EXTERIORCOLOR_W;
				}
			}
		
			public WhereParameter LICENSENUMBER
			{
				get
				{
					if(_LICENSENUMBER_W == null)
					{
						_LICENSENUMBER_W = TearOff.LICENSENUMBER;
					}
					
					return _LICENSENUMBER_W;
				}
			}
		
			public WhereParameter MODELYEAR
			{
				get
				{
					if(_MODELYEAR_W == null)
					{
						_MODELYEAR_W = TearOff.MODELYEAR;
					}
					
					return _MODELYEAR_W;
				}
			}
		
			public WhereParameter PICTUREFILEPATH
			{
				get
				{
					if(_PICTUREFILEPATH_W == null)
					{
						_PICTUREFILEPATH_W = TearOff.PICTUREFILEPATH;
					}
					
					return _PICTUREFILEPATH_W;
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
		
			public WhereParameter ODOMETERUNIT
			{
				get
				{
					if(_ODOMETERUNIT_W == null)
					{
						_ODOMETERUNIT_W = TearOff.ODOMETERUNIT;
					}
					
					return _ODOMETERUNIT_W;
				}
			}
		
			public WhereParameter PICTURE
			{
				get
				{
					if(_PICTURE_W == null)
					{
						_PICTURE_W = TearOff.PICTURE;
					}
					
					return _PICTURE_W;
				}
			}
		
			public WhereParameter LICENSERENEWAL
			{
				get
				{
					if(_LICENSERENEWAL_W == null)
					{
						_LICENSERENEWAL_W = TearOff.LICENSERENEWAL;
					}
					
					return _LICENSERENEWAL_W;
				}
			}
		
			public WhereParameter INSURANCECOMPANY
			{
				get
				{
					if(_INSURANCECOMPANY_W == null)
					{
						_INSURANCECOMPANY_W = TearOff.INSURANCECOMPANY;
					}
					
					return _INSURANCECOMPANY_W;
				}
			}
		
			public WhereParameter INSURANCEACCOUNT
			{
				get
				{
					if(_INSURANCEACCOUNT_W == null)
					{
						_INSURANCEACCOUNT_W = TearOff.INSURANCEACCOUNT;
					}
					
					return _INSURANCEACCOUNT_W;
				}
			}
		
			public WhereParameter INSURANCEPREMIUM
			{
				get
				{
					if(_INSURANCEPREMIUM_W == null)
					{
						_INSURANCEPREMIUM_W = TearOff.INSURANCEPREMIUM;
					}
					
					return _INSURANCEPREMIUM_W;
				}
			}
		
			public WhereParameter INSURANCEDUEDATE
			{
				get
				{
					if(_INSURANCEDUEDATE_W == null)
					{
						_INSURANCEDUEDATE_W = TearOff.INSURANCEDUEDATE;
					}
					
					return _INSURANCEDUEDATE_W;
				}
			}
		
			public WhereParameter ENGINE
			{
				get
				{
					if(_ENGINE_W == null)
					{
						_ENGINE_W = TearOff.ENGINE;
					}
					
					return _ENGINE_W;
				}
			}
		
			public WhereParameter TRANSMISSION
			{
				get
				{
					if(_TRANSMISSION_W == null)
					{
						_TRANSMISSION_W = TearOff.TRANSMISSION;
					}
					
					return _TRANSMISSION_W;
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
		
			public WhereParameter VEHICLENUMBER
			{
				get
				{
					if(_VEHICLENUMBER_W == null)
					{
						_VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
					}
					
					return _VEHICLENUMBER_W;
				}
			}
		
			public WhereParameter PERSONNEL_ID
			{
				get
				{
					if(_PERSONNEL_ID_W == null)
					{
						_PERSONNEL_ID_W = TearOff.PERSONNEL_ID;
					}
					
					return _PERSONNEL_ID_W;
				}
			}
		
			public WhereParameter TIRESIZE
			{
				get
				{
					if(_TIRESIZE_W == null)
					{
						_TIRESIZE_W = TearOff.TIRESIZE;
					}
					
					return _TIRESIZE_W;
				}
			}
		
			public WhereParameter TYPE_ID
			{
				get
				{
					if(_TYPE_ID_W == null)
					{
						_TYPE_ID_W = TearOff.TYPE_ID;
					}
					
					return _TYPE_ID_W;
				}
			}
		
			public WhereParameter DEPT_ID
			{
				get
				{
					if(_DEPT_ID_W == null)
					{
						_DEPT_ID_W = TearOff.DEPT_ID;
					}
					
					return _DEPT_ID_W;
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
		
			/// <summary>
			/// Clears every cached parameter and then flushes the Query's where list, so the cache
			/// and the query stay in step. A later property read registers a new parameter.
			/// </summary>
			public void WhereClauseReset()
			{
				_VEHICLEID_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_EXTERIORCOLOR_W = null;
				_LICENSENUMBER_W = null;
				_MODELYEAR_W = null;
				_PICTUREFILEPATH_W = null;
				_ODOMETERREADING_W = null;
				_ODOMETERUNIT_W = null;
				_PICTURE_W = null;
				_LICENSERENEWAL_W = null;
				_INSURANCECOMPANY_W = null;
				_INSURANCEACCOUNT_W = null;
				_INSURANCEPREMIUM_W = null;
				_INSURANCEDUEDATE_W = null;
				_ENGINE_W = null;
				_TRANSMISSION_W = null;
				_NOTES_W = null;
				_VEHICLENUMBER_W = null;
				_PERSONNEL_ID_W = null;
				_TIRESIZE_W = null;
				_TYPE_ID_W = null;
				_DEPT_ID_W = null;
				_STATUS_W = null;
				// Flushing last means the query list is emptied even if it holds tear-off
				// parameters the cache never saw.
				this._entity.Query.FlushWhereParameters();
			}
	
			/// <summary>
			/// The entity whose Query receives every parameter this clause creates.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private _VEHICLE.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cache slot per column, each null until its property is first read and nulled
			/// again by WhereClauseReset.
			/// </summary>
			private WhereParameter _VEHICLEID_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _EXTERIORCOLOR_W = null;
			private WhereParameter _LICENSENUMBER_W = null;
			private WhereParameter _MODELYEAR_W = null;
			private WhereParameter _PICTUREFILEPATH_W = null;
			private WhereParameter _ODOMETERREADING_W = null;
			private WhereParameter _ODOMETERUNIT_W = null;
			private WhereParameter _PICTURE_W = null;
			private WhereParameter _LICENSERENEWAL_W = null;
			private WhereParameter _INSURANCECOMPANY_W = null;
			private WhereParameter _INSURANCEACCOUNT_W = null;
			private WhereParameter _INSURANCEPREMIUM_W = null;
			private WhereParameter _INSURANCEDUEDATE_W = null;
			private WhereParameter _ENGINE_W = null;
			private WhereParameter _TRANSMISSION_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _VEHICLENUMBER_W = null;
			private WhereParameter _PERSONNEL_ID_W = null;
			private WhereParameter _TIRESIZE_W = null;
			private WhereParameter _TYPE_ID_W = null;
			private WhereParameter _DEPT_ID_W = null;
			private WhereParameter _STATUS_W = null;
		}
		#endregion

		#region AggregateClause Class
		
		/// <summary>
		/// Aggregate counterpart of WhereClause, with the same shape: a tear-off that registers a
		/// new AggregateParameter on every read, and cached per-column properties on top of it.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Receives the owning entity from the Aggregate property.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Built once per clause on first read.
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
			/// Each getter creates and registers a new AggregateParameter, so reading one twice
			/// adds two aggregate entries.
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
						// Uses the same column constant and parameter factory as the matching
						// WhereParameter.
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.VEHICLEID, _VEHICLE.Parameters.VEHICLEID);
						// The parameter goes into the Query's aggregate list, separate from its
						// where list.
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.MODEL, _VEHICLE.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.VIN, _VEHICLE.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.MAKE, _VEHICLE.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter EXTERIORCOLOR
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.EXTERIORCOLOR, _VEHICLE.Parameters.EXTERIORCOLOR);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter LICENSENUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.LICENSENUMBER, _VEHICLE.Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.MODELYEAR, _VEHICLE.Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter PICTUREFILEPATH
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.PICTUREFILEPATH, _VEHICLE.Parameters.PICTUREFILEPATH);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter ODOMETERREADING
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.ODOMETERREADING, _VEHICLE.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter ODOMETERUNIT
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.ODOMETERUNIT, _VEHICLE.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter PICTURE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.PICTURE, _VEHICLE.Parameters.PICTURE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter LICENSERENEWAL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.LICENSERENEWAL, _VEHICLE.Parameters.LICENSERENEWAL);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter INSURANCECOMPANY
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.INSURANCECOMPANY, _VEHICLE.Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter INSURANCEACCOUNT
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.INSURANCEACCOUNT, _VEHICLE.Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter INSURANCEPREMIUM
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.INSURANCEPREMIUM, _VEHICLE.Parameters.INSURANCEPREMIUM);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter INSURANCEDUEDATE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.INSURANCEDUEDATE, _VEHICLE.Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter ENGINE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.ENGINE, _VEHICLE.Parameters.ENGINE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter TRANSMISSION
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.TRANSMISSION, _VEHICLE.Parameters.TRANSMISSION);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.NOTES, _VEHICLE.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.VEHICLENUMBER, _VEHICLE.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter PERSONNEL_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.PERSONNEL_ID, _VEHICLE.Parameters.PERSONNEL_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter TIRESIZE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.TIRESIZE, _VEHICLE.Parameters.TIRESIZE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter TYPE_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.TYPE_ID, _VEHICLE.Parameters.TYPE_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter DEPT_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.DEPT_ID, _VEHICLE.Parameters.DEPT_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter STATUS
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.STATUS, _VEHICLE.Parameters.STATUS);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				private _VEHICLE.AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached form: one AggregateParameter per column per clause. The fields reuse the _W
			/// suffix from WhereClause but hold AggregateParameter objects.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{
					// Filled from the tear-off on first read only.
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
		
			public AggregateParameter EXTERIORCOLOR
			{
				get
				{
					if(_EXTERIORCOLOR_W == null)
					{
						_EXTERIORCOLOR_W = TearOff.EXTERIORCOLOR;
					}
					
					return _EXTERIORCOLOR_W;
				}
			}
		
			public AggregateParameter LICENSENUMBER
			{
				get
				{
					if(_LICENSENUMBER_W == null)
					{
						_LICENSENUMBER_W = TearOff.LICENSENUMBER;
					}
					
					return _LICENSENUMBER_W;
				}
			}
		
			public AggregateParameter MODELYEAR
			{
				get
				{
					if(_MODELYEAR_W == null)
					{
						_MODELYEAR_W = TearOff.MODELYEAR;
					}
					
					return _MODELYEAR_W;
				}
			}
		
			public AggregateParameter PICTUREFILEPATH
			{
				get
				{
					if(_PICTUREFILEPATH_W == null)
					{
						_PICTUREFILEPATH_W = TearOff.PICTUREFILEPATH;
					}
					
					return _PICTUREFILEPATH_W;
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
		
			public AggregateParameter ODOMETERUNIT
			{
				get
				{
					if(_ODOMETERUNIT_W == null)
					{
						_ODOMETERUNIT_W = TearOff.ODOMETERUNIT;
					}
					
					return _ODOMETERUNIT_W;
				}
			}
		
			public AggregateParameter PICTURE
			{
				get
				{
					if(_PICTURE_W == null)
					{
						_PICTURE_W = TearOff.PICTURE;
					}
					
					return _PICTURE_W;
				}
			}
		
			public AggregateParameter LICENSERENEWAL
			{
				get
				{
					if(_LICENSERENEWAL_W == null)
					{
						_LICENSERENEWAL_W = TearOff.LICENSERENEWAL;
					}
					
					return _LICENSERENEWAL_W;
				}
			}
		
			public AggregateParameter INSURANCECOMPANY
			{
				get
				{
					if(_INSURANCECOMPANY_W == null)
					{
						_INSURANCECOMPANY_W = TearOff.INSURANCECOMPANY;
					}
					
					return _INSURANCECOMPANY_W;
				}
			}
		
			public AggregateParameter INSURANCEACCOUNT
			{
				get
				{
					if(_INSURANCEACCOUNT_W == null)
					{
						_INSURANCEACCOUNT_W = TearOff.INSURANCEACCOUNT;
					}
					
					return _INSURANCEACCOUNT_W;
				}
			}
		
			public AggregateParameter INSURANCEPREMIUM
			{
				get
				{
					if(_INSURANCEPREMIUM_W == null)
					{
						_INSURANCEPREMIUM_W = TearOff.INSURANCEPREMIUM;
					}
					
					return _INSURANCEPREMIUM_W;
				}
			}
		
			public AggregateParameter INSURANCEDUEDATE
			{
				get
				{
					if(_INSURANCEDUEDATE_W == null)
					{
						_INSURANCEDUEDATE_W = TearOff.INSURANCEDUEDATE;
					}
					
					return _INSURANCEDUEDATE_W;
				}
			}
		
			public AggregateParameter ENGINE
			{
				get
				{
					if(_ENGINE_W == null)
					{
						_ENGINE_W = TearOff.ENGINE;
					}
					
					return _ENGINE_W;
				}
			}
		
			public AggregateParameter TRANSMISSION
			{
				get
				{
					if(_TRANSMISSION_W == null)
					{
						_TRANSMISSION_W = TearOff.TRANSMISSION;
					}
					
					return _TRANSMISSION_W;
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
		
			public AggregateParameter VEHICLENUMBER
			{
				get
				{
					if(_VEHICLENUMBER_W == null)
					{
						_VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
					}
					
					return _VEHICLENUMBER_W;
				}
			}
		
			public AggregateParameter PERSONNEL_ID
			{
				get
				{
					if(_PERSONNEL_ID_W == null)
					{
						_PERSONNEL_ID_W = TearOff.PERSONNEL_ID;
					}
					
					return _PERSONNEL_ID_W;
				}
			}
		
			public AggregateParameter TIRESIZE
			{
				get
				{
					if(_TIRESIZE_W == null)
					{
						_TIRESIZE_W = TearOff.TIRESIZE;
					}
					
					return _TIRESIZE_W;
				}
			}
		
			public AggregateParameter TYPE_ID
			{
				get
				{
					if(_TYPE_ID_W == null)
					{
						_TYPE_ID_W = TearOff.TYPE_ID;
					}
					
					return _TYPE_ID_W;
				}
			}
		
			public AggregateParameter DEPT_ID
			{
				get
				{
					if(_DEPT_ID_W == null)
					{
						_DEPT_ID_W = TearOff.DEPT_ID;
					}
					
					return _DEPT_ID_W;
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
		
			/// <summary>
			/// Clears every cached aggregate parameter, then flushes the Query's aggregate list so
			/// neither side keeps the old entries.
			/// </summary>
			public void AggregateClauseReset()
			{
				_VEHICLEID_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_EXTERIORCOLOR_W = null;
				_LICENSENUMBER_W = null;
				_MODELYEAR_W = null;
				_PICTUREFILEPATH_W = null;
				_ODOMETERREADING_W = null;
				_ODOMETERUNIT_W = null;
				_PICTURE_W = null;
				_LICENSERENEWAL_W = null;
				_INSURANCECOMPANY_W = null;
				_INSURANCEACCOUNT_W = null;
				_INSURANCEPREMIUM_W = null;
				_INSURANCEDUEDATE_W = null;
				_ENGINE_W = null;
				_TRANSMISSION_W = null;
				_NOTES_W = null;
				_VEHICLENUMBER_W = null;
				_PERSONNEL_ID_W = null;
				_TIRESIZE_W = null;
				_TYPE_ID_W = null;
				_DEPT_ID_W = null;
				_STATUS_W = null;
				// Leaves where parameters alone; only WhereClauseReset or FlushData affects those.
				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// Entity whose Query collects the aggregate parameters.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private _VEHICLE.AggregateClause.TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// Per-column cache slots, null until first read and reset by AggregateClauseReset.
			/// </summary>
			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _EXTERIORCOLOR_W = null;
			private AggregateParameter _LICENSENUMBER_W = null;
			private AggregateParameter _MODELYEAR_W = null;
			private AggregateParameter _PICTUREFILEPATH_W = null;
			private AggregateParameter _ODOMETERREADING_W = null;
			private AggregateParameter _ODOMETERUNIT_W = null;
			private AggregateParameter _PICTURE_W = null;
			private AggregateParameter _LICENSERENEWAL_W = null;
			private AggregateParameter _INSURANCECOMPANY_W = null;
			private AggregateParameter _INSURANCEACCOUNT_W = null;
			private AggregateParameter _INSURANCEPREMIUM_W = null;
			private AggregateParameter _INSURANCEDUEDATE_W = null;
			private AggregateParameter _ENGINE_W = null;
			private AggregateParameter _TRANSMISSION_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _VEHICLENUMBER_W = null;
			private AggregateParameter _PERSONNEL_ID_W = null;
			private AggregateParameter _TIRESIZE_W = null;
			private AggregateParameter _TYPE_ID_W = null;
			private AggregateParameter _DEPT_ID_W = null;
			private AggregateParameter _STATUS_W = null;
		}
		#endregion
	}
}
