/*
 * Wraps a SERVICESCHEDULES query of service reminders and adds actions on the current row. Skip
 * moves the next due date and odometer forward by one interval and saves, while Dismiss moves only
 * the next reminder point and saves. Skips are reported through a static event shared by every
 * instance.
 */
using System;
using TelreRo.VehicleManager; 
using TelreRo.VehicleManager.DAL;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Summary description for ReminderCollection.
    /// </summary>
    public class ReminderCollection : SERVICESCHEDULES
    {
        public static event EventHandler ReminderSkipped;
        
        public ReminderCollection()
		{
        }
        public ReminderCollection(bool fillDataset)
        {
            base.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
            if (fillDataset)
            {
                const string storedProcedureName = "SERVICESCHEDULE_SELREMINDERS";
                base.LoadFromSql(storedProcedureName);
                base.DefaultView.Table.TableName = "ServiceSchedule";
                // After loading, only rows whose VEHICLESTATUS is 1 stay visible through the
                // filter.
                base.Filter = "VEHICLESTATUS = 1";
            }
        }

        public ReminderCollection(int keyId, string keyIdentifier)
            : base(keyId, keyIdentifier)
        {
        }
        public string ServiceItemDescription
        {
            get
            {
                return this.DataRow["DESCRIPTION"].ToString();
            }
        }
        public string VehicleDescription
        {
            get
            {
                return this.DataRow["VEHICLEDESCRIPTION"].ToString();
            }
        }
        public string VehicleNumber
        {
            get
            {
                return this.DataRow["VEHICLENUMBER"].ToString();
            }
        }
        public string Notes
        {
            get
            {
                return this.DataRow["NOTES"].ToString();
            }
        }
        public void Skip()
        {
            this.NEXTDUEDATE = SERVICESCHEDULE.IncrementDate(this.NEXTDUEDATE, this.CALENDARFREQUENCY.ToString());
            // For example, a reminder due at 50000 with an odometer frequency of 5000 becomes due
            // at 55000.
            this.NEXTDUEODOMETER = this.NEXTDUEODOMETER + this.ODOMETERFREQUENCY;
            Save();
            if (ReminderSkipped != null)
            {
                ReminderSkipped(this, null);
            }
        }
        public void Dismiss()
        {
            this.NEXTREMINDERDATE = SERVICESCHEDULE.IncrementDate(this.NEXTDUEDATE, this.CALENDARFREQUENCY.ToString());
            this.NEXTREMINDERDATE = SERVICESCHEDULE.DecrementDate(this.NEXTREMINDERDATE, this.CALENDARREMINDERFREQUENCY.ToString());
            // The reminder point is one interval past the current due point, less the reminder
            // lead: due at 50000, frequency 5000 and lead 500 give a reminder at 54500. The due
            // fields stay unchanged, and no event is raised.
            this.NEXTREMINDERODOMETER = this.NEXTDUEODOMETER + this.ODOMETERFREQUENCY - this.ODOMETERREMINDERFREQUENCY;
            Save(false);
        }
    }
	
}
