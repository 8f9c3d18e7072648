/*
 * Holds how often a service falls due, as a count and a unit, with a default of 6 months. The
 * summary text maps both ways: a count of 0 reads "As Needed", a count of 1 gives a single word
 * such as "Monthly", and larger counts read "Every N Unit". The setter accepts these same forms.
 * It picks the unit from the text before reading the number, because the number is found by the
 * position of the unit word.
 */
using System;

namespace TelreRo.VehicleMaintenance.BusinessLogic.Schedule
{
    public class ServiceDueFrequency : ScheduleFrequencyBase
    {
        /// <summary>
        /// Sets default values
        /// </summary>
        public ServiceDueFrequency()
            : base(6, DateScheduleUnitType.Months)
        {
        }

        /// <summary>
        /// Sets the DateFrequency from a time period and time unit value.
        /// </summary>
        /// <param name="Period"></param>
        /// <param name="DateSchedule"></param>
        public ServiceDueFrequency(long Period, DateScheduleUnitType DateSchedule)
            : base(Period, DateSchedule)
        {

        }

        /// <summary>
        /// Sets the DateFrequency from a time period and time unit value.
        /// </summary>
        /// <param name="Period"></param>
        /// <param name="DateUnit"></param>
        public ServiceDueFrequency(long Period, string DateUnit)
            : base(Period, DateUnit)
        {

        }

        /// <summary>
        /// Sets the DueFrequency from a string.
        /// </summary>
        public ServiceDueFrequency(string Frequency)
            : base(Frequency)
        {
            // The base constructor has already passed Frequency through this setter, so this
            // parses the same text a second time.
            SummaryDateFrequency = Frequency;
        }

        /// <summary>
        /// Gets or sets the basic description of the date service schedule.
        /// </summary>
        public override string SummaryDateFrequency
        {
            get
            {
                // Zero marks "As Needed", and the setter maps that text back to 0.
                if (TimePeriod == 0)
                {
                    return "As Needed";
                }
                else if (TimePeriod == 1)
                {
                    // A unit other than the four handled here gives "N/A".
                    switch (DateScheduleUnit)
                    {
                        case DateScheduleUnitType.Days:
                            return "Daily";
                        case DateScheduleUnitType.Months:
                            return "Monthly";
                        case DateScheduleUnitType.Weeks:
                            return "Weekly";
                        case DateScheduleUnitType.Years:
                            return "Yearly";
                        default:
                            return "N/A";
                    }
                }
                else
                {
                    // For example, 3 with Months gives "Every 3 Months".
                    return "Every " + TimePeriod.ToString() + " " +
                    DateScheduleUnit.ToString();
                }
            }
            set
            {
                if (value == "As Needed")
                {
                    TimePeriod = 0;
                    // The unit is set as well, so "As Needed" always stores the same pair, 0
                    // Months.
                    DateScheduleUnit = DateScheduleUnitType.Months;
                }
                else
                {
                    // Everything from " or" onward is cut off, so only the text before it is read.
                    int or = value.IndexOf(" or");
                    if (or != -1)
                    {
                        value = value.Substring(0, or);
                    }
                    // Empty text, including text that began with " or", falls back to every 3
                    // months.
                    if (value.Length == 0)
                        value = "Every 3 Months";

                    // Single-word names set a count of 1 and return before the number parser,
                    // which only reads the "Every N Unit" form.
                    switch (value)
                    {
                        case "Daily":
                            DateScheduleUnit = DateScheduleUnitType.Days;
                            TimePeriod = 1;
                            return;
                        case "Weekly":
                            DateScheduleUnit = DateScheduleUnitType.Weeks;
                            TimePeriod = 1;
                            return;
                        case "Monthly":
                            DateScheduleUnit = DateScheduleUnitType.Months;
                            TimePeriod = 1;
                            return;
                        case "Yearly":
                            DateScheduleUnit = DateScheduleUnitType.Years;
                            TimePeriod = 1;
                            return;
                    }
                    // These checks do not stop at the first match, so the last unit word found
                    // wins. A word at index 0 is skipped, and if no word is found the earlier unit
                    // stays.
                    if (value.IndexOf("Days") > 0)
                        DateScheduleUnit = DateScheduleUnitType.Days;
                    if (value.IndexOf("Weeks") > 0)
                        DateScheduleUnit = DateScheduleUnitType.Weeks;
                    if (value.IndexOf("Months") > 0)
                        DateScheduleUnit = DateScheduleUnitType.Months;
                    if (value.IndexOf("Years") > 0)
                        DateScheduleUnit = DateScheduleUnitType.Years;
                    // This has to come after the unit is chosen, because the parser finds the
                    // number by searching for the unit word.
                    TimePeriod = GetTimePeriodFromSummaryDateFrequency(value);
                }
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
            // Text without "Every" gives 0, which the getter shows as "As Needed".
            long timePeriod = 0;
            if (frequency.Contains("Every"))
            {
                // Drops the first six characters, the length of "Every ", so "Every 3 Months"
                // becomes "3 Months".
                frequency = frequency.Substring(6, frequency.Length - 6);
                int index = frequency.IndexOf(DateScheduleUnit.ToString());
                // Keeps the text before the space ahead of the unit word, so "3 Months" gives "3".
                // If the unit word is missing, index is -1 and Substring throws.
                frequency = frequency.Substring(0, index - 1);
                timePeriod = Convert.ToInt64(frequency);
            }
            return timePeriod;
        }
    }
}
