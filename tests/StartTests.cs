/*
 * Tests two startup behaviours: the reminders view listing a schedule that falls due soon and
 * skipping it, and the data updates run on a database marked with an older schema version. Sql
 * runs a raw statement over its own Firebird connection to rewrite the stored version. The helpers
 * build a vehicle with a given odometer unit and a schedule with fixed frequencies and odometer
 * marks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.Common.DAL;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleManager.BLL;
using VehicleManager.Forms;
using Xunit;

namespace VehicleManager.Tests
{
    public class StartTests
    {
        private static void Sql(string sql)
        {
            using (FbConnection connection = new FbConnection(TelreRoDatabase.ConnectionString))
            {
                connection.Open();
                new FbCommand(sql, connection).ExecuteNonQuery();
            }
        }

        private static int NewVehicle(string odometerUnit)
        {
            // The unit is set after the shared helper creates the vehicle, so the vehicle is saved
            // a second time.
            VEHICLE vehicle = VehicleTests.NewVehicle("T-1", 1000f);
            vehicle.ODOMETERUNIT = odometerUnit;
            vehicle.Save();
            return vehicle.VEHICLEID;
        }

        /// <summary>
        /// The dates come from the caller. The due mark is fixed at 6000 and the reminder mark at
        /// 5500, both above the vehicle's 1000, so only the dates decide whether a schedule is
        /// listed.
        /// </summary>
        private static SERVICESCHEDULE NewSchedule(int vehicleId, DateTime due, DateTime reminder)
        {
            SERVICESCHEDULE schedule = new SERVICESCHEDULE();
            schedule.AddNew();
            schedule.VEHICLE_ID = vehicleId;
            schedule.SERVICEITEM_ID = ServiceTests.NewServiceItem("Oil Change");
            schedule.CALENDARFREQUENCY = "Every 3 Months";
            schedule.ODOMETERFREQUENCY = 5000;
            schedule.CALENDARREMINDERFREQUENCY = "2 Weeks Before Due";
            schedule.ODOMETERREMINDERFREQUENCY = 500;
            schedule.NEXTDUEDATE = due;
            schedule.NEXTDUEODOMETER = 6000;
            schedule.NEXTREMINDERDATE = reminder;
            schedule.NEXTREMINDERODOMETER = 5500;
            schedule.Save();
            return schedule;
        }

        [Fact]
        public void AScheduleDueInAFewDaysIsListedAndSkipMovesItOnePeriod()
        {
            TestDatabase.Fresh();
            DateTime due = DateTime.Today.AddDays(3);
            // Due in 3 days with a reminder 11 days ago makes this schedule UpcomingDueDate. The
            // other schedule's reminder is 11 months away, so Single proves that only this one is
            // listed.
            SERVICESCHEDULE schedule = NewSchedule(NewVehicle("Miles"), due, due.AddDays(-14));
            NewSchedule(NewVehicle("Miles"), DateTime.Today.AddYears(1), DateTime.Today.AddMonths(11));

            using (RemindersView view = new RemindersView())
            {
                view.Show();
                ListView list = (ListView)view.Controls.Find("listViewReminders", true)[0];
                ListViewItem item = list.Items.Cast<ListViewItem>().Single();
                Assert.Equal("Oil Change", item.SubItems[1].Text);
                Assert.Equal("UpcomingDueDate", item.SubItems[4].Text);

                // Skip moves the schedule one period on: due plus 3 months and 6000 + 5000 =
                // 11000. The new reminder then lies in the future, so the list empties.
                item.Selected = true;
                ((Button)view.Controls.Find("buttonSkip", true)[0]).PerformClick();
                Assert.Empty(list.Items);
            }

            SERVICESCHEDULE skipped = new SERVICESCHEDULE();
            skipped.LoadByPrimaryKey(schedule.SERVICESCHEDULEID);
            Assert.Equal(due.AddMonths(3), skipped.NEXTDUEDATE);
            Assert.Equal(11000, skipped.NEXTDUEODOMETER);
        }

        [Fact]
        public void ADatabaseOfAnOlderVersionGetsItsDataUpdatesAtStart()
        {
            TestDatabase.Fresh();
            int vehicleId = NewVehicle("Kilometres");
            DateTime due = new DateTime(2030, 6, 15);
            SERVICESCHEDULE schedule = NewSchedule(vehicleId, due, due);
            // Setting the stored version to 28 makes UpdateDatabase run its updates from that
            // version onward.
            Sql("DELETE FROM SCHEMAVERSION");
            Sql("INSERT INTO SCHEMAVERSION (SCHEMAVERSION) VALUES (28)");

            EntryPoint.UpdateDatabase();

            VEHICLE vehicle = new VEHICLE();
            vehicle.LoadByPrimaryKey(vehicleId);
            // After the update, the vehicle's unit reads as the default unit's description.
            Assert.Equal(UnitOfMeasure.DefaultOdometerUnit.Description, vehicle.ODOMETERUNIT);
            SERVICESCHEDULE updated = new SERVICESCHEDULE();
            updated.LoadByPrimaryKey(schedule.SERVICESCHEDULEID);
            // A reminder date equal to the due date becomes due − 14 days to match "2 Weeks Before
            // Due". The reminder mark stays 6000 − 500 = 5500, and the stored version ends at the
            // program's version.
            Assert.Equal(due.AddDays(-14), updated.NEXTREMINDERDATE);
            Assert.Equal(5500, updated.NEXTREMINDERODOMETER);
            Assert.Equal(EntryPoint.SchemaVersion, DirectDatabaseAccess.SchemaVersion);
        }
    }
}
