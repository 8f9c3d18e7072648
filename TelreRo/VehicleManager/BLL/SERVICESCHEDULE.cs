/*
 * Loads a vehicle's service schedule, records completed services into the service log, and handles
 * calendar frequency strings such as "Daily", "Every 3 Weeks" or "As Needed". IncrementDate and
 * DecrementDate try the four fixed words first. Otherwise they combine
 * GetCalendarUnitFromCalendarFrequencyString with GetCalendarPeriodFromCalendarFrequencyString to
 * get a unit and a count. An empty frequency is treated by these date helpers as every 6 months.
 * GetFrequencyText joins the calendar and odometer frequencies for display.
 */
using System;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.DAL;


namespace TelreRo.VehicleManager.BLL
{
    public class SERVICESCHEDULE : _SERVICESCHEDULE
    {
        public SERVICESCHEDULE()
        {
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;

        }
        /// <summary>
        /// Loads whatever the named stored procedure returns, passing no parameters.
        /// </summary>
        public void FillFromStoredProcedure(String StoredProcedureName)
        {
            base.LoadFromSql(StoredProcedureName);
        }
        /// <summary>
        /// Load service items with last service date and last odometer reading
        /// </summary>
        public virtual bool LoadByVehicleID(int VehicleID, bool KeyValuesOnly)
        {
            ListDictionary parmVals = new ListDictionary();
            parmVals.Add(new FbParameter("IN_VEHICLE_ID", FbDbType.Integer, 0), VehicleID);
            if (KeyValuesOnly)
                return LoadFromSql("SS_STATUS_ONLY_BY_VEHID", parmVals);
            else
                return LoadFromSql("SS_STATUS_BY_VEHID", parmVals);

        }
        /// <summary>
        /// Adds one service log row per loaded schedule row, all sharing the same date, odometer
        /// and notes. It saves them with one call, then saves this schedule.
        /// </summary>
        public void Complete(DateTime completionDate, Single completionOdometer, string serviceNotes)
        {
            this.Rewind();
            SERVICELOGVIEW sLog = new SERVICELOGVIEW();
            do
            {
                sLog.AddNew();
                sLog.VEHICLE_ID = this.VEHICLE_ID;
                sLog.SERVICEITEM_ID = this.SERVICEITEM_ID;
                sLog.COMPLETIONDATE = completionDate;
                sLog.COMPLETIONODOMETERREADING = completionOdometer;
                // The completion odometer also goes into ODOMETERREADING, which SERVICE.Save
                // compares against the vehicle's current odometer.
                sLog.ODOMETERREADING = completionOdometer;
                sLog.NOTES = serviceNotes;

            } while (this.MoveNext());
            sLog.Save();
            this.Save();


        }
        /// <summary>
        /// Returns the first of Days, Weeks, Months, Years found after the first character,
        /// defaulting to Months. "Every 3 Weeks" gives Weeks, and "As Needed" or "" gives Months;
        /// text that begins with the unit word also gives Months, since IndexOf must be above 0.
        /// </summary>
        public static string GetCalendarUnitFromCalendarFrequencyString(string frequency)
        {
            string returnValue = "Months";
            if (frequency.Length == 0)
            {
                return returnValue;
            }

            if (frequency.IndexOf("Days") > 0)
                return "Days";
            else
                if (frequency.IndexOf("Weeks") > 0)
                    return "Weeks";
                else
                    if (frequency.IndexOf("Months") > 0)
                        return "Months";
                    else
                        if (frequency.IndexOf("Years") > 0)
                            return "Years";


            return returnValue;
        }
        /// <summary>
        /// A null frequency throws. "Weekly" adds 7 days, "Every 3 Weeks" gives unit Weeks and
        /// period 3 and so adds 21 days, and "Every 2 Months" adds 2 months. "As Needed" gets unit
        /// Months and period 0, so the date comes back unchanged.
        /// </summary>
        public static DateTime IncrementDate(DateTime dateToIncrement, string calendarFrequency)
        {
            if (calendarFrequency == null)
            {
                throw (new ArgumentNullException("calendarFrequency"));
            }

            if (calendarFrequency == string.Empty)
            {
                calendarFrequency = "Every 6 Months";
            }

            // ToString on a string returns it unchanged, so the fixed words must match exactly,
            // including case.
            switch (calendarFrequency.ToString(System.Globalization.CultureInfo.CurrentCulture))
            {
                case "Daily":
                    return dateToIncrement.AddDays(1);
                case "Weekly":
                    return dateToIncrement.AddDays(7);
                case "Monthly":
                    return dateToIncrement.AddMonths(1);
                case "Yearly":
                    return dateToIncrement.AddYears(1);
                default:
                    switch (GetCalendarUnitFromCalendarFrequencyString(calendarFrequency))
                    {
                        case "Days":
                            return dateToIncrement.AddDays(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Days"));
                        case "Weeks":
                            return dateToIncrement.AddDays(7 * GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Weeks"));
                        case "Months":
                            return dateToIncrement.AddMonths(Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Months")));
                        case "Years":
                            return dateToIncrement.AddYears(Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Years")));
                    }
                    return dateToIncrement;
            }
        }
        /// <summary>
        /// Mirrors IncrementDate with negated amounts, e.g. "Every 10 Days" moves the date back 10
        /// days.
        /// </summary>
        public static DateTime DecrementDate(DateTime dateToDecrement, string calendarFrequency)
        {
            if (calendarFrequency == null)
            {
                throw (new ArgumentNullException("calendarFrequency"));
            }

            if (calendarFrequency == string.Empty)
            {
                calendarFrequency = "Every 6 Months";
            }

            switch (calendarFrequency.ToString(System.Globalization.CultureInfo.CurrentCulture))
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
                            return dateToDecrement.AddDays(-GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Days"));
                        case "Weeks":
                            return dateToDecrement.AddDays(-7 * GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Weeks"));
                        case "Months":
                            return dateToDecrement.AddMonths(-Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Months")));
                        case "Years":
                            return dateToDecrement.AddYears(-Convert.ToInt32(GetCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Years")));
                    }
                    return dateToDecrement;
            }
        }
        /// <summary>
        /// Trace for "Every 3 Weeks" with unit "Weeks": dropping the 6-character "Every " leaves "3
        /// Weeks", and dropping the unit plus its space leaves "3". The unit argument must match
        /// the unit word's length, or the cut lands in the wrong place.
        /// </summary>
        public static long GetCalendarPeriodFromCalendarFrequencyString(string frequency, string unit)
        {
            long returnValue = 0;
            if (frequency == string.Empty)
            {
                return 6;
            }
            else if (frequency == "As Needed")
            {
                return 0;
            }

            if (frequency.StartsWith("Every"))
            {
                frequency = frequency.Substring(6, frequency.Length - 6);

                returnValue = Convert.ToInt64(frequency.Substring(0, frequency.Length - unit.Length - 1));
            }

            // The text before the unit and its space is the count, e.g. "30 Days Before" finds
            // Days at index 3 and keeps "30".
            if (frequency.Contains("Before"))
            {
                int idx = frequency.IndexOf(GetCalendarUnitFromCalendarFrequencyString(frequency));
                frequency = frequency.Substring(0, idx - 1);
                returnValue = Convert.ToInt64(frequency);
            }
            // Strings matching neither pattern, such as "Monthly", give 0; IncrementDate never
            // sends the four fixed words here.
            return returnValue;
        }
        /// <summary>
        /// Calendar "Every 6 Months" with odometer 5000 and unit "Miles" gives "Every 6 Months or
        /// 5000 Miles", while "Monthly" gives "Monthly or every 5000 Miles". Any calendar text
        /// containing "As Needed" returns just "As Needed".
        /// </summary>
        public string GetFrequencyText(string OdometerUnit)
        {
            String Join = " or every ";
            string frq = CALENDARFREQUENCY.ToString(System.Globalization.CultureInfo.CurrentCulture);
            if (frq.Contains("As Needed"))
                return "As Needed";
            if (frq.Contains("Every"))
                Join = " or ";
            return CALENDARFREQUENCY.ToString(System.Globalization.CultureInfo.CurrentCulture) + Join + ODOMETERFREQUENCY.ToString(System.Globalization.CultureInfo.CurrentCulture) + " " + OdometerUnit;
        }

    }
}
