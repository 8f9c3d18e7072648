/*
 * Maps the EXPENSEVIEW database view onto a dOOdads entity for Firebird. Its eighteen columns are
 * exposed as typed properties, and as string properties that turn a database null into an empty
 * string. Rows are read through LoadAll or through filters built with Where and Aggregate. Each
 * parameter object in those filters registers itself on base.Query the first time it is read and
 * stays cached until a reset or FlushData. The nested name classes keep column names, property
 * names and string-property names in step, and Parameters gives each filter the Firebird type and
 * size of its column. The insert, update and delete commands are all null, so the entity supplies
 * no write commands.
 */
using System;
using System.Collections;
using System.Data;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	#region VIEWS
	#region _EXPENSEVIEW
	/// <summary>
	/// Abstract, so only a derived class can be created; the typed and string properties are
	/// virtual so that class can override how a column is read or written.
	/// </summary>
	public abstract class _EXPENSEVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// The base constructor runs before any derived constructor, so a subclass already sees
		/// both names set.
		/// </summary>
		public _EXPENSEVIEW()
		{
			// The query source and the mapping name both point at the same view, so loading and
			// column mapping use one name.
			this.QuerySource = "EXPENSEVIEW";
			this.MappingName = "EXPENSEVIEW";
		}

		//=================================================================
		//  public Function LoadAll() 
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// Forwards to base.Query.Load and returns its flag unchanged. Nothing here clears
			// where or aggregate parameters registered earlier, so call WhereClauseReset,
			// AggregateClauseReset or FlushData first if earlier filters must not carry over.
			return base.Query.Load();
		}

		/// <summary>
		/// Drops the cached Where and Aggregate clause objects before the base flush. The next read
		/// of Where or Aggregate then builds a fresh clause with empty per-column caches, instead
		/// of handing back parameter objects from before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			// The base flush runs last, after both clause caches in this class are already
			// cleared.
			base.FlushData();
		}



        #region Parameters
		
		/// <summary>
		/// Every getter builds a new FbParameter on each read, so two filters or two queries never
		/// share a parameter object. The third argument is the size: 0 for the integer, date and
		/// floating columns, and the character length for text columns, e.g. 25 for MAKE and 4096
		/// for NOTES. Because the class is protected, the nested clause classes can use it but
		/// outside code cannot.
		/// </summary>
		protected class Parameters 
		{
			
			/// <summary>
			/// Used together with ColumnNames.MODEL_YEAR by both tear-off classes; the parameter
			/// name carries an @ prefix and the column constant does not.
			/// </summary>
			public static FbParameter MODEL_YEAR
			{
				get
				{
					// Integer with size 0, matching the int type of the MODEL_YEAR property.
					return new FbParameter("@MODEL_YEAR",  FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter MAKE
			{
				get
				{
					// Size 25 here matches the other short text columns: MODEL, VIN,
					// VEHICLE_NUMBER, LICENSE_NUMBER, TYPE, EXPENSE_TYPE and UNIT_OF_MEASURE.
					return new FbParameter("@MAKE",  FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter MODEL
			{
				get
				{
					return new FbParameter("@MODEL",  FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VIN
			{
				get
				{
					return new FbParameter("@VIN",  FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VEHICLE_NUMBER
			{
				get
				{
					return new FbParameter("@VEHICLE_NUMBER",  FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter LICENSE_NUMBER
			{
				get
				{
					return new FbParameter("@LICENSE_NUMBER",  FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter COMPLETION_DATE
			{
				get
				{
					// Date type, used for the DateTime COMPLETION_DATE property.
					return new FbParameter("@COMPLETION_DATE",  FbDbType.Date, 0);
				}
			}
			
			public static FbParameter ODOMETER_READING
			{
				get
				{
					// Float here matches the float ODOMETER_READING property; a change to the
					// property type should change this type with it.
					return new FbParameter("@ODOMETER_READING",  FbDbType.Float, 0);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					// NOTES is the widest text parameter, at 4096 characters.
					return new FbParameter("@NOTES",  FbDbType.VarChar, 4096);
				}
			}
			
			public static FbParameter TYPE
			{
				get
				{
					return new FbParameter("@TYPE",  FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter SERVICE_DESCRIPTION
			{
				get
				{
					// Both description parameters, this one and EXPENSE_DESCRIPTION, are sized
					// 100.
					return new FbParameter("@SERVICE_DESCRIPTION",  FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter EXPENSE_TYPE
			{
				get
				{
					return new FbParameter("@EXPENSE_TYPE",  FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter EXPENSE_DESCRIPTION
			{
				get
				{
					return new FbParameter("@EXPENSE_DESCRIPTION",  FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter EXPENSE_AMOUNT
			{
				get
				{
					// EXPENSE_AMOUNT is the only Double parameter, in step with its double
					// property; ODOMETER_READING and QUANTITY use Float.
					return new FbParameter("@EXPENSE_AMOUNT",  FbDbType.Double, 0);
				}
			}
			
			public static FbParameter UNIT_OF_MEASURE
			{
				get
				{
					return new FbParameter("@UNIT_OF_MEASURE",  FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter QUANTITY
			{
				get
				{
					// Float, matching the float QUANTITY property.
					return new FbParameter("@QUANTITY",  FbDbType.Float, 0);
				}
			}
			
			public static FbParameter PART_NAME
			{
				get
				{
					// PART_NAME allows 255 characters, more than the 100 of PART_NUMBER.
					return new FbParameter("@PART_NAME",  FbDbType.VarChar, 255);
				}
			}
			
			public static FbParameter PART_NUMBER
			{
				get
				{
					return new FbParameter("@PART_NUMBER",  FbDbType.VarChar, 100);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// These constants are the strings passed to every base Get/Set call and to every
		/// WhereParameter and AggregateParameter. Renaming a view column therefore needs only a
		/// change of the value here, not of the constant name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MAKE = "MAKE";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string LICENSE_NUMBER = "LICENSE_NUMBER";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string NOTES = "NOTES";
			public const string TYPE = "TYPE";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string EXPENSE_TYPE = "EXPENSE_TYPE";
			public const string EXPENSE_DESCRIPTION = "EXPENSE_DESCRIPTION";
			public const string EXPENSE_AMOUNT = "EXPENSE_AMOUNT";
			public const string UNIT_OF_MEASURE = "UNIT_OF_MEASURE";
			public const string QUANTITY = "QUANTITY";
			public const string PART_NAME = "PART_NAME";
			public const string PART_NUMBER = "PART_NUMBER";
			
			/// <summary>
			/// Builds the lookup table on the first call and reuses it afterwards. Lookup is by
			/// exact, case-sensitive key: ToPropertyName("VIN") gives "VIN". A key such as "vin",
			/// or any name not in the view, finds no entry, and the cast then returns null rather
			/// than throwing.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// A null table means no call has run yet; after the first call the table is never
				// rebuilt.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[MODEL_YEAR] = _EXPENSEVIEW.PropertyNames.MODEL_YEAR;
					ht[MAKE] = _EXPENSEVIEW.PropertyNames.MAKE;
					ht[MODEL] = _EXPENSEVIEW.PropertyNames.MODEL;
					ht[VIN] = _EXPENSEVIEW.PropertyNames.VIN;
					ht[VEHICLE_NUMBER] = _EXPENSEVIEW.PropertyNames.VEHICLE_NUMBER;
					ht[LICENSE_NUMBER] = _EXPENSEVIEW.PropertyNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _EXPENSEVIEW.PropertyNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _EXPENSEVIEW.PropertyNames.ODOMETER_READING;
					ht[NOTES] = _EXPENSEVIEW.PropertyNames.NOTES;
					ht[TYPE] = _EXPENSEVIEW.PropertyNames.TYPE;
					ht[SERVICE_DESCRIPTION] = _EXPENSEVIEW.PropertyNames.SERVICE_DESCRIPTION;
					ht[EXPENSE_TYPE] = _EXPENSEVIEW.PropertyNames.EXPENSE_TYPE;
					ht[EXPENSE_DESCRIPTION] = _EXPENSEVIEW.PropertyNames.EXPENSE_DESCRIPTION;
					ht[EXPENSE_AMOUNT] = _EXPENSEVIEW.PropertyNames.EXPENSE_AMOUNT;
					ht[UNIT_OF_MEASURE] = _EXPENSEVIEW.PropertyNames.UNIT_OF_MEASURE;
					ht[QUANTITY] = _EXPENSEVIEW.PropertyNames.QUANTITY;
					ht[PART_NAME] = _EXPENSEVIEW.PropertyNames.PART_NAME;
					ht[PART_NUMBER] = _EXPENSEVIEW.PropertyNames.PART_NUMBER;

				}
				// A missing key gives a null object from the Hashtable, and casting that to string
				// gives null.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves every instance. It belongs only to ColumnNames and is
			/// separate from the table in PropertyNames.
			/// </summary>
			static private Hashtable ht = null;			 
		}		
		#endregion	

		#region PropertyNames
		
		/// <summary>
		/// Every property name equals its column name, so both lookup tables map each name to
		/// itself. They only matter once a column and its property are given different names, and
		/// then both tables must be changed together.
		/// </summary>
		public class PropertyNames
		{ 
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MAKE = "MAKE";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string LICENSE_NUMBER = "LICENSE_NUMBER";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string NOTES = "NOTES";
			public const string TYPE = "TYPE";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string EXPENSE_TYPE = "EXPENSE_TYPE";
			public const string EXPENSE_DESCRIPTION = "EXPENSE_DESCRIPTION";
			public const string EXPENSE_AMOUNT = "EXPENSE_AMOUNT";
			public const string UNIT_OF_MEASURE = "UNIT_OF_MEASURE";
			public const string QUANTITY = "QUANTITY";
			public const string PART_NAME = "PART_NAME";
			public const string PART_NUMBER = "PART_NUMBER";
			
			/// <summary>
			/// Mirror of ColumnNames.ToPropertyName with its own lazily built table; an unknown or
			/// wrongly cased property name also returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[MODEL_YEAR] = _EXPENSEVIEW.ColumnNames.MODEL_YEAR;
					ht[MAKE] = _EXPENSEVIEW.ColumnNames.MAKE;
					ht[MODEL] = _EXPENSEVIEW.ColumnNames.MODEL;
					ht[VIN] = _EXPENSEVIEW.ColumnNames.VIN;
					ht[VEHICLE_NUMBER] = _EXPENSEVIEW.ColumnNames.VEHICLE_NUMBER;
					ht[LICENSE_NUMBER] = _EXPENSEVIEW.ColumnNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _EXPENSEVIEW.ColumnNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _EXPENSEVIEW.ColumnNames.ODOMETER_READING;
					ht[NOTES] = _EXPENSEVIEW.ColumnNames.NOTES;
					ht[TYPE] = _EXPENSEVIEW.ColumnNames.TYPE;
					ht[SERVICE_DESCRIPTION] = _EXPENSEVIEW.ColumnNames.SERVICE_DESCRIPTION;
					ht[EXPENSE_TYPE] = _EXPENSEVIEW.ColumnNames.EXPENSE_TYPE;
					ht[EXPENSE_DESCRIPTION] = _EXPENSEVIEW.ColumnNames.EXPENSE_DESCRIPTION;
					ht[EXPENSE_AMOUNT] = _EXPENSEVIEW.ColumnNames.EXPENSE_AMOUNT;
					ht[UNIT_OF_MEASURE] = _EXPENSEVIEW.ColumnNames.UNIT_OF_MEASURE;
					ht[QUANTITY] = _EXPENSEVIEW.ColumnNames.QUANTITY;
					ht[PART_NAME] = _EXPENSEVIEW.ColumnNames.PART_NAME;
					ht[PART_NUMBER] = _EXPENSEVIEW.ColumnNames.PART_NUMBER;

				}
				// Same null-on-miss rule as ToPropertyName, e.g. "EXPENSE_AMOUNT" maps to
				// "EXPENSE_AMOUNT" and "Amount" maps to null.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Static and separate from ColumnNames.ht, so each direction of the mapping is built
			/// on its own first use.
			/// </summary>
			static private Hashtable ht = null;			 
		}		
		#endregion	

		#region StringPropertyNames
		
		/// <summary>
		/// Each value is the name of the matching s_ string property, i.e. the property name with
		/// an s_ prefix, for code that refers to the string form of a column by name.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string MODEL_YEAR = "s_MODEL_YEAR";
			public const string MAKE = "s_MAKE";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string VEHICLE_NUMBER = "s_VEHICLE_NUMBER";
			public const string LICENSE_NUMBER = "s_LICENSE_NUMBER";
			public const string COMPLETION_DATE = "s_COMPLETION_DATE";
			public const string ODOMETER_READING = "s_ODOMETER_READING";
			public const string NOTES = "s_NOTES";
			public const string TYPE = "s_TYPE";
			public const string SERVICE_DESCRIPTION = "s_SERVICE_DESCRIPTION";
			public const string EXPENSE_TYPE = "s_EXPENSE_TYPE";
			public const string EXPENSE_DESCRIPTION = "s_EXPENSE_DESCRIPTION";
			public const string EXPENSE_AMOUNT = "s_EXPENSE_AMOUNT";
			public const string UNIT_OF_MEASURE = "s_UNIT_OF_MEASURE";
			public const string QUANTITY = "s_QUANTITY";
			public const string PART_NAME = "s_PART_NAME";
			public const string PART_NUMBER = "s_PART_NUMBER";
		}		
		#endregion	
		
		#region Properties

		/// <summary>
		/// The typed properties hold no state of their own; each reads or writes the current row
		/// through the base helper for its type, keyed by the ColumnNames constant.
		/// </summary>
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
		/// Text columns use Getstring and Setstring. The declared sizes in Parameters apply to
		/// filter parameters, not to these accessors.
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
		/// DateTime is a value type and cannot be null, so a null completion date can only be seen
		/// or set through s_COMPLETION_DATE.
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
		/// Float-backed, like QUANTITY; both go through Getfloat and Setfloat.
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

		public virtual string EXPENSE_TYPE
		{
			get
			{
				return base.Getstring(ColumnNames.EXPENSE_TYPE);
			}

			set
			{
				base.Setstring(ColumnNames.EXPENSE_TYPE, value);
			}
		}

		public virtual string EXPENSE_DESCRIPTION
		{
			get
			{
				return base.Getstring(ColumnNames.EXPENSE_DESCRIPTION);
			}

			set
			{
				base.Setstring(ColumnNames.EXPENSE_DESCRIPTION, value);
			}
		}

		/// <summary>
		/// Double-backed, through Getdouble and Setdouble.
		/// </summary>
		public virtual double EXPENSE_AMOUNT
		{
			get
			{
				return base.Getdouble(ColumnNames.EXPENSE_AMOUNT);
			}

			set
			{
				base.Setdouble(ColumnNames.EXPENSE_AMOUNT, value);
			}
		}

		public virtual string UNIT_OF_MEASURE
		{
			get
			{
				return base.Getstring(ColumnNames.UNIT_OF_MEASURE);
			}

			set
			{
				base.Setstring(ColumnNames.UNIT_OF_MEASURE, value);
			}
		}

		public virtual float QUANTITY
		{
			get
			{
				return base.Getfloat(ColumnNames.QUANTITY);
			}

			set
			{
				base.Setfloat(ColumnNames.QUANTITY, value);
			}
		}

		public virtual string PART_NAME
		{
			get
			{
				return base.Getstring(ColumnNames.PART_NAME);
			}

			set
			{
				base.Setstring(ColumnNames.PART_NAME, value);
			}
		}

		public virtual string PART_NUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.PART_NUMBER);
			}

			set
			{
				base.Setstring(ColumnNames.PART_NUMBER, value);
			}
		}

		#endregion

		#region String Properties

		#region s_MODEL_YEAR
		/// <summary>
		/// Each s_ property reads a null column as an empty string and writes an empty string as a
		/// database null. Any other value is converted by the matching SetXAsString helper and then
		/// stored through the typed property. For example, s_MODEL_YEAR = "2004" passes through
		/// SetintAsString and then the MODEL_YEAR setter.
		/// </summary>
		public virtual string s_MODEL_YEAR
		{
			get
			{
				// IsColumnNull is checked first, so the conversion helper is only reached for a
				// non-null value.
				return this.IsColumnNull(ColumnNames.MODEL_YEAR) ? string.Empty : base.GetintAsString(ColumnNames.MODEL_YEAR);
			}
			
			set
			{
				// Only string.Empty counts as the null marker. A null value does not equal
				// string.Empty and goes to the conversion branch, and a string of spaces is not
				// treated as empty either.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL_YEAR);
				else
					this.MODEL_YEAR = base.SetintAsString(ColumnNames.MODEL_YEAR, value);
			}
		}
		#endregion
		
		#region s_MAKE
		/// <summary>
		/// For text columns an empty string and a null column read the same, and writing an empty
		/// string stores a null, not an empty text value.
		/// </summary>
		public virtual string s_MAKE
		{
			get
			{
				// The read goes through GetstringAsString even though the column is already text,
				// keeping every s_ property in the same shape.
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
		/// <summary>
		/// The text form of the date comes from GetDateTimeAsString and is parsed back by
		/// SetDateTimeAsString; both are base helpers, so any format rules live there.
		/// </summary>
		public virtual string s_COMPLETION_DATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.COMPLETION_DATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.COMPLETION_DATE);
			}
			
			set
			{
				// The only way to store a null completion date, since the typed COMPLETION_DATE
				// setter takes a non-null DateTime.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPLETION_DATE);
				else
					this.COMPLETION_DATE = base.SetDateTimeAsString(ColumnNames.COMPLETION_DATE, value);
			}
		}
		#endregion
		
		#region s_ODOMETER_READING
		/// <summary>
		/// The float column is converted to and from text by the base float helpers; an empty
		/// string clears the reading to a database null.
		/// </summary>
		public virtual string s_ODOMETER_READING
		{
			get
			{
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
		
		#region s_EXPENSE_TYPE
		public virtual string s_EXPENSE_TYPE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSE_TYPE) ? string.Empty : base.GetstringAsString(ColumnNames.EXPENSE_TYPE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_TYPE);
				else
					this.EXPENSE_TYPE = base.SetstringAsString(ColumnNames.EXPENSE_TYPE, value);
			}
		}
		#endregion
		
		#region s_EXPENSE_DESCRIPTION
		public virtual string s_EXPENSE_DESCRIPTION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSE_DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.EXPENSE_DESCRIPTION);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_DESCRIPTION);
				else
					this.EXPENSE_DESCRIPTION = base.SetstringAsString(ColumnNames.EXPENSE_DESCRIPTION, value);
			}
		}
		#endregion
		
		#region s_EXPENSE_AMOUNT
		/// <summary>
		/// Same pattern on the double column: empty string in means database null, and database
		/// null out means empty string.
		/// </summary>
		public virtual string s_EXPENSE_AMOUNT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSE_AMOUNT) ? string.Empty : base.GetdoubleAsString(ColumnNames.EXPENSE_AMOUNT);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_AMOUNT);
				else
					this.EXPENSE_AMOUNT = base.SetdoubleAsString(ColumnNames.EXPENSE_AMOUNT, value);
			}
		}
		#endregion
		
		#region s_UNIT_OF_MEASURE
		public virtual string s_UNIT_OF_MEASURE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UNIT_OF_MEASURE) ? string.Empty : base.GetstringAsString(ColumnNames.UNIT_OF_MEASURE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UNIT_OF_MEASURE);
				else
					this.UNIT_OF_MEASURE = base.SetstringAsString(ColumnNames.UNIT_OF_MEASURE, value);
			}
		}
		#endregion
		
		#region s_QUANTITY
		/// <summary>
		/// Same pattern on the float QUANTITY column.
		/// </summary>
		public virtual string s_QUANTITY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.QUANTITY) ? string.Empty : base.GetfloatAsString(ColumnNames.QUANTITY);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.QUANTITY);
				else
					this.QUANTITY = base.SetfloatAsString(ColumnNames.QUANTITY, value);
			}
		}
		#endregion
		
		#region s_PART_NAME
		public virtual string s_PART_NAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PART_NAME) ? string.Empty : base.GetstringAsString(ColumnNames.PART_NAME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_NAME);
				else
					this.PART_NAME = base.SetstringAsString(ColumnNames.PART_NAME, value);
			}
		}
		#endregion
		
		#region s_PART_NUMBER
		/// <summary>
		/// Last of the string properties; every one of them follows the same null-to-empty rule.
		/// </summary>
		public virtual string s_PART_NUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PART_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PART_NUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_NUMBER);
				else
					this.PART_NUMBER = base.SetstringAsString(ColumnNames.PART_NUMBER, value);
			}
		}
		#endregion
		

		#endregion		
		#region Where Clause
		/// <summary>
		/// Built on the first read and cached in _whereClause, so chained reads such as Where.MAKE
		/// and then Where.VIN act on one clause. FlushData sets the cache back to null.
		/// </summary>
		public _EXPENSEVIEW.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					// The clause keeps this entity so its tear-off can reach base.Query when it
					// adds parameters.
					this._whereClause = new _EXPENSEVIEW.WhereClause(this);
				}
		
				return this._whereClause;
			}
		}

		/// <summary>
		/// Shared by the Where getter and FlushData; null means the next read builds a new clause.
		/// </summary>
		private _EXPENSEVIEW.WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Cached the same way as Where; FlushData also clears this cache.
		/// </summary>
		public _EXPENSEVIEW.AggregateClause Aggregate
		{
			get
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new _EXPENSEVIEW.AggregateClause(this);
				}
		
				return this._aggregateClause;
			}
		}

		/// <summary>
		/// Shared by the Aggregate getter and FlushData.
		/// </summary>
		private _EXPENSEVIEW.AggregateClause _aggregateClause = null;
		#endregion

		#region Helper Classes

		/// <summary>
		/// Holds one cached WhereParameter per column on top of a TearOff factory. The entity is
		/// kept as a BusinessEntity, and only its Query member is used.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and kept; WhereClauseReset leaves it in place, since it
			/// holds only the back-reference to this clause.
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
			/// Every property read here creates a new WhereParameter and adds it to the entity's
			/// query at once, so reading the same property twice adds two conditions on that
			/// column. Use this route to filter one column more than once, e.g. two reads of
			/// TearOff.EXPENSE_AMOUNT for a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_EXPENSEVIEW.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter MODEL_YEAR
				{
					get
					{
						// The column constant names the column and a fresh FbParameter gives its
						// type and size. Registration happens before the return, so the caller
						// configures a parameter that is already part of the query.
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.MODEL_YEAR, _EXPENSEVIEW.Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.MAKE, _EXPENSEVIEW.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.MODEL, _EXPENSEVIEW.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter VIN
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.VIN, _EXPENSEVIEW.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter VEHICLE_NUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.VEHICLE_NUMBER, _EXPENSEVIEW.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter LICENSE_NUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.LICENSE_NUMBER, _EXPENSEVIEW.Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter COMPLETION_DATE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.COMPLETION_DATE, _EXPENSEVIEW.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter ODOMETER_READING
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.ODOMETER_READING, _EXPENSEVIEW.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.NOTES, _EXPENSEVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter TYPE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.TYPE, _EXPENSEVIEW.Parameters.TYPE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter SERVICE_DESCRIPTION
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.SERVICE_DESCRIPTION, _EXPENSEVIEW.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter EXPENSE_TYPE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.EXPENSE_TYPE, _EXPENSEVIEW.Parameters.EXPENSE_TYPE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter EXPENSE_DESCRIPTION
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.EXPENSE_DESCRIPTION, _EXPENSEVIEW.Parameters.EXPENSE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter EXPENSE_AMOUNT
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.EXPENSE_AMOUNT, _EXPENSEVIEW.Parameters.EXPENSE_AMOUNT);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter UNIT_OF_MEASURE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.UNIT_OF_MEASURE, _EXPENSEVIEW.Parameters.UNIT_OF_MEASURE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.QUANTITY, _EXPENSEVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter PART_NAME
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.PART_NAME, _EXPENSEVIEW.Parameters.PART_NAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

		
				public WhereParameter PART_NUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter(_EXPENSEVIEW.ColumnNames.PART_NUMBER, _EXPENSEVIEW.Parameters.PART_NUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Back-reference to the owning clause. As a nested type, this class can read the
				/// clause's private _entity field.
				/// </summary>
				private _EXPENSEVIEW.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached form: the first read goes through TearOff and adds one parameter to the
			/// query. Later reads return that same object and add nothing more, until
			/// WhereClauseReset clears the cache.
			/// </summary>
			public WhereParameter MODEL_YEAR
			{
				get
				{
					if(_MODEL_YEAR_W == null)
					{
						// This is the only place the cached field is filled, so each column
						// registers at most one parameter per reset through this property.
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
		
			/// <summary>
			/// Both halves are needed. Clearing only the fields would leave the old parameters in
			/// the query. Flushing only the query would leave the cached fields holding parameters
			/// from before the flush, and later reads would return those instead of registering new
			/// ones.
			/// </summary>
			public void WhereClauseReset()
			{
				_MODEL_YEAR_W = null;
				_MAKE_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_VEHICLE_NUMBER_W = null;
				_LICENSE_NUMBER_W = null;
				_COMPLETION_DATE_W = null;
				_ODOMETER_READING_W = null;
				_NOTES_W = null;
				_TYPE_W = null;
				_SERVICE_DESCRIPTION_W = null;
				_EXPENSE_TYPE_W = null;
				_EXPENSE_DESCRIPTION_W = null;
				_EXPENSE_AMOUNT_W = null;
				_UNIT_OF_MEASURE_W = null;
				_QUANTITY_W = null;
				_PART_NAME_W = null;
				_PART_NUMBER_W = null;
				// Runs after every cached field is cleared, so the next read of any column starts
				// from an empty cache and an empty parameter list.
				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _MODEL_YEAR_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _VEHICLE_NUMBER_W = null;
			private WhereParameter _LICENSE_NUMBER_W = null;
			private WhereParameter _COMPLETION_DATE_W = null;
			private WhereParameter _ODOMETER_READING_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _TYPE_W = null;
			private WhereParameter _SERVICE_DESCRIPTION_W = null;
			private WhereParameter _EXPENSE_TYPE_W = null;
			private WhereParameter _EXPENSE_DESCRIPTION_W = null;
			private WhereParameter _EXPENSE_AMOUNT_W = null;
			private WhereParameter _UNIT_OF_MEASURE_W = null;
			private WhereParameter _QUANTITY_W = null;
			private WhereParameter _PART_NAME_W = null;
			private WhereParameter _PART_NUMBER_W = null;


			/// <summary>
			/// Set once by the constructor; every tear-off read reaches the query through it.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Mirrors WhereClause, but registers through AddAggregateParameter and clears with
		/// FlushAggregateParameters. The two clauses keep separate caches and separate lists on the
		/// query.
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
			/// Each property read creates a new AggregateParameter and adds it to the query
			/// immediately, so repeated reads add repeated aggregate entries for that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_EXPENSEVIEW.AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter MODEL_YEAR
				{
					get
					{
						// Uses the same column constant and the same kind of fresh FbParameter as
						// the where tear-off for this column.
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.MODEL_YEAR, _EXPENSEVIEW.Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.MAKE, _EXPENSEVIEW.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.MODEL, _EXPENSEVIEW.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.VIN, _EXPENSEVIEW.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter VEHICLE_NUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.VEHICLE_NUMBER, _EXPENSEVIEW.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter LICENSE_NUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.LICENSE_NUMBER, _EXPENSEVIEW.Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter COMPLETION_DATE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.COMPLETION_DATE, _EXPENSEVIEW.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter ODOMETER_READING
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.ODOMETER_READING, _EXPENSEVIEW.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.NOTES, _EXPENSEVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter TYPE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.TYPE, _EXPENSEVIEW.Parameters.TYPE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter SERVICE_DESCRIPTION
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.SERVICE_DESCRIPTION, _EXPENSEVIEW.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter EXPENSE_TYPE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.EXPENSE_TYPE, _EXPENSEVIEW.Parameters.EXPENSE_TYPE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter EXPENSE_DESCRIPTION
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.EXPENSE_DESCRIPTION, _EXPENSEVIEW.Parameters.EXPENSE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter EXPENSE_AMOUNT
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.EXPENSE_AMOUNT, _EXPENSEVIEW.Parameters.EXPENSE_AMOUNT);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter UNIT_OF_MEASURE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.UNIT_OF_MEASURE, _EXPENSEVIEW.Parameters.UNIT_OF_MEASURE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.QUANTITY, _EXPENSEVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter PART_NAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.PART_NAME, _EXPENSEVIEW.Parameters.PART_NAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

		
				public AggregateParameter PART_NUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_EXPENSEVIEW.ColumnNames.PART_NUMBER, _EXPENSEVIEW.Parameters.PART_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Back-reference to the owning aggregate clause; being nested lets this class read
				/// its private _entity.
				/// </summary>
				private _EXPENSEVIEW.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached like the where form: the first read registers one aggregate parameter, and
			/// later reads return it without adding another. The backing fields end in _W like
			/// those in WhereClause, but they hold AggregateParameter objects.
			/// </summary>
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
		
			/// <summary>
			/// Clears every cached aggregate parameter and then the query's aggregate list. As in
			/// WhereClauseReset, doing only one of the two would leave the cache and the query out
			/// of step.
			/// </summary>
			public void AggregateClauseReset()
			{
				_MODEL_YEAR_W = null;
				_MAKE_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_VEHICLE_NUMBER_W = null;
				_LICENSE_NUMBER_W = null;
				_COMPLETION_DATE_W = null;
				_ODOMETER_READING_W = null;
				_NOTES_W = null;
				_TYPE_W = null;
				_SERVICE_DESCRIPTION_W = null;
				_EXPENSE_TYPE_W = null;
				_EXPENSE_DESCRIPTION_W = null;
				_EXPENSE_AMOUNT_W = null;
				_UNIT_OF_MEASURE_W = null;
				_QUANTITY_W = null;
				_PART_NAME_W = null;
				_PART_NUMBER_W = null;
				// Runs after the cached fields are cleared; the where parameters on the query are
				// not touched.
				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _MODEL_YEAR_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _VEHICLE_NUMBER_W = null;
			private AggregateParameter _LICENSE_NUMBER_W = null;
			private AggregateParameter _COMPLETION_DATE_W = null;
			private AggregateParameter _ODOMETER_READING_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _TYPE_W = null;
			private AggregateParameter _SERVICE_DESCRIPTION_W = null;
			private AggregateParameter _EXPENSE_TYPE_W = null;
			private AggregateParameter _EXPENSE_DESCRIPTION_W = null;
			private AggregateParameter _EXPENSE_AMOUNT_W = null;
			private AggregateParameter _UNIT_OF_MEASURE_W = null;
			private AggregateParameter _QUANTITY_W = null;
			private AggregateParameter _PART_NAME_W = null;
			private AggregateParameter _PART_NUMBER_W = null;


			/// <summary>
			/// Set once by the constructor and used only to reach Query.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Built on first read of TearOff and kept through AggregateClauseReset.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Returns no command, so this entity supplies nothing for inserting rows into the view.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns no command, so no update command is supplied for rows of the view.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns no command, so no delete command is supplied either; all three write commands
		/// are null.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}

		#endregion
	}
	#endregion
    #endregion
}
