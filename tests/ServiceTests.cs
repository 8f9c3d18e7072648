/*
 * Tests the service data classes directly, without forms. The helpers create service items, log
 * entries and expenses the way the presenters do. The facts check expense totals, odometer
 * updates, schedule status and schedule completion against a fresh database. SERVICELOGVIEW and
 * ServiceScheduleWithStatus raise static update events on save, which the tests count by
 * subscribing a handler and removing it before asserting.
 */
using System;
using System.Collections.Generic;
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// Also used by the other test classes. It returns the id the database assigned on save.
        /// </summary>
        internal static int NewServiceItem(string description)
        {
            SERVICEITEM item = new SERVICEITEM();
            item.AddNew();
            item.TYPE = "Maintenance";
            item.DESCRIPTION = description;
            item.Save();
            return item.SERVICEITEMID;
        }

        // As the service history presenter saves an entry.
        internal static int SaveEntry(SERVICELOGVIEW log, int vehicle, int item, float odometer)
        {
            // Appends to a view that the caller has already loaded, so the view keeps its earlier
            // rows and stays on the new row afterwards. Both odometer fields get the same reading,
            // and the returned SERVICEID is the one assigned by Save.
            log.AddNew();
            log.SERVICEITEM_ID = item;
            log.COMPLETIONDATE = DateTime.Today;
            log.ODOMETERREADING = odometer;
            log.COMPLETIONODOMETERREADING = odometer;
            log.VEHICLE_ID = vehicle;
            log.Save();
            return log.SERVICEID;
        }

        /// <summary>
        /// A part id of zero means a labor expense with no PART_ID. Any positive id makes it a part
        /// expense linked to that part.
        /// </summary>
        internal static void AddExpense(int service, float amount, float quantity, int part = 0)
        {
            EXPENSE expense = new EXPENSE();
            expense.AddNew();
            expense.SERVICE_ID = service;
            expense.EXPENSETYPE = part > 0 ? "Part" : "Labor";
            expense.AMOUNT = amount;
            expense.QUANTITY = quantity;
            if (part > 0)
                expense.PART_ID = part;
            expense.Save();
        }

        [Fact]
        public void ServiceLogEntriesCarryTheirExpenseTotalAndAHigherReadingRaisesTheVehicleOdometer()
        {
            TestDatabase.Fresh();
            int vehicle = VehicleTests.NewVehicle("T-1", 1000f).VEHICLEID;
            int item = NewServiceItem("Oil change");
            int updated = 0;
            // The event is static, so the handler is removed before asserting so that it cannot
            // fire for saves in later tests.
            EventHandler count = (s, e) => updated++;
            SERVICELOGVIEW.ServiceLogUpdated += count;
            SERVICELOGVIEW log = new SERVICELOGVIEW();
            log.LoadByVehicleID(vehicle);
            int first = SaveEntry(log, vehicle, item, 1500f);
            // A reading of 1500 above the vehicle's 1000 raises the vehicle odometer, but the
            // later, lower 1200 leaves it at 1500.
            Assert.Equal(1500f, VEHICLE.GetCurrentOdometer(vehicle));
            int second = SaveEntry(log, vehicle, item, 1200f);
            Assert.Equal(1500f, VEHICLE.GetCurrentOdometer(vehicle));
            Assert.Equal("Oil change", log.DESCRIPTION);

            // The total is the sum of amount × quantity: 10×2 + 2.5×2 = 25, where summing the
            // amounts alone would give 12.5.
            AddExpense(first, 10f, 2f);
            AddExpense(first, 2.5f, 2f);
            // The filter selects the first entry so that NOTES is set on it. Its save is the third
            // update after the two new entries.
            log.Filter = "SERVICEID = " + first;
            log.NOTES = "Synthetic";
            log.Save();
            SERVICELOGVIEW.ServiceLogUpdated -= count;
            Assert.Equal(3, updated);
            Assert.Equal(25.0, log.TOTALEXPENSE);

            // A fresh load proves that the total and the notes come from the database. The second
            // entry has no expenses, so its total is 0.
            SERVICELOGVIEW loaded = new SERVICELOGVIEW();
            Assert.True(loaded.LoadByVehicleID(vehicle));
            Assert.Equal(2, loaded.RowCount);
            loaded.Filter = "SERVICEID = " + first;
            Assert.Equal(25.0, loaded.TOTALEXPENSE);
            Assert.Equal("Synthetic", loaded.NOTES);
            loaded.Filter = "SERVICEID = " + second;
            Assert.Equal(0.0, loaded.TOTALEXPENSE);
        }

        [Fact]
        public void ScheduleStatusIsPastDueUpcomingOrUpToDateByDateAndOdometer()
        {
            TestDatabase.Fresh();
            int vehicle = VehicleTests.NewVehicle("T-1", 10000f).VEHICLEID;
            DateTime past = DateTime.Today.AddDays(-1), later = DateTime.Today.AddYears(1);
            // The vehicle reads 10000. PastDueDate is due yesterday, and PastDueOdometer is due at
            // 9000, already passed. UpcomingDueDate's reminder date is today, and
            // UpcomingDueOdometer's reminder at 9800 is passed while its due mark at 10500 is not.
            // UpToDate reaches neither.
            var rows = new (string status, DateTime due, long dueOdometer, DateTime remind, long remindOdometer)[]
            {
                ("PastDueDate", past, 20000, past, 19000),
                ("PastDueOdometer", later, 9000, later, 8500),
                ("UpcomingDueDate", later, 20000, DateTime.Today, 19000),
                ("UpcomingDueOdometer", later, 10500, later, 9800),
                ("UpToDate", later, 20000, later, 19000),
            };
            int updated = 0;
            EventHandler count = (s, e) => updated++;
            ServiceScheduleWithStatus.ServiceScheduleUpdated += count;
            ServiceScheduleWithStatus schedules = new ServiceScheduleWithStatus();
            schedules.LoadByVehicleID(vehicle, false);
            foreach (var row in rows)
            {
                schedules.AddNew();
                schedules.VEHICLE_ID = vehicle;
                // Each item's description is its expected status, so the loaded rows can be
                // checked against their own Description in any order.
                schedules.SERVICEITEM_ID = NewServiceItem(row.status);
                schedules.NEXTDUEDATE = row.due;
                schedules.NEXTDUEODOMETER = row.dueOdometer;
                schedules.NEXTREMINDERDATE = row.remind;
                schedules.NEXTREMINDERODOMETER = row.remindOdometer;
                schedules.Save();
                Assert.Equal(row.status, schedules.ServiceStatus);
            }
            ServiceScheduleWithStatus.ServiceScheduleUpdated -= count;
            Assert.Equal(5, updated);

            ServiceScheduleWithStatus loaded = new ServiceScheduleWithStatus();
            Assert.True(loaded.LoadByVehicleID(vehicle, false));
            Assert.Equal(5, loaded.RowCount);
            // A do-while checks the row that Load leaves current before MoveNext advances past it.
            do
                Assert.Equal(loaded.Description, loaded.ServiceStatus);
            while (loaded.MoveNext());
        }

        [Fact]
        public void CompletingSelectedSchedulesWritesServiceLogRowsAndMovesThemToTheNextDue()
        {
            TestDatabase.Fresh();
            int vehicle = VehicleTests.NewVehicle("T-1", 1000f).VEHICLEID;
            // Only frequencies are set, so the next-due fields stay empty until a schedule is
            // completed.
            SERVICESCHEDULE schedules = new SERVICESCHEDULE();
            var ids = new List<int>();
            foreach (string item in new[] { "Oil change", "Tyre rotation", "Brake check" })
            {
                schedules.AddNew();
                schedules.VEHICLE_ID = vehicle;
                schedules.SERVICEITEM_ID = NewServiceItem(item);
                schedules.CALENDARFREQUENCY = "Every 3 Months";
                schedules.ODOMETERFREQUENCY = 5000;
                schedules.CALENDARREMINDERFREQUENCY = "2 Weeks Before Due";
                schedules.ODOMETERREMINDERFREQUENCY = 500;
                schedules.Save();
                ids.Add(schedules.SERVICESCHEDULEID);
            }

            // As the service schedule presenter selects the schedules to complete.
            SERVICESCHEDULE done = new SERVICESCHEDULE();
            // Builds (VEHICLE_ID = vehicle) AND (SERVICESCHEDULEID = first OR SERVICESCHEDULEID =
            // second). TearOff adds another parameter on the same column so that two ids can be
            // joined by Or, and the third schedule is left out.
            done.Query.OpenParenthesis();
            done.Where.VEHICLE_ID.Value = vehicle;
            done.Query.CloseParenthesis();
            done.Query.AddConjunction(WhereParameter.Conj.And);
            done.Query.OpenParenthesis();
            foreach (int id in ids.GetRange(0, 2))
            {
                WhereParameter parameter = done.Where.TearOff.SERVICESCHEDULEID;
                parameter.Value = id;
                parameter.Conjuction = WhereParameter.Conj.Or;
            }
            done.Query.CloseParenthesis();
            Assert.True(done.Query.Load());
            DateTime day = new DateTime(2024, 3, 1);
            done.Complete(day, 1800f, "Done");

            SERVICELOGVIEW log = new SERVICELOGVIEW();
            log.LoadByVehicleID(vehicle);
            // One log row is written for each completed schedule, and the vehicle odometer rises
            // from 1000 to the completion reading of 1800.
            Assert.Equal(2, log.RowCount);
            Assert.Equal("Done", log.NOTES);
            Assert.Equal(1800f, log.COMPLETIONODOMETERREADING);
            Assert.Equal(1800f, VEHICLE.GetCurrentOdometer(vehicle));
            ServiceScheduleWithStatus status = new ServiceScheduleWithStatus();
            status.LoadByVehicleID(vehicle, false);
            status.Sort = "SERVICESCHEDULEID";
            // Sorted by id, the first two rows are the completed ones. Due is the completion day
            // plus 3 months and 1800 + 5000 = 6800, and the reminder is 14 days earlier and 6800 −
            // 500 = 6300. The third row keeps MinValue and 0.
            for (int i = 0; i < 3; i++, status.MoveNext())
            {
                Assert.Equal(i < 2 ? day.AddMonths(3) : DateTime.MinValue, status.NEXTDUEDATE);
                Assert.Equal(i < 2 ? 6800 : 0, status.NEXTDUEODOMETER);
                Assert.Equal(i < 2 ? day.AddMonths(3).AddDays(-14) : DateTime.MinValue, status.NEXTREMINDERDATE);
                Assert.Equal(i < 2 ? 6300 : 0, status.NEXTREMINDERODOMETER);
            }
        }
    }
}
