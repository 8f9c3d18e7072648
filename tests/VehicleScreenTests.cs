/*
 * Tests drive the vehicle screen through its controls, found by name, to check vehicles, linked
 * parts, service schedules, the service log, the fuel log and the trial entry limit. Each test
 * sets up the database, either from a fresh one with rows saved through the business objects or
 * from a prepared fleet, and then calls Start for the main window. It fills fields and clicks
 * toolbar buttons and links, then checks list rows, labels and the rows stored. Clicks that open
 * dialogs run inside Dialogs, which takes one handler for each dialog as it appears. Saw then
 * checks the titles of the dialogs shown, in order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleManager.BLL;
using VehicleManager.Forms;
using Xunit;
using static VehicleManager.Tests.UiDriver;

namespace VehicleManager.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and disposes it afterwards, so Detach runs after
    /// every test, including one that fails.
    /// </summary>
    public class VehicleScreenTests : IDisposable
    {
        public void Dispose()
        {
            Detach();
        }

        // A vehicle as the general tab saves it.
        private static VEHICLE NewVehicle(float odometer)
        {
            // The unit matters later: the schedule tab prints the distance frequency with it, as
            // in "3000 Miles".
            VEHICLE vehicle = VehicleTests.NewVehicle("T-1", odometer);
            vehicle.ODOMETERUNIT = "Miles";
            vehicle.Save();
            return vehicle;
        }

        // A part as the parts inventory saves it.
        private static PART NewPart()
        {
            PART part = PartTests.NewPart("Oil Filter", "OF-1");
            // The price of 4.5 is the price per unit typed in the expense test. The type "Part"
            // decides which of the expense dialog's lists offers this part.
            part.PRICE = 4.5f;
            part.PARTTYPE = "Part";
            part.QUANTITY = 10;
            part.Save();
            return part;
        }

        // Brings the vehicle screen's tab forward, as a user's click on it does, and returns the view on it.
        private static Control Tab(string page, string view)
        {
            // Application.RaiseIdle fires the Idle event on the test thread, so anything hooked to
            // it runs before the view is looked up on the page.
            TabControl tabs = Find<TabControl>(ViewManager.VehicleView, "tabControl1");
            tabs.SelectedTab = (TabPage)tabs.Controls[page];
            Application.RaiseIdle(EventArgs.Empty);
            return Find<Control>(tabs, view);
        }

        // The text of the list's rows in the given columns.
        private static string[] Rows(ListView list, params int[] columns)
        {
            // The cells of each row are joined with " | " in the order the columns are given. For
            // example, columns 2 and 3 of a fill-up row give "10600 | 300", and empty cells leave
            // blanks, as in "10300 |  | ".
            return list.Items.Cast<ListViewItem>().Select(i => string.Join(" | ", columns.Select(c => i.SubItems[c].Text))).ToArray();
        }

        private static string Money(double amount)
        {
            // The expected text is built with the application's own currency format, so the tests
            // don't depend on the culture's currency symbol.
            return string.Format(UnitOfMeasure.CurrencyFormatString, amount);
        }

        [Fact]
        public void VehicleIsAddedEditedSetInactiveAndDeleted()
        {
            // Starting empty makes the exact row counts below meaningful.
            TestDatabase.Fresh();
            using (MainView main = Start())
            {
                VehicleView view = ViewManager.VehicleView;
                ListView list = Find<ListView>(view, "lvVehicles");
                Click(view, "toolBar1", "newButton");
                // the blank entries of the pick lists read blank
                Assert.Equal(new[] { "", "", "" }, new[] { "comboBoxDriverOperator", "comboBoxVehicleType", "comboBoxDepartment" }.Select(c => Find<ComboBox>(view, c).Text));
                Find<TextBox>(view, "txtVehicleNumber").Text = "T-1";
                Find<TextBox>(view, "txtMake").Text = "Ford";
                Find<TextBox>(view, "txtModel").Text = "Transit";
                Find<TextBox>(view, "txtMODELYEAR").Text = "2020";
                Find<TextBox>(view, "txtOdometer").Text = "1200";
                Click(view, "toolBar1", "saveButton");

                // Column 3 shows the year, make and model together.
                Assert.Equal(new[] { "2020 Ford Transit" }, Rows(list, 3));
                Assert.Equal("Selected Vehicle: 2020 Ford Transit", Find<Label>(main, "lblSubHeader").Text);

                Find<TextBox>(view, "txtMake").Text = "Chevrolet";
                Click(view, "toolBar1", "saveButton");
                VEHICLE stored = new VEHICLE();
                stored.LoadAll();
                // One stored row shows that the second save updated the vehicle rather than adding
                // a copy.
                Assert.Equal(1, stored.RowCount);
                Assert.Equal("Chevrolet", stored.MAKE);
                Assert.Equal(1200f, stored.ODOMETERREADING);
                Assert.Equal(new[] { "2020 Chevrolet Transit" }, Rows(list, 3));

                // The button toggles the status. At STATUS 0, the default filter of the list hides
                // the vehicle, so no rows remain.
                Click(view, "toolBar1", "toolBarButtonSetStatus");
                Assert.Equal(0, new Vehicle(stored.VEHICLEID).STATUS);
                Assert.Empty(Rows(list, 2));
                Find<ComboBox>(view, "comboBoxVehicleStatus").SelectedItem = "Show Inactive";
                // The inactive vehicle is listed again only under the "Show Inactive" filter, and
                // the toggle button then offers "Set Active".
                Assert.Equal(new[] { "T-1" }, Rows(list, 2));
                Assert.Equal("Set Active", Find<ToolStrip>(view, "toolBar1").Items["toolBarButtonSetStatus"].Text);

                // Delete asks for confirmation first. Answering Yes lets it remove the list row
                // and the stored row.
                Dialogs(() => Click(view, "toolBar1", "deleteButton"), Answer(DialogResult.Yes));
                Saw("Delete vehicle?");
                Assert.Empty(Rows(list, 2));
                stored.LoadAll();
                Assert.Equal(0, stored.RowCount);
            }
        }

        [Fact]
        public void DriverLinkOpensThePersonnelScreenOnTheVehiclesDriver()
        {
            // The prepared fleet holds a vehicle numbered "V-2" in list column 2, and that vehicle
            // has a driver.
            ReportTests.Fleet();
            using (MainView main = Start())
            {
                Find<ListView>(ViewManager.VehicleView, "lvVehicles").Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "V-2").Selected = true;
                Application.RaiseIdle(EventArgs.Empty);
                int driver = ViewManager.VehicleView.SelectedPersonItem.PersonnelID;
                // This precondition makes the last check meaningful: the personnel grid must not
                // already be on this driver.
                Assert.NotEqual(driver, ((System.Data.DataRowView)main.PersonnelView.GridViewBindingSource.Current)["PERSONNELID"]);
                ClickLink(ViewManager.VehicleView, "label6");
                // Following the link swaps the visible screen and moves the personnel grid's
                // current row to the driver.
                Assert.True(main.PersonnelView.Visible);
                Assert.False(ViewManager.VehicleView.Visible);
                Assert.Equal(driver, ((System.Data.DataRowView)main.PersonnelView.GridViewBindingSource.Current)["PERSONNELID"]);
            }
        }

        [Fact]
        public void PartIsLinkedMadeOnTheFlyAndUnlinked()
        {
            TestDatabase.Fresh();
            NewVehicle(1000f);
            PART filter = NewPart();
            using (Start())
            {
                Control parts = Tab("tabPagePartsMaterials", "vehiclePartView1");
                DataGridView grid = Find<DataGridView>(parts, "kzDataGridView1");
                Click(parts, "toolBar2", "toolBarButtonNew");
                // Setting SelectedValue to the PARTID links the existing part instead of creating
                // a new one.
                Find<ComboBox>(parts, "cboPartName").SelectedValue = filter.PARTID;
                Click(parts, "toolBar2", "toolBarButtonSave");
                Click(parts, "toolBar2", "toolBarButtonNew");
                Assert.Equal(DBNull.Value, ((System.Data.DataRowView)grid.CurrentRow.DataBoundItem)["PARTID"]);  // the new row, not the linked part
                // A name typed that isn't in the list, together with a new number, makes a new
                // part when the entry is saved.
                Find<ComboBox>(parts, "cboPartName").Text = "Wiper Blade";
                Find<TextBox>(parts, "txtPartNumber").Text = "WB-2";
                Click(parts, "toolBar2", "toolBarButtonSave");
                // The numbers are sorted because the grid's row order isn't what is being checked.
                Assert.Equal(new[] { "OF-1", "WB-2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PartNumber"].Value).OrderBy(n => n));
                // The tab caption carries the count of linked parts and follows every save and
                // delete.
                Assert.Equal("Parts/Materials (2)", parts.Parent.Text);

                // The current cell chooses which row Delete acts on.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["PartNumber"].Value == "OF-1").Cells[0];
                Dialogs(() => Click(parts, "toolBar2", "toolBarButtonDelete"), Answer(DialogResult.Yes));
                Saw("Delete entry?");
                Assert.Equal(new[] { "WB-2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PartNumber"].Value));
                Assert.Equal("Parts/Materials (1)", parts.Parent.Text);
            }
            // The screen is closed here. Only the typed part stays linked, yet both parts remain
            // in the PART table, so unlinking doesn't delete the part.
            VEHICLEPARTSVIEW linked = new VEHICLEPARTSVIEW();
            linked.LoadAll();
            Assert.Equal(1, linked.RowCount);
            Assert.Equal("Wiper Blade", linked.PARTNAME);
            PART all = new PART();
            all.LoadAll();
            Assert.Equal(2, all.RowCount);
        }

        [Fact]
        public void PartStoredWithoutATypeIsLinkedAndMadeAgainUnderANewNumber()
        {
            TestDatabase.Fresh();
            NewVehicle(1000f);
            // The part is saved directly, without NewPart, so its PARTTYPE is never set.
            PART pads = PartTests.NewPart("Brake Pads", "BP-1");
            pads.PRICE = 20f;
            pads.Save();
            using (Start())
            {
                Control parts = Tab("tabPagePartsMaterials", "vehiclePartView1");
                Click(parts, "toolBar2", "toolBarButtonNew");
                Find<ComboBox>(parts, "cboPartName").SelectedValue = pads.PARTID;
                Click(parts, "toolBar2", "toolBarButtonSave");
                Click(parts, "toolBar2", "toolBarButtonNew");
                // The same part is picked again, but under a new number, "BP-2".
                Find<ComboBox>(parts, "cboPartName").SelectedValue = pads.PARTID;
                Find<TextBox>(parts, "txtPartNumber").Text = "BP-2";
                Click(parts, "toolBar2", "toolBarButtonSave");
                Assert.Equal("Parts/Materials (2)", parts.Parent.Text);
            }
            VEHICLEPARTSVIEW linked = new VEHICLEPARTSVIEW();
            linked.LoadAll();
            // Concatenating a null or empty PARTTYPE adds nothing after the space, which gives
            // "BP-1 ". So both links, the original and the one made under the new number, have no
            // type.
            Assert.Equal(new[] { "BP-1 ", "BP-2 " }, linked.DefaultView.Table.Rows.Cast<System.Data.DataRow>().Select(r => r["PARTNUMBER"] + " " + r["PARTTYPE"]).OrderBy(n => n));
        }

        [Fact]
        public void ScheduledItemShowsItsDueDateAndStatusAndCompletingItLogsTheServiceAndMovesTheDueDate()
        {
            TestDatabase.Fresh();
            NewVehicle(12000f);
            ServiceItem oilChange = new ServiceItem();
            oilChange.Description = "Oil Change";
            oilChange.FrequencyTime = "Every 3 Months";
            oilChange.FrequencyOdometer = "3000";
            oilChange.Update();
            using (Start())
            {
                Control schedule = Tab("tabPageServiceSchedule", "serviceScheduleView1");
                ListView list = Find<ListView>(schedule, "lvServiceScheduleEntries");
                Click(schedule, "toolBar2", "toolBarButtonNew");
                Find<ComboBox>(schedule, "cboServiceItem").SelectedIndex = 0;
                // Picking the item copies its distance frequency of 3000. The next due odometer
                // starts at the vehicle's current 12000, not 12000 plus 3000.
                Assert.Equal(3000m, Find<NumericUpDown>(schedule, "numericUpDownDistance").Value);
                Assert.Equal(12000m, Find<NumericUpDown>(schedule, "numericUpDownNextDueOdometer").Value);
                // A due date a week in the past makes the entry overdue, which the row shows with
                // image 2.
                Find<DateTimePicker>(schedule, "dtNextDueDate").Value = DateTime.Today.AddDays(-7);
                Click(schedule, "toolBar2", "toolBarButtonSave");
                // Columns 2 to 6 hold the item, the last done date (N/A before any completion),
                // the frequency text, the due date and the due odometer.
                Assert.Equal(new[] { "Oil Change | N/A | Every 3 Months or 3000 Miles | " + DateTime.Today.AddDays(-7).ToShortDateString() + " | 12000" },
                    Rows(list, 2, 3, 4, 5, 6));
                Assert.Equal(2, list.Items[0].ImageIndex);  // past due

                Dialogs(() => Click(schedule, "toolBar2", "toolBarButtonComplete"), f =>
                {
                    // Completing at 12500 moves the next due odometer to 12500 + 3000 = 15500. The
                    // next due date moves to today plus 3 months.
                    Find<NumericUpDown>(f, "numericUpDownOdometer").Value = 12500;
                    Find<TextBox>(f, "textBoxNotes").Text = "Synthetic";
                    f.DialogResult = DialogResult.OK;
                });
                Saw("Complete Service");
                Assert.Equal(new[] { "Oil Change | " + DateTime.Today.ToShortDateString() + " | Every 3 Months or 3000 Miles | "
                    + DateTime.Today.AddMonths(3).ToShortDateString() + " | 15500" }, Rows(list, 2, 3, 4, 5, 6));
                Assert.Equal(0, list.Items[0].ImageIndex);  // up to date
                // Completion also adds a service log row with the date, item, odometer and notes
                // in columns 1, 2, 3 and 5.
                Assert.Equal(new[] { DateTime.Today.ToShortDateString() + " | Oil Change | 12500 | Synthetic" },
                    Rows(Find<ListView>(ViewManager.VehicleView, "lvServiceEntries"), 1, 2, 3, 5));
            }
        }

        [Fact]
        public void NewEntryWithTheServiceItemLeftEmptyAsksForTheItemOnTheScheduleAndLogTabs()
        {
            TestDatabase.Fresh();
            NewVehicle(1000f);
            ServiceTests.NewServiceItem("Oil Change");
            using (Start())
            {
                // Each tuple holds a tab page, the view on it and that view's list, so the same
                // steps run on the schedule tab and then on the log tab.
                foreach (var tab in new[] { ("tabPageServiceSchedule", "serviceScheduleView1", "lvServiceScheduleEntries"), ("tabPageServiceLog", "serviceHistoryView1", "lvServiceEntries") })
                {
                    Control view = Tab(tab.Item1, tab.Item2);
                    Click(view, "toolBar2", "toolBarButtonNew");
                    Find<ComboBox>(view, "cboServiceItem").SelectedIndex = 0;
                    Click(view, "toolBar2", "toolBarButtonSave");
                    ListView list = Find<ListView>(view, tab.Item3);
                    // Selecting the saved row before clicking New sets up the case where a row is
                    // already selected.
                    list.Items[0].Selected = true;
                    Application.RaiseIdle(EventArgs.Empty);

                    // the dialog refuses an empty item and stays open until cancelled
                    Click(view, "toolBar2", "toolBarButtonNew");
                    // This gives three handlers for three dialogs, all titled "New Service Item".
                    // First, Ok is pressed with the name empty. The refusal message is answered
                    // OK. The item dialog then reappears and is cancelled.
                    Dialogs(() => Click(view, "toolBar2", "toolBarButtonSave"), f => Find<Button>(f, "btnOk").PerformClick(),
                        Answer(DialogResult.OK), Answer(DialogResult.Cancel));
                    Saw("New Service Item", "New Service Item", "New Service Item");
                    Assert.Single(list.Items);
                }
            }
            SERVICESCHEDULE schedules = new SERVICESCHEDULE();
            schedules.LoadAll();
            SERVICE services = new SERVICE();
            services.LoadAll();
            // Each tab stored only its first entry, so one schedule row and one service row exist.
            Assert.Equal(new[] { 1, 1 }, new[] { schedules.RowCount, services.RowCount });
            // The cancelled attempts left no extra service item behind.
            Assert.Single(new ServiceItemCollection(true));
        }

        [Fact]
        public void NewItemTypedOnTheScheduleTabTakesTheFrequencySetWithTheArrowsAndIsScheduled()
        {
            TestDatabase.Fresh();
            NewVehicle(12000f);
            using (Start())
            {
                Control schedule = Tab("tabPageServiceSchedule", "serviceScheduleView1");
                Click(schedule, "toolBar2", "toolBarButtonNew");
                Find<ComboBox>(schedule, "cboServiceItem").Text = "Tyre Rotation";
                // One click up on the period gives the 7 seen below, from a default of 6. The
                // distance keeps its default of 1000.
                Find<NumericUpDown>(schedule, "numericUpDownPeriod").UpButton();
                Find<ComboBox>(schedule, "cboTimeFrequency").SelectedItem = "Years";
                Assert.Equal(12000m, Find<NumericUpDown>(schedule, "numericUpDownNextDueOdometer").Value);
                // The typed name is unknown, so saving first asks for the new item through the
                // "New Service Item" dialog.
                Dialogs(() => Click(schedule, "toolBar2", "toolBarButtonSave"), f => Find<Button>(f, "btnOk").PerformClick());
                Saw("New Service Item");
                Assert.Equal(new[] { "Tyre Rotation | Every 7 Years or 1000 Miles" }, Rows(Find<ListView>(schedule, "lvServiceScheduleEntries"), 2, 4));
            }
        }

        [Fact]
        public void ServiceEntryWithAPartAndLabourShowsTheirTotalAndRaisesTheOdometer()
        {
            TestDatabase.Fresh();
            NewVehicle(12000f);
            ServiceTests.NewServiceItem("Oil Change");
            NewPart();
            PART coolant = PartTests.NewPart("Coolant", "CL-1");
            coolant.PARTTYPE = "Material";
            coolant.Save();
            using (Start())
            {
                Control log = Tab("tabPageServiceLog", "serviceHistoryView1");
                Click(log, "toolBar2", "toolBarButtonNew");
                Find<ComboBox>(log, "cboServiceItem").SelectedIndex = 0;
                // This odometer is higher than the vehicle's 12000, so saving the entry raises the
                // vehicle's reading.
                Find<NumericUpDown>(log, "txtOdometer").Value = 12800;
                // Ok with no part picked (none is linked to the vehicle yet) is refused, and the form keeps what was typed
                Dialogs(() => ClickLink(log, "linkLabelAddExpense"), f =>
                {
                    // No part is linked to the vehicle yet, so Ok with the vehicle's parts shown
                    // is refused. The message is answered, and the same form comes back with the
                    // quantity of 2 still set.
                    Find<RadioButton>(f, "rbShowPartsForVehicle").Checked = true;
                    Find<NumericUpDown>(f, "txtQuantity").Value = 2;
                    Find<Button>(f, "btnOk").PerformClick();
                }, Answer(DialogResult.OK), f =>
                {
                    // every material is offered again once all materials are asked for after the vehicle's own
                    Find<RadioButton>(f, "rbMaterials").Checked = true;
                    Find<RadioButton>(f, "rbShowMaterialsForVehicle").Checked = true;
                    Find<RadioButton>(f, "rbShowAllMaterial").Checked = true;
                    // The vehicle has no materials, and the full list holds only the coolant,
                    // because the oil filter is of type "Part".
                    Assert.Single(Find<ComboBox>(f, "cboMaterials").Items);
                    Find<RadioButton>(f, "rbParts").Checked = true;
                    Find<RadioButton>(f, "rbShowAllParts").Checked = true;
                    Find<ComboBox>(f, "cboParts").SelectedIndex = 0;
                    Find<NumericUpDown>(f, "txtPricePerUnit").Value = 4.5m;
                    Find<Button>(f, "btnOk").PerformClick();
                });
                Dialogs(() => ClickLink(log, "linkLabelAddExpense"), f =>
                {
                    Find<RadioButton>(f, "rbLabor").Checked = true;
                    Find<TextBox>(f, "txtLaborDescription").Text = "Fitting";
                    Find<NumericUpDown>(f, "txtLaborHours").Value = 1.5m;
                    // The labour cost is charged per hour: 1.5 × 60 = 90. With the parts at 2 ×
                    // 4.5 = 9, the total is 99.
                    Find<NumericUpDown>(f, "txtLaborCost").Value = 60;
                    Find<Button>(f, "btnOk").PerformClick();
                });
                // Four untitled dialogs were seen: the expense form, its refusal message, the form
                // again and the labour expense form.
                Saw("", "", "", "");

                Assert.Equal(new[] { "Oil Filter", "Fitting" }, Rows(Find<ListView>(log, "lvExpenses"), 1));
                // Columns 2, 3 and 4 of the service log hold the item, the odometer and the total
                // of the expenses.
                Assert.Equal(new[] { "Oil Change | 12800 | " + Money(99) }, Rows(Find<ListView>(log, "lvServiceEntries"), 2, 3, 4));
                Assert.Equal("Total Expenses: " + Money(99), Find<Label>(log, "labelTotalExpenses").Text);
                Assert.Equal("12800", Find<TextBox>(ViewManager.VehicleView, "txtOdometer").Text);
            }
        }

        [Fact]
        public void FillUpsShowTheirTotalsAndAverageEfficiency()
        {
            TestDatabase.Fresh();
            NewVehicle(10000f);
            using (Start())
            {
                Control fuel = Tab("tabPageFuelLog", "fuelLogView1");
                // Each row gives the end odometer, the volume and the total cost of one fill-up,
                // saved in order.
                foreach (string[] fillUp in new[] { new[] { "10300", "10", "30" }, new[] { "10600", "12", "36" }, new[] { "10900", "15", "45" } })
                {
                    Click(fuel, "toolBar2", "toolBarButtonNew");
                    Find<TextBox>(fuel, "txtEndOdometer").Text = fillUp[0];
                    Find<TextBox>(fuel, "txtVolume").Text = fillUp[1];
                    Find<TextBox>(fuel, "txtTotal").Text = fillUp[2];
                    Click(fuel, "toolBar2", "toolBarButtonSave");
                }
                // the first fill-up starts the log (its distance is not known): the average is over the other two
                Assert.Equal(new[] { "10300 |  | ", "10600 | 300 | 25", "10900 | 300 | 20" }, Rows(Find<ListView>(fuel, "lvFuelLog"), 2, 3, 6));
                // The total cost is 30 + 36 + 45 = 111.
                Assert.Equal("Total Fuel Cost: " + Money(111), Find<Label>(fuel, "lblTotalFuelCost").Text);
                // The average is total distance over total volume: 600 / 27 = 22.2. It is not the
                // mean of 25 and 20, which would be 22.5.
                Assert.Equal("Average Fuel Efficiency: 22.2", Find<Label>(fuel, "lblAverageFuelEfficiency").Text);
                // The vehicle's odometer follows the last fill-up.
                Assert.Equal("10900", Find<TextBox>(ViewManager.VehicleView, "txtOdometer").Text);

                // with the begin odometer cleared, the typed odometer and distance are kept
                Click(fuel, "toolBar2", "toolBarButtonNew");
                Find<TextBox>(fuel, "txtBeginOdometer").Text = "";
                Find<TextBox>(fuel, "txtEndOdometer").Text = "11200";
                Find<TextBox>(fuel, "txtOdometerChange").Text = "300";
                Click(fuel, "toolBar2", "toolBarButtonSave");
                // The entry is the fourth row. It keeps the typed distance, since no begin
                // odometer was entered to derive one from.
                Assert.Equal("11200 | 300", Rows(Find<ListView>(fuel, "lvFuelLog"), 2, 3)[3]);
            }
        }

        [Fact]
        public void TrialTakesTheTwentyFifthEntryOfEachKindAndRefusesTheNext()
        {
            TestDatabase.Fresh();
            int vehicle = NewVehicle(1000f).VEHICLEID;
            int item = ServiceTests.NewServiceItem("Oil Change");
            SERVICE services = new SERVICE();
            SERVICESCHEDULE schedules = new SERVICESCHEDULE();
            FUELLOG fuel = new FUELLOG();
            // The loop stores one entry fewer than the limit of each kind. The final count of 25
            // means the UI accepts exactly one more.
            for (int i = 1; i < EntryPoint.TrialEntryLimit; i++)
            {
                services.AddNew();
                services.VEHICLE_ID = vehicle;
                services.SERVICEITEM_ID = item;
                services.COMPLETIONDATE = DateTime.Today;
                services.ODOMETERREADING = services.COMPLETIONODOMETERREADING = 1000f;
                schedules.AddNew();
                schedules.VEHICLE_ID = vehicle;
                schedules.SERVICEITEM_ID = item;
                schedules.CALENDARFREQUENCY = "Every 3 Months";
                schedules.CALENDARREMINDERFREQUENCY = "2 Weeks Before Due";
                schedules.NEXTDUEDATE = schedules.NEXTREMINDERDATE = DateTime.Today;
                schedules.ODOMETERFREQUENCY = schedules.NEXTDUEODOMETER = schedules.NEXTREMINDERODOMETER = 3000;
                schedules.ODOMETERREMINDERFREQUENCY = 0;
                FuelLogTests.AddFillUp(fuel, vehicle, i, 10f, 1f, 1000f + 10 * i, true);
            }
            // Each collection gathered all its new rows through AddNew, and one Save stores them
            // together.
            services.Save();
            schedules.Save();
            fuel.Save();

            // The schedule and log tabs both need only a service item picked. The fuel tab needs
            // only an end odometer.
            Action<Control> pickItem = view => Find<ComboBox>(view, "cboServiceItem").SelectedIndex = 0;
            using (Start())
            {
                foreach (var entry in new (string tab, string view, Action<Control> fill)[] {
                    ("tabPageServiceSchedule", "serviceScheduleView1", pickItem), ("tabPageServiceLog", "serviceHistoryView1", pickItem),
                    ("tabPageFuelLog", "fuelLogView1", view => Find<TextBox>(view, "txtEndOdometer").Text = "1500") })
                {
                    Control view = Tab(entry.tab, entry.view);
                    // Two saves run on each tab: the first reaches the limit and the second is
                    // refused. No handlers are passed, and only one dialog appears per tab.
                    for (int i = 0; i < 2; i++)
                    {
                        Click(view, "toolBar2", "toolBarButtonNew");
                        entry.fill(view);
                        Dialogs(() => Click(view, "toolBar2", "toolBarButtonSave"));
                    }
                    Saw("Trial Limit Reached");
                }
            }
            services.LoadAll();
            schedules.LoadAll();
            fuel.LoadAll();
            Assert.Equal(new[] { 25, 25, 25 }, new[] { services.RowCount, schedules.RowCount, fuel.RowCount });
        }

        [Fact]
        public void TemplateAndNewServiceItemAddNoScheduleBeyondTheTrialLimit()
        {
            TestDatabase.Fresh();
            NewVehicle(1000f);
            ServiceTemplate template = new ServiceTemplate();
            template.TemplateName = "Fleet";
            template.Update();
            // The loop runs from 0 to the limit inclusive, which makes one item more than the
            // limit, 26 items in all.
            for (int i = 0; i <= EntryPoint.TrialEntryLimit; i++)
            {
                ServiceTemplateItem item = new ServiceTemplateItem();
                item.ServiceTemplateId = template.ServiceTemplateId;
                item.ServiceItemId = ServiceTests.NewServiceItem("Item " + i);
                item.FrequencyTime = "Every 3 Months";
                item.FrequencyOdometer = "3000";
                item.CalendarReminderFrequency = "2 Weeks Before Due";
                item.Update();
            }
            SERVICESCHEDULE schedules = new SERVICESCHEDULE();
            using (Start())
            {
                // the template's 26 items: the trial takes 25 and refuses the rest; applied again at 25 it adds nothing
                Control schedule = Tab("tabPageServiceSchedule", "serviceScheduleView1");
                for (int i = 0; i < 2; i++)
                {
                    // Both applications of the template show the apply dialog and then the limit
                    // message. The second adds nothing, so the count stays at the limit each time.
                    Dialogs(() => ClickLink(schedule, "linkApplyTemplate"), f => Find<Button>(f, "btnOk").PerformClick(), Answer(DialogResult.OK));
                    Saw("Apply Service Template", "Trial Limit Reached");
                    schedules.LoadAll();
                    Assert.Equal(EntryPoint.TrialEntryLimit, schedules.RowCount);
                }

                // a service logged with a new item asked to be scheduled: the service is logged, the schedule refused
                Control log = Tab("tabPageServiceLog", "serviceHistoryView1");
                Click(log, "toolBar2", "toolBarButtonNew");
                Find<ComboBox>(log, "cboServiceItem").Text = "Wiper Blades";
                Dialogs(() => Click(log, "toolBar2", "toolBarButtonSave"), f =>
                {
                    // Asking to schedule the new item triggers the limit check a second time.
                    Find<CheckBox>(f, "checkBoxSchedule").Checked = true;
                    Find<Button>(f, "btnOk").PerformClick();
                }, Answer(DialogResult.OK));
                Saw("New Service Item", "Trial Limit Reached");
                // The service is still logged even though its schedule was refused.
                Assert.Equal(new[] { "Wiper Blades" }, Rows(Find<ListView>(log, "lvServiceEntries"), 2));
            }
            schedules.LoadAll();
            // The count is read again after the screen closes, to confirm nothing was added on the
            // way out.
            Assert.Equal(EntryPoint.TrialEntryLimit, schedules.RowCount);
        }

        [Fact]
        public void ServiceItemAddedOnTheMasterScreenIsOfferedAndScheduledOnTheVehicleScreen()
        {
            TestDatabase.Fresh();
            NewVehicle(1000f);
            using (MainView main = Start())
            {
                View(main, "serviceItemsToolStripMenuItem");
                Click(main.ServiceItemsView, "toolBarServiceItems", "toolBarButtonNew");
                main.ServiceItemsView.Description = "Brake Inspection";
                Click(main.ServiceItemsView, "toolBarServiceItems", "toolBarButtonSave");

                View(main, "vehiclesToolStripMenuItem");
                Control schedule = Tab("tabPageServiceSchedule", "serviceScheduleView1");
                ComboBox items = Find<ComboBox>(schedule, "cboServiceItem");
                // The schedule tab already offers the item added on the master screen, without
                // being reopened.
                Assert.Equal(new[] { "Brake Inspection" }, items.Items.Cast<ServiceItem>().Select(i => i.Description));
                Click(schedule, "toolBar2", "toolBarButtonNew");
                items.SelectedIndex = 0;
                Click(schedule, "toolBar2", "toolBarButtonSave");
                // The item was saved with no frequencies, so the schedule takes "Every 6 Months or
                // 1000 Miles".
                Assert.Equal(new[] { "Brake Inspection | Every 6 Months or 1000 Miles" }, Rows(Find<ListView>(schedule, "lvServiceScheduleEntries"), 2, 4));

                // renamed on the master screen: stored, and the schedule tab's list follows
                View(main, "serviceItemsToolStripMenuItem");
                main.ServiceItemsView.Description = "Brake Service";
                Click(main.ServiceItemsView, "toolBarServiceItems", "toolBarButtonSave");
                Assert.Equal("Brake Service", new ServiceItemCollection(true).Cast<ServiceItem>().Single().Description);
                // The combo box obtained before the rename now lists the new description, so the
                // tab's list follows the change on the master screen.
                Assert.Equal(new[] { "Brake Service" }, items.Items.Cast<ServiceItem>().Select(i => i.Description));
            }
        }
    }
}
