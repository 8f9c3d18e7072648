namespace TelreRo.VehicleMaintenance.BusinessLogic.Schedule
{
    /// <summary>
    /// Holds a period count and a unit. Each subclass defines its own text form through
    /// SummaryDateFrequency and parses it back through GetTimePeriodFromSummaryDateFrequency.
    /// </summary>
    public abstract class ScheduleFrequencyBase
    {
        private long timePeriod;
        /// <summary>
        /// Gets or sets a days, weeks, months, or years value for the length between service time, before, after or upon due date.
        /// </summary>
        public long TimePeriod
        {
            get
            {
                return timePeriod;
            }
            set
            {
                timePeriod = value;
            }
        }
        private DateScheduleUnitType dateScheduleUnit;
        /// <summary>
        /// Gets or sets the DateScheduleUnitType (Months, Days, Weeks, Years.)
        /// </summary>
        public DateScheduleUnitType DateScheduleUnit
        {
            get
            {
                return dateScheduleUnit;
            }
            set
            {
                dateScheduleUnit = value;
            }
        }

        /// <summary>
        /// Gets or sets the basic description of the date service schedule.
        /// </summary>
        public abstract string SummaryDateFrequency
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the time period (the number of weekly, montly, yearly, etc. service) numeric
        /// portion from the string.
        /// </summary>
        /// <param name="frequency"></param>
        /// <returns></returns>
        public abstract long GetTimePeriodFromSummaryDateFrequency(string frequency);

        /// <summary>
        /// Sets default values
        /// </summary>
        public ScheduleFrequencyBase()
        {
            //Set the default TimePeriod
            TimePeriod = 6;
            DateScheduleUnit = DateScheduleUnitType.Months;
        }

        /// <summary>
        /// Sets the DateFrequency from a time period and time unit value.
        /// </summary>
        /// <param name="Period"></param>
        /// <param name="DateSchedule"></param>
        public ScheduleFrequencyBase(long Period, DateScheduleUnitType DateSchedule)
        {
            TimePeriod = Period;
            DateScheduleUnit = DateSchedule;
        }

        /// <summary>
        /// Sets the DateFrequency from a time period and time unit value.
        /// </summary>
        /// <param name="Period"></param>
        /// <param name="DateUnit"></param>
        public ScheduleFrequencyBase(long Period, string DateUnit)
        {
            TimePeriod = Period;
            // Matching is exact and case-sensitive. Any other string leaves DateScheduleUnit at
            // the enum's default value, with no error.
            switch (DateUnit)
            {
                case "Days":
                    DateScheduleUnit = DateScheduleUnitType.Days;
                    break;
                case "Weeks":
                    DateScheduleUnit = DateScheduleUnitType.Weeks;
                    break;
                case "Months":
                    DateScheduleUnit = DateScheduleUnitType.Months;
                    break;
                case "Years":
                    DateScheduleUnit = DateScheduleUnitType.Years;
                    break;
            }
        }

        /// <summary>
        /// Sets the DueFrequency from a string.
        /// </summary>
        public ScheduleFrequencyBase(string Frequency)
        {
            // This calls the subclass override before the subclass constructor body runs. Since
            // this constructor sets no defaults, parsing starts from TimePeriod 0 and the enum's
            // default unit, and that unit is kept when the text names none.
            SummaryDateFrequency = Frequency;
        }
    }
}
