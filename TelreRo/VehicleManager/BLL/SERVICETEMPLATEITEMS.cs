using TelreRo.Common.BLL;

namespace TelreRo.VehicleManager.BLL
{
	public class SERVICETEMPLATEITEMS : DAL._SERVICETEMPLATEITEMS
	{
		public SERVICETEMPLATEITEMS()
		{
			// Points the generated base class at the shared TelreRo connection string.
			this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}

        /// <summary>
        /// Return a human readable string that represents recurrence pattern for this calendar service (to be displayed in grid).
        /// e.g. "3 days before" or "Every 2 Weeks"
        /// </summary>
        public override string CALENDARREMINDERFREQUENCY
        {
            get
            {
                // Uses the wording the frequency parser accepts;
                // GetCalendarPeriodFromCalendarFrequencyString reads this as 2.
                string defaultCalendarReminderInterval = "2 Weeks Before Due";
                // The default is only returned, never written back, so the column stays null after
                // reading.
                if (!this.IsColumnNull("CALENDARREMINDERFREQUENCY"))
                {
                    return base.CALENDARREMINDERFREQUENCY;
                }
                return defaultCalendarReminderInterval;
            }

            set
            {
                base.CALENDARREMINDERFREQUENCY = value;
            }
        }

        /// <summary>
        /// This method will supply the default odometer increment of the user hadn't already saved this string.
        /// If it's null, we should suggest some default value, such as 500 units added
        /// </summary>
        public override long ODOMETERREMINDERFREQUENCY
        {
            get
            {
                // Returned when the column is null, not stored; a null row reads as 500.
                long DefaultOdometerReminderFrequency = 500;

                if (!this.IsColumnNull("ODOMETERREMINDERFREQUENCY"))
                {
                    return base.ODOMETERREMINDERFREQUENCY;
                }
                return DefaultOdometerReminderFrequency;
            }

            set
            {
                base.ODOMETERREMINDERFREQUENCY = value;
            }
        }
	}
}
