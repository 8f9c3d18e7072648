/*
 * Gives typed, column-by-column access to rows of the VEHICLEPARTSVIEW source through the dOOdads
 * FirebirdSqlEntity base class. It also builds filter and aggregate conditions on the entity's
 * shared Query object. ColumnNames, PropertyNames and StringPropertyNames hold the twelve names in
 * three forms, and Parameters makes a fresh Firebird parameter for each column. Typed and string
 * properties read and write the current row by column name, and the s_ forms map an empty string
 * to a database null. Where and Aggregate are created on first use and cache one condition per
 * column until a reset or FlushData discards them.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Data.Common;

using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract entity for the parts view. Code uses it through a derived class, and the virtual
	/// column properties let that class override any accessor.
	/// </summary>
	public abstract class _VEHICLEPARTSVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// QuerySource and MappingName are both set to the same view name, so loading and column
		/// mapping refer to one source.
		/// </summary>
		public _VEHICLEPARTSVIEW()
		{
			this.QuerySource = "VEHICLEPARTSVIEW";
			this.MappingName = "VEHICLEPARTSVIEW";
		}

		#region Dynamic Query with Cached EntitySchema.
		/// <summary>
		/// 	Loads all of the records in the database, and sets the currentRow
		/// to the first row.
		/// </summary>
		public bool LoadAll()
		{
			// Parameters added earlier through Where or Aggregate are placed on this same Query
			// object by the tear-off getters, so they are already there when Load runs.
			return Query.Load();
		}
		#endregion
		
		/// <summary>
		/// Clears the two lazily built clause objects before the base flush, so the next use of
		/// Where or Aggregate starts with empty per-column caches.
		/// </summary>
		public override void FlushData()
		{
			// Without this, a WhereClause kept from earlier would still return its cached
			// WhereParameter objects, which would not be added to the Query again after the flush.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
	
		#region Parameters
		
		/// <summary>
		/// Factory for the Firebird parameter that goes with each column; the WhereParameter and
		/// AggregateParameter constructors below pair these with the column names.
		/// </summary>
		protected class Parameters
		{
			/// <summary>
			/// Each get builds a new FbParameter, so two conditions on the same column never share
			/// one parameter object or its value. Integer and Float columns pass size 0, and
			/// VarChar columns pass their length.
			/// </summary>
			public static FbParameter VEHICLE_ID
			{
				get
				{
					return new FbParameter("@VEHICLE_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PARTID
			{
				get
				{
					return new FbParameter("@PARTID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PARTNAME
			{
				get
				{
					return new FbParameter("@PARTNAME", FbDbType.VarChar, 255);
				}
			}
			
			public static FbParameter PARTNUMBER
			{
				get
				{
					return new FbParameter("@PARTNUMBER", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter PARTNAMEANDNUMBER
			{
				get
				{
					return new FbParameter("@PARTNAMEANDNUMBER", FbDbType.VarChar, 358);
				}
			}
			
			public static FbParameter PRICE
			{
				get
				{
					// Float matches the float type of the PRICE property and the Getfloat and
					// Setfloat accessors below.
					return new FbParameter("@PRICE", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter MANUFACTURER
			{
				get
				{
					return new FbParameter("@MANUFACTURER", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter PARTTYPE
			{
				get
				{
					return new FbParameter("@PARTTYPE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
			
			public static FbParameter QUANTITY
			{
				get
				{
					return new FbParameter("@QUANTITY", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter VENDORNAME
			{
				get
				{
					return new FbParameter("@VENDORNAME", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter VENDORID
			{
				get
				{
					return new FbParameter("@VENDORID", FbDbType.Integer, 0);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Database column names, used as the key for every Get and Set call and for every where
		/// and aggregate condition in this class.
		/// </summary>
		public class ColumnNames
		{ 
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string PARTID = "PARTID";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PARTNAMEANDNUMBER = "PARTNAMEANDNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string VENDORNAME = "VENDORNAME";
			public const string VENDORID = "VENDORID";

			/// <summary>
			/// Maps a column name to its property name through a lookup table built on first call.
			/// For example, ToPropertyName("PRICE") returns "PRICE". ToPropertyName("price")
			/// returns null, because the Hashtable compares keys case-sensitively by default.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled once and then kept in the static field for all later calls.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLE_ID] = _VEHICLEPARTSVIEW.PropertyNames.VEHICLE_ID;
					ht[PARTID] = _VEHICLEPARTSVIEW.PropertyNames.PARTID;
					ht[PARTNAME] = _VEHICLEPARTSVIEW.PropertyNames.PARTNAME;
					ht[PARTNUMBER] = _VEHICLEPARTSVIEW.PropertyNames.PARTNUMBER;
					ht[PARTNAMEANDNUMBER] = _VEHICLEPARTSVIEW.PropertyNames.PARTNAMEANDNUMBER;
					ht[PRICE] = _VEHICLEPARTSVIEW.PropertyNames.PRICE;
					ht[MANUFACTURER] = _VEHICLEPARTSVIEW.PropertyNames.MANUFACTURER;
					ht[PARTTYPE] = _VEHICLEPARTSVIEW.PropertyNames.PARTTYPE;
					ht[NOTES] = _VEHICLEPARTSVIEW.PropertyNames.NOTES;
					ht[QUANTITY] = _VEHICLEPARTSVIEW.PropertyNames.QUANTITY;
					ht[VENDORNAME] = _VEHICLEPARTSVIEW.PropertyNames.VENDORNAME;
					ht[VENDORID] = _VEHICLEPARTSVIEW.PropertyNames.VENDORID;
				
				}
				// A name that is not in the table gives null from the Hashtable indexer, and the
				// cast passes that null on. A null argument throws ArgumentNullException from the
				// Hashtable.
				return (string)ht[columnName];
			}			
		
			/// <summary>
			/// Private to ColumnNames, so it is a separate table from the one in PropertyNames,
			/// even though both hold the same twelve pairs.
			/// </summary>
			private static Hashtable ht = null;			 
		}
		#endregion		
		
		#region PropertyNames
		
		/// <summary>
		/// Property names of the typed accessors. Each constant currently has the same text as its
		/// column name, so the two mappings are identities, but callers that convert through them
		/// keep working if either side is renamed.
		/// </summary>
		public class PropertyNames
		{ 
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string PARTID = "PARTID";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PARTNAMEANDNUMBER = "PARTNAMEANDNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string VENDORNAME = "VENDORNAME";
			public const string VENDORID = "VENDORID";

			/// <summary>
			/// The reverse of ColumnNames.ToPropertyName. It uses its own lazily built table and
			/// has the same null results for unknown or null input.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLE_ID] = _VEHICLEPARTSVIEW.ColumnNames.VEHICLE_ID;
					ht[PARTID] = _VEHICLEPARTSVIEW.ColumnNames.PARTID;
					ht[PARTNAME] = _VEHICLEPARTSVIEW.ColumnNames.PARTNAME;
					ht[PARTNUMBER] = _VEHICLEPARTSVIEW.ColumnNames.PARTNUMBER;
					ht[PARTNAMEANDNUMBER] = _VEHICLEPARTSVIEW.ColumnNames.PARTNAMEANDNUMBER;
					ht[PRICE] = _VEHICLEPARTSVIEW.ColumnNames.PRICE;
					ht[MANUFACTURER] = _VEHICLEPARTSVIEW.ColumnNames.MANUFACTURER;
					ht[PARTTYPE] = _VEHICLEPARTSVIEW.ColumnNames.PARTTYPE;
					ht[NOTES] = _VEHICLEPARTSVIEW.ColumnNames.NOTES;
					ht[QUANTITY] = _VEHICLEPARTSVIEW.ColumnNames.QUANTITY;
					ht[VENDORNAME] = _VEHICLEPARTSVIEW.ColumnNames.VENDORNAME;
					ht[VENDORID] = _VEHICLEPARTSVIEW.ColumnNames.VENDORID;
				
				}
				return (string)ht[propertyName];
			}			
		
			private static Hashtable ht = null;			 
		}		
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties. Each is the property name with an s_ prefix, for
		/// example PRICE becomes s_PRICE.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string PARTID = "s_PARTID";
			public const string PARTNAME = "s_PARTNAME";
			public const string PARTNUMBER = "s_PARTNUMBER";
			public const string PARTNAMEANDNUMBER = "s_PARTNAMEANDNUMBER";
			public const string PRICE = "s_PRICE";
			public const string MANUFACTURER = "s_MANUFACTURER";
			public const string PARTTYPE = "s_PARTTYPE";
			public const string NOTES = "s_NOTES";
			public const string QUANTITY = "s_QUANTITY";
			public const string VENDORNAME = "s_VENDORNAME";
			public const string VENDORID = "s_VENDORID";
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// The typed properties pass the column name to the base Get and Set accessor of their
		/// type. The base class holds the current row's values, and these properties keep no state
		/// of their own.
		/// </summary>
		public virtual int VEHICLE_ID
		{
			get
			{
				// Every getter and setter here keys on ColumnNames rather than PropertyNames,
				// because the base accessors work on column names.
				return base.Getint(ColumnNames.VEHICLE_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.VEHICLE_ID, value);
			}
		}
		
		public virtual int PARTID
		{
			get
			{
				return base.Getint(ColumnNames.PARTID);
			}
			
			set
			{
				base.Setint(ColumnNames.PARTID, value);
			}
		}
		
		public virtual string PARTNAME
		{
			get
			{
				return base.Getstring(ColumnNames.PARTNAME);
			}
			
			set
			{
				base.Setstring(ColumnNames.PARTNAME, value);
			}
		}
		
		public virtual string PARTNUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.PARTNUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.PARTNUMBER, value);
			}
		}
		
		public virtual string PARTNAMEANDNUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.PARTNAMEANDNUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.PARTNAMEANDNUMBER, value);
			}
		}
		
		/// <summary>
		/// PRICE is the only float column. The other numeric columns are int.
		/// </summary>
		public virtual float PRICE
		{
			get
			{
				return base.Getfloat(ColumnNames.PRICE);
			}
			
			set
			{
				base.Setfloat(ColumnNames.PRICE, value);
			}
		}
		
		public virtual string MANUFACTURER
		{
			get
			{
				return base.Getstring(ColumnNames.MANUFACTURER);
			}
			
			set
			{
				base.Setstring(ColumnNames.MANUFACTURER, value);
			}
		}
		
		public virtual string PARTTYPE
		{
			get
			{
				return base.Getstring(ColumnNames.PARTTYPE);
			}
			
			set
			{
				base.Setstring(ColumnNames.PARTTYPE, value);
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
		
		public virtual int QUANTITY
		{
			get
			{
				return base.Getint(ColumnNames.QUANTITY);
			}
			
			set
			{
				base.Setint(ColumnNames.QUANTITY, value);
			}
		}
		
		public virtual string VENDORNAME
		{
			get
			{
				return base.Getstring(ColumnNames.VENDORNAME);
			}
			
			set
			{
				base.Setstring(ColumnNames.VENDORNAME, value);
			}
		}
		
		public virtual int VENDORID
		{
			get
			{
				return base.Getint(ColumnNames.VENDORID);
			}
			
			set
			{
				base.Setint(ColumnNames.VENDORID, value);
			}
		}

		#endregion
		
		#region String Properties
		
		/// <summary>
		/// String view of VEHICLE_ID. It reads a null column as an empty string and writes an empty
		/// string as a null column. For example, setting "42" stores 42, setting "" marks the
		/// column null, and a later read then gives "".
		/// </summary>
		public virtual string s_VEHICLE_ID
		{
			get
			{
				// IsColumnNull is checked first, so the int-to-string conversion never runs on a
				// null column.
				return this.IsColumnNull(ColumnNames.VEHICLE_ID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLE_ID);
			}
			
			set
			{
				// Only the exact empty string means null. Any other text goes to SetintAsString,
				// and its result is assigned through the virtual VEHICLE_ID property, so an
				// override in a derived class also runs for string input.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLE_ID);
				else
					this.VEHICLE_ID = base.SetintAsString(ColumnNames.VEHICLE_ID, value);
			}
		}
		
		public virtual string s_PARTID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PARTID) ? string.Empty : base.GetintAsString(ColumnNames.PARTID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PARTID);
				else
					this.PARTID = base.SetintAsString(ColumnNames.PARTID, value);
			}
		}
		
		/// <summary>
		/// For text columns the string accessors pass the value through. Because "" is turned into
		/// a database null, an empty part name cannot be stored as an empty string through this
		/// property.
		/// </summary>
		public virtual string s_PARTNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PARTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.PARTNAME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PARTNAME);
				else
					this.PARTNAME = base.SetstringAsString(ColumnNames.PARTNAME, value);
			}
		}
		
		public virtual string s_PARTNUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PARTNUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PARTNUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PARTNUMBER);
				else
					this.PARTNUMBER = base.SetstringAsString(ColumnNames.PARTNUMBER, value);
			}
		}
		
		public virtual string s_PARTNAMEANDNUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PARTNAMEANDNUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PARTNAMEANDNUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PARTNAMEANDNUMBER);
				else
					this.PARTNAMEANDNUMBER = base.SetstringAsString(ColumnNames.PARTNAMEANDNUMBER, value);
			}
		}
		
		/// <summary>
		/// Same null rule for the float column. Setting "" nulls PRICE. Other text is converted by
		/// SetfloatAsString and assigned through the PRICE property.
		/// </summary>
		public virtual string s_PRICE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PRICE) ? string.Empty : base.GetfloatAsString(ColumnNames.PRICE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PRICE);
				else
					this.PRICE = base.SetfloatAsString(ColumnNames.PRICE, value);
			}
		}
		
		public virtual string s_MANUFACTURER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MANUFACTURER) ? string.Empty : base.GetstringAsString(ColumnNames.MANUFACTURER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MANUFACTURER);
				else
					this.MANUFACTURER = base.SetstringAsString(ColumnNames.MANUFACTURER, value);
			}
		}
		
		public virtual string s_PARTTYPE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PARTTYPE) ? string.Empty : base.GetstringAsString(ColumnNames.PARTTYPE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PARTTYPE);
				else
					this.PARTTYPE = base.SetstringAsString(ColumnNames.PARTTYPE, value);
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
		
		/// <summary>
		/// Same pattern for the int quantity. A null QUANTITY reads as "", not "0", so callers can
		/// tell a missing quantity from zero.
		/// </summary>
		public virtual string s_QUANTITY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.QUANTITY) ? string.Empty : base.GetintAsString(ColumnNames.QUANTITY);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.QUANTITY);
				else
					this.QUANTITY = base.SetintAsString(ColumnNames.QUANTITY, value);
			}
		}
		
		public virtual string s_VENDORNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VENDORNAME) ? string.Empty : base.GetstringAsString(ColumnNames.VENDORNAME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VENDORNAME);
				else
					this.VENDORNAME = base.SetstringAsString(ColumnNames.VENDORNAME, value);
			}
		}
		
		public virtual string s_VENDORID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VENDORID) ? string.Empty : base.GetintAsString(ColumnNames.VENDORID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VENDORID);
				else
					this.VENDORID = base.SetintAsString(ColumnNames.VENDORID, value);
			}
		}
		

		#endregion		

		#region Where Clause
		/// <summary>
		/// Builds WHERE conditions for the owning entity by adding WhereParameter objects to its
		/// Query. The entity creates one of these through the Where property.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity reference is the only link to the Query that all conditions from this
			/// clause are added to.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off helper is created on first access and then reused. It is not cleared by
			/// WhereClauseReset.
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
			/// Gives one property per column. Each get adds a new condition to the Query, so the
			/// same column can be filtered more than once, for example for a range.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter VEHICLE_ID
				{
					get
					{
						// Getting TearOff.PRICE twice adds two separate PRICE conditions with two
						// separate FbParameter objects.
						WhereParameter where = new WhereParameter(_VEHICLEPARTSVIEW.ColumnNames.VEHICLE_ID, _VEHICLEPARTSVIEW.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PARTID
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPARTSVIEW.ColumnNames.PARTID, _VEHICLEPARTSVIEW.Parameters.PARTID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PARTNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPARTSVIEW.ColumnNames.PARTNAME, _VEHICLEPARTSVIEW.Parameters.PARTNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PARTNUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPARTSVIEW.ColumnNames.PARTNUMBER, _VEHICLEPARTSVIEW.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PARTNAMEANDNUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPARTSVIEW.ColumnNames.PARTNAMEANDNUMBER, _VEHICLEPARTSVIEW.Parameters.PARTNAMEANDNUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PRICE
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPARTSVIEW.ColumnNames.PRICE, _VEHICLEPARTSVIEW.Parameters.PRICE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MANUFACTURER
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPARTSVIEW.ColumnNames.MANUFACTURER, _VEHICLEPARTSVIEW.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PARTTYPE
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPARTSVIEW.ColumnNames.PARTTYPE, _VEHICLEPARTSVIEW.Parameters.PARTTYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPARTSVIEW.ColumnNames.NOTES, _VEHICLEPARTSVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPARTSVIEW.ColumnNames.QUANTITY, _VEHICLEPARTSVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VENDORNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPARTSVIEW.ColumnNames.VENDORNAME, _VEHICLEPARTSVIEW.Parameters.VENDORNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VENDORID
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEPARTSVIEW.ColumnNames.VENDORID, _VEHICLEPARTSVIEW.Parameters.VENDORID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back reference used to reach the owning clause's private _entity field, which a
				/// nested class is allowed to read.
				/// </summary>
				private _VEHICLEPARTSVIEW.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached form of TearOff.VEHICLE_ID. The first get adds the condition to the Query,
			/// and later gets return that same object without adding another.
			/// </summary>
			public WhereParameter VEHICLE_ID
			{
				get 
				{
					if(_VEHICLE_ID_W == null)
					{
						// The condition is added to the Query inside the tear-off getter, so
						// caching here is what limits each column to one condition on this path.
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}
					
					return _VEHICLE_ID_W;
				}
			}
			
			public WhereParameter PARTID
			{
				get 
				{
					if(_PARTID_W == null)
					{
						_PARTID_W = TearOff.PARTID;
					}
					
					return _PARTID_W;
				}
			}
			
			public WhereParameter PARTNAME
			{
				get 
				{
					if(_PARTNAME_W == null)
					{
						_PARTNAME_W = TearOff.PARTNAME;
					}
					
					return _PARTNAME_W;
				}
			}
			
			public WhereParameter PARTNUMBER
			{
				get 
				{
					if(_PARTNUMBER_W == null)
					{
						_PARTNUMBER_W = TearOff.PARTNUMBER;
					}
					
					return _PARTNUMBER_W;
				}
			}
			
			public WhereParameter PARTNAMEANDNUMBER
			{
				get 
				{
					if(_PARTNAMEANDNUMBER_W == null)
					{
						_PARTNAMEANDNUMBER_W = TearOff.PARTNAMEANDNUMBER;
					}
					
					return _PARTNAMEANDNUMBER_W;
				}
			}
			
			public WhereParameter PRICE
			{
				get 
				{
					if(_PRICE_W == null)
					{
						_PRICE_W = TearOff.PRICE;
					}
					
					return _PRICE_W;
				}
			}
			
			public WhereParameter MANUFACTURER
			{
				get 
				{
					if(_MANUFACTURER_W == null)
					{
						_MANUFACTURER_W = TearOff.MANUFACTURER;
					}
					
					return _MANUFACTURER_W;
				}
			}
			
			public WhereParameter PARTTYPE
			{
				get 
				{
					if(_PARTTYPE_W == null)
					{
						_PARTTYPE_W = TearOff.PARTTYPE;
					}
					
					return _PARTTYPE_W;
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
			
			public WhereParameter VENDORNAME
			{
				get 
				{
					if(_VENDORNAME_W == null)
					{
						_VENDORNAME_W = TearOff.VENDORNAME;
					}
					
					return _VENDORNAME_W;
				}
			}
			
			public WhereParameter VENDORID
			{
				get 
				{
					if(_VENDORID_W == null)
					{
						_VENDORID_W = TearOff.VENDORID;
					}
					
					return _VENDORID_W;
				}
			}
			
			/// <summary>
			/// Created lazily by the TearOff property above.
			/// </summary>
			private _VEHICLEPARTSVIEW.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cached condition per column. Null means no condition has been added through the
			/// cached property since the last reset.
			/// </summary>
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _PARTID_W = null;
			private WhereParameter _PARTNAME_W = null;
			private WhereParameter _PARTNUMBER_W = null;
			private WhereParameter _PARTNAMEANDNUMBER_W = null;
			private WhereParameter _PRICE_W = null;
			private WhereParameter _MANUFACTURER_W = null;
			private WhereParameter _PARTTYPE_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _QUANTITY_W = null;
			private WhereParameter _VENDORNAME_W = null;
			private WhereParameter _VENDORID_W = null;

			/// <summary>
			/// Clears every cached condition and then removes all where parameters from the Query.
			/// Both steps are needed: if only the Query were flushed, a cached property would
			/// return a condition that is no longer on the Query and would never add it again.
			/// </summary>
			public void WhereClauseReset()
			{
				_VEHICLE_ID_W = null;
				_PARTID_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PARTNAMEANDNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_VENDORNAME_W = null;
				_VENDORID_W = null;

				// This also removes conditions added through TearOff, because they live on the
				// same Query even though this class does not track them.
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Aggregate counterpart of WhereClause. It adds AggregateParameter objects to the entity's
		/// Query in the same way: uncached through TearOff, or one per column through the cached
		/// properties.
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
			/// <summary>
			/// Each property get adds a new aggregate to the Query, so one column can carry several
			/// aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				
				public AggregateParameter VEHICLE_ID
				{
					get
					{
						// The aggregate is built from the same column name and parameter factory
						// as the where conditions.
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPARTSVIEW.ColumnNames.VEHICLE_ID, _VEHICLEPARTSVIEW.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PARTID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPARTSVIEW.ColumnNames.PARTID, _VEHICLEPARTSVIEW.Parameters.PARTID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PARTNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPARTSVIEW.ColumnNames.PARTNAME, _VEHICLEPARTSVIEW.Parameters.PARTNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PARTNUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPARTSVIEW.ColumnNames.PARTNUMBER, _VEHICLEPARTSVIEW.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PARTNAMEANDNUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPARTSVIEW.ColumnNames.PARTNAMEANDNUMBER, _VEHICLEPARTSVIEW.Parameters.PARTNAMEANDNUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PRICE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPARTSVIEW.ColumnNames.PRICE, _VEHICLEPARTSVIEW.Parameters.PRICE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MANUFACTURER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPARTSVIEW.ColumnNames.MANUFACTURER, _VEHICLEPARTSVIEW.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PARTTYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPARTSVIEW.ColumnNames.PARTTYPE, _VEHICLEPARTSVIEW.Parameters.PARTTYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPARTSVIEW.ColumnNames.NOTES, _VEHICLEPARTSVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPARTSVIEW.ColumnNames.QUANTITY, _VEHICLEPARTSVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VENDORNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPARTSVIEW.ColumnNames.VENDORNAME, _VEHICLEPARTSVIEW.Parameters.VENDORNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VENDORID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEPARTSVIEW.ColumnNames.VENDORID, _VEHICLEPARTSVIEW.Parameters.VENDORID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				/// <summary>
				/// Back reference used to reach the owning clause's _entity.
				/// </summary>
				private _VEHICLEPARTSVIEW.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first get adds the aggregate for this column through TearOff. Later gets return
			/// the cached object without adding another.
			/// </summary>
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
			
			public AggregateParameter PARTID
			{
				get 
				{
					if(_PARTID_W == null)
					{
						_PARTID_W = TearOff.PARTID;
					}
					
					return _PARTID_W;
				}
			}
			
			public AggregateParameter PARTNAME
			{
				get 
				{
					if(_PARTNAME_W == null)
					{
						_PARTNAME_W = TearOff.PARTNAME;
					}
					
					return _PARTNAME_W;
				}
			}
			
			public AggregateParameter PARTNUMBER
			{
				get 
				{
					if(_PARTNUMBER_W == null)
					{
						_PARTNUMBER_W = TearOff.PARTNUMBER;
					}
					
					return _PARTNUMBER_W;
				}
			}
			
			public AggregateParameter PARTNAMEANDNUMBER
			{
				get 
				{
					if(_PARTNAMEANDNUMBER_W == null)
					{
						_PARTNAMEANDNUMBER_W = TearOff.PARTNAMEANDNUMBER;
					}
					
					return _PARTNAMEANDNUMBER_W;
				}
			}
			
			public AggregateParameter PRICE
			{
				get 
				{
					if(_PRICE_W == null)
					{
						_PRICE_W = TearOff.PRICE;
					}
					
					return _PRICE_W;
				}
			}
			
			public AggregateParameter MANUFACTURER
			{
				get 
				{
					if(_MANUFACTURER_W == null)
					{
						_MANUFACTURER_W = TearOff.MANUFACTURER;
					}
					
					return _MANUFACTURER_W;
				}
			}
			
			public AggregateParameter PARTTYPE
			{
				get 
				{
					if(_PARTTYPE_W == null)
					{
						_PARTTYPE_W = TearOff.PARTTYPE;
					}
					
					return _PARTTYPE_W;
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
			
			public AggregateParameter VENDORNAME
			{
				get 
				{
					if(_VENDORNAME_W == null)
					{
						_VENDORNAME_W = TearOff.VENDORNAME;
					}
					
					return _VENDORNAME_W;
				}
			}
			
			public AggregateParameter VENDORID
			{
				get 
				{
					if(_VENDORID_W == null)
					{
						_VENDORID_W = TearOff.VENDORID;
					}
					
					return _VENDORID_W;
				}
			}
			
			/// <summary>
			/// Created lazily by the TearOff property of this class.
			/// </summary>
			private _VEHICLEPARTSVIEW.AggregateClause.TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// These cache fields hold AggregateParameter objects despite their _W suffix. Null
			/// means nothing has been added for that column through the cached property since the
			/// last reset.
			/// </summary>
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _PARTID_W = null;
			private AggregateParameter _PARTNAME_W = null;
			private AggregateParameter _PARTNUMBER_W = null;
			private AggregateParameter _PARTNAMEANDNUMBER_W = null;
			private AggregateParameter _PRICE_W = null;
			private AggregateParameter _MANUFACTURER_W = null;
			private AggregateParameter _PARTTYPE_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _QUANTITY_W = null;
			private AggregateParameter _VENDORNAME_W = null;
			private AggregateParameter _VENDORID_W = null;

			/// <summary>
			/// Clears the aggregate caches and then flushes the Query's aggregate parameters, for
			/// the same reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_VEHICLE_ID_W = null;
				_PARTID_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PARTNAMEANDNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_VENDORNAME_W = null;
				_VENDORID_W = null;

				// Where parameters on the Query are left in place. Only the aggregate list is
				// flushed here.
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
		}
		#endregion
	
		/// <summary>
		/// Both fields are created on demand by the properties below, and FlushData sets them back
		/// to null.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
		
		/// <summary>
		/// Gives the one WhereClause for this entity, creating it on first use. It keeps returning
		/// the same instance, with its cached conditions, until FlushData clears the field.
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

		/// <summary>
		/// Gives the one AggregateClause for this entity, created on first use and cleared by
		/// FlushData.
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
		/// Each of these three overrides returns null instead of building a command, so this class
		/// supplies no insert, update or delete statement.
		/// </summary>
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
	}
}
