/*
 * Maps the VEHICLEANDDRIVER source onto a Firebird dOOdads entity. Its typed properties and
 * string-form s_ properties read and write columns of the current row through base getters and
 * setters keyed by column name. Nested name tables keep the column, property and s_-property
 * spellings together, and Parameters builds a Firebird parameter of matching type and size for
 * each column. Filters and aggregates go through the lazily created Where and Aggregate objects,
 * whose per-column properties create a WhereParameter or AggregateParameter and add it to the
 * entity's Query. FlushData drops both cached clause objects, so the next access to Where or
 * Aggregate builds a new one.
 */
using System;
using System.Collections;
using System.Data;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so only a subclass can be instantiated; the subclass inherits every column
	/// property, name table and clause builder declared here. Each instance keeps its own Where and
	/// Aggregate objects in instance fields, while the two lookup Hashtables are static and shared
	/// by all instances. Column access always goes by name string. Renaming a column therefore
	/// means changing ColumnNames, PropertyNames, StringPropertyNames, the literal in the typed
	/// property, the Parameters entry, both tear-off entries, both cached clause properties with
	/// their fields, and both reset methods together.
	/// </summary>
	public abstract class _VEHICLEANDDRIVER : MyGeneration.dOOdads.FirebirdSqlEntity
	{		
		/// <summary>
		/// Sets QuerySource and MappingName to the same name before any load can run. A subclass
		/// constructor runs after this one and may replace either value. No query runs and no data
		/// is touched here, so constructing an instance has no database cost of its own.
		/// </summary>
		public _VEHICLEANDDRIVER()
		{
			this.QuerySource = "VEHICLEANDDRIVER";
			this.MappingName = "VEHICLEANDDRIVER";
		}

		/// <summary>
		/// Returns the bool from Load on the base Query and adds no condition of its own. The Where
		/// and Aggregate tear-offs add their parameters to the Query of this same entity, so any
		/// parameters added through them before this call are held on the entity that LoadAll asks
		/// to load.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}

		#region IDbCommand Overrides

		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}

		#endregion



		/// <summary>
		/// Clears the two cached clause objects and then hands on to the base FlushData. After this
		/// call, the next read of Where or Aggregate constructs a fresh clause whose per-column
		/// caches are all null. The clause objects are dropped, not reset: this method does not
		/// call WhereClauseReset or AggregateClauseReset, and its own code does not flush the
		/// Query's parameter lists.
		/// </summary>
		public override void FlushData()
		{
			// A null field is what the lazy Where and Aggregate getters test for. If the field
			// kept its old clause, Where would go on returning WhereParameter objects that were
			// cached before the flush.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		#region Parameters

		/// <summary>
		/// Factory of Firebird parameters, with one static property per column. Every getter builds
		/// a new FbParameter on each access, so two queries never share one parameter object, and a
		/// value set on one never shows up on another. Each name is "@" followed by the column
		/// name. The size argument is nonzero only for the VarChar and Char columns and is 0 for
		/// the Integer, Float, Date and Binary ones.
		/// </summary>
		protected class Parameters
		{
			
			
			/// <summary>
			/// Integer parameter with size 0. The VEHICLEID tear-off properties in WhereClause and
			/// AggregateClause pair this parameter with the "VEHICLEID" column name.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter VEHICLEID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VEHICLEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter MODEL
			{
				get
				{
					// MODEL is VarChar with size 25. The same 25 is used for VIN, MAKE,
					// EXTERIORCOLOR, LICENSENUMBER, ODOMETERUNIT, INSURANCECOMPANY,
					// INSURANCEACCOUNT, ENGINE, TRANSMISSION and VEHICLENUMBER, so giving any of
					// them a different size means changing its own line.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@MODEL", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter VIN
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VIN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter MAKE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@MAKE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter EXTERIORCOLOR
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@EXTERIORCOLOR", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter LICENSENUMBER
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@LICENSENUMBER", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter MODELYEAR
			{
				get
				{
					// MODELYEAR is an Integer parameter, matching the int type of the MODELYEAR
					// property and the Getint and Setint calls it uses.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@MODELYEAR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter PICTUREFILEPATH
			{
				get
				{
					// PICTUREFILEPATH is the only VarChar with size 255, ten times larger than the
					// common 25.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PICTUREFILEPATH", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 255);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter ODOMETERREADING
			{
				get
				{
					// Float parameter with size 0. ODOMETERREADING and INSURANCEPREMIUM are the
					// two Float parameters, and both of their properties are typed float and use
					// Getfloat and Setfloat.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ODOMETERREADING", FirebirdSql.Data.FirebirdClient.FbDbType.Float, 0);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter ODOMETERUNIT
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ODOMETERUNIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter PICTURE
			{
				get
				{
					// PICTURE is the only Binary parameter and pairs with the byte[] PICTURE
					// property. Like the other non-text types, it is passed size 0.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PICTURE", FirebirdSql.Data.FirebirdClient.FbDbType.Binary, 0);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter LICENSERENEWAL
			{
				get
				{
					// Date parameter, as is INSURANCEDUEDATE. Both pair with System.DateTime
					// properties that read through GetDateTime.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@LICENSERENEWAL", FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter INSURANCECOMPANY
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@INSURANCECOMPANY", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter INSURANCEACCOUNT
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@INSURANCEACCOUNT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter INSURANCEPREMIUM
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@INSURANCEPREMIUM", FirebirdSql.Data.FirebirdClient.FbDbType.Float, 0);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter INSURANCEDUEDATE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@INSURANCEDUEDATE", FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter ENGINE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ENGINE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter TRANSMISSION
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@TRANSMISSION", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter NOTES
			{
				get
				{
					// NOTES has the largest size here, 4096, compared with 25 for most other
					// VarChar columns.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@NOTES", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 4096);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter VEHICLENUMBER
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VEHICLENUMBER", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter PERSONNEL_ID
			{
				get
				{
					// PERSONNEL_ID is the third Integer parameter, alongside VEHICLEID and
					// MODELYEAR.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PERSONNEL_ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter DISPLAYNAME
			{
				get
				{
					// DISPLAYNAME uses size 52, the only parameter with that size. TIRESIZE,
					// VEHICLETYPE and DEPARTMENT below use 50.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@DISPLAYNAME", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 52);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter TIRESIZE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@TIRESIZE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter VEHICLETYPE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VEHICLETYPE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter DEPARTMENT
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@DEPARTMENT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50);
				}
			}
			public static FirebirdSql.Data.FirebirdClient.FbParameter STATUS
			{
				get
				{
					// STATUS is the only Char parameter and has a fixed size of 8. Its property
					// still reads and writes it through Getstring and Setstring, like the VarChar
					// columns.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@STATUS", FirebirdSql.Data.FirebirdClient.FbDbType.Char, 8);
				}
			}
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Column-name constants for the 26 columns. The s_ properties use them as keys, and
		/// ToPropertyName uses them as the keys of its map. Each value is spelled the same as its
		/// constant and the same as the matching PropertyNames value, so as written both lookup
		/// maps return their input unchanged.
		/// </summary>
		public class ColumnNames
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
            public const string DISPLAYNAME = "DISPLAYNAME";
            public const string TIRESIZE = "TIRESIZE";
            public const string VEHICLETYPE = "VEHICLETYPE";
            public const string DEPARTMENT = "DEPARTMENT";
            public const string STATUS = "STATUS";

			/// <summary>
			/// Translates a column name into a property name through a static Hashtable that is
			/// filled on the first call. For example, ToPropertyName("VEHICLEID") returns
			/// "VEHICLEID", while ToPropertyName("vehicleid") returns null, because string keys in
			/// a default Hashtable compare case-sensitively and no lowercase key is stored.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and kept for the life of the process, so
				// every later call is a single lookup. Adding a column means adding a line here as
				// well as a constant above.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are ColumnNames constants and values are PropertyNames constants.
					// Entries are written through the indexer, so a repeated key would overwrite
					// the earlier value rather than throw.
					ht[VEHICLEID] = _VEHICLEANDDRIVER.PropertyNames.VEHICLEID;
					ht[MODEL] = _VEHICLEANDDRIVER.PropertyNames.MODEL;
					ht[VIN] = _VEHICLEANDDRIVER.PropertyNames.VIN;
					ht[MAKE] = _VEHICLEANDDRIVER.PropertyNames.MAKE;
					ht[EXTERIORCOLOR] = _VEHICLEANDDRIVER.PropertyNames.EXTERIORCOLOR;
					ht[LICENSENUMBER] = _VEHICLEANDDRIVER.PropertyNames.LICENSENUMBER;
					ht[MODELYEAR] = _VEHICLEANDDRIVER.PropertyNames.MODELYEAR;
					ht[PICTUREFILEPATH] = _VEHICLEANDDRIVER.PropertyNames.PICTUREFILEPATH;
					ht[ODOMETERREADING] = _VEHICLEANDDRIVER.PropertyNames.ODOMETERREADING;
					ht[ODOMETERUNIT] = _VEHICLEANDDRIVER.PropertyNames.ODOMETERUNIT;
					ht[PICTURE] = _VEHICLEANDDRIVER.PropertyNames.PICTURE;
					ht[LICENSERENEWAL] = _VEHICLEANDDRIVER.PropertyNames.LICENSERENEWAL;
					ht[INSURANCECOMPANY] = _VEHICLEANDDRIVER.PropertyNames.INSURANCECOMPANY;
					ht[INSURANCEACCOUNT] = _VEHICLEANDDRIVER.PropertyNames.INSURANCEACCOUNT;
					ht[INSURANCEPREMIUM] = _VEHICLEANDDRIVER.PropertyNames.INSURANCEPREMIUM;
					ht[INSURANCEDUEDATE] = _VEHICLEANDDRIVER.PropertyNames.INSURANCEDUEDATE;
					ht[ENGINE] = _VEHICLEANDDRIVER.PropertyNames.ENGINE;
					ht[TRANSMISSION] = _VEHICLEANDDRIVER.PropertyNames.TRANSMISSION;
					ht[NOTES] = _VEHICLEANDDRIVER.PropertyNames.NOTES;
					ht[VEHICLENUMBER] = _VEHICLEANDDRIVER.PropertyNames.VEHICLENUMBER;
					ht[PERSONNEL_ID] = _VEHICLEANDDRIVER.PropertyNames.PERSONNEL_ID;
					ht[DISPLAYNAME] = _VEHICLEANDDRIVER.PropertyNames.DISPLAYNAME;
					ht[TIRESIZE] = _VEHICLEANDDRIVER.PropertyNames.TIRESIZE;
					ht[VEHICLETYPE] = _VEHICLEANDDRIVER.PropertyNames.VEHICLETYPE;
					ht[DEPARTMENT] = _VEHICLEANDDRIVER.PropertyNames.DEPARTMENT;
					ht[STATUS] = _VEHICLEANDDRIVER.PropertyNames.STATUS;
				}
				// A name with no entry yields null from the Hashtable indexer, and the cast to
				// string passes that null through. Callers therefore get null, not an exception,
				// for an unknown column name. A null argument instead throws ArgumentNullException
				// from Hashtable.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static and shared by all instances. Its null value is what tells ToPropertyName to
			/// build the table.
			/// </summary>
			static private Hashtable ht = null; 			
	    }
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Property-name constants, one per column and spelled the same as the column names. They
		/// are the names of the typed properties declared in the Properties region.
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
            public const string DISPLAYNAME = "DISPLAYNAME";
            public const string TIRESIZE = "TIRESIZE";
            public const string VEHICLETYPE = "VEHICLETYPE";
            public const string DEPARTMENT = "DEPARTMENT";
            public const string STATUS = "STATUS";

			/// <summary>
			/// The reverse of ToPropertyName: it takes a property name and returns a column name,
			/// using its own static Hashtable. For example, ToColumnName("STATUS") returns
			/// "STATUS", and ToColumnName("s_STATUS") returns null because the s_ names are not
			/// keys here.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Same build-once pattern as ToPropertyName. The two tables are filled
				// independently, so each must be kept in step with the constants whenever columns
				// change.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEID] = _VEHICLEANDDRIVER.ColumnNames.VEHICLEID;
					ht[MODEL] = _VEHICLEANDDRIVER.ColumnNames.MODEL;
					ht[VIN] = _VEHICLEANDDRIVER.ColumnNames.VIN;
					ht[MAKE] = _VEHICLEANDDRIVER.ColumnNames.MAKE;
					ht[EXTERIORCOLOR] = _VEHICLEANDDRIVER.ColumnNames.EXTERIORCOLOR;
					ht[LICENSENUMBER] = _VEHICLEANDDRIVER.ColumnNames.LICENSENUMBER;
					ht[MODELYEAR] = _VEHICLEANDDRIVER.ColumnNames.MODELYEAR;
					ht[PICTUREFILEPATH] = _VEHICLEANDDRIVER.ColumnNames.PICTUREFILEPATH;
					ht[ODOMETERREADING] = _VEHICLEANDDRIVER.ColumnNames.ODOMETERREADING;
					ht[ODOMETERUNIT] = _VEHICLEANDDRIVER.ColumnNames.ODOMETERUNIT;
					ht[PICTURE] = _VEHICLEANDDRIVER.ColumnNames.PICTURE;
					ht[LICENSERENEWAL] = _VEHICLEANDDRIVER.ColumnNames.LICENSERENEWAL;
					ht[INSURANCECOMPANY] = _VEHICLEANDDRIVER.ColumnNames.INSURANCECOMPANY;
					ht[INSURANCEACCOUNT] = _VEHICLEANDDRIVER.ColumnNames.INSURANCEACCOUNT;
					ht[INSURANCEPREMIUM] = _VEHICLEANDDRIVER.ColumnNames.INSURANCEPREMIUM;
					ht[INSURANCEDUEDATE] = _VEHICLEANDDRIVER.ColumnNames.INSURANCEDUEDATE;
					ht[ENGINE] = _VEHICLEANDDRIVER.ColumnNames.ENGINE;
					ht[TRANSMISSION] = _VEHICLEANDDRIVER.ColumnNames.TRANSMISSION;
					ht[NOTES] = _VEHICLEANDDRIVER.ColumnNames.NOTES;
					ht[VEHICLENUMBER] = _VEHICLEANDDRIVER.ColumnNames.VEHICLENUMBER;
					ht[PERSONNEL_ID] = _VEHICLEANDDRIVER.ColumnNames.PERSONNEL_ID;
					ht[DISPLAYNAME] = _VEHICLEANDDRIVER.ColumnNames.DISPLAYNAME;
					ht[TIRESIZE] = _VEHICLEANDDRIVER.ColumnNames.TIRESIZE;
					ht[VEHICLETYPE] = _VEHICLEANDDRIVER.ColumnNames.VEHICLETYPE;
					ht[DEPARTMENT] = _VEHICLEANDDRIVER.ColumnNames.DEPARTMENT;
					ht[STATUS] = _VEHICLEANDDRIVER.ColumnNames.STATUS;
				}
				// An unknown property name gives null; a null argument throws
				// ArgumentNullException from the Hashtable.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// This is separate from the ht in ColumnNames: each nested class has its own static
			/// field of that name, filled by its own method.
			/// </summary>
			static private Hashtable ht = null; 
			 		
		}
		#endregion		
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the string-form properties. Each is the column name with an "s_" prefix,
		/// matching the s_ properties in the String Properties region. No lookup method is provided
		/// for these names.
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
            public const string PICTURE = "s_PICTURE";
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
            public const string DISPLAYNAME = "s_DISPLAYNAME";
            public const string TIRESIZE = "s_TIRESIZE";
            public const string VEHICLETYPE = "s_VEHICLETYPE";
            public const string DEPARTMENT = "s_DEPARTMENT";
            public const string STATUS = "s_STATUS";

		}
		#endregion
		
		#region Properties

				
		/// <summary>
		/// Typed accessor for VEHICLEID. Every typed property passes a string literal equal to its
		/// ColumnNames constant to the base Get or Set method for its CLR type, so the property
		/// type (int here) must agree with the accessor pair used. The property is virtual and the
		/// s_ setter assigns through it, so an override here also changes what s_VEHICLEID stores.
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
		
		public virtual string MODEL 
		{
			get
			{
				// Text columns go through Getstring and Setstring. The string literal, not the
				// ColumnNames constant, is the key, so a misspelling here would not be caught at
				// compile time.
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
		
		public virtual string EXTERIORCOLOR 
		{
			get
			{
				return base.Getstring("EXTERIORCOLOR");
			}
			
			set
			{
				base.Setstring("EXTERIORCOLOR", value);
			}
		}
		
		public virtual string LICENSENUMBER 
		{
			get
			{
				return base.Getstring("LICENSENUMBER");
			}
			
			set
			{
				base.Setstring("LICENSENUMBER", value);
			}
		}
		
		public virtual int MODELYEAR 
		{
			get
			{
				return base.Getint("MODELYEAR");
			}
			
			set
			{
				base.Setint("MODELYEAR", value);
			}
		}
		
		public virtual string PICTUREFILEPATH 
		{
			get
			{
				return base.Getstring("PICTUREFILEPATH");
			}
			
			set
			{
				base.Setstring("PICTUREFILEPATH", value);
			}
		}
		
		/// <summary>
		/// ODOMETERREADING is float and reads through Getfloat, matching the Float entry in
		/// Parameters.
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
		
		public virtual string ODOMETERUNIT 
		{
			get
			{
				return base.Getstring("ODOMETERUNIT");
			}
			
			set
			{
				base.Setstring("ODOMETERUNIT", value);
			}
		}
		
		/// <summary>
		/// PICTURE is exposed as a byte array through GetByteArray and SetByteArray. It is the one
		/// column with no s_ string-form property in the region below.
		/// </summary>
		public virtual byte[] PICTURE 
		{
			get
			{
				return base.GetByteArray("PICTURE");
			}
			
			set
			{
				base.SetByteArray("PICTURE", value);
			}
		}
		
		/// <summary>
		/// LICENSERENEWAL maps to System.DateTime through GetDateTime and SetDateTime;
		/// INSURANCEDUEDATE follows the same pattern.
		/// </summary>
		public virtual System.DateTime LICENSERENEWAL 
		{
			get
			{
				return base.GetDateTime("LICENSERENEWAL");
			}
			
			set
			{
				base.SetDateTime("LICENSERENEWAL", value);
			}
		}
		
		public virtual string INSURANCECOMPANY 
		{
			get
			{
				return base.Getstring("INSURANCECOMPANY");
			}
			
			set
			{
				base.Setstring("INSURANCECOMPANY", value);
			}
		}
		
		public virtual string INSURANCEACCOUNT 
		{
			get
			{
				return base.Getstring("INSURANCEACCOUNT");
			}
			
			set
			{
				base.Setstring("INSURANCEACCOUNT", value);
			}
		}
		
		public virtual float INSURANCEPREMIUM 
		{
			get
			{
				return base.Getfloat("INSURANCEPREMIUM");
			}
			
			set
			{
				base.Setfloat("INSURANCEPREMIUM", value);
			}
		}
		
		public virtual System.DateTime INSURANCEDUEDATE 
		{
			get
			{
				return base.GetDateTime("INSURANCEDUEDATE");
			}
			
			set
			{
				base.SetDateTime("INSURANCEDUEDATE", value);
			}
		}
		
		public virtual string ENGINE 
		{
			get
			{
				return base.Getstring("ENGINE");
			}
			
			set
			{
				base.Setstring("ENGINE", value);
			}
		}
		
		public virtual string TRANSMISSION 
		{
			get
			{
				return base.Getstring("TRANSMISSION");
			}
			
			set
			{
				base.Setstring("TRANSMISSION", value);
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
		
		public virtual string VEHICLENUMBER 
		{
			get
			{
				return base.Getstring("VEHICLENUMBER");
			}
			
			set
			{
				base.Setstring("VEHICLENUMBER", value);
			}
		}
		
		/// <summary>
		/// PERSONNEL_ID is int and, with VEHICLEID and MODELYEAR, is one of the three int
		/// properties.
		/// </summary>
		public virtual int PERSONNEL_ID 
		{
			get
			{
				return base.Getint("PERSONNEL_ID");
			}
			
			set
			{
				base.Setint("PERSONNEL_ID", value);
			}
		}
		
		public virtual string DISPLAYNAME 
		{
			get
			{
				return base.Getstring("DISPLAYNAME");
			}
			
			set
			{
				base.Setstring("DISPLAYNAME", value);
			}
		}
		
		public virtual string TIRESIZE 
		{
			get
			{
				return base.Getstring("TIRESIZE");
			}
			
			set
			{
				base.Setstring("TIRESIZE", value);
			}
		}
		
		public virtual string VEHICLETYPE 
		{
			get
			{
				return base.Getstring("VEHICLETYPE");
			}
			
			set
			{
				base.Setstring("VEHICLETYPE", value);
			}
		}
		
		public virtual string DEPARTMENT 
		{
			get
			{
				return base.Getstring("DEPARTMENT");
			}
			
			set
			{
				base.Setstring("DEPARTMENT", value);
			}
		}
		
		public virtual string STATUS 
		{
			get
			{
				return base.Getstring("STATUS");
			}
			
			set
			{
				// STATUS is written as a string through Setstring, although its parameter is Char
				// with size 8.
				base.Setstring("STATUS", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// String-form view of VEHICLEID. A null column reads as string.Empty, and writing
		/// string.Empty sets the column null. Any other string goes to SetintAsString, and its int
		/// result is then assigned through the virtual VEHICLEID property, so the value reaches the
		/// row through Setint.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{
				// IsColumnNull is tested first, so the conversion getter runs only for non-null
				// columns. A null column maps to string.Empty rather than to null.
				return this.IsColumnNull(ColumnNames.VEHICLEID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLEID);
			}
			
			set
			{
				// This is an exact comparison with string.Empty. Writing "" clears the column,
				// while " " or a null reference is not equal to string.Empty and goes to the
				// conversion branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEID);
				else
					this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
			}
		}
		
		public virtual string s_MODEL
		{
			get
			{
				// Because string.Empty stands for null on the way in, writing "" to s_MODEL stores
				// a null column. The typed MODEL setter is the path that does not apply this rule.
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
		/// Worked case: setting s_MODELYEAR = "" calls SetColumnNull("MODELYEAR"), and reading
		/// s_MODELYEAR returns "" whenever IsColumnNull reports that column null. Any other value
		/// is converted by SetintAsString and stored through MODELYEAR.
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
		/// Float column. Non-empty text goes through SetfloatAsString, and its float result is
		/// stored through ODOMETERREADING. Reading uses GetfloatAsString unless the column is null.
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
		/// Date column. Non-empty text is converted by SetDateTimeAsString, and the DateTime result
		/// is stored through LICENSERENEWAL. A null column reads back as "".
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
				// ENGINE follows the text pattern: the getter uses GetstringAsString, and the
				// setter stores the SetstringAsString result through the typed ENGINE property.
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
		/// PERSONNEL_ID uses the int conversions, as s_VEHICLEID and s_MODELYEAR do.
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
		
		public virtual string s_DISPLAYNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DISPLAYNAME) ? string.Empty : base.GetstringAsString(ColumnNames.DISPLAYNAME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DISPLAYNAME);
				else
					this.DISPLAYNAME = base.SetstringAsString(ColumnNames.DISPLAYNAME, value);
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
		
		public virtual string s_VEHICLETYPE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLETYPE) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLETYPE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLETYPE);
				else
					this.VEHICLETYPE = base.SetstringAsString(ColumnNames.VEHICLETYPE, value);
			}
		}
		
		public virtual string s_DEPARTMENT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DEPARTMENT) ? string.Empty : base.GetstringAsString(ColumnNames.DEPARTMENT);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DEPARTMENT);
				else
					this.DEPARTMENT = base.SetstringAsString(ColumnNames.DEPARTMENT, value);
			}
		}
		
		/// <summary>
		/// Last of the string-form properties. The same null-as-empty rule applies, and the value
		/// is stored through STATUS and so through Setstring.
		/// </summary>
		public virtual string s_STATUS
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STATUS) ? string.Empty : base.GetstringAsString(ColumnNames.STATUS);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STATUS);
				else
					this.STATUS = base.SetstringAsString(ColumnNames.STATUS, value);
			}
		}
		

		#endregion			
		
		#region WhereClause
		
		/// <summary>
		/// Creates one WhereClause per entity on first read and returns that same object on every
		/// later read, until FlushData sets the field back to null. The clause is given this
		/// entity, so every parameter it makes is added to this entity's Query.
		/// </summary>
		public _VEHICLEANDDRIVER.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _VEHICLEANDDRIVER.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Instance field, so each entity has its own clause. FlushData is the only code here that
		/// clears it.
		/// </summary>
		private _VEHICLEANDDRIVER.WhereClause _whereClause = null;
		
		/// <summary>
		/// Gives per-column access to filter parameters. Each named property (Where.MODEL and so
		/// on) creates its WhereParameter once and caches it, so repeated reads refer to one
		/// parameter that was added to the Query once. TearOff creates and adds a new parameter on
		/// every read, so several conditions can be placed on one column.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes the base BusinessEntity type. Only its Query is used, by the tear-off
			/// properties and by WhereClauseReset.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and kept for the clause's lifetime. WhereClauseReset does not
			/// clear it; the tear-off holds no state other than its reference back to this clause,
			/// so reusing it after a reset gives the same results.
			/// </summary>
			public _VEHICLEANDDRIVER.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _VEHICLEANDDRIVER.WhereClause.TearOffWhereParameter(this);
					}
		
					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Uncached factory. Every property read builds a new WhereParameter from the column
			/// name and a fresh Firebird parameter from Parameters, adds it to the entity's Query,
			/// and returns it. For example, reading TearOff.MODELYEAR twice adds two separate
			/// MODELYEAR parameters, giving two conditions on the same column.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the owning clause so its properties can reach the clause's private
				/// _entity; a nested class may read private members of the classes that enclose it.
				/// </summary>
				public TearOffWhereParameter(_VEHICLEANDDRIVER.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public MyGeneration.dOOdads.WhereParameter VEHICLEID
				{
					get
					{
						// The column name string must match the ColumnNames constant. The
						// Parameters entry supplies the Firebird type and size for the value.
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("VEHICLEID", _VEHICLEANDDRIVER.Parameters.VEHICLEID);
						// The parameter is added when the property is read, as a side effect of
						// the getter. Even evaluating TearOff.VEHICLEID without using the result
						// adds a parameter to the Query.
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter MODEL
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("MODEL", _VEHICLEANDDRIVER.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter VIN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("VIN", _VEHICLEANDDRIVER.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter MAKE
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("MAKE", _VEHICLEANDDRIVER.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter EXTERIORCOLOR
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("EXTERIORCOLOR", _VEHICLEANDDRIVER.Parameters.EXTERIORCOLOR);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter LICENSENUMBER
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("LICENSENUMBER", _VEHICLEANDDRIVER.Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter MODELYEAR
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("MODELYEAR", _VEHICLEANDDRIVER.Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter PICTUREFILEPATH
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("PICTUREFILEPATH", _VEHICLEANDDRIVER.Parameters.PICTUREFILEPATH);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter ODOMETERREADING
				{
					get
					{
						// ODOMETERREADING pairs the column name with the Float parameter, so a
						// filter on it carries the Firebird Float type.
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("ODOMETERREADING", _VEHICLEANDDRIVER.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter ODOMETERUNIT
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("ODOMETERUNIT", _VEHICLEANDDRIVER.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter PICTURE
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("PICTURE", _VEHICLEANDDRIVER.Parameters.PICTURE);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter LICENSERENEWAL
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("LICENSERENEWAL", _VEHICLEANDDRIVER.Parameters.LICENSERENEWAL);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter INSURANCECOMPANY
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("INSURANCECOMPANY", _VEHICLEANDDRIVER.Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter INSURANCEACCOUNT
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("INSURANCEACCOUNT", _VEHICLEANDDRIVER.Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter INSURANCEPREMIUM
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("INSURANCEPREMIUM", _VEHICLEANDDRIVER.Parameters.INSURANCEPREMIUM);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter INSURANCEDUEDATE
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("INSURANCEDUEDATE", _VEHICLEANDDRIVER.Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter ENGINE
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("ENGINE", _VEHICLEANDDRIVER.Parameters.ENGINE);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter TRANSMISSION
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("TRANSMISSION", _VEHICLEANDDRIVER.Parameters.TRANSMISSION);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter NOTES
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("NOTES", _VEHICLEANDDRIVER.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter VEHICLENUMBER
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("VEHICLENUMBER", _VEHICLEANDDRIVER.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter PERSONNEL_ID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("PERSONNEL_ID", _VEHICLEANDDRIVER.Parameters.PERSONNEL_ID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter DISPLAYNAME
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("DISPLAYNAME", _VEHICLEANDDRIVER.Parameters.DISPLAYNAME);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter TIRESIZE
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("TIRESIZE", _VEHICLEANDDRIVER.Parameters.TIRESIZE);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter VEHICLETYPE
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("VEHICLETYPE", _VEHICLEANDDRIVER.Parameters.VEHICLETYPE);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter DEPARTMENT
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("DEPARTMENT", _VEHICLEANDDRIVER.Parameters.DEPARTMENT);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter STATUS
				{
					get
					{
						// STATUS follows the same create, add and return order as every tear-off
						// here, using the Char parameter from Parameters.STATUS.
						MyGeneration.dOOdads.WhereParameter parameter = new MyGeneration.dOOdads.WhereParameter("STATUS", _VEHICLEANDDRIVER.Parameters.STATUS);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Back-reference set once in the constructor; the tear-off has no other state.
				/// </summary>
				private _VEHICLEANDDRIVER.WhereClause _clause;
			}

			#endregion		

			/// <summary>
			/// Cached filter for VEHICLEID. The first read takes one parameter from TearOff, which
			/// adds it to the Query, and later reads return that same object without adding
			/// another. After WhereClauseReset the cache is null again, so the next read creates
			/// and adds a new parameter.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter VEHICLEID
			{
				get
				{
					if(_VEHICLEID_W == null)
					{
						// Going through TearOff keeps creation and adding in one place; the cache
						// field only stops that from happening twice.
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					return _VEHICLEID_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter MODEL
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

			public MyGeneration.dOOdads.WhereParameter VIN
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

			public MyGeneration.dOOdads.WhereParameter MAKE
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

			public MyGeneration.dOOdads.WhereParameter EXTERIORCOLOR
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

			public MyGeneration.dOOdads.WhereParameter LICENSENUMBER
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

			public MyGeneration.dOOdads.WhereParameter MODELYEAR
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

			public MyGeneration.dOOdads.WhereParameter PICTUREFILEPATH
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

			public MyGeneration.dOOdads.WhereParameter ODOMETERREADING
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

			public MyGeneration.dOOdads.WhereParameter ODOMETERUNIT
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

			public MyGeneration.dOOdads.WhereParameter PICTURE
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

			/// <summary>
			/// Date-typed filter. Like the others, it is added to the Query on its first read,
			/// before the caller has set any value on it.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter LICENSERENEWAL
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

			public MyGeneration.dOOdads.WhereParameter INSURANCECOMPANY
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

			public MyGeneration.dOOdads.WhereParameter INSURANCEACCOUNT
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

			public MyGeneration.dOOdads.WhereParameter INSURANCEPREMIUM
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

			public MyGeneration.dOOdads.WhereParameter INSURANCEDUEDATE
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

			public MyGeneration.dOOdads.WhereParameter ENGINE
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

			public MyGeneration.dOOdads.WhereParameter TRANSMISSION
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

			public MyGeneration.dOOdads.WhereParameter NOTES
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

			public MyGeneration.dOOdads.WhereParameter VEHICLENUMBER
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

			public MyGeneration.dOOdads.WhereParameter PERSONNEL_ID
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

			public MyGeneration.dOOdads.WhereParameter DISPLAYNAME
			{
				get
				{
					if(_DISPLAYNAME_W == null)
					{
						_DISPLAYNAME_W = TearOff.DISPLAYNAME;
					}
					return _DISPLAYNAME_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter TIRESIZE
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

			public MyGeneration.dOOdads.WhereParameter VEHICLETYPE
			{
				get
				{
					if(_VEHICLETYPE_W == null)
					{
						_VEHICLETYPE_W = TearOff.VEHICLETYPE;
					}
					return _VEHICLETYPE_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter DEPARTMENT
			{
				get
				{
					if(_DEPARTMENT_W == null)
					{
						_DEPARTMENT_W = TearOff.DEPARTMENT;
					}
					return _DEPARTMENT_W;
				}
			}

			/// <summary>
			/// Last cached property. Each of the 26 cached properties pairs with one _X_W field
			/// below and one line in WhereClauseReset, so a new column needs all three plus its
			/// tear-off.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter STATUS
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
			/// Cache fields, null until the matching property is first read. A null value means the
			/// cached property has not added a parameter for that column since the last reset.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _VEHICLEID_W = null;
			private MyGeneration.dOOdads.WhereParameter _MODEL_W = null;
			private MyGeneration.dOOdads.WhereParameter _VIN_W = null;
			private MyGeneration.dOOdads.WhereParameter _MAKE_W = null;
			private MyGeneration.dOOdads.WhereParameter _EXTERIORCOLOR_W = null;
			private MyGeneration.dOOdads.WhereParameter _LICENSENUMBER_W = null;
			private MyGeneration.dOOdads.WhereParameter _MODELYEAR_W = null;
			private MyGeneration.dOOdads.WhereParameter _PICTUREFILEPATH_W = null;
			private MyGeneration.dOOdads.WhereParameter _ODOMETERREADING_W = null;
			private MyGeneration.dOOdads.WhereParameter _ODOMETERUNIT_W = null;
			private MyGeneration.dOOdads.WhereParameter _PICTURE_W = null;
			private MyGeneration.dOOdads.WhereParameter _LICENSERENEWAL_W = null;
			private MyGeneration.dOOdads.WhereParameter _INSURANCECOMPANY_W = null;
			private MyGeneration.dOOdads.WhereParameter _INSURANCEACCOUNT_W = null;
			private MyGeneration.dOOdads.WhereParameter _INSURANCEPREMIUM_W = null;
			private MyGeneration.dOOdads.WhereParameter _INSURANCEDUEDATE_W = null;
			private MyGeneration.dOOdads.WhereParameter _ENGINE_W = null;
			private MyGeneration.dOOdads.WhereParameter _TRANSMISSION_W = null;
			private MyGeneration.dOOdads.WhereParameter _NOTES_W = null;
			private MyGeneration.dOOdads.WhereParameter _VEHICLENUMBER_W = null;
			private MyGeneration.dOOdads.WhereParameter _PERSONNEL_ID_W = null;
			private MyGeneration.dOOdads.WhereParameter _DISPLAYNAME_W = null;
			private MyGeneration.dOOdads.WhereParameter _TIRESIZE_W = null;
			private MyGeneration.dOOdads.WhereParameter _VEHICLETYPE_W = null;
			private MyGeneration.dOOdads.WhereParameter _DEPARTMENT_W = null;
			private MyGeneration.dOOdads.WhereParameter _STATUS_W = null;
			
			/// <summary>
			/// Clears all 26 cached filter fields and then asks the entity's Query to flush its
			/// where parameters. Both halves are needed: clearing only the fields would leave
			/// earlier parameters on the Query, and flushing only the Query would leave these
			/// properties returning the earlier objects instead of adding new ones.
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
				_DISPLAYNAME_W = null;
				_TIRESIZE_W = null;
				_VEHICLETYPE_W = null;
				_DEPARTMENT_W = null;
				_STATUS_W = null;
				// The flush goes through the entity the constructor received, which is the entity
				// whose Query the tear-offs added to.
				this._entity.Query.FlushWhereParameters();
			}
      
			/// <summary>
			/// Set once in the constructor and read by the tear-off class through _clause._entity.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created on first read of TearOff and kept for the life of the clause.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		#endregion

		#region AggregateClause
		/// <summary>
		/// Same single-instance pattern as Where, but for aggregate parameters. The clause is
		/// created on first read and kept until FlushData sets _aggregateClause back to null.
		/// </summary>
		public _VEHICLEANDDRIVER.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _VEHICLEANDDRIVER.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}
		
		/// <summary>
		/// Instance field that FlushData clears alongside _whereClause.
		/// </summary>
		private _VEHICLEANDDRIVER.AggregateClause _aggregateClause = null;
		
		/// <summary>
		/// Mirror of WhereClause for aggregates. Named properties cache one AggregateParameter per
		/// column and add it to the Query once, while TearOff adds a new one on every read. The
		/// cache fields reuse the _W suffix of the where fields even though they hold
		/// AggregateParameter objects.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// As in WhereClause, only the entity's Query is used.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Built on first read and not cleared by AggregateClauseReset; the tear-off holds only
			/// its back-reference.
			/// </summary>
			public _VEHICLEANDDRIVER.AggregateClause.TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _VEHICLEANDDRIVER.AggregateClause.TearOffAggregateParameter(this);
					}
		
					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			/// <summary>
			/// Uncached factory for aggregate parameters. Each read builds an AggregateParameter
			/// from the column name and a new Firebird parameter, adds it with
			/// AddAggregateParameter, and returns it. Reading TearOff.INSURANCEPREMIUM twice
			/// therefore adds two aggregate parameters on that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_VEHICLEANDDRIVER.AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public MyGeneration.dOOdads.AggregateParameter VEHICLEID
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("VEHICLEID", _VEHICLEANDDRIVER.Parameters.VEHICLEID);
						// Added as a side effect of the getter, as with the where tear-offs, but
						// through AddAggregateParameter instead of AddWhereParameter.
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter MODEL
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("MODEL", _VEHICLEANDDRIVER.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter VIN
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("VIN", _VEHICLEANDDRIVER.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter MAKE
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("MAKE", _VEHICLEANDDRIVER.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter EXTERIORCOLOR
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("EXTERIORCOLOR", _VEHICLEANDDRIVER.Parameters.EXTERIORCOLOR);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter LICENSENUMBER
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("LICENSENUMBER", _VEHICLEANDDRIVER.Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter MODELYEAR
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("MODELYEAR", _VEHICLEANDDRIVER.Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter PICTUREFILEPATH
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("PICTUREFILEPATH", _VEHICLEANDDRIVER.Parameters.PICTUREFILEPATH);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter ODOMETERREADING
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("ODOMETERREADING", _VEHICLEANDDRIVER.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter ODOMETERUNIT
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("ODOMETERUNIT", _VEHICLEANDDRIVER.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter PICTURE
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("PICTURE", _VEHICLEANDDRIVER.Parameters.PICTURE);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter LICENSERENEWAL
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("LICENSERENEWAL", _VEHICLEANDDRIVER.Parameters.LICENSERENEWAL);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter INSURANCECOMPANY
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("INSURANCECOMPANY", _VEHICLEANDDRIVER.Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter INSURANCEACCOUNT
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("INSURANCEACCOUNT", _VEHICLEANDDRIVER.Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter INSURANCEPREMIUM
				{
					get
					{
						// INSURANCEPREMIUM pairs with the Float parameter, the same one its where
						// tear-off uses.
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("INSURANCEPREMIUM", _VEHICLEANDDRIVER.Parameters.INSURANCEPREMIUM);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter INSURANCEDUEDATE
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("INSURANCEDUEDATE", _VEHICLEANDDRIVER.Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter ENGINE
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("ENGINE", _VEHICLEANDDRIVER.Parameters.ENGINE);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter TRANSMISSION
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("TRANSMISSION", _VEHICLEANDDRIVER.Parameters.TRANSMISSION);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter NOTES
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("NOTES", _VEHICLEANDDRIVER.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter VEHICLENUMBER
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("VEHICLENUMBER", _VEHICLEANDDRIVER.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter PERSONNEL_ID
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("PERSONNEL_ID", _VEHICLEANDDRIVER.Parameters.PERSONNEL_ID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter DISPLAYNAME
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("DISPLAYNAME", _VEHICLEANDDRIVER.Parameters.DISPLAYNAME);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter TIRESIZE
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("TIRESIZE", _VEHICLEANDDRIVER.Parameters.TIRESIZE);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter VEHICLETYPE
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("VEHICLETYPE", _VEHICLEANDDRIVER.Parameters.VEHICLETYPE);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter DEPARTMENT
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("DEPARTMENT", _VEHICLEANDDRIVER.Parameters.DEPARTMENT);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter STATUS
				{
					get
					{
						// STATUS follows the same create, add and return order, using the Char
						// parameter.
						MyGeneration.dOOdads.AggregateParameter parameter = new MyGeneration.dOOdads.AggregateParameter("STATUS", _VEHICLEANDDRIVER.Parameters.STATUS);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Back-reference to the owning clause, which gives access to its private _entity.
				/// </summary>
				private _VEHICLEANDDRIVER.AggregateClause _clause;
			}

			#endregion		

			/// <summary>
			/// The first read takes one parameter from TearOff, which adds it. Later reads return
			/// the cached object without adding again, until AggregateClauseReset nulls the cache.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter VEHICLEID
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

			public MyGeneration.dOOdads.AggregateParameter MODEL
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

			public MyGeneration.dOOdads.AggregateParameter VIN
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

			public MyGeneration.dOOdads.AggregateParameter MAKE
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

			public MyGeneration.dOOdads.AggregateParameter EXTERIORCOLOR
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

			public MyGeneration.dOOdads.AggregateParameter LICENSENUMBER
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

			public MyGeneration.dOOdads.AggregateParameter MODELYEAR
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

			public MyGeneration.dOOdads.AggregateParameter PICTUREFILEPATH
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

			public MyGeneration.dOOdads.AggregateParameter ODOMETERREADING
			{
				get
				{
					if(_ODOMETERREADING_W == null)
					{
						// Same cache pattern for the float ODOMETERREADING column: one
						// AggregateParameter is added on the first read, and no more are added
						// until a reset.
						_ODOMETERREADING_W = TearOff.ODOMETERREADING;
					}
					return _ODOMETERREADING_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter ODOMETERUNIT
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

			public MyGeneration.dOOdads.AggregateParameter PICTURE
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

			public MyGeneration.dOOdads.AggregateParameter LICENSERENEWAL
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

			public MyGeneration.dOOdads.AggregateParameter INSURANCECOMPANY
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

			public MyGeneration.dOOdads.AggregateParameter INSURANCEACCOUNT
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

			public MyGeneration.dOOdads.AggregateParameter INSURANCEPREMIUM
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

			public MyGeneration.dOOdads.AggregateParameter INSURANCEDUEDATE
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

			public MyGeneration.dOOdads.AggregateParameter ENGINE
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

			public MyGeneration.dOOdads.AggregateParameter TRANSMISSION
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

			public MyGeneration.dOOdads.AggregateParameter NOTES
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

			public MyGeneration.dOOdads.AggregateParameter VEHICLENUMBER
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

			public MyGeneration.dOOdads.AggregateParameter PERSONNEL_ID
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

			public MyGeneration.dOOdads.AggregateParameter DISPLAYNAME
			{
				get
				{
					if(_DISPLAYNAME_W == null)
					{
						_DISPLAYNAME_W = TearOff.DISPLAYNAME;
					}
					return _DISPLAYNAME_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter TIRESIZE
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

			public MyGeneration.dOOdads.AggregateParameter VEHICLETYPE
			{
				get
				{
					if(_VEHICLETYPE_W == null)
					{
						_VEHICLETYPE_W = TearOff.VEHICLETYPE;
					}
					return _VEHICLETYPE_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter DEPARTMENT
			{
				get
				{
					if(_DEPARTMENT_W == null)
					{
						_DEPARTMENT_W = TearOff.DEPARTMENT;
					}
					return _DEPARTMENT_W;
				}
			}

			/// <summary>
			/// Last cached aggregate property. Each has one field below and one line in
			/// AggregateClauseReset.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter STATUS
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
			/// Null until first read. A null value means no aggregate for that column has been
			/// added through the cached property since the last reset.
			/// </summary>
			private MyGeneration.dOOdads.AggregateParameter _VEHICLEID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _MODEL_W = null;
			private MyGeneration.dOOdads.AggregateParameter _VIN_W = null;
			private MyGeneration.dOOdads.AggregateParameter _MAKE_W = null;
			private MyGeneration.dOOdads.AggregateParameter _EXTERIORCOLOR_W = null;
			private MyGeneration.dOOdads.AggregateParameter _LICENSENUMBER_W = null;
			private MyGeneration.dOOdads.AggregateParameter _MODELYEAR_W = null;
			private MyGeneration.dOOdads.AggregateParameter _PICTUREFILEPATH_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ODOMETERREADING_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ODOMETERUNIT_W = null;
			private MyGeneration.dOOdads.AggregateParameter _PICTURE_W = null;
			private MyGeneration.dOOdads.AggregateParameter _LICENSERENEWAL_W = null;
			private MyGeneration.dOOdads.AggregateParameter _INSURANCECOMPANY_W = null;
			private MyGeneration.dOOdads.AggregateParameter _INSURANCEACCOUNT_W = null;
			private MyGeneration.dOOdads.AggregateParameter _INSURANCEPREMIUM_W = null;
			private MyGeneration.dOOdads.AggregateParameter _INSURANCEDUEDATE_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ENGINE_W = null;
			private MyGeneration.dOOdads.AggregateParameter _TRANSMISSION_W = null;
			private MyGeneration.dOOdads.AggregateParameter _NOTES_W = null;
			private MyGeneration.dOOdads.AggregateParameter _VEHICLENUMBER_W = null;
			private MyGeneration.dOOdads.AggregateParameter _PERSONNEL_ID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _DISPLAYNAME_W = null;
			private MyGeneration.dOOdads.AggregateParameter _TIRESIZE_W = null;
			private MyGeneration.dOOdads.AggregateParameter _VEHICLETYPE_W = null;
			private MyGeneration.dOOdads.AggregateParameter _DEPARTMENT_W = null;
			private MyGeneration.dOOdads.AggregateParameter _STATUS_W = null;
			
			/// <summary>
			/// Clears all 26 cached aggregate fields and then flushes the Query's aggregate
			/// parameters. This method does not touch the where caches or call
			/// FlushWhereParameters, so resetting aggregates and resetting filters are separate
			/// steps.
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
				_DISPLAYNAME_W = null;
				_TIRESIZE_W = null;
				_VEHICLETYPE_W = null;
				_DEPARTMENT_W = null;
				_STATUS_W = null;
				// Flushes through the entity passed to the constructor, the same entity whose
				// Query the aggregate tear-offs add to.
				this._entity.Query.FlushAggregateParameters();
			}
      
			/// <summary>
			/// Set once in the constructor and read by the tear-off class through _clause._entity.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created on first read of TearOff and kept for the life of the clause.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
		}
		#endregion
			
   }
}
