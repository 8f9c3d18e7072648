using System;
using System.Collections.Specialized;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.Common.BLL;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// This class is used to show service due status in Schedule grid, will fetch recs via stored procedures.
	/// It is also a read/write capable class so it can update the underlying service schedule record.
	/// We could have based this off of the _VEHICLESERVICE object but there is not enough info there
	/// to determine the scheduled due dates and status.
	/// </summary>
	public class ServiceScheduleWithStatus : DAL._SERVICESCHEDULE
	{
		/// <summary>
		/// Static, so listeners hear saves from every instance; the sender is the saved object.
		/// </summary>
		public static event EventHandler ServiceScheduleUpdated;
		public static event EventHandler ServiceScheduleDeleted;

		public ServiceScheduleWithStatus()
		{
			this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}

		/// <summary>
		/// Runs the named procedure with no parameters.
		/// </summary>
		public void FillFromStoredProcedure(string StoredProcedureName)
		{
			LoadFromSql(StoredProcedureName);
		}

		/// <summary>
		/// This method builds a parameter from which it populates this object
		/// from a stored procedure based on the arguments passed in.
		/// </summary>
		/// <param name="VehicleID"></param>
		/// <returns></returns>
		public virtual bool LoadByVehicleID(int VehicleID, bool KeyValuesOnly)
		{
			ListDictionary parms = new ListDictionary();
			// The parameter name must match the procedure's input name.
			FbParameter p = new FbParameter("IN_VEHICLE_ID", FbDbType.Integer, 0);
		    parms.Add(p, VehicleID);
            // The key-only procedure is chosen by the flag; either way the result is what
            // LoadFromSql reports.
            if (KeyValuesOnly)
            {
                return LoadFromSql("SS_STATUS_ONLY_BY_VEHID", parms);
            }
            else
            {
                return LoadFromSql("SS_STATUS_BY_VEHID", parms);
            }
		}

		/// <summary>
		/// This method builds a parameter from which it populates this object
		/// from a stored procedure based on the arguments passed in.
		/// </summary>
		/// <param name="ServiceScheduleID"></param>
		/// <returns></returns>
        public virtual bool LoadByServiceScheduleID(int ServiceScheduleID, bool KeyValuesOnly)
        {
            ListDictionary parms = new ListDictionary();
            FbParameter p = new FbParameter("IN_SERVICE_SCHEDULE_ID", FbDbType.Integer, 0);
            parms.Add(p, ServiceScheduleID);
            if (KeyValuesOnly)
            {
                return LoadFromSql("SS_STATUS_ONLY_BY_SSID", parms);
            }
            else
            {
                return LoadFromSql("SS_STATUS_BY_SSID", parms);
            }
        }

		/// <summary>
		/// This method extends the base class (_SERVICESCHEDULE) save method 
		/// by updating the view columns in the base dataset with the new udpates.
		/// </summary>
		public override void Save()
		{
            bool isAddedOrModified;
            System.Data.DataRowState updatedRowState;

            // Both states are captured before base.Save, because the merge and the events below
            // depend on the state the row had before saving.
            isAddedOrModified = (this.RowState() == System.Data.DataRowState.Added) || (this.RowState() == System.Data.DataRowState.Modified);

            updatedRowState = this.DataRow.RowState; 
            
            base.Save();

            // Status, description, completion date and odometer unit come from the stored
            // procedure, not the table, so they are reloaded after the save, when
            // SERVICESCHEDULEID holds the saved key.
            if (isAddedOrModified)
            {
                mergeFieldsFromView();
            }

            if (ServiceScheduleUpdated != null && (updatedRowState == System.Data.DataRowState.Added 
                || updatedRowState == System.Data.DataRowState.Modified))
            {
                ServiceScheduleUpdated(this, null);
            }

            // Deleted rows raise ServiceScheduleDeleted instead of ServiceScheduleUpdated; an
            // unchanged row raises neither.
            if (ServiceScheduleDeleted != null && (updatedRowState == System.Data.DataRowState.Deleted
                    || updatedRowState == System.Data.DataRowState.Detached))
            {
                ServiceScheduleDeleted(this, null);
            }
		}

		private void mergeFieldsFromView()
		{
            // A deleted row has no key to reload by.
            if (this.RowState() == System.Data.DataRowState.Deleted)
            {
                return;
            }

            ServiceScheduleWithStatus ScheduleStatus = new ServiceScheduleWithStatus();

			if (ScheduleStatus.LoadByServiceScheduleID(this.SERVICESCHEDULEID, false))
			{
				this.ServiceStatus = ScheduleStatus.ServiceStatus;
				this.Description = ScheduleStatus.Description;
				this.CompletionDate = ScheduleStatus.CompletionDate;
                this.OdometerUnit = ScheduleStatus.OdometerUnit;  // this is merged from a view (see query that populates this object)
			}
		}

        /// <summary>
        /// Given a repeating interval (e.g every x days/months/weeks/years), return the unit number (days, weeks months or years)
        /// </summary>
        /// <param name="frequency"></param>
        /// <returns></returns>
        public static string GetCalendarUnitFromCalendarFrequencyString(string frequency)
        {
            string unit = "Months";

            // A null string throws here. A unit at position 0 is not matched because the test is >
            // 0, so "Days" alone yields the default "Months".
            if (frequency.Length == 0)
            {
                return unit;
            }
            else if (frequency.IndexOf("Days") > 0)
            {
                return "Days";
            }
            else if (frequency.IndexOf("Weeks") > 0)
            {
                return "Weeks";
            }
            else if (frequency.IndexOf("Months") > 0)
            {
                return "Months";
            }
            else if (frequency.IndexOf("Years") > 0)
            {
                return "Years";
            }
            return unit;
        }

        /// <summary>
        /// Given a repeating interval (e.g every x days/months/weeks/years), return the period length (x)
        /// </summary>
        /// <param name="frequency"></param>
        /// <returns></returns>
		public static long GetCalendarPeriodFromCalendarFrequencyString(string frequency, string unit)
		{
			long Period = 0;

			if (frequency == String.Empty)
			{
				// Empty input returns 6, not 0; only "As Needed" returns 0.
				return 6; // arbitrary code for invalid freq string
			}

            if (frequency == "As Needed")
            {
                return 0;
            }

			if (frequency.StartsWith("Every"))
			{
				// Drops "Every " (6 characters). Example: "Every 3 Years" with unit "Years"
				// becomes "3 Years", then 7 - 5 - 1 = 1 character is kept, giving 3. The unit
				// argument must be the unit in the string, since its length decides the cut.
				frequency = frequency.Substring(6, frequency.Length-6);

				// parse the frequency string i.e. trim off unit name.. e.g. "3 Years"
				Period = Convert.ToInt64(frequency.Substring(0, frequency.Length-unit.Length - 1));
			}

			// If basic reminder, e.g "2 Weeks Before Due" then just take the number in front of the unit name
			if (frequency.Contains("Before"))
			{
                // Example: "2 Weeks Before Due" finds "Weeks" at 2 and keeps the 1 character
                // before the space, giving 2.
                int UnitStartPosition = frequency.IndexOf(GetCalendarUnitFromCalendarFrequencyString(frequency));
                frequency = frequency.Substring(0, UnitStartPosition-1);
				Period = Convert.ToInt64(frequency);
			}

			// A string matching neither form returns 0.
			return Period;
		}

		public string ServiceStatus
		{
			get
			{
				// DBNull reads as an empty string; TrimEnd removes trailing padding so comparisons
				// use the bare text.
				return DataRow["SERVICESTATUS"].ToString().TrimEnd();
			}

			set
			{
				DataRow["SERVICESTATUS"] = value;
			}
		}

		public string Description
		{
			get
			{
				return DataRow["DESCRIPTION"].ToString().TrimEnd();
			}

			set
			{
				DataRow["DESCRIPTION"] = value;
			}

		}

		public DateTime CompletionDate
		{
			get
			{
				if (this.IsColumnNull("COMPLETIONDATE"))
				{
					// DateTime.MinValue means no completion date; callers compare against it
					// rather than null.
					return DateTime.MinValue;
				}

				return (DateTime)DataRow["COMPLETIONDATE"];
			}

			set
			{
				DataRow["COMPLETIONDATE"] = value;
			}
		}

		public string OdometerUnit
		{
			get
			{
				return DataRow["ODOMETERUNIT"].ToString().TrimEnd();
			}

			set
			{
				DataRow["ODOMETERUNIT"] = value;
			}
		}

		public string Frequency
		{
			get
			{
				string orString = " or every ";
				string OdoUnit = this.OdometerUnit;

				// Example: "Every 3 Months" with 5000 Miles gives "Every 3 Months or 5000 Miles";
				// "2 Weeks Before Due" gives "2 Weeks Before Due or every 5000 Miles".
				string freq = this.CALENDARFREQUENCY.ToString();

                // Any "As Needed" frequency drops the odometer part entirely.
                if (freq.Contains("As Needed"))
                {
                    return "As Needed";
                }

				if (freq.Contains("Every"))
				{
					orString = " or ";
				}

				return freq + orString + this.ODOMETERFREQUENCY.ToString(CultureInfo.CurrentCulture) + " " + OdoUnit;
			}
		}

		public override DateTime NEXTDUEDATE
		{
			get
			{
				if (!this.IsColumnNull("NEXTDUEDATE"))
				{
					return base.NEXTDUEDATE;
				}
				else
				{
					// Null dates read as DateTime.MinValue, as in CompletionDate.
					return DateTime.MinValue;
				}
			}

			set
			{
				base.NEXTDUEDATE = value;
			}
		}

		public override long NEXTDUEODOMETER
		{
			get
			{
				// Null and negative readings both read as 0, so callers never see a value below
				// zero.
				if (this.IsColumnNull("NEXTDUEODOMETER"))
				{
					return 0;
				}
				else
				{
					if (base.NEXTDUEODOMETER < 0)
					{
						return 0;
					}
					else
					{
						return base.NEXTDUEODOMETER;
					}
				}
			}

			set
			{
				base.NEXTDUEODOMETER = value;
			}
		}

		public override long NEXTREMINDERODOMETER
		{
			get
			{
				// Same clamping as NEXTDUEODOMETER.
				if (this.IsColumnNull("NEXTREMINDERODOMETER"))
				{
					return 0;
				}
				else
				{
					if (base.NEXTREMINDERODOMETER < 0)
					{
						return 0;
					}
					else
					{
						return base.NEXTREMINDERODOMETER;
					}
				}
			}

			set
			{
				base.NEXTREMINDERODOMETER = value;
			}
		}

		public override DateTime NEXTREMINDERDATE
		{
			get
			{
				if (!this.IsColumnNull("NEXTREMINDERDATE"))
				{
					return base.NEXTREMINDERDATE;
				}
				else
				{
					return DateTime.MinValue;
				}
			}

			set
			{
				base.NEXTREMINDERDATE = value;
			}
		}
	}
}
