/*
 * Maps the PERSONNELVIEW source onto a Firebird-backed dOOdads entity. Typed properties read and
 * write row columns through the base class's Get and Set helpers, and the s_ string properties
 * wrap them so that a null column shows as an empty string and an empty string writes a null.
 * Filters and aggregates are built through the Where and Aggregate clause objects. The entity
 * creates these lazily, and they push WhereParameter and AggregateParameter objects onto the same
 * base Query that LoadAll then loads. Column, property and string-property names are kept as
 * constants, with two lazily filled hashtables translating between the first two.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so only a subclass can be created, but its constructor still runs this one. That
	/// fixes the source and mapping names before any Where, Aggregate or LoadAll call can touch the
	/// Query.
	/// </summary>
	public abstract class _PERSONNELVIEW : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		/// <summary>
		/// Sets both names once per instance. Nothing else in this class assigns them, so every
		/// query built through this entity targets PERSONNELVIEW.
		/// </summary>
		public _PERSONNELVIEW()
		{
			// QuerySource and MappingName are two separate literals that happen to be equal.
			// Renaming the view means changing both, because neither is derived from the other.
			this.QuerySource = "PERSONNELVIEW";
			this.MappingName = "PERSONNELVIEW";
		}

		/// <summary>
		/// Loads every row the Query selects and returns the bool that Query.Load reports. Where
		/// and Aggregate pass this entity to their clauses, so any parameters already added through
		/// them sit on this same Query object when Load runs.
		/// </summary>
		public bool LoadAll()
		{
			// Goes through base.Query rather than a local field, the same Query that the clause
			// classes reach as _entity.Query.
			return base.Query.Load();
		}
		
		/// <summary>
		/// Clears this class's cached clause objects and then hands over to the base flush.
		/// </summary>
		public override void FlushData()
		{
			// Dropping the clause objects also drops every per-column parameter they cache. The
			// next read of Where or Aggregate therefore builds a fresh clause, with empty caches,
			// bound to this entity.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		#region Parameters
		
		/// <summary>
		/// Each property builds a new FbParameter on every read: an @-prefixed name plus the
		/// Firebird type and size for its column. A caller may change the returned object without
		/// affecting later reads. The class is protected; the nested clause classes can still use
		/// it because nested types see everything their enclosing type sees.
		/// </summary>
		protected class Parameters 
		{
			/// <summary>
			/// Integer type with size 0. Every entry whose type is not VarChar (Integer, Date,
			/// SmallInt, TimeStamp) passes 0 as its size.
			/// </summary>
			public static FbParameter PERSONNELID
			{
				get
				{
					return new FbParameter("@PERSONNELID", FbDbType.Integer, 0);
				}
			}
			
			/// <summary>
			/// VarChar sized 25, the same as LASTNAME, PERSONNELNUMBER, DRIVERSLICENSENUMBER,
			/// POSTALCODE and both phone entries.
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
			
			/// <summary>
			/// Typed Date, whereas DATECREATED and DATEUPDATED use TimeStamp. Filtering on this
			/// column therefore compares against a date-typed parameter.
			/// </summary>
			public static FbParameter HIREDATE
			{
				get
				{
					return new FbParameter("@HIREDATE", FbDbType.Date, 0);
				}
			}
			
			/// <summary>
			/// VarChar of 10, the narrowest text size in this class.
			/// </summary>
			public static FbParameter EMPLOYMENTSTATUS
			{
				get
				{
					return new FbParameter("@EMPLOYMENTSTATUS", FbDbType.VarChar, 10);
				}
			}
			
			/// <summary>
			/// SmallInt, matching the short type of the ISDRIVER property. ISTECHNICIAN below uses
			/// the same type and size.
			/// </summary>
			public static FbParameter ISDRIVER
			{
				get
				{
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
			
			/// <summary>
			/// Date typed, like HIREDATE.
			/// </summary>
			public static FbParameter DRIVERSLICENSEEXPIRATION
			{
				get
				{
					return new FbParameter("@DRIVERSLICENSEEXPIRATION", FbDbType.Date, 0);
				}
			}
			
			/// <summary>
			/// VarChar of 100; STREETADDRESS2 uses the same size.
			/// </summary>
			public static FbParameter STREETADDRESS1
			{
				get
				{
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
			
			/// <summary>
			/// VarChar of 50, a size shared only with STATEPROVINCE.
			/// </summary>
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
			
			/// <summary>
			/// VarChar of 2048, the largest size here. DRIVERNOTES, DRIVERCERTIFICATIONS, TECHNOTES
			/// and TECHCERTIFICATIONS repeat it.
			/// </summary>
			public static FbParameter EMERGENCYCONTACTINFORMATION
			{
				get
				{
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
			
			/// <summary>
			/// TimeStamp, which keeps a time of day as well as the date; DATEUPDATED below uses the
			/// same type.
			/// </summary>
			public static FbParameter DATECREATED
			{
				get
				{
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
			
			/// <summary>
			/// VarChar of 52, a size no other entry in this class uses.
			/// </summary>
			public static FbParameter DISPLAYNAME
			{
				get
				{
					return new FbParameter("@DISPLAYNAME", FbDbType.VarChar, 52);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// String constants for the 25 column names, used as keys by every typed getter and setter
		/// and by both clause classes. Each constant's value equals its own name.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// Each value has an identically spelled counterpart in PropertyNames. Both translation
			/// tables below therefore map each of these 25 names to itself.
			/// </summary>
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
			public const string DISPLAYNAME = "DISPLAYNAME";

			/// <summary>
			/// Fills the shared table on first call and then looks up the key. A Hashtable returns
			/// null for a missing key, so an unknown name yields null instead of throwing. Example:
			/// ToPropertyName("CITY") returns "CITY", but ToPropertyName("City") returns null
			/// because the default Hashtable key comparison is case-sensitive. A null argument
			/// makes the Hashtable indexer throw ArgumentNullException.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The field is static, so this block builds the table once; every later call skips
				// it and reads the same instance.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					// Keys come from this class's constants and values from PropertyNames. A new
					// column needs a constant in both classes and a line in each table.
					ht[PERSONNELID] = _PERSONNELVIEW.PropertyNames.PERSONNELID;
					ht[FIRSTNAME] = _PERSONNELVIEW.PropertyNames.FIRSTNAME;
					ht[LASTNAME] = _PERSONNELVIEW.PropertyNames.LASTNAME;
					ht[PERSONNELNUMBER] = _PERSONNELVIEW.PropertyNames.PERSONNELNUMBER;
					ht[HIREDATE] = _PERSONNELVIEW.PropertyNames.HIREDATE;
					ht[EMPLOYMENTSTATUS] = _PERSONNELVIEW.PropertyNames.EMPLOYMENTSTATUS;
					ht[ISDRIVER] = _PERSONNELVIEW.PropertyNames.ISDRIVER;
					ht[ISTECHNICIAN] = _PERSONNELVIEW.PropertyNames.ISTECHNICIAN;
					ht[DRIVERSLICENSENUMBER] = _PERSONNELVIEW.PropertyNames.DRIVERSLICENSENUMBER;
					ht[DRIVERSLICENSEEXPIRATION] = _PERSONNELVIEW.PropertyNames.DRIVERSLICENSEEXPIRATION;
					ht[STREETADDRESS1] = _PERSONNELVIEW.PropertyNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _PERSONNELVIEW.PropertyNames.STREETADDRESS2;
					ht[CITY] = _PERSONNELVIEW.PropertyNames.CITY;
					ht[STATEPROVINCE] = _PERSONNELVIEW.PropertyNames.STATEPROVINCE;
					ht[POSTALCODE] = _PERSONNELVIEW.PropertyNames.POSTALCODE;
					ht[OFFICEPHONE] = _PERSONNELVIEW.PropertyNames.OFFICEPHONE;
					ht[MOBILEPHONE] = _PERSONNELVIEW.PropertyNames.MOBILEPHONE;
					ht[EMERGENCYCONTACTINFORMATION] = _PERSONNELVIEW.PropertyNames.EMERGENCYCONTACTINFORMATION;
					ht[DRIVERNOTES] = _PERSONNELVIEW.PropertyNames.DRIVERNOTES;
					ht[DRIVERCERTIFICATIONS] = _PERSONNELVIEW.PropertyNames.DRIVERCERTIFICATIONS;
					ht[TECHNOTES] = _PERSONNELVIEW.PropertyNames.TECHNOTES;
					ht[TECHCERTIFICATIONS] = _PERSONNELVIEW.PropertyNames.TECHCERTIFICATIONS;
					ht[DATECREATED] = _PERSONNELVIEW.PropertyNames.DATECREATED;
					ht[DATEUPDATED] = _PERSONNELVIEW.PropertyNames.DATEUPDATED;
					ht[DISPLAYNAME] = _PERSONNELVIEW.PropertyNames.DISPLAYNAME;
				}
				// Casting a missing entry's null to string still gives null, so callers must
				// handle null and not an exception.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Stays null until the first ToPropertyName call. PropertyNames holds a separate table
			/// of its own under the same field name.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Constants naming the typed properties below, one per column and spelled the same as the
		/// column constants. ToColumnName turns them back into column names.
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
			public const string DISPLAYNAME = "DISPLAYNAME";

			/// <summary>
			/// Same pattern as ToPropertyName in the other direction. ToColumnName("DISPLAYNAME")
			/// returns "DISPLAYNAME"; a name not among the 25 keys, or cased differently, returns
			/// null; a null argument makes the Hashtable indexer throw.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Built on first use only, then reused by every later call.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					// Keys are this class's property-name constants and values the ColumnNames
					// constants. Keep this list in step with the one in ToPropertyName.
					ht[PERSONNELID] = _PERSONNELVIEW.ColumnNames.PERSONNELID;
					ht[FIRSTNAME] = _PERSONNELVIEW.ColumnNames.FIRSTNAME;
					ht[LASTNAME] = _PERSONNELVIEW.ColumnNames.LASTNAME;
					ht[PERSONNELNUMBER] = _PERSONNELVIEW.ColumnNames.PERSONNELNUMBER;
					ht[HIREDATE] = _PERSONNELVIEW.ColumnNames.HIREDATE;
					ht[EMPLOYMENTSTATUS] = _PERSONNELVIEW.ColumnNames.EMPLOYMENTSTATUS;
					ht[ISDRIVER] = _PERSONNELVIEW.ColumnNames.ISDRIVER;
					ht[ISTECHNICIAN] = _PERSONNELVIEW.ColumnNames.ISTECHNICIAN;
					ht[DRIVERSLICENSENUMBER] = _PERSONNELVIEW.ColumnNames.DRIVERSLICENSENUMBER;
					ht[DRIVERSLICENSEEXPIRATION] = _PERSONNELVIEW.ColumnNames.DRIVERSLICENSEEXPIRATION;
					ht[STREETADDRESS1] = _PERSONNELVIEW.ColumnNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _PERSONNELVIEW.ColumnNames.STREETADDRESS2;
					ht[CITY] = _PERSONNELVIEW.ColumnNames.CITY;
					ht[STATEPROVINCE] = _PERSONNELVIEW.ColumnNames.STATEPROVINCE;
					ht[POSTALCODE] = _PERSONNELVIEW.ColumnNames.POSTALCODE;
					ht[OFFICEPHONE] = _PERSONNELVIEW.ColumnNames.OFFICEPHONE;
					ht[MOBILEPHONE] = _PERSONNELVIEW.ColumnNames.MOBILEPHONE;
					ht[EMERGENCYCONTACTINFORMATION] = _PERSONNELVIEW.ColumnNames.EMERGENCYCONTACTINFORMATION;
					ht[DRIVERNOTES] = _PERSONNELVIEW.ColumnNames.DRIVERNOTES;
					ht[DRIVERCERTIFICATIONS] = _PERSONNELVIEW.ColumnNames.DRIVERCERTIFICATIONS;
					ht[TECHNOTES] = _PERSONNELVIEW.ColumnNames.TECHNOTES;
					ht[TECHCERTIFICATIONS] = _PERSONNELVIEW.ColumnNames.TECHCERTIFICATIONS;
					ht[DATECREATED] = _PERSONNELVIEW.ColumnNames.DATECREATED;
					ht[DATEUPDATED] = _PERSONNELVIEW.ColumnNames.DATEUPDATED;
					ht[DISPLAYNAME] = _PERSONNELVIEW.ColumnNames.DISPLAYNAME;
				}
				// Null for any unmatched name, since the Hashtable lookup does not throw on a
				// missing key.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// This table is separate from ColumnNames.ht; filling one does not fill the other.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
		}
		#endregion		
	
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties below: each is the column name with an s_ prefix, so
		/// CITY becomes s_CITY. Neither translation table covers these names.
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
			public const string DISPLAYNAME = "s_DISPLAYNAME";
		}
		#endregion

		#region Properties

		/// <summary>
		/// Reads and writes the PERSONNELID column through the base int helpers, keyed by the
		/// ColumnNames constant. Unlike s_PERSONNELID it makes no IsColumnNull check first, so what
		/// a read of a null column returns is left to Getint.
		/// </summary>
		public virtual int PERSONNELID
		{
			get { return base.Getint(ColumnNames.PERSONNELID); }
			set { base.Setint(ColumnNames.PERSONNELID, value); }
		}

		/// <summary>
		/// Virtual like every typed property here. The s_ wrappers write through these setters, so
		/// an override also runs for values set through the string form.
		/// </summary>
		public virtual string FIRSTNAME
		{
			get { return base.Getstring(ColumnNames.FIRSTNAME); }
			set { base.Setstring(ColumnNames.FIRSTNAME, value); }
		}

		public virtual string LASTNAME
		{
			get { return base.Getstring(ColumnNames.LASTNAME); }
			set { base.Setstring(ColumnNames.LASTNAME, value); }
		}

		public virtual string PERSONNELNUMBER
		{
			get { return base.Getstring(ColumnNames.PERSONNELNUMBER); }
			set { base.Setstring(ColumnNames.PERSONNELNUMBER, value); }
		}

		/// <summary>
		/// A System.DateTime property over a column whose filter parameter is typed Date. Any time
		/// part comes from whatever GetDateTime and SetDateTime do with the value.
		/// </summary>
		public virtual System.DateTime HIREDATE
		{
			get { return base.GetDateTime(ColumnNames.HIREDATE); }
			set { base.SetDateTime(ColumnNames.HIREDATE, value); }
		}

		public virtual string EMPLOYMENTSTATUS
		{
			get { return base.Getstring(ColumnNames.EMPLOYMENTSTATUS); }
			set { base.Setstring(ColumnNames.EMPLOYMENTSTATUS, value); }
		}

		/// <summary>
		/// Exposed as a short to match the SmallInt parameter, not as a bool, so callers compare
		/// numbers. ISTECHNICIAN follows the same pattern.
		/// </summary>
		public virtual short ISDRIVER
		{
			get { return base.Getshort(ColumnNames.ISDRIVER); }
			set { base.Setshort(ColumnNames.ISDRIVER, value); }
		}

		public virtual short ISTECHNICIAN
		{
			get { return base.Getshort(ColumnNames.ISTECHNICIAN); }
			set { base.Setshort(ColumnNames.ISTECHNICIAN, value); }
		}

		public virtual string DRIVERSLICENSENUMBER
		{
			get { return base.Getstring(ColumnNames.DRIVERSLICENSENUMBER); }
			set { base.Setstring(ColumnNames.DRIVERSLICENSENUMBER, value); }
		}

		/// <summary>
		/// Same DateTime pattern as HIREDATE. For a possibly null column, use
		/// s_DRIVERSLICENSEEXPIRATION, which checks IsColumnNull before converting.
		/// </summary>
		public virtual System.DateTime DRIVERSLICENSEEXPIRATION
		{
			get { return base.GetDateTime(ColumnNames.DRIVERSLICENSEEXPIRATION); }
			set { base.SetDateTime(ColumnNames.DRIVERSLICENSEEXPIRATION, value); }
		}

		public virtual string STREETADDRESS1
		{
			get { return base.Getstring(ColumnNames.STREETADDRESS1); }
			set { base.Setstring(ColumnNames.STREETADDRESS1, value); }
		}

		public virtual string STREETADDRESS2
		{
			get { return base.Getstring(ColumnNames.STREETADDRESS2); }
			set { base.Setstring(ColumnNames.STREETADDRESS2, value); }
		}

		public virtual string CITY
		{
			get { return base.Getstring(ColumnNames.CITY); }
			set { base.Setstring(ColumnNames.CITY, value); }
		}

		public virtual string STATEPROVINCE
		{
			get { return base.Getstring(ColumnNames.STATEPROVINCE); }
			set { base.Setstring(ColumnNames.STATEPROVINCE, value); }
		}

		public virtual string POSTALCODE
		{
			get { return base.Getstring(ColumnNames.POSTALCODE); }
			set { base.Setstring(ColumnNames.POSTALCODE, value); }
		}

		public virtual string OFFICEPHONE
		{
			get { return base.Getstring(ColumnNames.OFFICEPHONE); }
			set { base.Setstring(ColumnNames.OFFICEPHONE, value); }
		}

		public virtual string MOBILEPHONE
		{
			get { return base.Getstring(ColumnNames.MOBILEPHONE); }
			set { base.Setstring(ColumnNames.MOBILEPHONE, value); }
		}

		/// <summary>
		/// Text column whose filter parameter allows 2048 characters. The property itself enforces
		/// no length; any limit comes from the database or the base helpers.
		/// </summary>
		public virtual string EMERGENCYCONTACTINFORMATION
		{
			get { return base.Getstring(ColumnNames.EMERGENCYCONTACTINFORMATION); }
			set { base.Setstring(ColumnNames.EMERGENCYCONTACTINFORMATION, value); }
		}

		public virtual string DRIVERNOTES
		{
			get { return base.Getstring(ColumnNames.DRIVERNOTES); }
			set { base.Setstring(ColumnNames.DRIVERNOTES, value); }
		}

		public virtual string DRIVERCERTIFICATIONS
		{
			get { return base.Getstring(ColumnNames.DRIVERCERTIFICATIONS); }
			set { base.Setstring(ColumnNames.DRIVERCERTIFICATIONS, value); }
		}

		public virtual string TECHNOTES
		{
			get { return base.Getstring(ColumnNames.TECHNOTES); }
			set { base.Setstring(ColumnNames.TECHNOTES, value); }
		}

		public virtual string TECHCERTIFICATIONS
		{
			get { return base.Getstring(ColumnNames.TECHCERTIFICATIONS); }
			set { base.Setstring(ColumnNames.TECHCERTIFICATIONS, value); }
		}

		/// <summary>
		/// Nothing in this class fills DATECREATED or DATEUPDATED on its own. They change only
		/// through these setters or their s_ forms.
		/// </summary>
		public virtual System.DateTime DATECREATED
		{
			get { return base.GetDateTime(ColumnNames.DATECREATED); }
			set { base.SetDateTime(ColumnNames.DATECREATED, value); }
		}

		public virtual System.DateTime DATEUPDATED
		{
			get { return base.GetDateTime(ColumnNames.DATEUPDATED); }
			set { base.SetDateTime(ColumnNames.DATEUPDATED, value); }
		}

		/// <summary>
		/// Plain string accessor like the others. Its 52-character parameter size applies only when
		/// the column is used in a filter or aggregate.
		/// </summary>
		public virtual string DISPLAYNAME
		{
			get { return base.Getstring(ColumnNames.DISPLAYNAME); }
			set { base.Setstring(ColumnNames.DISPLAYNAME, value); }
		}

		#endregion
		
		#region String Properties

		/// <summary>
		/// The getter returns string.Empty for a null column and otherwise the base int-to-string
		/// conversion. The setter treats string.Empty as a request to null the column. Any other
		/// value goes to SetintAsString, and the returned int is written back through the virtual
		/// PERSONNELID setter. Example: assigning "" nulls the column, and the getter then returns
		/// "" again.
		/// </summary>
		public virtual string s_PERSONNELID
		{
			get { return this.IsColumnNull(ColumnNames.PERSONNELID) ? string.Empty : base.GetintAsString(ColumnNames.PERSONNELID); }
			// Compares only with string.Empty. A null value does not take the null-column branch
			// and goes to SetintAsString, and a blank such as " " is also passed on for
			// conversion.
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.PERSONNELID); else this.PERSONNELID = base.SetintAsString(ColumnNames.PERSONNELID, value); } 
		}

		/// <summary>
		/// For string columns the conversion pair is GetstringAsString and SetstringAsString. An
		/// empty string can still never be stored here, because the setter always turns it into a
		/// null column.
		/// </summary>
		public virtual string s_FIRSTNAME
		{
			get { return this.IsColumnNull(ColumnNames.FIRSTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.FIRSTNAME); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.FIRSTNAME); else this.FIRSTNAME = base.SetstringAsString(ColumnNames.FIRSTNAME, value); } 
		}

		public virtual string s_LASTNAME
		{
			get { return this.IsColumnNull(ColumnNames.LASTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.LASTNAME); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.LASTNAME); else this.LASTNAME = base.SetstringAsString(ColumnNames.LASTNAME, value); } 
		}

		public virtual string s_PERSONNELNUMBER
		{
			get { return this.IsColumnNull(ColumnNames.PERSONNELNUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PERSONNELNUMBER); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.PERSONNELNUMBER); else this.PERSONNELNUMBER = base.SetstringAsString(ColumnNames.PERSONNELNUMBER, value); } 
		}

		/// <summary>
		/// The text format produced on read and accepted on write is decided by GetDateTimeAsString
		/// and SetDateTimeAsString in the base class, not here.
		/// </summary>
		public virtual string s_HIREDATE
		{
			get { return this.IsColumnNull(ColumnNames.HIREDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.HIREDATE); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.HIREDATE); else this.HIREDATE = base.SetDateTimeAsString(ColumnNames.HIREDATE, value); } 
		}

		public virtual string s_EMPLOYMENTSTATUS
		{
			get { return this.IsColumnNull(ColumnNames.EMPLOYMENTSTATUS) ? string.Empty : base.GetstringAsString(ColumnNames.EMPLOYMENTSTATUS); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.EMPLOYMENTSTATUS); else this.EMPLOYMENTSTATUS = base.SetstringAsString(ColumnNames.EMPLOYMENTSTATUS, value); } 
		}

		/// <summary>
		/// Example: assigning "1" skips the empty check, passes "1" to SetshortAsString and stores
		/// the returned short through the ISDRIVER setter. Reading it back gives GetshortAsString's
		/// text for that value.
		/// </summary>
		public virtual string s_ISDRIVER
		{
			get { return this.IsColumnNull(ColumnNames.ISDRIVER) ? string.Empty : base.GetshortAsString(ColumnNames.ISDRIVER); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.ISDRIVER); else this.ISDRIVER = base.SetshortAsString(ColumnNames.ISDRIVER, value); } 
		}

		public virtual string s_ISTECHNICIAN
		{
			get { return this.IsColumnNull(ColumnNames.ISTECHNICIAN) ? string.Empty : base.GetshortAsString(ColumnNames.ISTECHNICIAN); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.ISTECHNICIAN); else this.ISTECHNICIAN = base.SetshortAsString(ColumnNames.ISTECHNICIAN, value); } 
		}

		public virtual string s_DRIVERSLICENSENUMBER
		{
			get { return this.IsColumnNull(ColumnNames.DRIVERSLICENSENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.DRIVERSLICENSENUMBER); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.DRIVERSLICENSENUMBER); else this.DRIVERSLICENSENUMBER = base.SetstringAsString(ColumnNames.DRIVERSLICENSENUMBER, value); } 
		}

		/// <summary>
		/// Same date pattern as s_HIREDATE. An empty string clears the expiration column instead of
		/// trying to parse it.
		/// </summary>
		public virtual string s_DRIVERSLICENSEEXPIRATION
		{
			get { return this.IsColumnNull(ColumnNames.DRIVERSLICENSEEXPIRATION) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DRIVERSLICENSEEXPIRATION); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.DRIVERSLICENSEEXPIRATION); else this.DRIVERSLICENSEEXPIRATION = base.SetDateTimeAsString(ColumnNames.DRIVERSLICENSEEXPIRATION, value); } 
		}

		public virtual string s_STREETADDRESS1
		{
			get { return this.IsColumnNull(ColumnNames.STREETADDRESS1) ? string.Empty : base.GetstringAsString(ColumnNames.STREETADDRESS1); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.STREETADDRESS1); else this.STREETADDRESS1 = base.SetstringAsString(ColumnNames.STREETADDRESS1, value); } 
		}

		public virtual string s_STREETADDRESS2
		{
			get { return this.IsColumnNull(ColumnNames.STREETADDRESS2) ? string.Empty : base.GetstringAsString(ColumnNames.STREETADDRESS2); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.STREETADDRESS2); else this.STREETADDRESS2 = base.SetstringAsString(ColumnNames.STREETADDRESS2, value); } 
		}

		public virtual string s_CITY
		{
			get { return this.IsColumnNull(ColumnNames.CITY) ? string.Empty : base.GetstringAsString(ColumnNames.CITY); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.CITY); else this.CITY = base.SetstringAsString(ColumnNames.CITY, value); } 
		}

		public virtual string s_STATEPROVINCE
		{
			get { return this.IsColumnNull(ColumnNames.STATEPROVINCE) ? string.Empty : base.GetstringAsString(ColumnNames.STATEPROVINCE); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.STATEPROVINCE); else this.STATEPROVINCE = base.SetstringAsString(ColumnNames.STATEPROVINCE, value); } 
		}

		public virtual string s_POSTALCODE
		{
			get { return this.IsColumnNull(ColumnNames.POSTALCODE) ? string.Empty : base.GetstringAsString(ColumnNames.POSTALCODE); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.POSTALCODE); else this.POSTALCODE = base.SetstringAsString(ColumnNames.POSTALCODE, value); } 
		}

		public virtual string s_OFFICEPHONE
		{
			get { return this.IsColumnNull(ColumnNames.OFFICEPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.OFFICEPHONE); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.OFFICEPHONE); else this.OFFICEPHONE = base.SetstringAsString(ColumnNames.OFFICEPHONE, value); } 
		}

		public virtual string s_MOBILEPHONE
		{
			get { return this.IsColumnNull(ColumnNames.MOBILEPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.MOBILEPHONE); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.MOBILEPHONE); else this.MOBILEPHONE = base.SetstringAsString(ColumnNames.MOBILEPHONE, value); } 
		}

		/// <summary>
		/// Longest text wrapper. Like the other string columns, it cannot hold an empty value
		/// distinct from null, since "" maps to a null column in both directions.
		/// </summary>
		public virtual string s_EMERGENCYCONTACTINFORMATION
		{
			get { return this.IsColumnNull(ColumnNames.EMERGENCYCONTACTINFORMATION) ? string.Empty : base.GetstringAsString(ColumnNames.EMERGENCYCONTACTINFORMATION); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.EMERGENCYCONTACTINFORMATION); else this.EMERGENCYCONTACTINFORMATION = base.SetstringAsString(ColumnNames.EMERGENCYCONTACTINFORMATION, value); } 
		}

		public virtual string s_DRIVERNOTES
		{
			get { return this.IsColumnNull(ColumnNames.DRIVERNOTES) ? string.Empty : base.GetstringAsString(ColumnNames.DRIVERNOTES); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.DRIVERNOTES); else this.DRIVERNOTES = base.SetstringAsString(ColumnNames.DRIVERNOTES, value); } 
		}

		public virtual string s_DRIVERCERTIFICATIONS
		{
			get { return this.IsColumnNull(ColumnNames.DRIVERCERTIFICATIONS) ? string.Empty : base.GetstringAsString(ColumnNames.DRIVERCERTIFICATIONS); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.DRIVERCERTIFICATIONS); else this.DRIVERCERTIFICATIONS = base.SetstringAsString(ColumnNames.DRIVERCERTIFICATIONS, value); } 
		}

		public virtual string s_TECHNOTES
		{
			get { return this.IsColumnNull(ColumnNames.TECHNOTES) ? string.Empty : base.GetstringAsString(ColumnNames.TECHNOTES); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.TECHNOTES); else this.TECHNOTES = base.SetstringAsString(ColumnNames.TECHNOTES, value); } 
		}

		public virtual string s_TECHCERTIFICATIONS
		{
			get { return this.IsColumnNull(ColumnNames.TECHCERTIFICATIONS) ? string.Empty : base.GetstringAsString(ColumnNames.TECHCERTIFICATIONS); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.TECHCERTIFICATIONS); else this.TECHCERTIFICATIONS = base.SetstringAsString(ColumnNames.TECHCERTIFICATIONS, value); } 
		}

		/// <summary>
		/// Assigning "" here nulls DATECREATED; this class does nothing to set it back.
		/// </summary>
		public virtual string s_DATECREATED
		{
			get { return this.IsColumnNull(ColumnNames.DATECREATED) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DATECREATED); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.DATECREATED); else this.DATECREATED = base.SetDateTimeAsString(ColumnNames.DATECREATED, value); } 
		}

		public virtual string s_DATEUPDATED
		{
			get { return this.IsColumnNull(ColumnNames.DATEUPDATED) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DATEUPDATED); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.DATEUPDATED); else this.DATEUPDATED = base.SetDateTimeAsString(ColumnNames.DATEUPDATED, value); } 
		}

		/// <summary>
		/// Last wrapper; it follows the same null-to-empty rule as every s_ property above.
		/// </summary>
		public virtual string s_DISPLAYNAME
		{
			get { return this.IsColumnNull(ColumnNames.DISPLAYNAME) ? string.Empty : base.GetstringAsString(ColumnNames.DISPLAYNAME); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.DISPLAYNAME); else this.DISPLAYNAME = base.SetstringAsString(ColumnNames.DISPLAYNAME, value); } 
		}

		#endregion			
		
			/// <summary>
			/// Null until Where is first read, and set back to null by FlushData. Between those
			/// points it holds the single WhereClause for this entity.
			/// </summary>
			private _PERSONNELVIEW.WhereClause _whereClause = null;
			/// <summary>
			/// Built on first read with this entity as its target, then reused. A condition set on
			/// Where.CITY and a later read of Where.CITY therefore touch the same cached
			/// WhereParameter.
			/// </summary>
			public _PERSONNELVIEW.WhereClause Where
			{
				get
				{
					if(_whereClause == null)
					{
						// Passing this binds the clause to this entity's Query, the one LoadAll
						// loads.
						_whereClause = new _PERSONNELVIEW.WhereClause(this);
					}
		
					return _whereClause;
				}
			}
		
			/// <summary>
			/// Counterpart of _whereClause for aggregates, also reset to null by FlushData.
			/// </summary>
			private _PERSONNELVIEW.AggregateClause _aggregateClause = null;
			/// <summary>
			/// Lazily built and cached like Where, bound to this entity so its parameters join the
			/// same Query.
			/// </summary>
			public _PERSONNELVIEW.AggregateClause Aggregate
			{
				get
				{	
					if(_aggregateClause == null)
					{
						_aggregateClause = new _PERSONNELVIEW.AggregateClause(this);
					}
		
					return _aggregateClause;
				}
			}

		/// <summary>
		/// Returns null instead of a command, so this entity builds no insert statement. The update
		/// and delete builders below do the same.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			
			return null;
		}

		/// <summary>
		/// No update command is built here either.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			
			return null;
		}

		/// <summary>
		/// No delete command is built; all three write builders match.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			 
			return null;
		}

		#region WhereClause

		/// <summary>
		/// Per-entity holder of filter parameters. Each column property returns one cached
		/// WhereParameter, created on first read through TearOff, which also registers it with the
		/// entity's Query. The cache fields and the Query's parameter list must stay in step, and
		/// WhereClauseReset does this by clearing both.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Accepts any BusinessEntity, not only _PERSONNELVIEW. Every parameter created later
			/// is added to that entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
		
			/// <summary>
			/// The TearOffWhereParameter is created once and cached. Its properties are the ones
			/// that create new parameters; this clause caches their results.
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
			/// Each property read builds a new WhereParameter from the ColumnNames constant and a
			/// fresh Parameters entry, and adds it to the Query at once. Example: reading
			/// TearOff.HIREDATE twice adds two HIREDATE parameters, which lets one column carry two
			/// conditions; reading Where.HIREDATE twice adds only one.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the clause so the getters can reach its private _entity; a nested class
				/// may read private members of its enclosing class.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter PERSONNELID
				{
					get
					{
						// Parameters.PERSONNELID gives a new FbParameter on each read, so no two
						// WhereParameters built here share one.
						WhereParameter where = new WhereParameter(ColumnNames.PERSONNELID, Parameters.PERSONNELID);
						// Registration happens inside the getter. Even a read whose result is
						// thrown away leaves a parameter on the Query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter FIRSTNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FIRSTNAME, Parameters.FIRSTNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter LASTNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.LASTNAME, Parameters.LASTNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter PERSONNELNUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PERSONNELNUMBER, Parameters.PERSONNELNUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter HIREDATE
				{
					get
					{
						// The HIREDATE parameter carries the Date type from Parameters, so the
						// filter value is sent as a date, not a timestamp.
						WhereParameter where = new WhereParameter(ColumnNames.HIREDATE, Parameters.HIREDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter EMPLOYMENTSTATUS
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.EMPLOYMENTSTATUS, Parameters.EMPLOYMENTSTATUS);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter ISDRIVER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ISDRIVER, Parameters.ISDRIVER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter ISTECHNICIAN
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ISTECHNICIAN, Parameters.ISTECHNICIAN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter DRIVERSLICENSENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DRIVERSLICENSENUMBER, Parameters.DRIVERSLICENSENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter DRIVERSLICENSEEXPIRATION
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DRIVERSLICENSEEXPIRATION, Parameters.DRIVERSLICENSEEXPIRATION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter STREETADDRESS1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.STREETADDRESS1, Parameters.STREETADDRESS1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter STREETADDRESS2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.STREETADDRESS2, Parameters.STREETADDRESS2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter CITY
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.CITY, Parameters.CITY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter STATEPROVINCE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.STATEPROVINCE, Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter POSTALCODE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.POSTALCODE, Parameters.POSTALCODE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter OFFICEPHONE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.OFFICEPHONE, Parameters.OFFICEPHONE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter MOBILEPHONE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MOBILEPHONE, Parameters.MOBILEPHONE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter EMERGENCYCONTACTINFORMATION
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.EMERGENCYCONTACTINFORMATION, Parameters.EMERGENCYCONTACTINFORMATION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter DRIVERNOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DRIVERNOTES, Parameters.DRIVERNOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter DRIVERCERTIFICATIONS
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DRIVERCERTIFICATIONS, Parameters.DRIVERCERTIFICATIONS);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter TECHNOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TECHNOTES, Parameters.TECHNOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter TECHCERTIFICATIONS
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TECHCERTIFICATIONS, Parameters.TECHCERTIFICATIONS);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter DATECREATED
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DATECREATED, Parameters.DATECREATED);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter DATEUPDATED
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DATEUPDATED, Parameters.DATEUPDATED);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
		
				public WhereParameter DISPLAYNAME
				{
					get
					{
						// Same build-and-register steps as every getter above, for the last
						// column.
						WhereParameter where = new WhereParameter(ColumnNames.DISPLAYNAME, Parameters.DISPLAYNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Set once in the constructor; every getter reaches the Query through it.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Reads TearOff.PERSONNELID only while the cache is null, so the Query gets at most
			/// one parameter for this column between resets.
			/// </summary>
			public WhereParameter PERSONNELID
			{ 
				get
				{
					if(_PERSONNELID_W == null)
					{
						// The tear-off registers the parameter with the Query as it builds it, so
						// caching it here also means it is already part of the filter.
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
		
			/// <summary>
			/// Returns the same cached parameter on each read; use TearOff.ISDRIVER when a second
			/// ISDRIVER condition is needed.
			/// </summary>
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
		
			/// <summary>
			/// Last cached column property, built like the others on first read.
			/// </summary>
			public WhereParameter DISPLAYNAME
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
		
			/// <summary>
			/// Clears all 25 cached parameters, then flushes the Query's where parameters. Both
			/// halves matter: without the flush the old parameters would stay on the Query, and
			/// without clearing the cache the next read would hand back a parameter no longer on
			/// it.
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
				_DISPLAYNAME_W = null;
				// Runs after the fields are cleared. _entity is the entity given to the
				// constructor, so only that entity's where parameters are flushed.
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Created on the first TearOff read and never reset, since it holds no per-column
			/// state.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			#region WhereParameter Members
				
				/// <summary>
				/// One cache slot per column, each null until its property is first read and null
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
		
				private WhereParameter _DISPLAYNAME_W = null;
		
			#endregion
		
			/// <summary>
			/// Typed as the base BusinessEntity, so only members declared there, such as Query, are
			/// reachable through it.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
		}
		#endregion

		#region AggregateClause
		/// <summary>
		/// Mirrors WhereClause for aggregate parameters. Each cached property registers one
		/// AggregateParameter on first read, and AggregateClauseReset clears both the caches and
		/// the Query's aggregate list.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Any BusinessEntity is accepted; its Query receives every aggregate parameter built
			/// later.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
		
			/// <summary>
			/// Cached once like WhereClause.TearOff, so repeated reads return the same tear-off
			/// object.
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
			/// Each read builds and registers a new AggregateParameter. Example: reading
			/// TearOff.CITY twice puts two CITY aggregates on the Query, while reading
			/// Aggregate.CITY twice puts one.
			/// </summary>
			public class TearOffAggregateParameter
			{
				/// <summary>
				/// Stores the clause so the getters can reach its private _entity.
				/// </summary>
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter PERSONNELID
				{
					get
					{
						// Built from the same ColumnNames constant and a fresh Parameters entry as
						// the where side.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PERSONNELID, Parameters.PERSONNELID);
						// Registered at once on read, as in the where tear-off, so a discarded
						// result still stays on the Query.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter FIRSTNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FIRSTNAME, Parameters.FIRSTNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter LASTNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LASTNAME, Parameters.LASTNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter PERSONNELNUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PERSONNELNUMBER, Parameters.PERSONNELNUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter HIREDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.HIREDATE, Parameters.HIREDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter EMPLOYMENTSTATUS
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.EMPLOYMENTSTATUS, Parameters.EMPLOYMENTSTATUS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter ISDRIVER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ISDRIVER, Parameters.ISDRIVER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter ISTECHNICIAN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ISTECHNICIAN, Parameters.ISTECHNICIAN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter DRIVERSLICENSENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DRIVERSLICENSENUMBER, Parameters.DRIVERSLICENSENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter DRIVERSLICENSEEXPIRATION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DRIVERSLICENSEEXPIRATION, Parameters.DRIVERSLICENSEEXPIRATION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter STREETADDRESS1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.STREETADDRESS1, Parameters.STREETADDRESS1);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter STREETADDRESS2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.STREETADDRESS2, Parameters.STREETADDRESS2);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter CITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CITY, Parameters.CITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter STATEPROVINCE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.STATEPROVINCE, Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter POSTALCODE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.POSTALCODE, Parameters.POSTALCODE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter OFFICEPHONE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.OFFICEPHONE, Parameters.OFFICEPHONE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter MOBILEPHONE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MOBILEPHONE, Parameters.MOBILEPHONE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter EMERGENCYCONTACTINFORMATION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.EMERGENCYCONTACTINFORMATION, Parameters.EMERGENCYCONTACTINFORMATION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter DRIVERNOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DRIVERNOTES, Parameters.DRIVERNOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter DRIVERCERTIFICATIONS
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DRIVERCERTIFICATIONS, Parameters.DRIVERCERTIFICATIONS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter TECHNOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.TECHNOTES, Parameters.TECHNOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter TECHCERTIFICATIONS
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.TECHCERTIFICATIONS, Parameters.TECHCERTIFICATIONS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter DATECREATED
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DATECREATED, Parameters.DATECREATED);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter DATEUPDATED
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DATEUPDATED, Parameters.DATEUPDATED);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
		
				public AggregateParameter DISPLAYNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DISPLAYNAME, Parameters.DISPLAYNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				/// <summary>
				/// Set in the constructor and used by every getter to reach the entity's Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached like WhereClause.PERSONNELID: the tear-off is read only while this slot is
			/// null.
			/// </summary>
			public AggregateParameter PERSONNELID
			{ 
				get
				{
					if(_PERSONNELID_W == null)
					{
						// The tear-off already added this parameter to the Query, so the cache and
						// the Query agree until a reset.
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
		
			public AggregateParameter DISPLAYNAME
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
		
			/// <summary>
			/// Clears all 25 cached aggregate slots, then flushes the Query's aggregate parameters,
			/// keeping the two in step as WhereClauseReset does.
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
				_DISPLAYNAME_W = null;
				// Flushes only aggregate parameters; where parameters on the same Query are left
				// as they are.
				_entity.Query.FlushAggregateParameters();	
			}
				
			/// <summary>
			/// Created on the first TearOff read and kept for the life of this clause.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
			
			#region AggregateParameter Members
				
				/// <summary>
				/// These fields keep the _W suffix used in WhereClause but hold AggregateParameter
				/// objects. Each is null until first read and after AggregateClauseReset.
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
		
				private AggregateParameter _DISPLAYNAME_W = null;
		
			#endregion
		
			/// <summary>
			/// The entity whose Query receives every aggregate parameter, typed as BusinessEntity
			/// as in WhereClause.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
		}
		#endregion
	}
}
