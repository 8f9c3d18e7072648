using System;
using System.Globalization;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// A recurring service scheduled for a vehicle.
	/// </summary>
	[Serializable()]
	public class ServiceSchedule : IDisposable
	{
        #region Static Events
        /// <summary>
        /// Indicates to listeners that this ServiceSchedule has been completed.
        /// </summary>
        public static event EventHandler ServiceScheduleUpdatedByNewServiceEntry;
        #endregion

        #region Instance Fields
        /// <summary>
        /// Static, so all ServiceSchedule instances share one dataset, and the id constructor
        /// replaces it for every one of them.
        /// </summary>
        private static ServiceScheduleDataSet servicescheduledataset;
		private DataRow servicescheduledatarow;
		private Vehicle vehicle;
        #endregion

        #region Instance Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceSchedule"/> class.
        /// </summary>
        public ServiceSchedule()
		{
			if (servicescheduledataset == null)
			{
				servicescheduledataset = new ServiceScheduleDataSet(false);
			}
			servicescheduledatarow = servicescheduledataset.Tables[0].NewRow();
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceSchedule"/> class.
        /// </summary>
        /// <param name="serviceScheduleId">The service schedule id.</param>
		public ServiceSchedule(int serviceScheduleId)
		{
			// Replaces the shared dataset. The id must exist, or Rows[0] throws
			// IndexOutOfRangeException.
			servicescheduledataset = new ServiceScheduleDataSet(serviceScheduleId, "SERVICESCHEDULEID");
			servicescheduledatarow = servicescheduledataset.Tables[0].Rows[0];
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceSchedule"/> class.
        /// </summary>
        /// <param name="serviceScheduleDataRow">The service schedule data row.</param>
		public ServiceSchedule(DataRow serviceScheduleDataRow)
		{
			// Wraps the caller's row without copying it and leaves the shared dataset untouched.
			servicescheduledatarow = serviceScheduleDataRow;
		}

        #endregion

        #region Instance Properties

        /// <summary>
        /// Gets or sets the service schedule id.
        /// </summary>
        /// <value>The service schedule id.</value>
		public int ServiceScheduleId
		{
			get
			{
				// Unlike ServiceItemId, an empty id reads as 0, so unsaved schedules report id 0.
				if (servicescheduledatarow["SERVICESCHEDULEID"].ToString().Length > 0)
					return Convert.ToInt32(servicescheduledatarow["SERVICESCHEDULEID"].ToString(), CultureInfo.CurrentCulture);
				else
					return 0;
			}
			set
			{
				servicescheduledatarow["SERVICESCHEDULEID"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the id of this service schedule's service item.
        /// </summary>
        /// <value>The service item id.</value>
		public int ServiceItemId
		{
			get
			{
				// Throws FormatException when SERVICEITEM_ID is empty.
				return Convert.ToInt32(servicescheduledatarow["SERVICEITEM_ID"].ToString(), CultureInfo.CurrentCulture);
			}
			set
			{
				servicescheduledatarow["SERVICEITEM_ID"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the description of this ServiceSchedule.
        /// </summary>
        /// <value>The service item.</value>
		public string ServiceItem
		{
			get
			{
				return servicescheduledatarow["DESCRIPTION"].ToString();
			}
			set
			{
				servicescheduledatarow["DESCRIPTION"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the vehicle id.
        /// </summary>
        /// <value>The vehicle id.</value>
		public int VehicleId
		{
			get 
			{
				return Convert.ToInt32(servicescheduledatarow["VEHICLE_ID"].ToString(), CultureInfo.CurrentCulture);
			}
			set 
			{
				servicescheduledatarow["VEHICLE_ID"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the vehicle to which this ServiceSchedule applies.
        /// </summary>
        /// <value>The vehicle.</value>
		public Vehicle Vehicle
		{
			get 
			{
				// Loaded once from VehicleId and cached. Setting VehicleId later leaves the cached
				// vehicle in place.
				if (vehicle == null)
				{
					vehicle = new Vehicle(VehicleId);
				}
				return vehicle;
			}
			set 
			{
				vehicle = value;
				// Keeps VEHICLE_ID in step with the cached vehicle. A null value throws
				// NullReferenceException here, after the field has already been set.
				servicescheduledatarow["VEHICLE_ID"] = value.VEHICLEID;
			}
		}

        /// <summary>
        /// Gets or sets the next due date.
        /// </summary>
        /// <value>The next due date.</value>
		public DateTime NextDueDate
		{
			get 
			{
				if (servicescheduledatarow["NEXTDUEDATE"].ToString().Length > 0)
					return Convert.ToDateTime(servicescheduledatarow["NEXTDUEDATE"].ToString(), CultureInfo.CurrentCulture);
				else
					return DateTime.MinValue;
			}
			set 
			{
				servicescheduledatarow["NEXTDUEDATE"] = value;
				// The reminder date starts equal to the due date; Update then moves it back by
				// CalendarReminderFrequency.
				servicescheduledatarow["NEXTREMINDERDATE"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the completion date.
        /// </summary>
        /// <value>The completion date.</value>
		public DateTime CompletionDate
		{
			get 
			{
				if (servicescheduledatarow["COMPLETIONDATE"].ToString().Length > 0)
					return Convert.ToDateTime(servicescheduledatarow["COMPLETIONDATE"].ToString(), CultureInfo.CurrentCulture);
				else
					return DateTime.MinValue;
			}
			set 
			{
				servicescheduledatarow["COMPLETIONDATE"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the completion odometer reading.
        /// </summary>
        /// <value>The completion odometer reading.</value>
		public float CompletionOdometerReading
		{
			get 
			{
				if (servicescheduledatarow["COMPLETIONODOMETERREADING"].ToString().Length > 0)
					return Convert.ToSingle(servicescheduledatarow["COMPLETIONODOMETERREADING"].ToString(), CultureInfo.CurrentCulture);
				else
					return 0.0f;
			}
			set 
			{
				servicescheduledatarow["COMPLETIONODOMETERREADING"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the next due odometer.
        /// </summary>
        /// <value>The next due odometer.</value>
		public long NextDueOdometer
		{
			get 
			{
				long num = 0;
				string odometer = servicescheduledatarow["NEXTDUEODOMETER"].ToString();
				if (odometer.Length > 0)
				{
					num = Convert.ToInt64(odometer, CultureInfo.CurrentCulture);
				}
				// Negative stored values read as 0. NextReminderOdometer has no such clamp, so a
				// schedule due at 300 with reminder frequency 500 stores -200.
				if (num < 0)
				{
					num = 0;
				}
				return num;
			}
			set 
			{
				servicescheduledatarow["NEXTDUEODOMETER"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the next reminder odometer.
        /// </summary>
        /// <value>The next reminder odometer.</value>
		public long NextReminderOdometer
		{
			get 
			{
				string odometer = servicescheduledatarow["NEXTREMINDERODOMETER"].ToString();
				if (odometer.Length > 0)
				{
					return Convert.ToInt64(odometer, CultureInfo.CurrentCulture);
				}
				else return 0L;
			}
			set 
			{
				servicescheduledatarow["NEXTREMINDERODOMETER"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the next reminder date.
        /// </summary>
        /// <value>The next reminder date.</value>
		public DateTime NextReminderDate
		{
			get 
			{
				if (servicescheduledatarow["NEXTREMINDERDATE"].ToString().Length > 0)
					return Convert.ToDateTime(servicescheduledatarow["NEXTREMINDERDATE"].ToString(), CultureInfo.CurrentCulture);
				else
					return DateTime.MinValue;
			}
			set 
			{
				servicescheduledatarow["NEXTREMINDERDATE"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the calendar frequency.
        /// </summary>
        /// <value>The calendar frequency.</value>
		public string CalendarFrequency
		{
			get 
			{
				return servicescheduledatarow["CALENDARFREQUENCY"].ToString();
			}
			set 
			{
				servicescheduledatarow["CALENDARFREQUENCY"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the calendar reminder frequency.
        /// </summary>
        /// <value>The calendar reminder frequency.</value>
		public string CalendarReminderFrequency
		{
			get 
			{
				string calendarReminder = servicescheduledatarow["CALENDARREMINDERFREQUENCY"].ToString();
				// The default applies only on read; Update writes it into the row when the column
				// is empty.
				if (calendarReminder.Length > 0)
				{
					return servicescheduledatarow["CALENDARREMINDERFREQUENCY"].ToString();
				}
				else
				{
					return "2 Weeks Before Due";
				}
			}
			set 
			{
				servicescheduledatarow["CALENDARREMINDERFREQUENCY"] = value;
			}		
		}

        /// <summary>
        /// Gets or sets the odometer frequency.
        /// </summary>
        /// <value>The odometer frequency.</value>
		public long OdometerFrequency
		{
			get 
			{
				string odometer = servicescheduledatarow["ODOMETERFREQUENCY"].ToString();
				if (odometer.Length > 0)
				{
					long num = Convert.ToInt64(odometer, CultureInfo.CurrentCulture);
					// Empty or negative values read as 3000. Text that is not a whole number makes
					// Convert.ToInt64 throw FormatException.
					if (num >= 0)
					{
						return num;
					}
				}
				return 3000;
			}
			set 
			{
				servicescheduledatarow["ODOMETERFREQUENCY"] = value;
			}	
		}

        /// <summary>
        /// Gets or sets the odometer reminder frequency.
        /// </summary>
        /// <value>The odometer reminder frequency.</value>
		public long OdometerReminderFrequency
		{
			get 
			{
				string odometer = servicescheduledatarow["ODOMETERREMINDERFREQUENCY"].ToString();
				if (odometer.Length > 0)
				{
					long num = Convert.ToInt64(odometer, CultureInfo.CurrentCulture);
					// Empty or negative values read as 500, the same default Update writes.
					if (num >= 0)
					{
						return num;
					}
				}
				return 500;
			}
			set 
			{
				servicescheduledatarow["ODOMETERREMINDERFREQUENCY"] = value;
			}
		}

        /// <summary>
        /// Gets the odometer unit used for this vehicle.
        /// </summary>
        /// <value>The odometer unit used for this vehicle (i.e. Miles or Kilometers).</value>
		private string OdometerUnit
		{
			get 
			{
				if (Vehicle == null)
				{
					return "Miles";
				}
				else return Vehicle.ODOMETERUNIT;
			}
		}

        /// <summary>
        /// Gets the frequency.
        /// </summary>
        /// <value>The frequency.</value>
		public string Frequency
		{
			get 
			{
				string separatorText = " or every ";
				string odometerUnit = OdometerUnit;
				string calendarFrequency = this.CalendarFrequency.ToString(CultureInfo.CurrentCulture);
				// Contains is ordinal and case-sensitive. CalendarFrequency "3 Months" with
				// OdometerFrequency 3000 in Miles gives "3 Months or every 3000 Miles", while
				// "Every 3 Months" gives "Every 3 Months or 3000 Miles". Any text containing "As
				// Needed" drops the odometer part.
				if (calendarFrequency.Contains("As Needed"))
				{
					return "As Needed";
				}
				else
				{
					if (calendarFrequency.Contains("Every"))
					{
						separatorText = " or ";
					}
					return calendarFrequency + separatorText + this.OdometerFrequency.ToString(CultureInfo.CurrentCulture) + " " + odometerUnit;
				}
			}
		}

        /// <summary>
        /// Gets the vehicle number description.
        /// </summary>
        /// <value>The vehicle number description.</value>
		public string VehicleNumberDescription
		{
			get 
			{
				return servicescheduledatarow["VEHICLENUMBERDESCRIPTION"].ToString();
			}
		}

		/// <summary>
		/// Gets the reminder status.
		/// </summary>
		/// <value>The status.</value>
		public string ReminderStatus
		{
			get
			{
				// Checks run in this order, so a past due date outranks a past due odometer. An
				// empty NEXTDUEDATE reads as DateTime.MinValue and reports PastDueDate, and an
				// empty NEXTDUEODOMETER reads as 0. Due checks are strict while reminder checks
				// include the boundary. Only the stored reminder fields set by Update are used.
				if (NextDueDate < DateTime.Today)
				{
					return "PastDueDate";
				}
				else if (NextDueOdometer < Vehicle.ODOMETERREADING)
				{
					return "PastDueOdometer";
				}
				else if (NextReminderDate <= DateTime.Today)
				{
					return "UpcomingDueDate";
				}
				else if (NextReminderOdometer <= Vehicle.ODOMETERREADING)
				{
					return "UpcomingDueOdometer";
				}
				else return "UpToDate";
			}
		}

        /// <summary>
        /// Gets the service status.
        /// </summary>
        /// <value>The service status.</value>
		public string ServiceStatus
		{
			get
			{
				// Same order as ReminderStatus, but the reminder thresholds are recomputed from
				// the current frequencies instead of read from the stored reminder fields. A
				// schedule due at 33000 with reminder frequency 500 turns UpcomingDueOdometer from
				// a reading of 32500.
				if (NextDueDate < DateTime.Today)
				{
					return "PastDueDate";
				}
				else if (NextDueOdometer < Vehicle.ODOMETERREADING)
				{
					return "PastDueOdometer";
				}
				else if (SERVICESCHEDULES.DecrementDate(NextDueDate, CalendarReminderFrequency) <= DateTime.Today)
				{
					return "UpcomingDueDate";
				}
				else if (NextDueOdometer - OdometerReminderFrequency <= Vehicle.ODOMETERREADING)
				{
					return "UpcomingDueOdometer";
				}
				else return "UpToDate";
			}
		}

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>The notes.</value>
		public string Notes
		{
			get
			{
				return servicescheduledatarow["NOTES"].ToString();
			}
			set
			{
				servicescheduledatarow["NOTES"] = value;
			}
		}

        #endregion

        #region Instance Methods

        /// <summary>
        /// Converts the ServiceSchedule to a DataRow with the serviceschedule data in it.
        /// </summary>
        /// <returns></returns>
		public DataRow ToDataRow()
		{
			return servicescheduledatarow;
		}

        /// <summary>
        /// Updates the ServiceSchedule in the database.
        /// </summary>
        /// <returns></returns>
		public int Update()
		{
            int serviceScheduleId = 0;
			if (servicescheduledataset == null)
			{
				servicescheduledataset = new ServiceScheduleDataSet(false);
				DataRow updaterow = servicescheduledataset.Tables[0].NewRow();
			}

			// Reminders are derived before saving. The getters already substitute 500 and "2 Weeks
			// Before Due" for empty columns, so a schedule due at 33000 with an empty reminder
			// frequency stores a reminder at 32500. This also overwrites the reminder date that
			// the NextDueDate setter copied from the due date.
			this.NextReminderOdometer = this.NextDueOdometer - this.OdometerReminderFrequency;
			this.NextReminderDate = SERVICESCHEDULES.DecrementDate(this.NextDueDate, this.CalendarReminderFrequency);

			// Writes the defaults used above into empty columns, so the stored frequencies match
			// the reminders just derived from them.
			if (servicescheduledatarow["CALENDARREMINDERFREQUENCY"].ToString().Length == 0)
			{
				CalendarReminderFrequency = "2 Weeks Before Due";
			}
			if (servicescheduledatarow["ODOMETERREMINDERFREQUENCY"].ToString().Length == 0)
			{
				OdometerReminderFrequency = 500L;
			}

			serviceScheduleId = ServiceScheduleDataSet.Update(ToDataRow());

            // The saved row is reloaded so the id and the stored COMPLETIONDATE are copied back
            // into this row. When the reload finds no row, neither is copied, but the id from the
            // save is still returned.
            ServiceScheduleDataSet updateddataset = new ServiceScheduleDataSet(serviceScheduleId, "SERVICESCHEDULEID");
            int numrows = updateddataset.Tables[0].Rows.Count;
            if (numrows > 0 && updateddataset.Tables[0].Rows[0]["COMPLETIONDATE"] != null)
            {
                servicescheduledatarow["SERVICESCHEDULEID"] = serviceScheduleId;
                string compDate = updateddataset.Tables[0].Rows[0]["COMPLETIONDATE"].ToString();
                if (compDate.Length > 0)
                {
                    servicescheduledatarow["COMPLETIONDATE"] = Convert.ToDateTime(compDate, CultureInfo.CurrentCulture);
                }
            }

            return serviceScheduleId;
		}

        /// <summary>
        /// Completes this ServiceSchedule and creates a new ServiceEntry from it.
        /// </summary>
        /// <param name="completionDate">The completion date.</param>
        /// <param name="completionOdometer">The completion odometer.</param>
        /// <param name="serviceNotes">The service notes.</param>
		public void Complete(DateTime completionDate, float completionOdometer, string serviceNotes)
		{
			ServiceEntry ser = new ServiceEntry();
			ser.VehicleId = VehicleId;
			ser.ServiceItemId = ServiceItemId;
			ser.CompletionDate = completionDate;
			ser.CompletionOdometerReading = completionOdometer;
			ser.Description = ServiceItem;
			ser.OdometerReading = completionOdometer;
			ser.Notes = serviceNotes;

			// The completion date only moves forward. An entry older than the recorded one does
			// not rewind it, and NextDueDate is computed from the later date.
			if (ser.CompletionDate > this.CompletionDate)
			{
				this.CompletionDate = ser.CompletionDate;
			}
			this.NextDueDate = SERVICESCHEDULE.IncrementDate(this.CompletionDate, CalendarFrequency.ToString());

			if (ser.CompletionOdometerReading > CompletionOdometerReading)
			{
				CompletionOdometerReading = ser.CompletionOdometerReading;
			}
			// Convert.ToInt64 rounds to nearest, ties to even, so a reading of 30000.6 with
			// frequency 3000 gives 33001. A float holds whole numbers exactly only up to
			// 16,777,216.
			NextDueOdometer = Convert.ToInt64(CompletionOdometerReading + Convert.ToSingle(OdometerFrequency));
			// If this save throws, the schedule keeps its in-memory changes but is not saved.
			ser.Update();
			this.Update();
		}

        /// <summary>
        /// Updates this ServiceSchedule from the given service entry data.
        /// </summary>
        /// <param name="serviceEntry">The service entry.</param>
        /// <exception cref="System.ArgumentNullException">thrown when service entry is null</exception>
		public void CompleteFromUpdatedServiceEntry(ServiceEntry serviceEntry)
		{
			if (serviceEntry == null)
			{
				throw new ArgumentNullException("serviceEntry");
			}
			// Unlike Complete, these values are overwritten unconditionally, so an entry older
			// than the recorded completion moves both the completion and the due values back. The
			// entry itself is not saved here.
			this.CompletionOdometerReading = serviceEntry.CompletionOdometerReading;
			this.CompletionDate = serviceEntry.CompletionDate;
			this.NextDueDate = SERVICESCHEDULE.IncrementDate(serviceEntry.CompletionDate, CalendarFrequency.ToString());
			// The cast truncates. A reading of 30000.9 with frequency 3000 gives 33000, where
			// Complete would give 33001.
			this.NextDueOdometer = (long)serviceEntry.CompletionOdometerReading + OdometerFrequency;
			this.Update();
			// The event is static, so handlers hear about every schedule. It is raised only here,
			// after the save, with this schedule as sender and null EventArgs.
			if (ServiceScheduleUpdatedByNewServiceEntry != null)
			{
				ServiceScheduleUpdatedByNewServiceEntry(this, null);
			}
		}

        /// <summary>
        /// Removes this ServiceSchedule from the database.
        /// </summary>
		public void Remove()
		{
			ServiceScheduleDataSet.Remove(ToDataRow());
		}

        #endregion

        #region Standard Implementations
        /// <summary>
        /// Determines whether the specified <see cref="System.Object"></see> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object"></see> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object"></see> is equal to this instance; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj)
		{
			try
			{
				// A null obj casts without error and falls through to false. Any other type throws
				// InvalidCastException, which also returns false.
				ServiceSchedule servicescheduleobj = (ServiceSchedule)obj;

				if (obj != null)
				{
					// Unsaved schedules all have id 0 and therefore compare equal to each other.
					return ServiceScheduleId.Equals(servicescheduleobj.ServiceScheduleId);
				}
			}
			catch(InvalidCastException)
			{
				return false;
			}
			return false;
		}
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current <see cref="System.Object"></see>.</returns>
		public override int GetHashCode()
		{
			return ServiceScheduleId.GetHashCode();
		}

		#region IDisposable Implementation

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing && servicescheduledataset != null)
			{
				// Dispose of contained objects.
				servicescheduledataset.Dispose();
			}
		}

		/// <summary>
		/// Releases unmanaged resources and performs other cleanup operations before the
		/// <see cref="ServiceSchedule"/> is reclaimed by garbage collection.
		/// </summary>
		~ServiceSchedule()
		{
			Dispose(false);
		}

		#endregion

		#endregion
	}
}
