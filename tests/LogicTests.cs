/*
 * These xUnit tests run the business-logic classes against a fresh database, without any forms.
 * They cover fuel-log odometer filling and efficiency units, schedule due and reminder dates,
 * statuses, templates, expenses and part stock, master service items, default units, reminders,
 * and picture storage. The helpers save each entity the way the named presenters and forms do, and
 * most assertions reload the record by ID so that they check stored values rather than the object
 * in memory. The default units held in static members of UnitOfMeasure and
 * FuelEfficiencyCalculator are shared state that the efficiency, unit and calculator tests change.
 * The worked dates and odometers in each test follow from the fixed frequencies and reminder
 * offsets set here.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
    public class LogicTests
    {
        /// <summary>
        /// Saves a Ford Transit with odometer units in miles. The given reading becomes the
        /// vehicle's starting odometer.
        /// </summary>
        private static Vehicle NewVehicle(float odometer)
        {
            Vehicle vehicle = new Vehicle { MAKE = "Ford", MODEL = "Transit", ODOMETERREADING = odometer, ODOMETERUNIT = "Miles" };
            vehicle.Update();
            return vehicle;
        }

        private static ServiceItem NewItem(string description, string frequencyTime, string frequencyOdometer)
        {
            // The odometer frequency is passed as text. NewSchedule later converts it with
            // Convert.ToInt64, so it must be a plain whole number.
            ServiceItem item = new ServiceItem { Description = description, FrequencyOdometer = frequencyOdometer, FrequencyTime = frequencyTime, ServiceType = "Maintenance" };
            item.Update();
            return item;
        }

        // Built as ServiceSchedulePresenter.BuildFromNewItem builds it.
        private static ServiceSchedule NewSchedule(Vehicle vehicle, ServiceItem item, DateTime nextDue, long nextDueOdometer)
        {
            // Every schedule built here reminds 2 weeks and 500 odometer units before it is due.
            // For example, a due date of 2030-03-01 at 15000 gives a reminder on 2030-02-15 at
            // 14500.
            ServiceSchedule schedule = new ServiceSchedule
            {
                ServiceItemId = item.ServiceItemId, CalendarFrequency = item.FrequencyTime, ServiceItem = item.Description,
                NextDueDate = nextDue, NextDueOdometer = nextDueOdometer, OdometerFrequency = Convert.ToInt64(item.FrequencyOdometer),
                Vehicle = vehicle, CalendarReminderFrequency = "2 Weeks Before Due", OdometerReminderFrequency = 500
            };
            schedule.Update();
            return schedule;
        }

        private static ServiceEntry NewEntry(Vehicle vehicle, ServiceItem item, DateTime completed, float odometer)
        {
            ServiceEntry entry = new ServiceEntry { VehicleId = vehicle.VEHICLEID, ServiceItemId = item.ServiceItemId, CompletionDate = completed, OdometerReading = odometer };
            entry.Update();
            return entry;
        }

        // Saved as FuelLogPresenter saves a new entry.
        private static int AddFuelLog(Vehicle vehicle, float begin, float end, float change, float volume)
        {
            // A FuelLogId of 0 marks a new entry, and the total is always three times the volume.
            // The callers pass float.NaN for the odometer value they want the fuel log to fill in.
            FuelLog fuel = new FuelLog
            {
                BeginOdometer = begin, EndOdometer = end, FillupDate = DateTime.Today, FuelLogId = 0, OdometerChange = change,
                Volume = volume, Total = volume * 3, VehicleId = vehicle.VEHICLEID, IsCompleteFillUp = true
            };
            // Update returns the saved ID. It is stored on the entry and returned so that tests
            // can reload the entry.
            return fuel.FuelLogId = fuel.Update();
        }

        [Fact]
        public void FuelLogAddEditRemoveFillsTheMissingOdometerAndRaisesTheVehicleOdometer()
        {
            TestDatabase.Fresh();
            Vehicle vehicle = NewVehicle(1000f);
            // No change is given: 1300 - 1000 fills it with 300, and the vehicle's highest fuel
            // ending odometer becomes 1300.
            int first = AddFuelLog(vehicle, 1000f, 1300f, float.NaN, 10f);
            Assert.Equal(300f, new FuelLog(first).OdometerChange);
            Assert.Equal(1300f, new Vehicle(vehicle.VEHICLEID).MaxFuelEndOdometer);

            // No ending odometer is given: 1300 + 250 = 1550, and the vehicle's odometer rises to
            // 1550.
            FuelLog second = new FuelLog(AddFuelLog(vehicle, 1300f, float.NaN, 250f, 8f));
            Assert.Equal(1550f, second.EndOdometer);
            Assert.Equal(1550f, new Vehicle(vehicle.VEHICLEID).ODOMETERREADING);

            // Both the ending odometer and the change are given, and they disagree. The stored
            // change becomes 1600 - 1300 = 300, so the two odometers win over the supplied change.
            second.BeginOdometer = 1300f;
            second.EndOdometer = 1600f;
            second.OdometerChange = 250f;
            second.Update();
            FuelLogCollection log = new FuelLogCollection(vehicle);
            Assert.Equal(2, log.Count);
            Assert.Equal(300f, log[1].OdometerChange);
            Assert.Equal(1600f, new Vehicle(vehicle.VEHICLEID).ODOMETERREADING);

            // After the first entry is removed, the edited entry is the only one left in the
            // collection.
            new FuelLog(first).Remove();
            Assert.Equal(second.FuelLogId, new FuelLogCollection(vehicle)[0].FuelLogId);
        }

        [Fact]
        public void FuelEfficiencyOfAVehicleFuelLogInEachEfficiencyUnit()
        {
            TestDatabase.Fresh();
            Vehicle vehicle = NewVehicle(0f);
            // Two fill-ups of 200 miles each, on 20 and 30 units of fuel, give totals of 400
            // distance over 50 volume. Every case below works from these totals.
            AddFuelLog(vehicle, 1000f, 1200f, float.NaN, 20f);
            AddFuelLog(vehicle, 1200f, 1400f, float.NaN, 30f);

            string[,] cases =
            {
                { "Miles", "US Gallons", "Miles Per US Gallon", "8" },
                { "Miles", "US Gallons", "Miles Per UK Gallon", "9.6386" },
                { "Kilometres", "Litres", "Kilometres Per Litre", "8" },
                { "Kilometres", "Litres", "Litres Per 100 Kilometres", "12.5" },
                { "Hours", "US Gallons", "US Gallons Per Hour", "0.125" },
                { "Acres", "Litres", "Litres Per Acre", "0.125" },
            };
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                new UnitOfMeasure("Volume", cases[i, 1]).SetAsDefault();
                // Hours and acres have no efficiency default set here. For those cases the
                // description comes from UpdateEfficiencyUnit together with the odometer and
                // volume units.
                if (!cases[i, 2].Contains(" Per Hour") && !cases[i, 2].Contains(" Per Acre"))
                    new UnitOfMeasure("Efficiency", cases[i, 2]).SetAsDefault();
                // The odometer unit is only set on the first case and whenever a case's odometer
                // unit differs from the one before it. Case 1 therefore still runs on miles, and
                // its expected "Miles Per UK Gallon" comes only from the efficiency default just
                // set.
                if (i == 0 || cases[i, 0] != cases[i - 1, 0])
                {
                    // as VehicleView does when the odometer unit changes
                    UnitOfMeasure.DefaultOdometerUnit = new UnitOfMeasure("Odometer", cases[i, 0]);
                    FuelEfficiencyCalculator.UpdateEfficiencyUnit(UnitOfMeasure.DefaultOdometerUnit, UnitOfMeasure.DefaultEfficiencyUnit);
                }

                // as FuelLogPresenter.SetTotals does
                FUELLOG totals = new FUELLOG();
                totals.GetAggregateData(vehicle.VEHICLEID);
                // For example, 400 / 50 = 8 per gallon or litre, 50 / 400 × 100 = 12.5 litres per
                // 100 kilometres, and 50 / 400 = 0.125 per hour or per acre.
                decimal efficiency = FuelEfficiencyCalculator.GetEfficiencyValue(
                    Convert.ToDecimal(totals.TotalOdometerChange()), Convert.ToDecimal(totals.TotalVolume()));
                Assert.Equal(cases[i, 2], FuelEfficiencyCalculator.EfficiencyUnit.Description);
                Assert.Equal(decimal.Parse(cases[i, 3]), Math.Round(efficiency, 4));
                if (i == 0)
                    Assert.Equal(6.7m, new FuelLogCollection(vehicle)[1].Efficiency);
            }
        }

        [Fact]
        public void CompletingAScheduleMovesNextDueAndReminderByItsFrequencyTexts()
        {
            TestDatabase.Fresh();
            Vehicle vehicle = NewVehicle(10000f);
            ServiceItem item = NewItem("Oil change", "Every 3 Months", "5000");
            ServiceSchedule schedule = NewSchedule(vehicle, item, new DateTime(2030, 3, 1), 15000);
            // The frequency text joins the calendar frequency and the odometer frequency with the
            // odometer unit.
            Assert.Equal("Every 3 Months or 5000 Miles", schedule.Frequency);
            schedule = new ServiceSchedule(schedule.ServiceScheduleId);
            Assert.Equal(new DateTime(2030, 2, 15), schedule.NextReminderDate);
            Assert.Equal(14500, schedule.NextReminderOdometer);

            object[,] cases =
            {
                { "Every 3 Months", "2 Weeks Before Due", new DateTime(2030, 4, 10), new DateTime(2030, 3, 27) },
                { "Yearly", "1 Months Before Due", new DateTime(2031, 1, 10), new DateTime(2030, 12, 10) },
                { "Every 10 Days", "3 Days Before Due", new DateTime(2030, 1, 20), new DateTime(2030, 1, 17) },
                { "As Needed", "2 Weeks Before Due", new DateTime(2030, 1, 10), new DateTime(2029, 12, 27) },
                { "", "", new DateTime(2030, 7, 10), new DateTime(2030, 6, 26) },
            };
            // Each case reloads the schedule, sets the calendar frequency and reminder text,
            // completes it on 2030-01-10 at 12000 + i, and then reloads it. The odometer always
            // moves by 5000, to 17000 + i, and the reminder comes 500 earlier. "As Needed" leaves
            // the due date on the completion day. Empty texts give a due date 6 months later with
            // a reminder 14 days before it.
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                schedule = new ServiceSchedule(schedule.ServiceScheduleId);
                schedule.CalendarFrequency = (string)cases[i, 0];
                schedule.CalendarReminderFrequency = (string)cases[i, 1];
                schedule.Complete(new DateTime(2030, 1, 10), 12000f + i, "done");
                schedule = new ServiceSchedule(schedule.ServiceScheduleId);
                Assert.Equal((DateTime)cases[i, 2], schedule.NextDueDate);
                Assert.Equal((DateTime)cases[i, 3], schedule.NextReminderDate);
                Assert.Equal(17000 + i, schedule.NextDueOdometer);
                Assert.Equal(16500 + i, schedule.NextReminderOdometer);
            }

            // An older log entry, or a later edit of the last one that leaves its completion alone, keeps the due date.
            schedule.NextDueDate = new DateTime(2031, 1, 1);
            schedule.Update();
            // This entry is dated 2029, before the 2030 completion, so it is not the latest one.
            NewEntry(vehicle, item, new DateTime(2029, 1, 1), 9000f);
            // Sorting by completion date, newest first, picks the latest entry. Only its notes are
            // then changed.
            DataRow last = new ServiceEntryDataSet(vehicle.VEHICLEID, "VEHICLEID").Tables[0].Select("", "COMPLETIONDATE DESC")[0];
            ServiceEntry edited = new ServiceEntry(last) { Notes = "filter changed too" };
            edited.Update();
            Assert.Equal(new DateTime(2031, 1, 1), new ServiceSchedule(schedule.ServiceScheduleId).NextDueDate);
        }

        [Fact]
        public void ScheduleStatusesAgreeWithTheDatabaseAndSummariseTheVehicle()
        {
            TestDatabase.Fresh();
            Vehicle vehicle = NewVehicle(10000f);
            Assert.Equal("UpToDate", vehicle.Status);
            // The vehicle reads 10000, and the schedule's reminder window is 14 days or 500 units
            // before due.
            ServiceSchedule schedule = NewSchedule(vehicle, NewItem("Tyres", "Every 6 Months", "6000"), DateTime.Today.AddDays(60), 20000);

            // 9999 is already below the odometer, so that case is past due. Ten days ahead is
            // inside the 14-day window, and 10400 is inside 500 of 10000, so those two are
            // upcoming. The last case puts the schedule back to up to date.
            object[,] cases =
            {
                { DateTime.Today.AddDays(-1), 20000L, "PastDueDate", "PastDue" },
                { DateTime.Today.AddDays(60), 9999L, "PastDueOdometer", "PastDue" },
                { DateTime.Today.AddDays(10), 20000L, "UpcomingDueDate", "Upcoming" },
                { DateTime.Today.AddDays(60), 10400L, "UpcomingDueOdometer", "Upcoming" },
                { DateTime.Today.AddDays(60), 20000L, "UpToDate", "UpToDate" },
            };
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                schedule = new ServiceSchedule(schedule.ServiceScheduleId);
                schedule.NextDueDate = (DateTime)cases[i, 0];
                schedule.NextDueOdometer = (long)cases[i, 1];
                schedule.Update();
                schedule = new ServiceSchedule(schedule.ServiceScheduleId);
                Assert.Equal(cases[i, 2], schedule.ServiceStatus);
                Assert.Equal(cases[i, 2], schedule.ReminderStatus);
                Assert.Equal(cases[i, 2], new SERVICESCHEDULES(vehicle.VEHICLEID, "VEHICLEID").ServiceStatus);
                // The same Vehicle instance is never reloaded, yet it reports each new summary
                // status.
                Assert.Equal(cases[i, 3], vehicle.Status);
            }
        }

        [Fact]
        public void ApplyingATemplateAddsOrUpdatesTheVehicleSchedules()
        {
            TestDatabase.Fresh();
            Vehicle vehicle = NewVehicle(25000f);
            ServiceItem oil = NewItem("Oil change", "Every 3 Months", "3000");
            ServiceItem brakes = NewItem("Brakes", "Yearly", "12000");
            // Oil was done on 2030-01-10 at 20000 and has no schedule. Brakes has a schedule but
            // was never done.
            NewEntry(vehicle, oil, new DateTime(2030, 1, 10), 20000f);
            NewSchedule(vehicle, brakes, new DateTime(2030, 5, 1), 30000);

            ServiceTemplate template = new ServiceTemplate { TemplateName = "Van" };
            template.Update();
            // Loading by ID and saving again renames the template in place. Update returns the
            // same template ID.
            template = new ServiceTemplate(template.ServiceTemplateId) { TemplateName = "Vans" };
            int templateId = template.Update();
            Assert.Equal("Vans", new ServiceTemplate(templateId).TemplateName);
            new ServiceTemplateItem
            {
                ServiceTemplateId = templateId, ServiceItemId = oil.ServiceItemId, FrequencyTime = "Every 6 Months",
                FrequencyOdometer = "6000", CalendarReminderFrequency = "1 Months Before Due", OdometerReminderFrequency = "600"
            }.Update();
            new ServiceTemplateItem { ServiceTemplateId = templateId, ServiceItemId = brakes.ServiceItemId, FrequencyTime = "Every 2 Years", FrequencyOdometer = "24000" }.Update();
            Assert.Equal(2, template.ServiceTemplateItems.Count);

            // The schedule count stays 2, so the existing brakes schedule is updated rather than
            // added again. Oil's schedule is built from its last entry: 2030-01-10 + 6 months =
            // 2030-07-10 and 20000 + 6000 = 26000, with reminders 1 month and 600 earlier.
            template.ApplyTo(vehicle);
            ServiceScheduleCollection schedules = vehicle.ServiceSchedules;
            Assert.Equal(2, schedules.Count);
            ServiceSchedule done = schedules.Cast<ServiceSchedule>().Single(s => s.ServiceItemId == oil.ServiceItemId);
            Assert.Equal(new DateTime(2030, 7, 10), done.NextDueDate);
            Assert.Equal(26000, done.NextDueOdometer);
            Assert.Equal(new DateTime(2030, 6, 10), done.NextReminderDate);
            Assert.Equal(25400, done.NextReminderOdometer);
            ServiceSchedule neverDone = schedules.Cast<ServiceSchedule>().Single(s => s.ServiceItemId == brakes.ServiceItemId);
            Assert.Equal("Every 2 Years", neverDone.CalendarFrequency);
            // With no completion to work from, brakes falls due today at the vehicle's current
            // odometer of 25000. Its template item sets no reminders, and the reminder is expected
            // 14 days and 500 earlier.
            Assert.Equal(DateTime.Today, neverDone.NextDueDate);
            Assert.Equal(25000, neverDone.NextDueOdometer);
            Assert.Equal(DateTime.Today.AddDays(-14), neverDone.NextReminderDate);
            Assert.Equal(24500, neverDone.NextReminderOdometer);
        }

        // Added as ExpenseForm's OK button adds an expense line.
        private static Expense AddExpense(ServiceEntry entry, ExpenseType type, double quantity, double amount, int partId, bool taxable)
        {
            // Labour is measured in hours and all other types in units. Taxable is stored as 1 or
            // 0.
            Expense expense = new Expense
            {
                ServiceId = entry.ServiceEntryId, Description = type.ToString(), Quantity = quantity, Amount = amount, ExpenseType = type,
                UnitOfMeasure = type == ExpenseType.Labor ? UnitOfMeasureType.Hours : UnitOfMeasureType.Units,
                PartId = partId, IsTaxable = Convert.ToInt32(taxable)
            };
            expense.Update();
            return expense;
        }

        /// <summary>
        /// Reads the part again from the database each time, so the result shows stock changes that
        /// were saved elsewhere.
        /// </summary>
        private static float PartQuantity(int partId)
        {
            PART part = new PART();
            part.LoadByPrimaryKey(partId);
            return part.QUANTITY;
        }

        [Fact]
        public void ServiceEntryExpensesGiveTotalsAndTakeThePartFromStockOnce()
        {
            TestDatabase.Fresh();
            Vehicle vehicle = NewVehicle(5000f);
            PART part = new PART();
            part.AddNew();
            part.PARTNAME = "Oil filter";
            part.PARTTYPE = "Part";
            part.QUANTITY = 10f;
            part.Save();
            ServiceEntry entry = NewEntry(vehicle, NewItem("Oil change", "Every 3 Months", "3000"), DateTime.Today, 5200f);
            // A service entry's reading of 5200, above the vehicle's 5000, raises the vehicle
            // odometer.
            Assert.Equal(5200f, new Vehicle(vehicle.VEHICLEID).ODOMETERREADING);

            Expense parts = AddExpense(entry, ExpenseType.Parts, 2, 8, part.PARTID, true);
            AddExpense(entry, ExpenseType.Labor, 1.5, 40, 0, false);
            AddExpense(entry, ExpenseType.Tax, 0, 1.28, 0, false);
            // The parts line takes its quantity of 2 from the 10 in stock.
            Assert.Equal(8f, PartQuantity(part.PARTID));
            parts.Update();
            // Saving the same line again without changes takes nothing more from stock.
            Assert.Equal(8f, PartQuantity(part.PARTID));

            entry = new ServiceEntry(entry.ServiceEntryId);
            Assert.Equal(3, entry.Expenses.Count);
            // 2 × 8 + 1.5 × 40 + 1.28 = 77.28. The tax line adds its amount even though its
            // quantity is 0, and only the 16 from parts is taxable.
            Assert.Equal(77.28, entry.Expenses.Total, 6);
            Assert.Equal(16, entry.Expenses.TaxableTotal, 6);
            Assert.Equal(77.28f, entry.Total, 3);
            Assert.Equal(77.28, new EXPENSE().TotalExpenses(vehicle.VEHICLEID), 6);
            // Once set, the entry's total reads back as the set value instead of the expense sum.
            entry.Total = 80f;
            Assert.Equal(80f, entry.Total);

            Expense edited = new Expense(parts.ExpenseId);
            Assert.Equal(UnitOfMeasureType.Units, edited.UnitOfMeasure);
            // Raising the quantity from 2 to 3 takes only the difference of 1, which leaves 7. An
            // expense loaded through the collection behaves the same way, going from 3 to 4 and
            // leaving 6.
            edited.Quantity = 3;
            edited.Update();
            Assert.Equal(7f, PartQuantity(part.PARTID));
            Expense listed = new ExpenseCollection(entry.ServiceEntryId).Cast<Expense>().Single(e => e.ExpenseType == ExpenseType.Parts);
            listed.Quantity = 4;
            listed.Update();
            Assert.Equal(6f, PartQuantity(part.PARTID));
        }

        [Fact]
        public void MasterServiceItemsAreAddedUpdatedAndCountTheirUses()
        {
            TestDatabase.Fresh();
            ServiceItem item = NewItem("Oil change", "Every 3 Months", "3000");
            item.Description = "Oil and filter";
            item.OdometerReminderFrequency = "250";
            // Saving an item that already has an ID updates it in place and returns the same ID,
            // so the collection still holds a single item.
            int id = item.Update();
            ServiceItemCollection items = new ServiceItemCollection(true);
            Assert.Single(items);
            Assert.Equal(id, items[0].ServiceItemId);
            Assert.Equal("Oil and filter", items[0].Description);
            Assert.Equal("250", items[0].OdometerReminderFrequency);
            Assert.Equal(0, item.ServiceTemplateItemCount);
            Assert.Equal(0, item.ServiceEntryCount);

            ServiceTemplate template = new ServiceTemplate { TemplateName = "Cars" };
            // Links the item to one template and one service entry, so each of its use counts
            // becomes 1.
            new ServiceTemplateItem { ServiceTemplateId = template.Update(), ServiceItemId = id }.Update();
            NewEntry(NewVehicle(0f), item, DateTime.Today, 0f);
            Assert.Equal(1, item.ServiceTemplateItemCount);
            Assert.Equal(1, item.ServiceEntryCount);

            // An item that is added and then removed leaves the collection with only the first
            // item.
            NewItem("Wipers", "Yearly", "12000").Remove();
            Assert.Single(new ServiceItemCollection(true));
        }

        [Fact]
        public void UnitsOfMeasureHaveOneDefaultPerTypeAndSetAsDefaultChangesIt()
        {
            TestDatabase.Fresh();
            // These are the defaults of a fresh database.
            Assert.Equal("Miles", UnitOfMeasure.DefaultOdometerUnit.Description);
            Assert.Equal("US Gallons", UnitOfMeasure.DefaultVolumeUnit.Description);
            Assert.Equal("Miles Per US Gallon", UnitOfMeasure.DefaultEfficiencyUnit.Description);
            Assert.Equal("{0:C}", UnitOfMeasure.CurrencyFormatString);

            new UnitOfMeasure("Currency", "Euro").SetAsDefault();
            // Making Euro the default currency changes the currency format string at once, and it
            // stays the only currency marked as default.
            Assert.Equal("{0:€0.00}", UnitOfMeasure.CurrencyFormatString);
            UnitOfMeasureCollection currencies = new UnitOfMeasureCollection("Currency");
            Assert.Equal("Euro", currencies.DefaultUnit.Description);
            Assert.Single(currencies.Cast<UnitOfMeasure>(), unit => unit.Default);

            new UnitOfMeasure("Volume", "Litres").SetAsDefault();
            // The calculator's volume unit follows the new default straight away.
            // DefaultVolumeUnit is checked after RefreshDefaultUnits reloads the volume default.
            Assert.Equal("Litres", FuelEfficiencyCalculator.VolumeUnit.Description);
            UnitOfMeasure.RefreshDefaultUnits("Volume");
            Assert.Equal("Litres", UnitOfMeasure.DefaultVolumeUnit.Description);
        }

        [Fact]
        public void RemindersListDueSchedulesOfActiveVehiclesAndSkipMovesThemOnePeriod()
        {
            TestDatabase.Fresh();
            Vehicle active = NewVehicle(10000f);
            Vehicle retired = NewVehicle(10000f);
            // A status of 0 takes the retired vehicle's schedules out of the reminder list.
            retired.STATUS = 0;
            retired.Update();
            ServiceItem item = NewItem("Oil change", "Every 3 Months", "5000");
            // Five days ahead lies inside the 14-day reminder window. The tyres schedule, 90 days
            // ahead, does not.
            DateTime due = DateTime.Today.AddDays(5);
            ServiceSchedule soon = NewSchedule(active, item, due, 20000);
            NewSchedule(active, NewItem("Tyres", "Yearly", "20000"), DateTime.Today.AddDays(90), 30000);
            NewSchedule(retired, item, due, 20000);

            ReminderCollection reminders = new ReminderCollection(true);
            // Only the active vehicle's soon-due oil schedule is listed. The retired vehicle's
            // schedule has the same item and due date but is left out.
            Assert.Equal(1, reminders.RowCount);
            Assert.Equal(soon.ServiceScheduleId, reminders.SERVICESCHEDULEID);
            Assert.Equal(0, retired.ReminderCollection.RowCount);
            Assert.Equal(1, active.ReminderCollection.RowCount);
            NewSchedule(active, NewItem("Brakes", "Yearly", "20000"), due, 20000);
            Assert.Equal(2, active.ReminderCollection.RowCount);
            Assert.Equal(3, new ServiceScheduleCollection(true, 1).Count);

            // Skipping the current reminder moves it one full period: 3 months, and 20000 + 5000 =
            // 25000, with the reminder again 14 days and 500 earlier. The brakes schedule is then
            // the only reminder left.
            reminders.Skip();
            ServiceSchedule skipped = new ServiceSchedule(soon.ServiceScheduleId);
            Assert.Equal(due.AddMonths(3), skipped.NextDueDate);
            Assert.Equal(25000, skipped.NextDueOdometer);
            Assert.Equal(due.AddMonths(3).AddDays(-14), skipped.NextReminderDate);
            Assert.Equal(24500, skipped.NextReminderOdometer);
            Assert.Equal(1, new ReminderCollection(true).RowCount);
        }

        [Fact]
        public void VehiclePictureIsStoredShrunkToFitTwoHundredPixels()
        {
            TestDatabase.Fresh();
            Vehicle vehicle = NewVehicle(0f);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap picture = new Bitmap(800, 400))
                picture.Save(file);
            // The file is deleted right after the path is set, yet the reloaded vehicle still
            // holds the image. This shows the picture bytes are read when the path is assigned.
            vehicle.PICTUREFILEPATH = file;
            File.Delete(file);

            Vehicle loaded = new Vehicle(vehicle.VEHICLEID);
            Assert.Equal(file, loaded.PICTUREFILEPATH);
            using (Image stored = Image.FromStream(new MemoryStream(loaded.PICTURE)))
            {
                // The 800 × 400 picture is scaled to fit 200 pixels, keeping its 2:1 shape as 200
                // × 100, and is stored as JPEG.
                Assert.Equal(new Size(200, 100), stored.Size);
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, stored.RawFormat);
            }
        }
    }
}
