/*
 * Wraps the SERVICELOGVIEW database view in an abstract entity built on FirebirdSqlEntity. Each of
 * its fourteen listed columns is exposed as a typed property and as an "s_" string property that
 * treats an empty string as a database null. Lookup classes map between column names and property
 * names, and a Parameters class builds a fresh Firebird parameter per column for query conditions.
 * Where and Aggregate hand out lazily created clause objects that add WhereParameter or
 * AggregateParameter objects to the entity's base Query, which LoadAll then runs. FlushData drops
 * both clause objects, and the persistence overrides supply no insert, update or delete commands.
 */
using System;
using System.Data;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;


namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so code works with a concrete subclass. Every typed and string property below is
	/// virtual, so such a subclass can override how a single column is read or written.
	/// </summary>
	public abstract class _SERVICELOGVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// Runs before any other member, so the view name is already on the entity when LoadAll or
		/// a Where or Aggregate clause first touches base.Query.
		/// </summary>
		public _SERVICELOGVIEW()
		{	
			this.QuerySource = "SERVICELOGVIEW";
			this.MappingName = "SERVICELOGVIEW";
		}

		#region Query Logic
		//
		//	Query_Logic.Methods.tem
		//
		#region LoadAll
		//
		//	LoadAll_Method.Methods.tem
		//
		public bool LoadAll() 
		{
		    // Runs whatever is on the base Query at that moment. Nothing here clears where or
		    // aggregate parameters first, so conditions added earlier through Where or Aggregate
		    // stay on that same Query object when Load runs. The bool result is passed straight
		    // back from Load.
		    return base.Query.Load();
		}
		#endregion
		#region FlushData
		//
		//	FlushData_Method.Methods.tem
		//
		public override void FlushData()
		{
			// Drops the cached clause objects before the base flush. The next read of Where or
			// Aggregate then builds a new clause with empty per-column caches, instead of handing
			// back parameter objects cached before the flush.
			_whereClause = null;
			_aggregateClause = null;		
			// The base flush runs last, after both local clause references are already null.
			base.FlushData();
		}
		#endregion
		#endregion

		#region Parameters
		//
		//	Parameters.tem
		//
		protected class Parameters 
		{
			
			/// <summary>
			/// Each getter builds a new FbParameter on every read, so two conditions on the same
			/// column never share one parameter object. The third argument is the size: 0 for
			/// fixed-width types such as Integer, Date, Float, BigInt and Double, and the VarChar
			/// length for text columns.
			/// </summary>
			public static FbParameter SERVICEID
			{
				get
				{
					return new FbParameter("@SERVICEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter SERVICEITEM_ID
			{
				get
				{
					return new FbParameter("@SERVICEITEM_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter VEHICLE_ID
			{
				get
				{
					return new FbParameter("@VEHICLE_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter COMPLETIONDATE
			{
				get
				{
					return new FbParameter("@COMPLETIONDATE", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter ODOMETERREADING
			{
				get
				{
					// ODOMETERREADING and COMPLETIONODOMETERREADING are Float, matching their
					// float properties. TOTALEXPENSE further down uses Double, matching its double
					// property.
					return new FbParameter("@ODOMETERREADING", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter COMPLETIONODOMETERREADING
			{
				get
				{
					return new FbParameter("@COMPLETIONODOMETERREADING", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					// NOTES is the widest text column at 4096 characters; DESCRIPTION is 100,
					// CALENDARREMINDERFREQUENCY 50, and TYPE, FREQUENCYTIME and FREQUENCYODOMETER
					// 25 each.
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
			
			public static FbParameter DESCRIPTION
			{
				get
				{
					return new FbParameter("@DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter FREQUENCYTIME
			{
				get
				{
					return new FbParameter("@FREQUENCYTIME", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter FREQUENCYODOMETER
			{
				get
				{
					// FREQUENCYODOMETER is a VarChar and its property is a string.
					// ODOMETERREMINDERFREQUENCY below is BigInt and is read as a long.
					return new FbParameter("@FREQUENCYODOMETER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter CALENDARREMINDERFREQUENCY
			{
				get
				{
					return new FbParameter("@CALENDARREMINDERFREQUENCY", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter ODOMETERREMINDERFREQUENCY
			{
				get
				{
					// BigInt pairs with the long property ODOMETERREMINDERFREQUENCY and with
					// Getlong and Setlong in its accessors.
					return new FbParameter("@ODOMETERREMINDERFREQUENCY", FbDbType.BigInt, 0);
				}
			}
			
			public static FbParameter TOTALEXPENSE
			{
				get
				{
					return new FbParameter("@TOTALEXPENSE", FbDbType.Double, 0);
				}
			}
		}
		#endregion	
		
		#region ColumnNames
		//
		//	ColumnNames.tem
		//
		public class ColumnNames
		{ 
			/// <summary>
			/// Column-name constants used as keys for every base Get, Set, IsColumnNull and
			/// SetColumnNull call, and for building WhereParameter and AggregateParameter objects.
			/// Each value is the same text as its constant name.
			/// </summary>
			public const string SERVICEID = "SERVICEID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string COMPLETIONDATE = "COMPLETIONDATE";
			public const string ODOMETERREADING = "ODOMETERREADING";
			public const string COMPLETIONODOMETERREADING = "COMPLETIONODOMETERREADING";
			public const string NOTES = "NOTES";
			public const string TYPE = "TYPE";
			public const string DESCRIPTION = "DESCRIPTION";
			public const string FREQUENCYTIME = "FREQUENCYTIME";
			public const string FREQUENCYODOMETER = "FREQUENCYODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "ODOMETERREMINDERFREQUENCY";
			public const string TOTALEXPENSE = "TOTALEXPENSE";

			/// <summary>
			/// Translates a column name to its property name through a Hashtable filled on the
			/// first call. Every column and property name is the same string here, so
			/// ToPropertyName("NOTES") returns "NOTES".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built only once; later calls, from any instance, reuse the static
				// ht.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are ColumnNames constants and values are PropertyNames constants, so
					// this table is the exact reverse of the one built in
					// PropertyNames.ToColumnName.
					ht[SERVICEID] = _SERVICELOGVIEW.PropertyNames.SERVICEID;
					ht[SERVICEITEM_ID] = _SERVICELOGVIEW.PropertyNames.SERVICEITEM_ID;
					ht[VEHICLE_ID] = _SERVICELOGVIEW.PropertyNames.VEHICLE_ID;
					ht[COMPLETIONDATE] = _SERVICELOGVIEW.PropertyNames.COMPLETIONDATE;
					ht[ODOMETERREADING] = _SERVICELOGVIEW.PropertyNames.ODOMETERREADING;
					ht[COMPLETIONODOMETERREADING] = _SERVICELOGVIEW.PropertyNames.COMPLETIONODOMETERREADING;
					ht[NOTES] = _SERVICELOGVIEW.PropertyNames.NOTES;
					ht[TYPE] = _SERVICELOGVIEW.PropertyNames.TYPE;
					ht[DESCRIPTION] = _SERVICELOGVIEW.PropertyNames.DESCRIPTION;
					ht[FREQUENCYTIME] = _SERVICELOGVIEW.PropertyNames.FREQUENCYTIME;
					ht[FREQUENCYODOMETER] = _SERVICELOGVIEW.PropertyNames.FREQUENCYODOMETER;
					ht[CALENDARREMINDERFREQUENCY] = _SERVICELOGVIEW.PropertyNames.CALENDARREMINDERFREQUENCY;
					ht[ODOMETERREMINDERFREQUENCY] = _SERVICELOGVIEW.PropertyNames.ODOMETERREMINDERFREQUENCY;
					ht[TOTALEXPENSE] = _SERVICELOGVIEW.PropertyNames.TOTALEXPENSE;

				}
				// An unknown name yields null, because the Hashtable indexer returns null for a
				// missing key. The lookup is case-sensitive, so "notes" also gives null. A null
				// columnName throws ArgumentNullException from the Hashtable.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Static cache that stays null until the first ToPropertyName call fills it. It is
			/// separate from the ht field in PropertyNames.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		//
		//	PropertyNames.tem
		//
		public class PropertyNames
		{ 
			/// <summary>
			/// Property-name constants that mirror ColumnNames value for value, so either class
			/// yields the same strings.
			/// </summary>
			public const string SERVICEID = "SERVICEID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string COMPLETIONDATE = "COMPLETIONDATE";
			public const string ODOMETERREADING = "ODOMETERREADING";
			public const string COMPLETIONODOMETERREADING = "COMPLETIONODOMETERREADING";
			public const string NOTES = "NOTES";
			public const string TYPE = "TYPE";
			public const string DESCRIPTION = "DESCRIPTION";
			public const string FREQUENCYTIME = "FREQUENCYTIME";
			public const string FREQUENCYODOMETER = "FREQUENCYODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "ODOMETERREMINDERFREQUENCY";
			public const string TOTALEXPENSE = "TOTALEXPENSE";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, built the same lazy way.
			/// ToColumnName("TOTALEXPENSE") gives "TOTALEXPENSE", while an unknown or differently
			/// cased name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICEID] = _SERVICELOGVIEW.ColumnNames.SERVICEID;
					ht[SERVICEITEM_ID] = _SERVICELOGVIEW.ColumnNames.SERVICEITEM_ID;
					ht[VEHICLE_ID] = _SERVICELOGVIEW.ColumnNames.VEHICLE_ID;
					ht[COMPLETIONDATE] = _SERVICELOGVIEW.ColumnNames.COMPLETIONDATE;
					ht[ODOMETERREADING] = _SERVICELOGVIEW.ColumnNames.ODOMETERREADING;
					ht[COMPLETIONODOMETERREADING] = _SERVICELOGVIEW.ColumnNames.COMPLETIONODOMETERREADING;
					ht[NOTES] = _SERVICELOGVIEW.ColumnNames.NOTES;
					ht[TYPE] = _SERVICELOGVIEW.ColumnNames.TYPE;
					ht[DESCRIPTION] = _SERVICELOGVIEW.ColumnNames.DESCRIPTION;
					ht[FREQUENCYTIME] = _SERVICELOGVIEW.ColumnNames.FREQUENCYTIME;
					ht[FREQUENCYODOMETER] = _SERVICELOGVIEW.ColumnNames.FREQUENCYODOMETER;
					ht[CALENDARREMINDERFREQUENCY] = _SERVICELOGVIEW.ColumnNames.CALENDARREMINDERFREQUENCY;
					ht[ODOMETERREMINDERFREQUENCY] = _SERVICELOGVIEW.ColumnNames.ODOMETERREMINDERFREQUENCY;
					ht[TOTALEXPENSE] = _SERVICELOGVIEW.ColumnNames.TOTALEXPENSE;

				}
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// Own static cache for the property-to-column direction, filled on the first
			/// ToColumnName call.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion

		#region StringPropertyNames
		//
		//	StringPropertyNames.tem
		//
		public class StringPropertyNames
		{ 
			/// <summary>
			/// Names of the string-typed s_ properties: each is the property name with an "s_"
			/// prefix, for example "s_NOTES" for the s_NOTES property.
			/// </summary>
			public const string SERVICEID = "s_SERVICEID";
			public const string SERVICEITEM_ID = "s_SERVICEITEM_ID";
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string COMPLETIONDATE = "s_COMPLETIONDATE";
			public const string ODOMETERREADING = "s_ODOMETERREADING";
			public const string COMPLETIONODOMETERREADING = "s_COMPLETIONODOMETERREADING";
			public const string NOTES = "s_NOTES";
			public const string TYPE = "s_TYPE";
			public const string DESCRIPTION = "s_DESCRIPTION";
			public const string FREQUENCYTIME = "s_FREQUENCYTIME";
			public const string FREQUENCYODOMETER = "s_FREQUENCYODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "s_CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "s_ODOMETERREMINDERFREQUENCY";
			public const string TOTALEXPENSE = "s_TOTALEXPENSE";
		}
		#endregion
		
		#region Properties

			/// <summary>
			/// Typed accessors read and write by column name through base helpers. The C# type
			/// follows the Parameters type: int for Integer, DateTime for Date, float for Float,
			/// string for VarChar, long for BigInt and double for Double.
			/// </summary>
			public virtual int SERVICEID
			{
				get
				{
					return base.Getint(ColumnNames.SERVICEID); 
				}
				
				set
				{
					 // The setter passes the value straight to Setint under the column key; no
					 // range or null handling happens here.
					 base.Setint(ColumnNames.SERVICEID, value); 
				}
			}
		
			public virtual int SERVICEITEM_ID
			{
				get
				{
					return base.Getint(ColumnNames.SERVICEITEM_ID); 
				}
				
				set
				{
					 base.Setint(ColumnNames.SERVICEITEM_ID, value); 
				}
			}
		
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
		
			/// <summary>
			/// DateTime property over the Date column COMPLETIONDATE, read and written through
			/// GetDateTime and SetDateTime.
			/// </summary>
			public virtual DateTime COMPLETIONDATE
			{
				get
				{
					return base.GetDateTime(ColumnNames.COMPLETIONDATE); 
				}
				
				set
				{
					 base.SetDateTime(ColumnNames.COMPLETIONDATE, value); 
				}
			}
		
			/// <summary>
			/// float accessors through Getfloat and Setfloat; the matching Float parameter comes
			/// from Parameters.ODOMETERREADING.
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
		
			public virtual float COMPLETIONODOMETERREADING
			{
				get
				{
					return base.Getfloat(ColumnNames.COMPLETIONODOMETERREADING); 
				}
				
				set
				{
					 base.Setfloat(ColumnNames.COMPLETIONODOMETERREADING, value); 
				}
			}
		
			public virtual string NOTES
			{
				get
				{
					// Text columns go through Getstring and Setstring. The lengths given in
					// Parameters, such as 4096 for NOTES, are not checked in these accessors.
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
		
			public virtual string DESCRIPTION
			{
				get
				{
					return base.Getstring(ColumnNames.DESCRIPTION); 
				}
				
				set
				{
					 base.Setstring(ColumnNames.DESCRIPTION, value); 
				}
			}
		
			public virtual string FREQUENCYTIME
			{
				get
				{
					return base.Getstring(ColumnNames.FREQUENCYTIME); 
				}
				
				set
				{
					 base.Setstring(ColumnNames.FREQUENCYTIME, value); 
				}
			}
		
			public virtual string FREQUENCYODOMETER
			{
				get
				{
					return base.Getstring(ColumnNames.FREQUENCYODOMETER); 
				}
				
				set
				{
					 base.Setstring(ColumnNames.FREQUENCYODOMETER, value); 
				}
			}
		
			public virtual string CALENDARREMINDERFREQUENCY
			{
				get
				{
					return base.Getstring(ColumnNames.CALENDARREMINDERFREQUENCY); 
				}
				
				set
				{
					 base.Setstring(ColumnNames.CALENDARREMINDERFREQUENCY, value); 
				}
			}
		
			public virtual long ODOMETERREMINDERFREQUENCY
			{
				get
				{
					// long accessors for the BigInt column, via Getlong and Setlong.
					return base.Getlong(ColumnNames.ODOMETERREMINDERFREQUENCY); 
				}
				
				set
				{
					 base.Setlong(ColumnNames.ODOMETERREMINDERFREQUENCY, value); 
				}
			}
		
			public virtual double TOTALEXPENSE
			{
				get
				{
					// double accessors for TOTALEXPENSE, via Getdouble and Setdouble.
					return base.Getdouble(ColumnNames.TOTALEXPENSE); 
				}
				
				set
				{
					 base.Setdouble(ColumnNames.TOTALEXPENSE, value); 
				}
			}
			
			//-------------------------------------------------------------------------------
			public virtual string s_SERVICEID
			{
				get
				{ 
					// A null column reads as string.Empty rather than a converted value. So getter
					// and setter round-trip: a null column gives "", and writing "" back sets the
					// column null again.
					return this.IsColumnNull(ColumnNames.SERVICEID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEID);
				}
				
				set
				{ 
					// Only the exact empty string takes the null path; null is not equal to
					// string.Empty, so it goes to the else branch. There, SetintAsString receives
					// the text and returns an int, which the typed SERVICEID setter then stores
					// through Setint.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.SERVICEID);
					else
						this.SERVICEID = base.SetintAsString(ColumnNames.SERVICEID, value);
				}
			}
		
			public virtual string s_SERVICEITEM_ID
			{
				get
				{ 
					// Same pattern as s_SERVICEID: IsColumnNull is checked first, so
					// GetintAsString is only reached for a non-null column.
					return this.IsColumnNull(ColumnNames.SERVICEITEM_ID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEITEM_ID);
				}
				
				set
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.SERVICEITEM_ID);
					else
						this.SERVICEITEM_ID = base.SetintAsString(ColumnNames.SERVICEITEM_ID, value);
				}
			}
		
			public virtual string s_VEHICLE_ID
			{
				get
				{ 
					return this.IsColumnNull(ColumnNames.VEHICLE_ID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLE_ID);
				}
				
				set
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.VEHICLE_ID);
					else
						this.VEHICLE_ID = base.SetintAsString(ColumnNames.VEHICLE_ID, value);
				}
			}
		
			public virtual string s_COMPLETIONDATE
			{
				get
				{ 
					// Same empty-string rule for the date column. A non-empty value goes through
					// SetDateTimeAsString, and the DateTime it returns is stored by the
					// COMPLETIONDATE setter.
					return this.IsColumnNull(ColumnNames.COMPLETIONDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.COMPLETIONDATE);
				}
				
				set
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.COMPLETIONDATE);
					else
						this.COMPLETIONDATE = base.SetDateTimeAsString(ColumnNames.COMPLETIONDATE, value);
				}
			}
		
			public virtual string s_ODOMETERREADING
			{
				get
				{ 
					// float columns follow the same rule, converting through GetfloatAsString and
					// SetfloatAsString.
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
		
			public virtual string s_COMPLETIONODOMETERREADING
			{
				get
				{ 
					return this.IsColumnNull(ColumnNames.COMPLETIONODOMETERREADING) ? string.Empty : base.GetfloatAsString(ColumnNames.COMPLETIONODOMETERREADING);
				}
				
				set
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.COMPLETIONODOMETERREADING);
					else
						this.COMPLETIONODOMETERREADING = base.SetfloatAsString(ColumnNames.COMPLETIONODOMETERREADING, value);
				}
			}
		
			public virtual string s_NOTES
			{
				get
				{ 
					// For text columns, writing "" through s_NOTES never stores an empty string;
					// it always makes the column null. Setting NOTES directly to "" goes to
					// Setstring instead.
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
		
			public virtual string s_DESCRIPTION
			{
				get
				{ 
					return this.IsColumnNull(ColumnNames.DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.DESCRIPTION);
				}
				
				set
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.DESCRIPTION);
					else
						this.DESCRIPTION = base.SetstringAsString(ColumnNames.DESCRIPTION, value);
				}
			}
		
			public virtual string s_FREQUENCYTIME
			{
				get
				{ 
					return this.IsColumnNull(ColumnNames.FREQUENCYTIME) ? string.Empty : base.GetstringAsString(ColumnNames.FREQUENCYTIME);
				}
				
				set
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.FREQUENCYTIME);
					else
						this.FREQUENCYTIME = base.SetstringAsString(ColumnNames.FREQUENCYTIME, value);
				}
			}
		
			public virtual string s_FREQUENCYODOMETER
			{
				get
				{ 
					return this.IsColumnNull(ColumnNames.FREQUENCYODOMETER) ? string.Empty : base.GetstringAsString(ColumnNames.FREQUENCYODOMETER);
				}
				
				set
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.FREQUENCYODOMETER);
					else
						this.FREQUENCYODOMETER = base.SetstringAsString(ColumnNames.FREQUENCYODOMETER, value);
				}
			}
		
			public virtual string s_CALENDARREMINDERFREQUENCY
			{
				get
				{ 
					return this.IsColumnNull(ColumnNames.CALENDARREMINDERFREQUENCY) ? string.Empty : base.GetstringAsString(ColumnNames.CALENDARREMINDERFREQUENCY);
				}
				
				set
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.CALENDARREMINDERFREQUENCY);
					else
						this.CALENDARREMINDERFREQUENCY = base.SetstringAsString(ColumnNames.CALENDARREMINDERFREQUENCY, value);
				}
			}
		
			public virtual string s_ODOMETERREMINDERFREQUENCY
			{
				get
				{ 
					// The long column uses GetlongAsString and SetlongAsString in the same
					// empty-means-null pattern.
					return this.IsColumnNull(ColumnNames.ODOMETERREMINDERFREQUENCY) ? string.Empty : base.GetlongAsString(ColumnNames.ODOMETERREMINDERFREQUENCY);
				}
				
				set
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.ODOMETERREMINDERFREQUENCY);
					else
						this.ODOMETERREMINDERFREQUENCY = base.SetlongAsString(ColumnNames.ODOMETERREMINDERFREQUENCY, value);
				}
			}
		
			public virtual string s_TOTALEXPENSE
			{
				get
				{ 
					// The double column uses GetdoubleAsString and SetdoubleAsString in the same
					// pattern.
					return this.IsColumnNull(ColumnNames.TOTALEXPENSE) ? string.Empty : base.GetdoubleAsString(ColumnNames.TOTALEXPENSE);
				}
				
				set
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.TOTALEXPENSE);
					else
						this.TOTALEXPENSE = base.SetdoubleAsString(ColumnNames.TOTALEXPENSE, value);
				}
			}
			

		#endregion		

		#region String Properties


		#endregion	
		
		#region Where Clause
		/// <summary>
		/// Builds filter conditions for one entity. Every condition it hands out is also added to
		/// that entity's base Query at the moment it is created.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so the nested tear-off class can reach its Query. A nested class
			/// may read this private field.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One tear-off object per clause, created on first use and kept for the clause's
			/// lifetime.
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
			/// Each property here creates a brand-new condition and adds it to the query on every
			/// read. Reading TearOff.SERVICEID twice therefore adds two SERVICEID conditions, which
			/// is how one column can be filtered more than once.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter SERVICEID
				{
					get
					{
						// Pairs the column name with a new FbParameter of that column's Firebird
						// type and size from Parameters.
						WhereParameter where = new WhereParameter(ColumnNames.SERVICEID, Parameters.SERVICEID);
						// The same object is both registered on the query and returned, so the
						// caller receives the instance that was just added.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter SERVICEITEM_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.SERVICEITEM_ID, Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter VEHICLE_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.VEHICLE_ID, Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter COMPLETIONDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.COMPLETIONDATE, Parameters.COMPLETIONDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter ODOMETERREADING
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ODOMETERREADING, Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter COMPLETIONODOMETERREADING
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.COMPLETIONODOMETERREADING, Parameters.COMPLETIONODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.NOTES, Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter TYPE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TYPE, Parameters.TYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter DESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DESCRIPTION, Parameters.DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter FREQUENCYTIME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FREQUENCYTIME, Parameters.FREQUENCYTIME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter FREQUENCYODOMETER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FREQUENCYODOMETER, Parameters.FREQUENCYODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter CALENDARREMINDERFREQUENCY
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.CALENDARREMINDERFREQUENCY, Parameters.CALENDARREMINDERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter ODOMETERREMINDERFREQUENCY
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ODOMETERREMINDERFREQUENCY, Parameters.ODOMETERREMINDERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
			
				public WhereParameter TOTALEXPENSE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TOTALEXPENSE, Parameters.TOTALEXPENSE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}		
				/// <summary>
				/// The owning clause, used only to reach its entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion	

			#region Where Parameter Properties
				/// <summary>
				/// Unlike TearOff, this adds a SERVICEID condition only on its first read and
				/// returns the cached object afterwards. Repeated reads of Where.SERVICEID keep
				/// pointing at one condition.
				/// </summary>
				public WhereParameter SERVICEID
			{
				get
				{
					// A null cache means no condition exists yet for this column, either because
					// of a first read or because WhereClauseReset ran.
					if(_SERVICEID_W == null)
					{
						_SERVICEID_W = TearOff.SERVICEID;
					}
					return _SERVICEID_W;
				}
			}

			public WhereParameter SERVICEITEM_ID
			{
				get
				{
					if(_SERVICEITEM_ID_W == null)
					{
						_SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}
					return _SERVICEITEM_ID_W;
				}
			}

			public WhereParameter VEHICLE_ID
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

			public WhereParameter COMPLETIONDATE
			{
				get
				{
					if(_COMPLETIONDATE_W == null)
					{
						_COMPLETIONDATE_W = TearOff.COMPLETIONDATE;
					}
					return _COMPLETIONDATE_W;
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

			public WhereParameter COMPLETIONODOMETERREADING
			{
				get
				{
					if(_COMPLETIONODOMETERREADING_W == null)
					{
						_COMPLETIONODOMETERREADING_W = TearOff.COMPLETIONODOMETERREADING;
					}
					return _COMPLETIONODOMETERREADING_W;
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

			public WhereParameter DESCRIPTION
			{
				get
				{
					if(_DESCRIPTION_W == null)
					{
						_DESCRIPTION_W = TearOff.DESCRIPTION;
					}
					return _DESCRIPTION_W;
				}
			}

			public WhereParameter FREQUENCYTIME
			{
				get
				{
					if(_FREQUENCYTIME_W == null)
					{
						_FREQUENCYTIME_W = TearOff.FREQUENCYTIME;
					}
					return _FREQUENCYTIME_W;
				}
			}

			public WhereParameter FREQUENCYODOMETER
			{
				get
				{
					if(_FREQUENCYODOMETER_W == null)
					{
						_FREQUENCYODOMETER_W = TearOff.FREQUENCYODOMETER;
					}
					return _FREQUENCYODOMETER_W;
				}
			}

			public WhereParameter CALENDARREMINDERFREQUENCY
			{
				get
				{
					if(_CALENDARREMINDERFREQUENCY_W == null)
					{
						_CALENDARREMINDERFREQUENCY_W = TearOff.CALENDARREMINDERFREQUENCY;
					}
					return _CALENDARREMINDERFREQUENCY_W;
				}
			}

			public WhereParameter ODOMETERREMINDERFREQUENCY
			{
				get
				{
					if(_ODOMETERREMINDERFREQUENCY_W == null)
					{
						_ODOMETERREMINDERFREQUENCY_W = TearOff.ODOMETERREMINDERFREQUENCY;
					}
					return _ODOMETERREMINDERFREQUENCY_W;
				}
			}

			public WhereParameter TOTALEXPENSE
			{
				get
				{
					if(_TOTALEXPENSE_W == null)
					{
						_TOTALEXPENSE_W = TearOff.TOTALEXPENSE;
					}
					return _TOTALEXPENSE_W;
				}
			}

			/// <summary>
			/// Per-column caches for the properties above; each holds at most one condition until
			/// the next reset.
			/// </summary>
			private WhereParameter _SERVICEID_W = null;
			private WhereParameter _SERVICEITEM_ID_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _COMPLETIONDATE_W = null;
			private WhereParameter _ODOMETERREADING_W = null;
			private WhereParameter _COMPLETIONODOMETERREADING_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _TYPE_W = null;
			private WhereParameter _DESCRIPTION_W = null;
			private WhereParameter _FREQUENCYTIME_W = null;
			private WhereParameter _FREQUENCYODOMETER_W = null;
			private WhereParameter _CALENDARREMINDERFREQUENCY_W = null;
			private WhereParameter _ODOMETERREMINDERFREQUENCY_W = null;
			private WhereParameter _TOTALEXPENSE_W = null;

			/// <summary>
			/// Both halves are needed. Clearing only these caches would leave the old conditions in
			/// the query. Flushing only the query would make the next Where.SERVICEID return its
			/// cached object without adding anything to the query.
			/// </summary>
			public void WhereClauseReset()
			{

				_SERVICEID_W = null;
				_SERVICEITEM_ID_W = null;
				_VEHICLE_ID_W = null;
				_COMPLETIONDATE_W = null;
				_ODOMETERREADING_W = null;
				_COMPLETIONODOMETERREADING_W = null;
				_NOTES_W = null;
				_TYPE_W = null;
				_DESCRIPTION_W = null;
				_FREQUENCYTIME_W = null;
				_FREQUENCYODOMETER_W = null;
				_CALENDARREMINDERFREQUENCY_W = null;
				_ODOMETERREMINDERFREQUENCY_W = null;
				_TOTALEXPENSE_W = null;
				// Runs after the caches are cleared, so the next property read goes through
				// TearOff and adds a new condition to the emptied query.
				this._entity.Query.FlushWhereParameters();
			}
			#endregion
			
			/// <summary>
			/// Created lazily by TearOff; null until first used.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// The entity whose Query receives every condition; set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregates, with the same tear-off and caching scheme. The
		/// objects are AggregateParameter and are added through AddAggregateParameter.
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
			/// As with the where tear-off, each read creates a new AggregateParameter and adds it.
			/// Reading TearOff.TOTALEXPENSE twice registers two aggregates on TOTALEXPENSE.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
			
				public AggregateParameter SERVICEID
				{
					get
					{
						// Built from the same column name and the same kind of freshly made
						// FbParameter as the matching where condition.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SERVICEID, Parameters.SERVICEID);
						// Registered before it is returned, so the caller holds the instance the
						// query received.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter SERVICEITEM_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SERVICEITEM_ID, Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VEHICLE_ID, Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter COMPLETIONDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.COMPLETIONDATE, Parameters.COMPLETIONDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter ODOMETERREADING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ODOMETERREADING, Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter COMPLETIONODOMETERREADING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.COMPLETIONODOMETERREADING, Parameters.COMPLETIONODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.NOTES, Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter TYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.TYPE, Parameters.TYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DESCRIPTION, Parameters.DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter FREQUENCYTIME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FREQUENCYTIME, Parameters.FREQUENCYTIME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter FREQUENCYODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FREQUENCYODOMETER, Parameters.FREQUENCYODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter CALENDARREMINDERFREQUENCY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CALENDARREMINDERFREQUENCY, Parameters.CALENDARREMINDERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter ODOMETERREMINDERFREQUENCY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ODOMETERREMINDERFREQUENCY, Parameters.ODOMETERREMINDERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
			
				public AggregateParameter TOTALEXPENSE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.TOTALEXPENSE, Parameters.TOTALEXPENSE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}		
				/// <summary>
				/// The owning aggregate clause, used only to reach its entity's Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion	

			#region Aggregate Parameter Properties

			/// <summary>
			/// Adds the aggregate on first read only and then caches it. The cache fields reuse the
			/// _W suffix of the where clause.
			/// </summary>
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

			public AggregateParameter SERVICEITEM_ID
			{
				get
				{
					if(_SERVICEITEM_ID_W == null)
					{
						_SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}
					return _SERVICEITEM_ID_W;
				}
			}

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

			public AggregateParameter COMPLETIONDATE
			{
				get
				{
					if(_COMPLETIONDATE_W == null)
					{
						_COMPLETIONDATE_W = TearOff.COMPLETIONDATE;
					}
					return _COMPLETIONDATE_W;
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

			public AggregateParameter COMPLETIONODOMETERREADING
			{
				get
				{
					if(_COMPLETIONODOMETERREADING_W == null)
					{
						_COMPLETIONODOMETERREADING_W = TearOff.COMPLETIONODOMETERREADING;
					}
					return _COMPLETIONODOMETERREADING_W;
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

			public AggregateParameter DESCRIPTION
			{
				get
				{
					if(_DESCRIPTION_W == null)
					{
						_DESCRIPTION_W = TearOff.DESCRIPTION;
					}
					return _DESCRIPTION_W;
				}
			}

			public AggregateParameter FREQUENCYTIME
			{
				get
				{
					if(_FREQUENCYTIME_W == null)
					{
						_FREQUENCYTIME_W = TearOff.FREQUENCYTIME;
					}
					return _FREQUENCYTIME_W;
				}
			}

			public AggregateParameter FREQUENCYODOMETER
			{
				get
				{
					if(_FREQUENCYODOMETER_W == null)
					{
						_FREQUENCYODOMETER_W = TearOff.FREQUENCYODOMETER;
					}
					return _FREQUENCYODOMETER_W;
				}
			}

			public AggregateParameter CALENDARREMINDERFREQUENCY
			{
				get
				{
					if(_CALENDARREMINDERFREQUENCY_W == null)
					{
						_CALENDARREMINDERFREQUENCY_W = TearOff.CALENDARREMINDERFREQUENCY;
					}
					return _CALENDARREMINDERFREQUENCY_W;
				}
			}

			public AggregateParameter ODOMETERREMINDERFREQUENCY
			{
				get
				{
					if(_ODOMETERREMINDERFREQUENCY_W == null)
					{
						_ODOMETERREMINDERFREQUENCY_W = TearOff.ODOMETERREMINDERFREQUENCY;
					}
					return _ODOMETERREMINDERFREQUENCY_W;
				}
			}

			public AggregateParameter TOTALEXPENSE
			{
				get
				{
					if(_TOTALEXPENSE_W == null)
					{
						_TOTALEXPENSE_W = TearOff.TOTALEXPENSE;
					}
					return _TOTALEXPENSE_W;
				}
			}

			/// <summary>
			/// Per-column aggregate caches, null until the matching property is first read or after
			/// AggregateClauseReset.
			/// </summary>
			private AggregateParameter _SERVICEID_W = null;
			private AggregateParameter _SERVICEITEM_ID_W = null;
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _COMPLETIONDATE_W = null;
			private AggregateParameter _ODOMETERREADING_W = null;
			private AggregateParameter _COMPLETIONODOMETERREADING_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _TYPE_W = null;
			private AggregateParameter _DESCRIPTION_W = null;
			private AggregateParameter _FREQUENCYTIME_W = null;
			private AggregateParameter _FREQUENCYODOMETER_W = null;
			private AggregateParameter _CALENDARREMINDERFREQUENCY_W = null;
			private AggregateParameter _ODOMETERREMINDERFREQUENCY_W = null;
			private AggregateParameter _TOTALEXPENSE_W = null;

			/// <summary>
			/// Clears every cache and then the query's aggregate list, for the same reason as
			/// WhereClauseReset. Both must be emptied together, or the next property read returns a
			/// cached aggregate without adding one.
			/// </summary>
			public void AggregateClauseReset()
			{

				_SERVICEID_W = null;
				_SERVICEITEM_ID_W = null;
				_VEHICLE_ID_W = null;
				_COMPLETIONDATE_W = null;
				_ODOMETERREADING_W = null;
				_COMPLETIONODOMETERREADING_W = null;
				_NOTES_W = null;
				_TYPE_W = null;
				_DESCRIPTION_W = null;
				_FREQUENCYTIME_W = null;
				_FREQUENCYODOMETER_W = null;
				_CALENDARREMINDERFREQUENCY_W = null;
				_ODOMETERREMINDERFREQUENCY_W = null;
				_TOTALEXPENSE_W = null;
				// Runs after the caches are nulled, so later property reads add fresh aggregates
				// to the emptied list.
				this._entity.Query.FlushAggregateParameters();
			}
			#endregion
			
			private TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// The entity whose Query receives every aggregate; set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion

		/// <summary>
		/// One WhereClause per entity, created on first read and dropped by FlushData.
		/// Where.TearOff and the Where column properties both add to this entity's Query.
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
		/// Same lifecycle as Where, for AggregateClause: created on first read and dropped by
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
		/// Null until Where is first read; FlushData sets it back to null.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Null until Aggregate is first read; FlushData sets it back to null.
		/// </summary>
		private AggregateClause _aggregateClause = null;

		#region Persistence
		//
		//	Persistence_Logic.Methods.tem
		//
		#region GetInsertCommand
		//
		//	GetInsertCommand_Method.Methods.tem
		//
		protected override IDbCommand GetInsertCommand()
		{
			// Supplies no insert command. The update and delete overrides below also return null,
			// so this class provides no SQL for writing rows back to the view.
			return null;
		}
		#endregion
		#region GetUpdateCommand
		//
		//	GetUpdateCommand_Method.Methods.tem
		//
		protected override IDbCommand GetUpdateCommand()
		{
			// No update command is built, as with insert.
			return null;
		}
		#endregion
		#region GetDeleteCommand
		//
		//	GetDeleteCommand_Method.Methods.tem
		//
		protected override IDbCommand GetDeleteCommand()
		{
			// No delete command is built either.
			return null;
		}
		#endregion
		#endregion
	}
}
