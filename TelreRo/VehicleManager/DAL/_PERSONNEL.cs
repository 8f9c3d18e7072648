/*
 * Maps the PERSONNEL table of a Firebird database onto a dOOdads business entity. Typed and
 * string-form properties read and write the current row through the FirebirdSqlEntity base. Loads
 * run named stored procedures, and insert, update and delete commands call stored procedures whose
 * parameters are bound to row columns. Filters and aggregates are built through Where and
 * Aggregate: each lazily creates one clause object per entity, and reading a column on it
 * registers a parameter with the entity's Query. Parameters supplies fresh FbParameter objects to
 * loading, filtering and command building alike, and FlushData drops the cached clauses so the
 * next query starts fresh.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using System.Collections.Specialized;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Declared abstract, so instances come only from a subclass. This class supplies the table
	/// mapping, the column accessors, the query clauses and the three command builders that
	/// override the base's GetInsertCommand, GetUpdateCommand and GetDeleteCommand.
	/// </summary>
	public abstract class _PERSONNEL : FirebirdSqlEntity
	{
		/// <summary>
		/// Cached WHERE clause for this entity. It stays null until Where is first read and is set
		/// back to null by FlushData, so a null here means the next read of Where builds a new
		/// clause with empty caches.
		/// </summary>
		private _PERSONNEL.WhereClause _whereClause = null;
		/// <summary>
		/// Cached aggregate clause, with the same lifecycle as _whereClause: it is created on the
		/// first read of Aggregate and set back to null by FlushData.
		/// </summary>
		private _PERSONNEL.AggregateClause _aggregateClause = null;

		/// <summary>
		/// Points both the query source and the mapping name at the PERSONNEL table, and sets
		/// Dialect to 3, the Firebird SQL dialect number the base works with. Nothing else is
		/// prepared here; the clauses and lookup tables are all created lazily on first use.
		/// </summary>
		public _PERSONNEL()
		{
			this.QuerySource = "PERSONNEL";
			this.MappingName = "PERSONNEL";
			this.Dialect = 3;
		}
		/// <summary>
		/// Adds no behaviour of its own; it forwards straight to base.AddNew, so all new-row
		/// handling belongs to the base class.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Nulls both clause caches before handing off to the base flush. Without these two lines,
		/// Where and Aggregate would keep returning the old clause objects, and those objects would
		/// hand back WhereParameter or AggregateParameter instances cached from an earlier query.
		/// This method does not call WhereClauseReset or AggregateClauseReset, so it never calls
		/// FlushWhereParameters or FlushAggregateParameters on Query itself.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		//	BEGIN LoadAll Methods
		public bool LoadAll()
		{
			// A null list is passed rather than an empty ListDictionary, so the PL_PERSONNEL
			// procedure is called with no arguments at all.
			ListDictionary parameters = null;
			// The bool result comes straight from base.LoadFromSql; this method adds no check of
			// its own on how many rows were returned.
			return base.LoadFromSql("PL_PERSONNEL", parameters);
		}
		//  END LoadAll Methods
	
		//	BEGIN LoadByPrimaryKey Methods
		public virtual bool LoadByPrimaryKey(System.Int32 @PERSONNELID)
		{
			// Builds a one-entry argument list for the PK_PERSONNEL procedure. For example,
			// LoadByPrimaryKey(42) sends 42 as the value of @PERSONNELID, and the bool that
			// LoadFromSql returns is passed back unchanged. The method is virtual, so a subclass
			// can replace the lookup.
			ListDictionary parameters = new ListDictionary();
			// The key is a brand-new FbParameter from the Parameters getter, so no parameter
			// object is shared between calls or with the command builders below.
			parameters.Add(_PERSONNEL.Parameters.PERSONNELID, @PERSONNELID);
			return base.LoadFromSql("PK_PERSONNEL", parameters);
		}
		//  END LoadByPrimaryKey Methods
		#region Parameters
		protected class Parameters 
		{
			/// <summary>
			/// The Integer type matches the Int32 PERSONNELID property. A size of 0 is used for
			/// every fixed-width type in this class, while the VarChar parameters carry their
			/// maximum length instead.
			/// </summary>
			public static FbParameter PERSONNELID 
			{
				get
				{
					return new FbParameter("@PERSONNELID", FbDbType.Integer, 0);
				}
			}
			
			/// <summary>
			/// VarChar with a maximum length of 25. FIRSTNAME, LASTNAME, PERSONNELNUMBER,
			/// DRIVERSLICENSENUMBER, POSTALCODE and both phone parameters all use this same length.
			/// </summary>
			public static FbParameter FIRSTNAME 
			{
				get
				{
					return new FbParameter("@FIRSTNAME", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter LASTNAME 
			{
				get
				{
					return new FbParameter("@LASTNAME", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter PERSONNELNUMBER 
			{
				get
				{
					return new FbParameter("@PERSONNELNUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter HIREDATE 
			{
				get
				{
					// Declared as Date, unlike DATECREATED and DATEUPDATED, which are TimeStamp.
					// All three are exposed as System.DateTime properties.
					return new FbParameter("@HIREDATE", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter EMPLOYMENTSTATUS 
			{
				get
				{
					// At 10, this is the shortest string length in the class.
					return new FbParameter("@EMPLOYMENTSTATUS", FbDbType.VarChar, 10);
				}
			}
			
			public static FbParameter ISDRIVER 
			{
				get
				{
					// SmallInt matches the Int16 ISDRIVER property. ISTECHNICIAN uses the same
					// type.
					return new FbParameter("@ISDRIVER", FbDbType.SmallInt, 0);
				}
			}
			
			public static FbParameter ISTECHNICIAN 
			{
				get
				{
					return new FbParameter("@ISTECHNICIAN", FbDbType.SmallInt, 0);
				}
			}
			
			public static FbParameter DRIVERSLICENSENUMBER 
			{
				get
				{
					return new FbParameter("@DRIVERSLICENSENUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter DRIVERSLICENSEEXPIRATION 
			{
				get
				{
					return new FbParameter("@DRIVERSLICENSEEXPIRATION", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter STREETADDRESS1 
			{
				get
				{
					// Both street-address parameters allow 100 characters, while CITY and
					// STATEPROVINCE allow 50.
					return new FbParameter("@STREETADDRESS1", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter STREETADDRESS2 
			{
				get
				{
					return new FbParameter("@STREETADDRESS2", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter CITY 
			{
				get
				{
					return new FbParameter("@CITY", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter STATEPROVINCE 
			{
				get
				{
					return new FbParameter("@STATEPROVINCE", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter POSTALCODE 
			{
				get
				{
					return new FbParameter("@POSTALCODE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter OFFICEPHONE 
			{
				get
				{
					return new FbParameter("@OFFICEPHONE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter MOBILEPHONE 
			{
				get
				{
					return new FbParameter("@MOBILEPHONE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter EMERGENCYCONTACTINFORMATION 
			{
				get
				{
					// EMERGENCYCONTACTINFORMATION and the four notes and certifications parameters
					// each allow 2048 characters, the largest VarChar size in this class.
					return new FbParameter("@EMERGENCYCONTACTINFORMATION", FbDbType.VarChar, 2048);
				}
			}
			
			public static FbParameter DRIVERNOTES 
			{
				get
				{
					return new FbParameter("@DRIVERNOTES", FbDbType.VarChar, 2048);
				}
			}
			
			public static FbParameter DRIVERCERTIFICATIONS 
			{
				get
				{
					return new FbParameter("@DRIVERCERTIFICATIONS", FbDbType.VarChar, 2048);
				}
			}
			
			public static FbParameter TECHNOTES 
			{
				get
				{
					return new FbParameter("@TECHNOTES", FbDbType.VarChar, 2048);
				}
			}
			
			public static FbParameter TECHCERTIFICATIONS 
			{
				get
				{
					return new FbParameter("@TECHCERTIFICATIONS", FbDbType.VarChar, 2048);
				}
			}
			
			public static FbParameter DATECREATED 
			{
				get
				{
					// TimeStamp, unlike the Date-typed HIREDATE and DRIVERSLICENSEEXPIRATION.
					// DATEUPDATED uses the same type.
					return new FbParameter("@DATECREATED", FbDbType.TimeStamp, 0);
				}
			}
			
			public static FbParameter DATEUPDATED 
			{
				get
				{
					return new FbParameter("@DATEUPDATED", FbDbType.TimeStamp, 0);
				}
			}
			
			public static FbParameter PICTURE 
			{
				get
				{
					// Binary with size 0 matches the byte[] PICTURE property. Like every other
					// parameter, it is included in the insert and update commands.
					return new FbParameter("@PICTURE", FbDbType.Binary, 0);
				}
			}
		}
		#endregion
	
		#region ColumnNames
		/// <summary>
		/// Column-name constants used by callers that address columns by name. Each value currently
		/// equals its property name, so both mapping tables below translate a name to the same
		/// text; a renamed column must be changed here and in the matching ht entries together.
		/// </summary>
		public class ColumnNames
		{ 
            public const string PERSONNELID = "PERSONNELID";
            public const string FIRSTNAME = "FIRSTNAME";
            public const string LASTNAME = "LASTNAME";
            public const string PERSONNELNUMBER = "PERSONNELNUMBER";
            public const string HIREDATE = "HIREDATE";
            public const string EMPLOYMENTSTATUS = "EMPLOYMENTSTATUS";
            public const string ISDRIVER = "ISDRIVER";
            public const string ISTECHNICIAN = "ISTECHNICIAN";
            public const string DRIVERSLICENSENUMBER = "DRIVERSLICENSENUMBER";
            public const string DRIVERSLICENSEEXPIRATION = "DRIVERSLICENSEEXPIRATION";
            public const string STREETADDRESS1 = "STREETADDRESS1";
            public const string STREETADDRESS2 = "STREETADDRESS2";
            public const string CITY = "CITY";
            public const string STATEPROVINCE = "STATEPROVINCE";
            public const string POSTALCODE = "POSTALCODE";
            public const string OFFICEPHONE = "OFFICEPHONE";
            public const string MOBILEPHONE = "MOBILEPHONE";
            public const string EMERGENCYCONTACTINFORMATION = "EMERGENCYCONTACTINFORMATION";
            public const string DRIVERNOTES = "DRIVERNOTES";
            public const string DRIVERCERTIFICATIONS = "DRIVERCERTIFICATIONS";
            public const string TECHNOTES = "TECHNOTES";
            public const string TECHCERTIFICATIONS = "TECHCERTIFICATIONS";
            public const string DATECREATED = "DATECREATED";
            public const string DATEUPDATED = "DATEUPDATED";
            public const string PICTURE = "PICTURE";

			/// <summary>
			/// Translates a database column name into the matching property name. The lookup is an
			/// exact, case-sensitive Hashtable match: ToPropertyName("CITY") returns "CITY", while
			/// ToPropertyName("city") or any name not in the table returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call only. Later calls reuse the same static
				// Hashtable for every instance in the process.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PERSONNELID] = _PERSONNEL.PropertyNames.PERSONNELID;
					ht[FIRSTNAME] = _PERSONNEL.PropertyNames.FIRSTNAME;
					ht[LASTNAME] = _PERSONNEL.PropertyNames.LASTNAME;
					ht[PERSONNELNUMBER] = _PERSONNEL.PropertyNames.PERSONNELNUMBER;
					ht[HIREDATE] = _PERSONNEL.PropertyNames.HIREDATE;
					ht[EMPLOYMENTSTATUS] = _PERSONNEL.PropertyNames.EMPLOYMENTSTATUS;
					ht[ISDRIVER] = _PERSONNEL.PropertyNames.ISDRIVER;
					ht[ISTECHNICIAN] = _PERSONNEL.PropertyNames.ISTECHNICIAN;
					ht[DRIVERSLICENSENUMBER] = _PERSONNEL.PropertyNames.DRIVERSLICENSENUMBER;
					ht[DRIVERSLICENSEEXPIRATION] = _PERSONNEL.PropertyNames.DRIVERSLICENSEEXPIRATION;
					ht[STREETADDRESS1] = _PERSONNEL.PropertyNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _PERSONNEL.PropertyNames.STREETADDRESS2;
					ht[CITY] = _PERSONNEL.PropertyNames.CITY;
					ht[STATEPROVINCE] = _PERSONNEL.PropertyNames.STATEPROVINCE;
					ht[POSTALCODE] = _PERSONNEL.PropertyNames.POSTALCODE;
					ht[OFFICEPHONE] = _PERSONNEL.PropertyNames.OFFICEPHONE;
					ht[MOBILEPHONE] = _PERSONNEL.PropertyNames.MOBILEPHONE;
					ht[EMERGENCYCONTACTINFORMATION] = _PERSONNEL.PropertyNames.EMERGENCYCONTACTINFORMATION;
					ht[DRIVERNOTES] = _PERSONNEL.PropertyNames.DRIVERNOTES;
					ht[DRIVERCERTIFICATIONS] = _PERSONNEL.PropertyNames.DRIVERCERTIFICATIONS;
					ht[TECHNOTES] = _PERSONNEL.PropertyNames.TECHNOTES;
					ht[TECHCERTIFICATIONS] = _PERSONNEL.PropertyNames.TECHCERTIFICATIONS;
					ht[DATECREATED] = _PERSONNEL.PropertyNames.DATECREATED;
					ht[DATEUPDATED] = _PERSONNEL.PropertyNames.DATEUPDATED;
					ht[PICTURE] = _PERSONNEL.PropertyNames.PICTURE;
				}

				// The Hashtable indexer gives null for a missing key, and casting that null to
				// string leaves null, so an unknown name returns null rather than throwing.
				return (string)ht[columnName];
			}

			/// <summary>
			/// A static field shared across all instances, and a separate table from
			/// PropertyNames.ht even though both fields are named ht.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Property-name constants. Their values currently equal the column names, and ToColumnName
		/// maps them back through its own lazily built table.
		/// </summary>
		public class PropertyNames
		{  
			public const string PERSONNELID = "PERSONNELID";
			public const string FIRSTNAME = "FIRSTNAME";
			public const string LASTNAME = "LASTNAME";
			public const string PERSONNELNUMBER = "PERSONNELNUMBER";
			public const string HIREDATE = "HIREDATE";
			public const string EMPLOYMENTSTATUS = "EMPLOYMENTSTATUS";
			public const string ISDRIVER = "ISDRIVER";
			public const string ISTECHNICIAN = "ISTECHNICIAN";
			public const string DRIVERSLICENSENUMBER = "DRIVERSLICENSENUMBER";
			public const string DRIVERSLICENSEEXPIRATION = "DRIVERSLICENSEEXPIRATION";
			public const string STREETADDRESS1 = "STREETADDRESS1";
			public const string STREETADDRESS2 = "STREETADDRESS2";
			public const string CITY = "CITY";
			public const string STATEPROVINCE = "STATEPROVINCE";
			public const string POSTALCODE = "POSTALCODE";
			public const string OFFICEPHONE = "OFFICEPHONE";
			public const string MOBILEPHONE = "MOBILEPHONE";
			public const string EMERGENCYCONTACTINFORMATION = "EMERGENCYCONTACTINFORMATION";
			public const string DRIVERNOTES = "DRIVERNOTES";
			public const string DRIVERCERTIFICATIONS = "DRIVERCERTIFICATIONS";
			public const string TECHNOTES = "TECHNOTES";
			public const string TECHCERTIFICATIONS = "TECHCERTIFICATIONS";
			public const string DATECREATED = "DATECREATED";
			public const string DATEUPDATED = "DATEUPDATED";
			public const string PICTURE = "PICTURE";

			/// <summary>
			/// The reverse of ColumnNames.ToPropertyName, built the same way on the first call. It
			/// is also case-sensitive and returns null for a name it does not know; for example,
			/// ToColumnName("PICTURE") returns "PICTURE" and ToColumnName("Picture") returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PERSONNELID] = _PERSONNEL.ColumnNames.PERSONNELID;
					ht[FIRSTNAME] = _PERSONNEL.ColumnNames.FIRSTNAME;
					ht[LASTNAME] = _PERSONNEL.ColumnNames.LASTNAME;
					ht[PERSONNELNUMBER] = _PERSONNEL.ColumnNames.PERSONNELNUMBER;
					ht[HIREDATE] = _PERSONNEL.ColumnNames.HIREDATE;
					ht[EMPLOYMENTSTATUS] = _PERSONNEL.ColumnNames.EMPLOYMENTSTATUS;
					ht[ISDRIVER] = _PERSONNEL.ColumnNames.ISDRIVER;
					ht[ISTECHNICIAN] = _PERSONNEL.ColumnNames.ISTECHNICIAN;
					ht[DRIVERSLICENSENUMBER] = _PERSONNEL.ColumnNames.DRIVERSLICENSENUMBER;
					ht[DRIVERSLICENSEEXPIRATION] = _PERSONNEL.ColumnNames.DRIVERSLICENSEEXPIRATION;
					ht[STREETADDRESS1] = _PERSONNEL.ColumnNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _PERSONNEL.ColumnNames.STREETADDRESS2;
					ht[CITY] = _PERSONNEL.ColumnNames.CITY;
					ht[STATEPROVINCE] = _PERSONNEL.ColumnNames.STATEPROVINCE;
					ht[POSTALCODE] = _PERSONNEL.ColumnNames.POSTALCODE;
					ht[OFFICEPHONE] = _PERSONNEL.ColumnNames.OFFICEPHONE;
					ht[MOBILEPHONE] = _PERSONNEL.ColumnNames.MOBILEPHONE;
					ht[EMERGENCYCONTACTINFORMATION] = _PERSONNEL.ColumnNames.EMERGENCYCONTACTINFORMATION;
					ht[DRIVERNOTES] = _PERSONNEL.ColumnNames.DRIVERNOTES;
					ht[DRIVERCERTIFICATIONS] = _PERSONNEL.ColumnNames.DRIVERCERTIFICATIONS;
					ht[TECHNOTES] = _PERSONNEL.ColumnNames.TECHNOTES;
					ht[TECHCERTIFICATIONS] = _PERSONNEL.ColumnNames.TECHCERTIFICATIONS;
					ht[DATECREATED] = _PERSONNEL.ColumnNames.DATECREATED;
					ht[DATEUPDATED] = _PERSONNEL.ColumnNames.DATEUPDATED;
					ht[PICTURE] = _PERSONNEL.ColumnNames.PICTURE;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the string-form properties, each the column name with an s_ prefix. PICTURE has
		/// no entry here, which matches the absence of an s_PICTURE property below.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string PERSONNELID = "s_PERSONNELID";
			public const string FIRSTNAME = "s_FIRSTNAME";
			public const string LASTNAME = "s_LASTNAME";
			public const string PERSONNELNUMBER = "s_PERSONNELNUMBER";
			public const string HIREDATE = "s_HIREDATE";
			public const string EMPLOYMENTSTATUS = "s_EMPLOYMENTSTATUS";
			public const string ISDRIVER = "s_ISDRIVER";
			public const string ISTECHNICIAN = "s_ISTECHNICIAN";
			public const string DRIVERSLICENSENUMBER = "s_DRIVERSLICENSENUMBER";
			public const string DRIVERSLICENSEEXPIRATION = "s_DRIVERSLICENSEEXPIRATION";
			public const string STREETADDRESS1 = "s_STREETADDRESS1";
			public const string STREETADDRESS2 = "s_STREETADDRESS2";
			public const string CITY = "s_CITY";
			public const string STATEPROVINCE = "s_STATEPROVINCE";
			public const string POSTALCODE = "s_POSTALCODE";
			public const string OFFICEPHONE = "s_OFFICEPHONE";
			public const string MOBILEPHONE = "s_MOBILEPHONE";
			public const string EMERGENCYCONTACTINFORMATION = "s_EMERGENCYCONTACTINFORMATION";
			public const string DRIVERNOTES = "s_DRIVERNOTES";
			public const string DRIVERCERTIFICATIONS = "s_DRIVERCERTIFICATIONS";
			public const string TECHNOTES = "s_TECHNOTES";
			public const string TECHCERTIFICATIONS = "s_TECHCERTIFICATIONS";
			public const string DATECREATED = "s_DATECREATED";
			public const string DATEUPDATED = "s_DATEUPDATED";
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Each typed property reads and writes the current row through a base Get or Set call
		/// keyed by a column-name literal. That literal has to match the PERSONNEL column exactly,
		/// since it does not go through ColumnNames.
		/// </summary>
		public virtual System.Int32 PERSONNELID
		{
			get
			{
				return base.Getint("PERSONNELID");
			}
			
			set
			{
				base.Setint("PERSONNELID", value);
			}
		}
		
		public virtual System.String FIRSTNAME
		{
			get
			{
				return base.Getstring("FIRSTNAME");
			}
			
			set
			{
				base.Setstring("FIRSTNAME", value);
			}
		}
		
		public virtual System.String LASTNAME
		{
			get
			{
				return base.Getstring("LASTNAME");
			}
			
			set
			{
				base.Setstring("LASTNAME", value);
			}
		}
		
		public virtual System.String PERSONNELNUMBER
		{
			get
			{
				return base.Getstring("PERSONNELNUMBER");
			}
			
			set
			{
				base.Setstring("PERSONNELNUMBER", value);
			}
		}
		
		/// <summary>
		/// DateTime cannot hold null, so a caller that needs to tell a null hire date apart from a
		/// real one uses s_HIREDATE, which tests IsColumnNull before converting.
		/// </summary>
		public virtual System.DateTime HIREDATE
		{
			get
			{
				return base.GetDateTime("HIREDATE");
			}
			
			set
			{
				base.SetDateTime("HIREDATE", value);
			}
		}
		
		public virtual System.String EMPLOYMENTSTATUS
		{
			get
			{
				return base.Getstring("EMPLOYMENTSTATUS");
			}
			
			set
			{
				base.Setstring("EMPLOYMENTSTATUS", value);
			}
		}
		
		/// <summary>
		/// Int16 to match the SmallInt parameter and column. ISTECHNICIAN is stored the same way.
		/// </summary>
		public virtual System.Int16 ISDRIVER
		{
			get
			{
				return base.Getshort("ISDRIVER");
			}
			
			set
			{
				base.Setshort("ISDRIVER", value);
			}
		}
		
		public virtual System.Int16 ISTECHNICIAN
		{
			get
			{
				return base.Getshort("ISTECHNICIAN");
			}
			
			set
			{
				base.Setshort("ISTECHNICIAN", value);
			}
		}
		
		public virtual System.String DRIVERSLICENSENUMBER
		{
			get
			{
				return base.Getstring("DRIVERSLICENSENUMBER");
			}
			
			set
			{
				base.Setstring("DRIVERSLICENSENUMBER", value);
			}
		}
		
		public virtual System.DateTime DRIVERSLICENSEEXPIRATION
		{
			get
			{
				return base.GetDateTime("DRIVERSLICENSEEXPIRATION");
			}
			
			set
			{
				base.SetDateTime("DRIVERSLICENSEEXPIRATION", value);
			}
		}
		
		public virtual System.String STREETADDRESS1
		{
			get
			{
				return base.Getstring("STREETADDRESS1");
			}
			
			set
			{
				base.Setstring("STREETADDRESS1", value);
			}
		}
		
		public virtual System.String STREETADDRESS2
		{
			get
			{
				return base.Getstring("STREETADDRESS2");
			}
			
			set
			{
				base.Setstring("STREETADDRESS2", value);
			}
		}
		
		public virtual System.String CITY
		{
			get
			{
				return base.Getstring("CITY");
			}
			
			set
			{
				base.Setstring("CITY", value);
			}
		}
		
		public virtual System.String STATEPROVINCE
		{
			get
			{
				return base.Getstring("STATEPROVINCE");
			}
			
			set
			{
				base.Setstring("STATEPROVINCE", value);
			}
		}
		
		public virtual System.String POSTALCODE
		{
			get
			{
				return base.Getstring("POSTALCODE");
			}
			
			set
			{
				base.Setstring("POSTALCODE", value);
			}
		}
		
		public virtual System.String OFFICEPHONE
		{
			get
			{
				return base.Getstring("OFFICEPHONE");
			}
			
			set
			{
				base.Setstring("OFFICEPHONE", value);
			}
		}
		
		public virtual System.String MOBILEPHONE
		{
			get
			{
				return base.Getstring("MOBILEPHONE");
			}
			
			set
			{
				base.Setstring("MOBILEPHONE", value);
			}
		}
		
		public virtual System.String EMERGENCYCONTACTINFORMATION
		{
			get
			{
				return base.Getstring("EMERGENCYCONTACTINFORMATION");
			}
			
			set
			{
				base.Setstring("EMERGENCYCONTACTINFORMATION", value);
			}
		}
		
		public virtual System.String DRIVERNOTES
		{
			get
			{
				return base.Getstring("DRIVERNOTES");
			}
			
			set
			{
				base.Setstring("DRIVERNOTES", value);
			}
		}
		
		public virtual System.String DRIVERCERTIFICATIONS
		{
			get
			{
				return base.Getstring("DRIVERCERTIFICATIONS");
			}
			
			set
			{
				base.Setstring("DRIVERCERTIFICATIONS", value);
			}
		}
		
		public virtual System.String TECHNOTES
		{
			get
			{
				return base.Getstring("TECHNOTES");
			}
			
			set
			{
				base.Setstring("TECHNOTES", value);
			}
		}
		
		public virtual System.String TECHCERTIFICATIONS
		{
			get
			{
				return base.Getstring("TECHCERTIFICATIONS");
			}
			
			set
			{
				base.Setstring("TECHCERTIFICATIONS", value);
			}
		}
		
		public virtual System.DateTime DATECREATED
		{
			get
			{
				return base.GetDateTime("DATECREATED");
			}
			
			set
			{
				base.SetDateTime("DATECREATED", value);
			}
		}
		
		public virtual System.DateTime DATEUPDATED
		{
			get
			{
				return base.GetDateTime("DATEUPDATED");
			}
			
			set
			{
				base.SetDateTime("DATEUPDATED", value);
			}
		}
		
		/// <summary>
		/// Moves the raw bytes through GetByteArray and SetByteArray. This is the only column with
		/// no string-form property.
		/// </summary>
		public virtual System.Byte[] PICTURE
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
		/// Getter: a null column returns an empty string before any conversion is tried, so
		/// GetintAsString only ever sees a non-null value. Setter: an empty string sets the column
		/// to null; any other text is converted by SetintAsString and the result is assigned
		/// through the typed PERSONNELID property.
		/// </summary>
		public virtual string s_PERSONNELID
		{
			get
			{
				return this.IsColumnNull("PERSONNELID") ? string.Empty : base.GetintAsString("PERSONNELID");
			}
			
			// The comparison is with string.Empty only, so a null value does not match it and goes
			// to SetintAsString instead of nulling the column.
			set{ if(string.Empty == value) this.SetColumnNull("PERSONNELID"); else this.PERSONNELID = base.SetintAsString("PERSONNELID", value);}
		}
		
		public virtual string s_FIRSTNAME
		{
			get
			{
				return this.IsColumnNull("FIRSTNAME") ? string.Empty : base.GetstringAsString("FIRSTNAME");
			}
			
			// An empty string is never stored as empty text through this property: setting
			// s_FIRSTNAME = "" makes the column null, and reading s_FIRSTNAME afterwards returns
			// "" again.
			set{ if(string.Empty == value) this.SetColumnNull("FIRSTNAME"); else this.FIRSTNAME = base.SetstringAsString("FIRSTNAME", value);}
		}
		
		public virtual string s_LASTNAME
		{
			get
			{
				return this.IsColumnNull("LASTNAME") ? string.Empty : base.GetstringAsString("LASTNAME");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("LASTNAME"); else this.LASTNAME = base.SetstringAsString("LASTNAME", value);}
		}
		
		public virtual string s_PERSONNELNUMBER
		{
			get
			{
				return this.IsColumnNull("PERSONNELNUMBER") ? string.Empty : base.GetstringAsString("PERSONNELNUMBER");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("PERSONNELNUMBER"); else this.PERSONNELNUMBER = base.SetstringAsString("PERSONNELNUMBER", value);}
		}
		
		public virtual string s_HIREDATE
		{
			get
			{
				// Uses GetDateTimeAsString only for non-null values. A null HIREDATE reads back as
				// "", which is also the value that writes a null back.
				return this.IsColumnNull("HIREDATE") ? string.Empty : base.GetDateTimeAsString("HIREDATE");
			}
			
			// A non-empty value is passed through SetDateTimeAsString, and the DateTime it returns
			// is stored through the typed HIREDATE property.
			set{ if(string.Empty == value) this.SetColumnNull("HIREDATE"); else this.HIREDATE = base.SetDateTimeAsString("HIREDATE", value);}
		}
		
		public virtual string s_EMPLOYMENTSTATUS
		{
			get
			{
				return this.IsColumnNull("EMPLOYMENTSTATUS") ? string.Empty : base.GetstringAsString("EMPLOYMENTSTATUS");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("EMPLOYMENTSTATUS"); else this.EMPLOYMENTSTATUS = base.SetstringAsString("EMPLOYMENTSTATUS", value);}
		}
		
		public virtual string s_ISDRIVER
		{
			get
			{
				// The same text round trip as the other s_ properties, using GetshortAsString and
				// SetshortAsString for the Int16 flag column.
				return this.IsColumnNull("ISDRIVER") ? string.Empty : base.GetshortAsString("ISDRIVER");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("ISDRIVER"); else this.ISDRIVER = base.SetshortAsString("ISDRIVER", value);}
		}
		
		public virtual string s_ISTECHNICIAN
		{
			get
			{
				return this.IsColumnNull("ISTECHNICIAN") ? string.Empty : base.GetshortAsString("ISTECHNICIAN");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("ISTECHNICIAN"); else this.ISTECHNICIAN = base.SetshortAsString("ISTECHNICIAN", value);}
		}
		
		public virtual string s_DRIVERSLICENSENUMBER
		{
			get
			{
				return this.IsColumnNull("DRIVERSLICENSENUMBER") ? string.Empty : base.GetstringAsString("DRIVERSLICENSENUMBER");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("DRIVERSLICENSENUMBER"); else this.DRIVERSLICENSENUMBER = base.SetstringAsString("DRIVERSLICENSENUMBER", value);}
		}
		
		public virtual string s_DRIVERSLICENSEEXPIRATION
		{
			get
			{
				return this.IsColumnNull("DRIVERSLICENSEEXPIRATION") ? string.Empty : base.GetDateTimeAsString("DRIVERSLICENSEEXPIRATION");
			}
			
			// Setting s_DRIVERSLICENSEEXPIRATION to "" clears the expiration date to null instead
			// of trying to convert the empty text to a date.
			set{ if(string.Empty == value) this.SetColumnNull("DRIVERSLICENSEEXPIRATION"); else this.DRIVERSLICENSEEXPIRATION = base.SetDateTimeAsString("DRIVERSLICENSEEXPIRATION", value);}
		}
		
		public virtual string s_STREETADDRESS1
		{
			get
			{
				return this.IsColumnNull("STREETADDRESS1") ? string.Empty : base.GetstringAsString("STREETADDRESS1");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("STREETADDRESS1"); else this.STREETADDRESS1 = base.SetstringAsString("STREETADDRESS1", value);}
		}
		
		public virtual string s_STREETADDRESS2
		{
			get
			{
				return this.IsColumnNull("STREETADDRESS2") ? string.Empty : base.GetstringAsString("STREETADDRESS2");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("STREETADDRESS2"); else this.STREETADDRESS2 = base.SetstringAsString("STREETADDRESS2", value);}
		}
		
		public virtual string s_CITY
		{
			get
			{
				return this.IsColumnNull("CITY") ? string.Empty : base.GetstringAsString("CITY");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("CITY"); else this.CITY = base.SetstringAsString("CITY", value);}
		}
		
		public virtual string s_STATEPROVINCE
		{
			get
			{
				return this.IsColumnNull("STATEPROVINCE") ? string.Empty : base.GetstringAsString("STATEPROVINCE");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("STATEPROVINCE"); else this.STATEPROVINCE = base.SetstringAsString("STATEPROVINCE", value);}
		}
		
		public virtual string s_POSTALCODE
		{
			get
			{
				return this.IsColumnNull("POSTALCODE") ? string.Empty : base.GetstringAsString("POSTALCODE");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("POSTALCODE"); else this.POSTALCODE = base.SetstringAsString("POSTALCODE", value);}
		}
		
		public virtual string s_OFFICEPHONE
		{
			get
			{
				return this.IsColumnNull("OFFICEPHONE") ? string.Empty : base.GetstringAsString("OFFICEPHONE");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("OFFICEPHONE"); else this.OFFICEPHONE = base.SetstringAsString("OFFICEPHONE", value);}
		}
		
		public virtual string s_MOBILEPHONE
		{
			get
			{
				return this.IsColumnNull("MOBILEPHONE") ? string.Empty : base.GetstringAsString("MOBILEPHONE");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("MOBILEPHONE"); else this.MOBILEPHONE = base.SetstringAsString("MOBILEPHONE", value);}
		}
		
		public virtual string s_EMERGENCYCONTACTINFORMATION
		{
			get
			{
				return this.IsColumnNull("EMERGENCYCONTACTINFORMATION") ? string.Empty : base.GetstringAsString("EMERGENCYCONTACTINFORMATION");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("EMERGENCYCONTACTINFORMATION"); else this.EMERGENCYCONTACTINFORMATION = base.SetstringAsString("EMERGENCYCONTACTINFORMATION", value);}
		}
		
		public virtual string s_DRIVERNOTES
		{
			get
			{
				return this.IsColumnNull("DRIVERNOTES") ? string.Empty : base.GetstringAsString("DRIVERNOTES");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("DRIVERNOTES"); else this.DRIVERNOTES = base.SetstringAsString("DRIVERNOTES", value);}
		}
		
		public virtual string s_DRIVERCERTIFICATIONS
		{
			get
			{
				return this.IsColumnNull("DRIVERCERTIFICATIONS") ? string.Empty : base.GetstringAsString("DRIVERCERTIFICATIONS");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("DRIVERCERTIFICATIONS"); else this.DRIVERCERTIFICATIONS = base.SetstringAsString("DRIVERCERTIFICATIONS", value);}
		}
		
		public virtual string s_TECHNOTES
		{
			get
			{
				return this.IsColumnNull("TECHNOTES") ? string.Empty : base.GetstringAsString("TECHNOTES");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("TECHNOTES"); else this.TECHNOTES = base.SetstringAsString("TECHNOTES", value);}
		}
		
		public virtual string s_TECHCERTIFICATIONS
		{
			get
			{
				return this.IsColumnNull("TECHCERTIFICATIONS") ? string.Empty : base.GetstringAsString("TECHCERTIFICATIONS");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("TECHCERTIFICATIONS"); else this.TECHCERTIFICATIONS = base.SetstringAsString("TECHCERTIFICATIONS", value);}
		}
		
		public virtual string s_DATECREATED
		{
			get
			{
				// Reads back as "" while DATECREATED is null. Any other value is formatted by
				// GetDateTimeAsString.
				return this.IsColumnNull("DATECREATED") ? string.Empty : base.GetDateTimeAsString("DATECREATED");
			}
			
			set{ if(string.Empty == value) this.SetColumnNull("DATECREATED"); else this.DATECREATED = base.SetDateTimeAsString("DATECREATED", value);}
		}
		
		public virtual string s_DATEUPDATED
		{
			get
			{
				return this.IsColumnNull("DATEUPDATED") ? string.Empty : base.GetDateTimeAsString("DATEUPDATED");
			}
			
			// DATEUPDATED follows the same empty-means-null rule as every other s_ setter.
			set{ if(string.Empty == value) this.SetColumnNull("DATEUPDATED"); else this.DATEUPDATED = base.SetDateTimeAsString("DATEUPDATED", value);}
		}
		#endregion

		#region WhereParameter TearOff's
		/// <summary>
		/// Returns one WhereClause per entity, built on first use with this entity as its owner.
		/// Callers chaining several filters through Where therefore share the same clause and its
		/// caches until FlushData clears _whereClause.
		/// </summary>
		public _PERSONNEL.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _PERSONNEL.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Lazily creates the single AggregateClause for this entity in the same way Where does. It
		/// keeps returning that same object until FlushData sets the field back to null.
		/// </summary>
		public _PERSONNEL.AggregateClause Aggregate
		{ 
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _PERSONNEL.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}
		
		/// <summary>
		/// Offers two routes to the same filter parameters. The column properties below cache one
		/// WhereParameter per column, while TearOff creates and registers a new one on every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Only the entity is stored here. Every parameter registration later goes through its
			/// Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// One tear-off object per clause, created on first use. It holds no per-column state,
			/// so sharing it is harmless.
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
			/// Each property read builds a new WhereParameter for its column and adds it to the
			/// owning entity's Query. For example, reading TearOff.HIREDATE twice adds two separate
			/// HIREDATE conditions, which is how the same column can be filtered more than once.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				public WhereParameter PERSONNELID
				{
					get
					{
						// Pairs the column name with a fresh FbParameter from Parameters, so the
						// condition's SQL type and size match those used by the insert and update
						// commands.
						WhereParameter parm = new WhereParameter("PERSONNELID", _PERSONNEL.Parameters.PERSONNELID);
						// The registration is a side effect of reading the property: the condition
						// is added to Query whether or not the caller goes on to set a value on
						// it.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter FIRSTNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("FIRSTNAME", _PERSONNEL.Parameters.FIRSTNAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter LASTNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("LASTNAME", _PERSONNEL.Parameters.LASTNAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter PERSONNELNUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter("PERSONNELNUMBER", _PERSONNEL.Parameters.PERSONNELNUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter HIREDATE
				{
					get
					{
						WhereParameter parm = new WhereParameter("HIREDATE", _PERSONNEL.Parameters.HIREDATE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter EMPLOYMENTSTATUS
				{
					get
					{
						WhereParameter parm = new WhereParameter("EMPLOYMENTSTATUS", _PERSONNEL.Parameters.EMPLOYMENTSTATUS);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter ISDRIVER
				{
					get
					{
						WhereParameter parm = new WhereParameter("ISDRIVER", _PERSONNEL.Parameters.ISDRIVER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter ISTECHNICIAN
				{
					get
					{
						WhereParameter parm = new WhereParameter("ISTECHNICIAN", _PERSONNEL.Parameters.ISTECHNICIAN);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter DRIVERSLICENSENUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter("DRIVERSLICENSENUMBER", _PERSONNEL.Parameters.DRIVERSLICENSENUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter DRIVERSLICENSEEXPIRATION
				{
					get
					{
						WhereParameter parm = new WhereParameter("DRIVERSLICENSEEXPIRATION", _PERSONNEL.Parameters.DRIVERSLICENSEEXPIRATION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter STREETADDRESS1
				{
					get
					{
						WhereParameter parm = new WhereParameter("STREETADDRESS1", _PERSONNEL.Parameters.STREETADDRESS1);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter STREETADDRESS2
				{
					get
					{
						WhereParameter parm = new WhereParameter("STREETADDRESS2", _PERSONNEL.Parameters.STREETADDRESS2);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter CITY
				{
					get
					{
						WhereParameter parm = new WhereParameter("CITY", _PERSONNEL.Parameters.CITY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter STATEPROVINCE
				{
					get
					{
						WhereParameter parm = new WhereParameter("STATEPROVINCE", _PERSONNEL.Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter POSTALCODE
				{
					get
					{
						WhereParameter parm = new WhereParameter("POSTALCODE", _PERSONNEL.Parameters.POSTALCODE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter OFFICEPHONE
				{
					get
					{
						WhereParameter parm = new WhereParameter("OFFICEPHONE", _PERSONNEL.Parameters.OFFICEPHONE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter MOBILEPHONE
				{
					get
					{
						WhereParameter parm = new WhereParameter("MOBILEPHONE", _PERSONNEL.Parameters.MOBILEPHONE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter EMERGENCYCONTACTINFORMATION
				{
					get
					{
						WhereParameter parm = new WhereParameter("EMERGENCYCONTACTINFORMATION", _PERSONNEL.Parameters.EMERGENCYCONTACTINFORMATION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter DRIVERNOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter("DRIVERNOTES", _PERSONNEL.Parameters.DRIVERNOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter DRIVERCERTIFICATIONS
				{
					get
					{
						WhereParameter parm = new WhereParameter("DRIVERCERTIFICATIONS", _PERSONNEL.Parameters.DRIVERCERTIFICATIONS);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter TECHNOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter("TECHNOTES", _PERSONNEL.Parameters.TECHNOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter TECHCERTIFICATIONS
				{
					get
					{
						WhereParameter parm = new WhereParameter("TECHCERTIFICATIONS", _PERSONNEL.Parameters.TECHCERTIFICATIONS);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter DATECREATED
				{
					get
					{
						WhereParameter parm = new WhereParameter("DATECREATED", _PERSONNEL.Parameters.DATECREATED);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter DATEUPDATED
				{
					get
					{
						WhereParameter parm = new WhereParameter("DATEUPDATED", _PERSONNEL.Parameters.DATEUPDATED);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter PICTURE
				{
					get
					{
						WhereParameter parm = new WhereParameter("PICTURE", _PERSONNEL.Parameters.PICTURE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				/// <summary>
				/// Back-reference used to reach the clause's private _entity field, which this
				/// nested class can read because it is declared inside WhereClause.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter Members
				
			/// <summary>
			/// The first read goes through TearOff, which registers the parameter with Query. Later
			/// reads return the cached object without registering it again, so using
			/// Where.PERSONNELID twice in one query gives a single PERSONNELID condition.
			/// </summary>
			public WhereParameter PERSONNELID
			{
				get
				{
					if(_PERSONNELID_W == null)
					{
						// Caching the tear-off result is what keeps repeated reads from piling up
						// duplicate conditions on Query.
						_PERSONNELID_W = TearOff.PERSONNELID;
					}
					
					return _PERSONNELID_W;
				}
			}
			
			public WhereParameter FIRSTNAME
			{
				get
				{
					if(_FIRSTNAME_W == null)
					{
						_FIRSTNAME_W = TearOff.FIRSTNAME;
					}
					
					return _FIRSTNAME_W;
				}
			}
			
			public WhereParameter LASTNAME
			{
				get
				{
					if(_LASTNAME_W == null)
					{
						_LASTNAME_W = TearOff.LASTNAME;
					}
					
					return _LASTNAME_W;
				}
			}
			
			public WhereParameter PERSONNELNUMBER
			{
				get
				{
					if(_PERSONNELNUMBER_W == null)
					{
						_PERSONNELNUMBER_W = TearOff.PERSONNELNUMBER;
					}
					
					return _PERSONNELNUMBER_W;
				}
			}
			
			public WhereParameter HIREDATE
			{
				get
				{
					if(_HIREDATE_W == null)
					{
						_HIREDATE_W = TearOff.HIREDATE;
					}
					
					return _HIREDATE_W;
				}
			}
			
			public WhereParameter EMPLOYMENTSTATUS
			{
				get
				{
					if(_EMPLOYMENTSTATUS_W == null)
					{
						_EMPLOYMENTSTATUS_W = TearOff.EMPLOYMENTSTATUS;
					}
					
					return _EMPLOYMENTSTATUS_W;
				}
			}
			
			public WhereParameter ISDRIVER
			{
				get
				{
					if(_ISDRIVER_W == null)
					{
						_ISDRIVER_W = TearOff.ISDRIVER;
					}
					
					return _ISDRIVER_W;
				}
			}
			
			public WhereParameter ISTECHNICIAN
			{
				get
				{
					if(_ISTECHNICIAN_W == null)
					{
						_ISTECHNICIAN_W = TearOff.ISTECHNICIAN;
					}
					
					return _ISTECHNICIAN_W;
				}
			}
			
			public WhereParameter DRIVERSLICENSENUMBER
			{
				get
				{
					if(_DRIVERSLICENSENUMBER_W == null)
					{
						_DRIVERSLICENSENUMBER_W = TearOff.DRIVERSLICENSENUMBER;
					}
					
					return _DRIVERSLICENSENUMBER_W;
				}
			}
			
			public WhereParameter DRIVERSLICENSEEXPIRATION
			{
				get
				{
					if(_DRIVERSLICENSEEXPIRATION_W == null)
					{
						_DRIVERSLICENSEEXPIRATION_W = TearOff.DRIVERSLICENSEEXPIRATION;
					}
					
					return _DRIVERSLICENSEEXPIRATION_W;
				}
			}
			
			public WhereParameter STREETADDRESS1
			{
				get
				{
					if(_STREETADDRESS1_W == null)
					{
						_STREETADDRESS1_W = TearOff.STREETADDRESS1;
					}
					
					return _STREETADDRESS1_W;
				}
			}
			
			public WhereParameter STREETADDRESS2
			{
				get
				{
					if(_STREETADDRESS2_W == null)
					{
						_STREETADDRESS2_W = TearOff.STREETADDRESS2;
					}
					
					return _STREETADDRESS2_W;
				}
			}
			
			/// <summary>
			/// Same caching pattern as PERSONNELID: the first read registers a CITY condition and
			/// later reads reuse it until WhereClauseReset or FlushData.
			/// </summary>
			public WhereParameter CITY
			{
				get
				{
					if(_CITY_W == null)
					{
						_CITY_W = TearOff.CITY;
					}
					
					return _CITY_W;
				}
			}
			
			public WhereParameter STATEPROVINCE
			{
				get
				{
					if(_STATEPROVINCE_W == null)
					{
						_STATEPROVINCE_W = TearOff.STATEPROVINCE;
					}
					
					return _STATEPROVINCE_W;
				}
			}
			
			public WhereParameter POSTALCODE
			{
				get
				{
					if(_POSTALCODE_W == null)
					{
						_POSTALCODE_W = TearOff.POSTALCODE;
					}
					
					return _POSTALCODE_W;
				}
			}
			
			public WhereParameter OFFICEPHONE
			{
				get
				{
					if(_OFFICEPHONE_W == null)
					{
						_OFFICEPHONE_W = TearOff.OFFICEPHONE;
					}
					
					return _OFFICEPHONE_W;
				}
			}
			
			public WhereParameter MOBILEPHONE
			{
				get
				{
					if(_MOBILEPHONE_W == null)
					{
						_MOBILEPHONE_W = TearOff.MOBILEPHONE;
					}
					
					return _MOBILEPHONE_W;
				}
			}
			
			public WhereParameter EMERGENCYCONTACTINFORMATION
			{
				get
				{
					if(_EMERGENCYCONTACTINFORMATION_W == null)
					{
						_EMERGENCYCONTACTINFORMATION_W = TearOff.EMERGENCYCONTACTINFORMATION;
					}
					
					return _EMERGENCYCONTACTINFORMATION_W;
				}
			}
			
			public WhereParameter DRIVERNOTES
			{
				get
				{
					if(_DRIVERNOTES_W == null)
					{
						_DRIVERNOTES_W = TearOff.DRIVERNOTES;
					}
					
					return _DRIVERNOTES_W;
				}
			}
			
			public WhereParameter DRIVERCERTIFICATIONS
			{
				get
				{
					if(_DRIVERCERTIFICATIONS_W == null)
					{
						_DRIVERCERTIFICATIONS_W = TearOff.DRIVERCERTIFICATIONS;
					}
					
					return _DRIVERCERTIFICATIONS_W;
				}
			}
			
			public WhereParameter TECHNOTES
			{
				get
				{
					if(_TECHNOTES_W == null)
					{
						_TECHNOTES_W = TearOff.TECHNOTES;
					}
					
					return _TECHNOTES_W;
				}
			}
			
			public WhereParameter TECHCERTIFICATIONS
			{
				get
				{
					if(_TECHCERTIFICATIONS_W == null)
					{
						_TECHCERTIFICATIONS_W = TearOff.TECHCERTIFICATIONS;
					}
					
					return _TECHCERTIFICATIONS_W;
				}
			}
			
			public WhereParameter DATECREATED
			{
				get
				{
					if(_DATECREATED_W == null)
					{
						_DATECREATED_W = TearOff.DATECREATED;
					}
					
					return _DATECREATED_W;
				}
			}
			
			public WhereParameter DATEUPDATED
			{
				get
				{
					if(_DATEUPDATED_W == null)
					{
						_DATEUPDATED_W = TearOff.DATEUPDATED;
					}
					
					return _DATEUPDATED_W;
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
			
			/// <summary>
			/// One cache slot per column. A slot is null until its property is first read, and null
			/// again after WhereClauseReset.
			/// </summary>
			private WhereParameter _PERSONNELID_W = null;
			private WhereParameter _FIRSTNAME_W = null;
			private WhereParameter _LASTNAME_W = null;
			private WhereParameter _PERSONNELNUMBER_W = null;
			private WhereParameter _HIREDATE_W = null;
			private WhereParameter _EMPLOYMENTSTATUS_W = null;
			private WhereParameter _ISDRIVER_W = null;
			private WhereParameter _ISTECHNICIAN_W = null;
			private WhereParameter _DRIVERSLICENSENUMBER_W = null;
			private WhereParameter _DRIVERSLICENSEEXPIRATION_W = null;
			private WhereParameter _STREETADDRESS1_W = null;
			private WhereParameter _STREETADDRESS2_W = null;
			private WhereParameter _CITY_W = null;
			private WhereParameter _STATEPROVINCE_W = null;
			private WhereParameter _POSTALCODE_W = null;
			private WhereParameter _OFFICEPHONE_W = null;
			private WhereParameter _MOBILEPHONE_W = null;
			private WhereParameter _EMERGENCYCONTACTINFORMATION_W = null;
			private WhereParameter _DRIVERNOTES_W = null;
			private WhereParameter _DRIVERCERTIFICATIONS_W = null;
			private WhereParameter _TECHNOTES_W = null;
			private WhereParameter _TECHCERTIFICATIONS_W = null;
			private WhereParameter _DATECREATED_W = null;
			private WhereParameter _DATEUPDATED_W = null;
			private WhereParameter _PICTURE_W = null;
			/// <summary>
			/// Starts a new filter on the same clause object. Both steps are needed: clearing only
			/// the fields would leave the old conditions in Query, while flushing only Query would
			/// leave cached parameters that a later read would return without registering them
			/// again.
			/// </summary>
			public void WhereClauseReset()
			{
				_PERSONNELID_W = null;
				_FIRSTNAME_W = null;
				_LASTNAME_W = null;
				_PERSONNELNUMBER_W = null;
				_HIREDATE_W = null;
				_EMPLOYMENTSTATUS_W = null;
				_ISDRIVER_W = null;
				_ISTECHNICIAN_W = null;
				_DRIVERSLICENSENUMBER_W = null;
				_DRIVERSLICENSEEXPIRATION_W = null;
				_STREETADDRESS1_W = null;
				_STREETADDRESS2_W = null;
				_CITY_W = null;
				_STATEPROVINCE_W = null;
				_POSTALCODE_W = null;
				_OFFICEPHONE_W = null;
				_MOBILEPHONE_W = null;
				_EMERGENCYCONTACTINFORMATION_W = null;
				_DRIVERNOTES_W = null;
				_DRIVERCERTIFICATIONS_W = null;
				_TECHNOTES_W = null;
				_TECHCERTIFICATIONS_W = null;
				_DATECREATED_W = null;
				_DATEUPDATED_W = null;
				_PICTURE_W = null;
				// Flushing comes after the cache fields are cleared, so once this method returns,
				// the clause and the Query agree that no WHERE parameters exist.
				this._entity.Query.FlushWhereParameters();
			}
			#endregion WhereParameter Members
				
			/// <summary>
			/// Stored as BusinessEntity rather than as _PERSONNEL, because only its Query member is
			/// used.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#region AggregateClause Class
		
		/// <summary>
		/// Mirrors WhereClause for aggregate columns. It has cached per-column properties and a
		/// TearOff that registers a new AggregateParameter on every read.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Keeps the owning entity so that TearOffAggregateParameter can reach its Query.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Built once per aggregate clause, in the same lazy way as WhereClause.TearOff.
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
			/// Each read adds a new AggregateParameter for the column to the entity's Query.
			/// Reading TearOff.PERSONNELID twice therefore requests two aggregates over
			/// PERSONNELID.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
				
				public AggregateParameter PERSONNELID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("PERSONNELID", _PERSONNEL.Parameters.PERSONNELID);
						// As with the WHERE tear-offs, reading the property is enough to add the
						// parameter to Query.
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter FIRSTNAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("FIRSTNAME", _PERSONNEL.Parameters.FIRSTNAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter LASTNAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("LASTNAME", _PERSONNEL.Parameters.LASTNAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter PERSONNELNUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("PERSONNELNUMBER", _PERSONNEL.Parameters.PERSONNELNUMBER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter HIREDATE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("HIREDATE", _PERSONNEL.Parameters.HIREDATE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter EMPLOYMENTSTATUS
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("EMPLOYMENTSTATUS", _PERSONNEL.Parameters.EMPLOYMENTSTATUS);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter ISDRIVER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ISDRIVER", _PERSONNEL.Parameters.ISDRIVER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter ISTECHNICIAN
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ISTECHNICIAN", _PERSONNEL.Parameters.ISTECHNICIAN);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter DRIVERSLICENSENUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("DRIVERSLICENSENUMBER", _PERSONNEL.Parameters.DRIVERSLICENSENUMBER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter DRIVERSLICENSEEXPIRATION
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("DRIVERSLICENSEEXPIRATION", _PERSONNEL.Parameters.DRIVERSLICENSEEXPIRATION);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter STREETADDRESS1
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("STREETADDRESS1", _PERSONNEL.Parameters.STREETADDRESS1);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter STREETADDRESS2
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("STREETADDRESS2", _PERSONNEL.Parameters.STREETADDRESS2);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter CITY
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("CITY", _PERSONNEL.Parameters.CITY);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter STATEPROVINCE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("STATEPROVINCE", _PERSONNEL.Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter POSTALCODE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("POSTALCODE", _PERSONNEL.Parameters.POSTALCODE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter OFFICEPHONE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("OFFICEPHONE", _PERSONNEL.Parameters.OFFICEPHONE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter MOBILEPHONE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("MOBILEPHONE", _PERSONNEL.Parameters.MOBILEPHONE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter EMERGENCYCONTACTINFORMATION
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("EMERGENCYCONTACTINFORMATION", _PERSONNEL.Parameters.EMERGENCYCONTACTINFORMATION);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter DRIVERNOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("DRIVERNOTES", _PERSONNEL.Parameters.DRIVERNOTES);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter DRIVERCERTIFICATIONS
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("DRIVERCERTIFICATIONS", _PERSONNEL.Parameters.DRIVERCERTIFICATIONS);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter TECHNOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("TECHNOTES", _PERSONNEL.Parameters.TECHNOTES);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter TECHCERTIFICATIONS
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("TECHCERTIFICATIONS", _PERSONNEL.Parameters.TECHCERTIFICATIONS);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter DATECREATED
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("DATECREATED", _PERSONNEL.Parameters.DATECREATED);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter DATEUPDATED
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("DATEUPDATED", _PERSONNEL.Parameters.DATEUPDATED);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter PICTURE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("PICTURE", _PERSONNEL.Parameters.PICTURE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 

				/// <summary>
				/// Back-reference used to reach the aggregate clause's private _entity field.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			#region AggregateParameter Members
				
			/// <summary>
			/// The first read registers the aggregate through TearOff. Later reads return the same
			/// object without adding it to Query again.
			/// </summary>
			public AggregateParameter PERSONNELID
			{
				get
				{
					if(_PERSONNELID_W == null)
					{
						_PERSONNELID_W = TearOff.PERSONNELID;
					}
					
					return _PERSONNELID_W;
				}
			}
			
			public AggregateParameter FIRSTNAME
			{
				get
				{
					if(_FIRSTNAME_W == null)
					{
						_FIRSTNAME_W = TearOff.FIRSTNAME;
					}
					
					return _FIRSTNAME_W;
				}
			}
			
			public AggregateParameter LASTNAME
			{
				get
				{
					if(_LASTNAME_W == null)
					{
						_LASTNAME_W = TearOff.LASTNAME;
					}
					
					return _LASTNAME_W;
				}
			}
			
			public AggregateParameter PERSONNELNUMBER
			{
				get
				{
					if(_PERSONNELNUMBER_W == null)
					{
						_PERSONNELNUMBER_W = TearOff.PERSONNELNUMBER;
					}
					
					return _PERSONNELNUMBER_W;
				}
			}
			
			public AggregateParameter HIREDATE
			{
				get
				{
					if(_HIREDATE_W == null)
					{
						_HIREDATE_W = TearOff.HIREDATE;
					}
					
					return _HIREDATE_W;
				}
			}
			
			public AggregateParameter EMPLOYMENTSTATUS
			{
				get
				{
					if(_EMPLOYMENTSTATUS_W == null)
					{
						_EMPLOYMENTSTATUS_W = TearOff.EMPLOYMENTSTATUS;
					}
					
					return _EMPLOYMENTSTATUS_W;
				}
			}
			
			public AggregateParameter ISDRIVER
			{
				get
				{
					if(_ISDRIVER_W == null)
					{
						_ISDRIVER_W = TearOff.ISDRIVER;
					}
					
					return _ISDRIVER_W;
				}
			}
			
			public AggregateParameter ISTECHNICIAN
			{
				get
				{
					if(_ISTECHNICIAN_W == null)
					{
						_ISTECHNICIAN_W = TearOff.ISTECHNICIAN;
					}
					
					return _ISTECHNICIAN_W;
				}
			}
			
			public AggregateParameter DRIVERSLICENSENUMBER
			{
				get
				{
					if(_DRIVERSLICENSENUMBER_W == null)
					{
						_DRIVERSLICENSENUMBER_W = TearOff.DRIVERSLICENSENUMBER;
					}
					
					return _DRIVERSLICENSENUMBER_W;
				}
			}
			
			public AggregateParameter DRIVERSLICENSEEXPIRATION
			{
				get
				{
					if(_DRIVERSLICENSEEXPIRATION_W == null)
					{
						_DRIVERSLICENSEEXPIRATION_W = TearOff.DRIVERSLICENSEEXPIRATION;
					}
					
					return _DRIVERSLICENSEEXPIRATION_W;
				}
			}
			
			public AggregateParameter STREETADDRESS1
			{
				get
				{
					if(_STREETADDRESS1_W == null)
					{
						_STREETADDRESS1_W = TearOff.STREETADDRESS1;
					}
					
					return _STREETADDRESS1_W;
				}
			}
			
			public AggregateParameter STREETADDRESS2
			{
				get
				{
					if(_STREETADDRESS2_W == null)
					{
						_STREETADDRESS2_W = TearOff.STREETADDRESS2;
					}
					
					return _STREETADDRESS2_W;
				}
			}
			
			public AggregateParameter CITY
			{
				get
				{
					if(_CITY_W == null)
					{
						_CITY_W = TearOff.CITY;
					}
					
					return _CITY_W;
				}
			}
			
			public AggregateParameter STATEPROVINCE
			{
				get
				{
					if(_STATEPROVINCE_W == null)
					{
						_STATEPROVINCE_W = TearOff.STATEPROVINCE;
					}
					
					return _STATEPROVINCE_W;
				}
			}
			
			public AggregateParameter POSTALCODE
			{
				get
				{
					if(_POSTALCODE_W == null)
					{
						_POSTALCODE_W = TearOff.POSTALCODE;
					}
					
					return _POSTALCODE_W;
				}
			}
			
			public AggregateParameter OFFICEPHONE
			{
				get
				{
					if(_OFFICEPHONE_W == null)
					{
						_OFFICEPHONE_W = TearOff.OFFICEPHONE;
					}
					
					return _OFFICEPHONE_W;
				}
			}
			
			public AggregateParameter MOBILEPHONE
			{
				get
				{
					if(_MOBILEPHONE_W == null)
					{
						_MOBILEPHONE_W = TearOff.MOBILEPHONE;
					}
					
					return _MOBILEPHONE_W;
				}
			}
			
			public AggregateParameter EMERGENCYCONTACTINFORMATION
			{
				get
				{
					if(_EMERGENCYCONTACTINFORMATION_W == null)
					{
						_EMERGENCYCONTACTINFORMATION_W = TearOff.EMERGENCYCONTACTINFORMATION;
					}
					
					return _EMERGENCYCONTACTINFORMATION_W;
				}
			}
			
			public AggregateParameter DRIVERNOTES
			{
				get
				{
					if(_DRIVERNOTES_W == null)
					{
						_DRIVERNOTES_W = TearOff.DRIVERNOTES;
					}
					
					return _DRIVERNOTES_W;
				}
			}
			
			public AggregateParameter DRIVERCERTIFICATIONS
			{
				get
				{
					if(_DRIVERCERTIFICATIONS_W == null)
					{
						_DRIVERCERTIFICATIONS_W = TearOff.DRIVERCERTIFICATIONS;
					}
					
					return _DRIVERCERTIFICATIONS_W;
				}
			}
			
			public AggregateParameter TECHNOTES
			{
				get
				{
					if(_TECHNOTES_W == null)
					{
						_TECHNOTES_W = TearOff.TECHNOTES;
					}
					
					return _TECHNOTES_W;
				}
			}
			
			public AggregateParameter TECHCERTIFICATIONS
			{
				get
				{
					if(_TECHCERTIFICATIONS_W == null)
					{
						_TECHCERTIFICATIONS_W = TearOff.TECHCERTIFICATIONS;
					}
					
					return _TECHCERTIFICATIONS_W;
				}
			}
			
			public AggregateParameter DATECREATED
			{
				get
				{
					if(_DATECREATED_W == null)
					{
						_DATECREATED_W = TearOff.DATECREATED;
					}
					
					return _DATECREATED_W;
				}
			}
			
			public AggregateParameter DATEUPDATED
			{
				get
				{
					if(_DATEUPDATED_W == null)
					{
						_DATEUPDATED_W = TearOff.DATEUPDATED;
					}
					
					return _DATEUPDATED_W;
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
			
			/// <summary>
			/// These cache slots reuse the _W suffix of the WHERE clause but hold
			/// AggregateParameter objects. They belong to this clause only.
			/// </summary>
			private AggregateParameter _PERSONNELID_W = null;
			private AggregateParameter _FIRSTNAME_W = null;
			private AggregateParameter _LASTNAME_W = null;
			private AggregateParameter _PERSONNELNUMBER_W = null;
			private AggregateParameter _HIREDATE_W = null;
			private AggregateParameter _EMPLOYMENTSTATUS_W = null;
			private AggregateParameter _ISDRIVER_W = null;
			private AggregateParameter _ISTECHNICIAN_W = null;
			private AggregateParameter _DRIVERSLICENSENUMBER_W = null;
			private AggregateParameter _DRIVERSLICENSEEXPIRATION_W = null;
			private AggregateParameter _STREETADDRESS1_W = null;
			private AggregateParameter _STREETADDRESS2_W = null;
			private AggregateParameter _CITY_W = null;
			private AggregateParameter _STATEPROVINCE_W = null;
			private AggregateParameter _POSTALCODE_W = null;
			private AggregateParameter _OFFICEPHONE_W = null;
			private AggregateParameter _MOBILEPHONE_W = null;
			private AggregateParameter _EMERGENCYCONTACTINFORMATION_W = null;
			private AggregateParameter _DRIVERNOTES_W = null;
			private AggregateParameter _DRIVERCERTIFICATIONS_W = null;
			private AggregateParameter _TECHNOTES_W = null;
			private AggregateParameter _TECHCERTIFICATIONS_W = null;
			private AggregateParameter _DATECREATED_W = null;
			private AggregateParameter _DATEUPDATED_W = null;
			private AggregateParameter _PICTURE_W = null;
			/// <summary>
			/// Clears every cached aggregate and then empties the aggregate list on Query. This
			/// keeps the cache and the Query in step, for the same reason given for
			/// WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_PERSONNELID_W = null;
				_FIRSTNAME_W = null;
				_LASTNAME_W = null;
				_PERSONNELNUMBER_W = null;
				_HIREDATE_W = null;
				_EMPLOYMENTSTATUS_W = null;
				_ISDRIVER_W = null;
				_ISTECHNICIAN_W = null;
				_DRIVERSLICENSENUMBER_W = null;
				_DRIVERSLICENSEEXPIRATION_W = null;
				_STREETADDRESS1_W = null;
				_STREETADDRESS2_W = null;
				_CITY_W = null;
				_STATEPROVINCE_W = null;
				_POSTALCODE_W = null;
				_OFFICEPHONE_W = null;
				_MOBILEPHONE_W = null;
				_EMERGENCYCONTACTINFORMATION_W = null;
				_DRIVERNOTES_W = null;
				_DRIVERCERTIFICATIONS_W = null;
				_TECHNOTES_W = null;
				_TECHCERTIFICATIONS_W = null;
				_DATECREATED_W = null;
				_DATEUPDATED_W = null;
				_PICTURE_W = null;
				// Runs after the fields are cleared, so a later read of any column property
				// registers a new aggregate.
				this._entity.Query.FlushAggregateParameters();
			}
			#endregion AggregateParameter Members
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		#endregion AggregateParameter TearOff's
		#endregion

		#region Insert

		/// <summary>
		/// Builds the insert command for the PI_PERSONNEL procedure, with every column passed by
		/// position. The key parameter is switched to two-way after the full parameter list is
		/// created.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The question marks are positional, so the values follow the order in which
			// CreateParameters adds the parameters, not their names.
			cmd.CommandText = "EXECUTE PROCEDURE PI_PERSONNEL (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			// Must run before the lookup below, because the @PERSONNELID parameter only exists in
			// cmd.Parameters once CreateParameters has added it.
			CreateParameters(cmd);

						
			// The lookup uses ParameterName, "@PERSONNELID", taken from a fresh Parameters object;
			// only its name is used here, not the object itself.
			FbParameter param = (FbParameter)cmd.Parameters[_PERSONNEL.Parameters.PERSONNELID.ParameterName];
			// InputOutput lets a value the procedure returns for PERSONNELID come back through
			// this parameter. Through SourceColumn it maps to the row's PERSONNELID column.
			param.Direction = ParameterDirection.InputOutput;
			
			return cmd;
		}
		#endregion
		
		#region Update

		/// <summary>
		/// Builds the update command for PU_PERSONNEL. It sends the same 25 parameters in the same
		/// order as the insert, all left at the default input direction, including PERSONNELID.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{	
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_PERSONNEL (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
            return cmd;
		}
		#endregion	
		
		#region Delete

		/// <summary>
		/// Builds the delete command for PD_PERSONNEL with the key as its only argument. The other
		/// columns are not sent.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_PERSONNEL (?)";
			FbParameter param;
			// Parameters.Add returns the parameter it added, so the source-column settings below
			// apply to the object that is actually in the command.
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.PERSONNELID);
			param.SourceColumn = "PERSONNELID";
			// Current selects the row's current value of PERSONNELID as the value sent to
			// PD_PERSONNEL.
			param.SourceVersion = DataRowVersion.Current;
	
			return cmd;
		}
		#endregion

		#region Create Parameters

		/// <summary>
		/// Adds all 25 column parameters to the command, in table order from PERSONNELID to
		/// PICTURE. Each one is bound to its DataRow column through SourceColumn, with
		/// SourceVersion Current. Both the insert and update commands depend on this order matching
		/// their positional placeholders, so a column added, removed or moved here has to change in
		/// the procedures too.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter param;
			// PERSONNELID goes first. GetInsertCommand later finds this same parameter by name to
			// make it two-way.
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.PERSONNELID);
			param.SourceColumn = "PERSONNELID";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.FIRSTNAME);
			param.SourceColumn = "FIRSTNAME";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.LASTNAME);
			param.SourceColumn = "LASTNAME";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.PERSONNELNUMBER);
			param.SourceColumn = "PERSONNELNUMBER";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.HIREDATE);
			param.SourceColumn = "HIREDATE";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.EMPLOYMENTSTATUS);
			param.SourceColumn = "EMPLOYMENTSTATUS";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.ISDRIVER);
			param.SourceColumn = "ISDRIVER";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.ISTECHNICIAN);
			param.SourceColumn = "ISTECHNICIAN";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.DRIVERSLICENSENUMBER);
			param.SourceColumn = "DRIVERSLICENSENUMBER";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.DRIVERSLICENSEEXPIRATION);
			param.SourceColumn = "DRIVERSLICENSEEXPIRATION";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.STREETADDRESS1);
			param.SourceColumn = "STREETADDRESS1";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.STREETADDRESS2);
			param.SourceColumn = "STREETADDRESS2";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.CITY);
			param.SourceColumn = "CITY";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.STATEPROVINCE);
			param.SourceColumn = "STATEPROVINCE";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.POSTALCODE);
			param.SourceColumn = "POSTALCODE";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.OFFICEPHONE);
			param.SourceColumn = "OFFICEPHONE";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.MOBILEPHONE);
			param.SourceColumn = "MOBILEPHONE";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.EMERGENCYCONTACTINFORMATION);
			param.SourceColumn = "EMERGENCYCONTACTINFORMATION";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.DRIVERNOTES);
			param.SourceColumn = "DRIVERNOTES";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.DRIVERCERTIFICATIONS);
			param.SourceColumn = "DRIVERCERTIFICATIONS";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.TECHNOTES);
			param.SourceColumn = "TECHNOTES";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.TECHCERTIFICATIONS);
			param.SourceColumn = "TECHCERTIFICATIONS";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.DATECREATED);
			param.SourceColumn = "DATECREATED";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.DATEUPDATED);
			param.SourceColumn = "DATEUPDATED";
			param.SourceVersion = DataRowVersion.Current;
			
			// PICTURE is the last parameter, so its bytes are sent in the final position of both
			// the insert and the update commands.
			param = cmd.Parameters.Add(_PERSONNEL.Parameters.PICTURE);
			param.SourceColumn = "PICTURE";
			param.SourceVersion = DataRowVersion.Current;
			
			// Returns the command it was given. Both callers ignore the return value and keep
			// using their own reference.
			return cmd;
		}
		#endregion
	
	}
}
