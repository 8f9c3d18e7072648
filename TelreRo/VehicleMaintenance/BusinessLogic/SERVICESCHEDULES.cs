/*
 * Loads service schedule rows and derives reminder thresholds and status labels from due dates and
 * odometer values. The constructors fill the table from a stored procedure, either for all
 * schedules, for one schedule id or for one vehicle, and rename the table "ServiceSchedule".
 * DecrementDate moves a date back by frequency text such as "2 Weeks Before Due". It gets the unit
 * from GetCalendarUnitFromCalendarFrequencyString and the number from
 * GetCalendarPeriodFromCalendarFrequencyString. Save fills in missing reminder settings, then sets
 * the reminder date and odometer from the due values before the base save.
 */
using System;
using System.Data;
using System.Globalization;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using TelreRo.Common;
using TelreRo.VehicleManager.DAL;
using TelreRo.VehicleMaintenance.DataAccess;
using System.Collections.Specialized;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class SERVICESCHEDULES : _SERVICESCHEDULE
	{
		private Vehicle vehicle;

		public SERVICESCHEDULES() : base()
		{
			ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
		}

		public SERVICESCHEDULES(bool fillDataset) : base()
		{
			ConnectionString =  VehicleMaintenanceDataAccessBase.ConnectionString;
			if(fillDataset)
			{
				string sqlProc = "SERVICESCHEDULES";
				LoadFromSql(sqlProc);
				//set to accomodate our business layer calls to these databases
				DefaultView.Table.TableName = "ServiceSchedule";		
			}
		}

		public SERVICESCHEDULES(int keyId, string  keyIdentifier) : base()
		{
			ConnectionString =  VehicleMaintenanceDataAccessBase.ConnectionString;
			if (keyIdentifier == null)
				throw new ArgumentNullException("keyIdentifier", "The service entry dataset cannot be created with a null keyIdentifier");

			string sqlProc = null;
			ListDictionary keyParams = new ListDictionary();
			
			// Matching ignores case because of the invariant upper-casing. Any other identifier
			// loads nothing and leaves the table name as it was.
			switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
			{
				case "SERVICESCHEDULEID":
					sqlProc = "SERVICESCHEDULE_SEL";
					keyParams.Add("@SERVICESCHEDULEID", keyId);
					LoadFromSql(sqlProc, keyParams);	
					//set to accomodate our business layer calls to these databases
					DefaultView.Table.TableName = "ServiceSchedule";		
					break;
				case "VEHICLEID":
					sqlProc = "SERVICESCHEDULE_SEL_BYVEHID";
					keyParams.Add("@VEHICLE_ID", keyId);
					LoadFromSql(sqlProc, keyParams);
					//set to accomodate our business layer calls to these databases
					DefaultView.Table.TableName = "ServiceSchedule";		
					break;
			}
		}

		/// <summary>
		/// With "Every 3 Months" and unit "Months", the code drops the six characters of "Every "
		/// to get "3 Months", then cuts off the unit and its space, leaving 3. With "3 Days Before
		/// Due", it finds the unit at index 2 and keeps the text before its space, which is 3.
		/// Empty text gives 6, "As Needed" gives 0, and text in neither form gives 0.
		/// </summary>
		public static long GetCalendarPeriodFromCalendarFrequencyString(string frequency, string unit)
		{
			// Every 3 Months
			long calendarPeriod = 0;
			if (frequency == string.Empty)
				return 6;
			else if (frequency == "As Needed")
			{
				return 0;
			}
			else
			{
				if (frequency.StartsWith("Every"))
				{
					frequency = frequency.Substring(6, frequency.Length - 6);
					calendarPeriod = Convert.ToInt64(frequency.Substring(0, frequency.Length - unit.Length - 1));
				}
				if (frequency.Contains("Before"))
				{

					int startindex = frequency.IndexOf(GetCalendarUnitFromCalendarFrequencyString(frequency));
					frequency = frequency.Substring(0, startindex - 1);
					// After removing "day before" we should be left with 3 if the input string was 3 Days before
					calendarPeriod = Convert.ToInt64(frequency);
				}
				return calendarPeriod;				
			}							
		}

		/// <summary>
		/// Checks Days, Weeks, Months and Years in that order and returns the first one found after
		/// the first character. Empty or unmatched text yields "Months".
		/// </summary>
		public static string GetCalendarUnitFromCalendarFrequencyString(string frequency)
		{
			string freq = "Months";
			if (frequency.Length == 0)
				return freq;
			else if (frequency.IndexOf("Days") > 0)
				return "Days";
			else if (frequency.IndexOf("Weeks") > 0)
				return "Weeks";
			else if (frequency.IndexOf("Months") > 0)
				return "Months";
			else if (frequency.IndexOf("Years") > 0)
				return "Years";
			else
				return freq;
		}

		/// <summary>
		/// The words Daily, Weekly, Monthly and Yearly step back one unit. Other text is split into
		/// a unit and a number, so "2 Weeks Before Due" moves the date back 2 x 7 = 14 days. Months
		/// and years use AddMonths and AddYears, which clamp to the last day of the month.
		/// </summary>
		public static DateTime DecrementDate(DateTime dateToDecrement, string calendarFrequency)
		{
			if (calendarFrequency == null)
				throw new ArgumentNullException("calendarFrequency");
			if (calendarFrequency == string.Empty)
				calendarFrequency = "Every 6 Months";
			switch (calendarFrequency.ToString(CultureInfo.CurrentCulture))
			{
				case "Daily":
                    return dateToDecrement.AddDays(-1);

				case "Weekly":
                    return dateToDecrement.AddDays(-7);

				case "Monthly":
                    return dateToDecrement.AddMonths(-1);

				case "Yearly":
                    return dateToDecrement.AddYears(-1);

				default:
					switch (GetCalendarUnitFromCalendarFrequencyString(calendarFrequency))
					{
						
						case "Days":
                            
                            return dateToDecrement.Subtract(TimeSpan.FromDays(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Days")));

						case "Weeks":
                            return dateToDecrement.Subtract(TimeSpan.FromDays(7 * GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Weeks")));

						case "Months":
                            return dateToDecrement.AddMonths(-Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Months")));

						case "Years":
                            return dateToDecrement.AddYears(-Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Years")));

                        default:
                            return dateToDecrement;
					}
			}
		}

		public override void Save()
		{
            Save(true);
        }

        public void Save(bool SetNewReminderValues)
        {
			// This is easier than checking to make sure all rows have default
			// values for this updated
			if (IsColumnNull("CALENDARREMINDERFREQUENCY")) 
				CALENDARREMINDERFREQUENCY = "2 Weeks Before Due";
			if (IsColumnNull("ODOMETERREMINDERFREQUENCY"))
				ODOMETERREMINDERFREQUENCY = 500;
            // With true, the reminder odometer becomes the due odometer minus the reminder
            // distance, for example 30000 - 500 = 29500. The reminder date becomes the due date
            // stepped back by the reminder frequency. With false, the stored reminder values are
            // saved as they are.
            if (SetNewReminderValues)
            {
                NEXTREMINDERODOMETER = NEXTDUEODOMETER - ODOMETERREMINDERFREQUENCY;
                NEXTREMINDERDATE = DecrementDate(NEXTDUEDATE, CALENDARREMINDERFREQUENCY);
                base.Save();
            }
            else
            {
                base.Save();
            }
        }

		/// <summary>
		/// The vehicle is rebuilt when none is cached or when the row's VEHICLE_ID no longer
		/// matches the cached vehicle's id.
		/// </summary>
		public Vehicle Vehicle
		{
			get
			{
				if (vehicle == null) 
					vehicle = new Vehicle(VEHICLE_ID);
				else if (vehicle.VEHICLEID != VEHICLE_ID)
					vehicle = new Vehicle(VEHICLE_ID);
				return vehicle;
			}

		}

		/// <summary>
		/// Reads the stored reminder columns. The past-due checks come first, and the date check
		/// wins over the odometer, so a schedule overdue on both reports "PastDueDate".
		/// </summary>
		public string ReminderStatus
		{
			get
			{
				if (NEXTDUEDATE < DateTime.Today)
					return "PastDueDate";
				else if (NEXTDUEODOMETER < OdometerReading)
					return "PastDueOdometer";
                else if (NEXTREMINDERDATE <= DateTime.Today)
                    return "UpcomingDueDate";
                else if (NEXTREMINDERODOMETER <= OdometerReading)
                    return "UpcomingDueOdometer";
				else
					return "UpToDate";
			}
		}

		/// <summary>
		/// Runs the checks in the same order as ReminderStatus, but computes the reminder
		/// thresholds from the current due values and reminder settings instead of the stored
		/// reminder columns.
		/// </summary>
		public string ServiceStatus
		{
			get
			{
                if (NEXTDUEDATE < DateTime.Today)
                    return "PastDueDate";
                else if (NEXTDUEODOMETER < OdometerReading)
                    return "PastDueOdometer";
                else if (DecrementDate(NEXTDUEDATE, CALENDARREMINDERFREQUENCY) <= DateTime.Today)
                    return "UpcomingDueDate";
                else if (NEXTDUEODOMETER - ODOMETERREMINDERFREQUENCY <= OdometerReading)
                    return "UpcomingDueOdometer";
				else
					return "UpToDate";
			}
		}

		/// <summary>
		/// Parses the column text under the current culture. A null column gives empty text, which
		/// Convert.ToSingle rejects with a FormatException.
		/// </summary>
		public float OdometerReading
		{
			get
			{
				return Convert.ToSingle(DataRow["ODOMETERREADING"].ToString());
			}
		}

		/// <summary>
		/// A null due odometer falls back to the current reading truncated to a whole number, so
		/// Save then derives the reminder odometer from that reading.
		/// </summary>
		public override long NEXTDUEODOMETER
		{
			get
			{
				if (!IsColumnNull("NEXTDUEODOMETER"))
					return base.NEXTDUEODOMETER;
				else
				{
					return (long)OdometerReading;
				}

			}
			set
			{
				base.NEXTDUEODOMETER = value;
			}
		}
	}
}
