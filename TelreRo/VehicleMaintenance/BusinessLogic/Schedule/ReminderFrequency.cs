/*
 * Holds how far before a due date a reminder falls, as a count and a unit, with a default of 2
 * weeks. The summary text takes the form "N Unit Before Due". The getter builds that text. The
 * setter first picks the unit from the text and then reads the leading number by locating that
 * unit word.
 */
using System;

namespace TelreRo.VehicleMaintenance.BusinessLogic.Schedule
{
    public class ReminderFrequency : ScheduleFrequencyBase
    {
        public ReminderFrequency()
            : base(2, DateScheduleUnitType.Weeks)
        {
        }

        public ReminderFrequency(long Period, DateScheduleUnitType DateSchedule)
            : base(Period, DateSchedule)
        {

        }

        public ReminderFrequency(long Period, string DateUnit)
            : base(Period, DateUnit)
        {

        }

        /// <summary>
        /// Sets the DueFrequency from a string.
        /// </summary>
        public ReminderFrequency(string Frequency)
            : base(Frequency)
        {

        }

        /// <summary>
        /// Gets or sets the basic description of the date service schedule.
        /// </summary>
        public override string SummaryDateFrequency
        {
            get
            {
                // For example, a period of 3 with Weeks gives "3 Weeks Before Due".
                return TimePeriod.ToString() + " " + DateScheduleUnit.ToString() + " Before Due";
            }
            set
            {
                // Everything from " or" onward is dropped, so only the text before it is read.
                int or = value.IndexOf(" or");
                if (or != -1)
                {
                    value = value.Substring(0, or);
                }
                // Empty text, including text that began with " or", falls back to two weeks.
                if (value.Length == 0)
                    value = "2 Weeks Before Due";

                // These checks do not stop at the first match, so the last unit word found wins. A
                // word at index 0 is skipped, and if no word is found the earlier unit stays.
                if (value.IndexOf("Days") > 0)
                    DateScheduleUnit = DateScheduleUnitType.Days;
                if (value.IndexOf("Weeks") > 0)
                    DateScheduleUnit = DateScheduleUnitType.Weeks;
                if (value.IndexOf("Months") > 0)
                    DateScheduleUnit = DateScheduleUnitType.Months;
                if (value.IndexOf("Years") > 0)
                    DateScheduleUnit = DateScheduleUnitType.Years;
                // This has to run after the unit is set, because the parser finds the number by
                // searching for the unit word.
                TimePeriod = GetTimePeriodFromSummaryDateFrequency(value);
            }
        }

        /// <summary>
        /// Gets the time period (the number of days, weeks, months, or years between service) numeric
        /// portion from the string.
        /// </summary>
        /// <param name="frequency"></param>
        /// <returns></returns>
        public override long GetTimePeriodFromSummaryDateFrequency(string frequency)
        {
            long timePeriod = 2;

            // The number is the text before the space that comes ahead of the unit word, so "3
            // Weeks Before Due" gives "3". If the unit word is missing, index is -1 and Substring
            // throws.
            int index = frequency.IndexOf(DateScheduleUnit.ToString());
            frequency = frequency.Substring(0, index - 1);
            timePeriod = Convert.ToInt64(frequency);
            return timePeriod;
        }
    }
}
