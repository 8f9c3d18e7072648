/*
 * Recomputes every service schedule row's next reminder odometer and date as its due values minus
 * its reminder frequencies, then saves all rows in one call. A row whose calculation throws falls
 * back to odometer 0 and today's date. Any other failure is shown as a warning.
 */
using System;

namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    internal class DataUpdate1
    {
        public DataUpdate1()
        {
        }
        public static void Execute()
        {
            try
            {
                SERVICESCHEDULES schedule =
                    new SERVICESCHEDULES(true);
                schedule.LoadAll();
                // The do-while reads the current row before it calls MoveNext, so an empty set has
                // to leave here first.
                if (schedule.RowCount == 0)
                    return;
                do
                {
                    try
                    {
                        schedule.NEXTREMINDERODOMETER =
                            schedule.NEXTDUEODOMETER - schedule.ODOMETERREMINDERFREQUENCY;
                        schedule.NEXTREMINDERDATE =
                            SERVICESCHEDULES.DecrementDate(schedule.NEXTDUEDATE,
                                schedule.CALENDARREMINDERFREQUENCY);
                    }
                    catch
                    {
                        schedule.NEXTREMINDERODOMETER = 0;
                        schedule.NEXTREMINDERDATE = DateTime.Today;
                    }
                } while (schedule.MoveNext());
                schedule.Save(false);
            }
            catch (Exception Exc)
            {
                TelreRo.Common.Forms.MessageBoxWarning.Show("DataUpdate1 failed.  " + Exc.Message, "Update failed");
            }
        }

    }
}
