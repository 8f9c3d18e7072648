/*
 * Drives the Reports screen of the real main window end to end. Each test opens it over the
 * ReportTests fleet, picks entries from its report list and reads back the page text of the print
 * preview. Show is the core step: it starts a timer that answers any modal dialog, runs the change
 * that triggers a report, and requires that the preview got a new printing system. Shows turns an
 * entry and expected texts into order and absence checks. Dispose runs after every test so no
 * window or handler carries over into the next one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using VehicleManager.Forms;
using Xunit;

namespace VehicleManager.Tests
{
    public class ReportScreenTests : IDisposable
    {
        private MainView main;
        private ReportView screen;
        /// <summary>
        /// Start of the date range every date dialog receives. Fleet rows dated before it are
        /// expected to be missing from the dated reports.
        /// </summary>
        private DateTime begin = new DateTime(2024, 1, 1);

        // The Reports screen of a fresh main window, opened as its menu does, on the small fleet of ReportTests.
        private void Open()
        {
            ReportTests.Fleet();
            main = EntryPoint.CreateMainWindow();
            main.Show();
            ((ToolStripMenuItem)main.MainMenuStrip.Items["viewToolStripMenuItem"]).DropDownItems["reportsToolStripMenuItem"].PerformClick();
            Application.DoEvents();
            // Exactly one report screen must be hosted in the content panel after the menu click,
            // otherwise Single fails.
            screen = main.Controls.Find("panelContent", true)[0].Controls.OfType<ReportView>().Single();
            // The list holds 19 report entries, so adding or removing a report changes this count.
            Assert.Equal(19, Find<ListBox>("kryptonListBoxReports").Items.Count);
        }

        // Closes the main window and takes its presenters and screens off the static events, as the program's end does.
        public void Dispose()
        {
            main?.Dispose();
            UiDriver.Detach();
        }

        private static string Money(decimal value) => string.Format(UnitOfMeasure.CurrencyFormatString, value);

        /// <summary>
        /// Searches the screen's whole control tree and takes the first match. A missing name
        /// throws instead of returning null.
        /// </summary>
        private T Find<T>(string name) where T : Control => (T)screen.Controls.Find(name, true)[0];

        // Runs the change, answering the modal dialogs it opens (the date range from begin to 30 days ahead), and returns
        // the text of the pages of the report it shows.
        private string Show(Action change, Action<Form> answer = null)
        {
            PrintControl preview = Find<PrintControl>("printControl1");
            PrintingSystemBase before = preview.PrintingSystem;
            // A Windows Forms timer ticks on the UI thread and keeps ticking inside the nested
            // message loop a modal dialog runs. That is how a dialog opened by change gets
            // answered while change has not yet returned.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // Takes the most recently opened visible modal form. On ticks with no dialog
                    // open, nothing happens.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    SelectDateRangeForm dates = dialog as SelectDateRangeForm;
                    if (dates != null)
                    {
                        dates.dateTimePickerBegin.Value = begin;
                        // Every date dialog gets the same range, from begin to 30 days after
                        // today, and is then confirmed with its OK button.
                        dates.dateTimePickerEnd.Value = DateTime.Today.AddDays(30);
                        ((Button)dates.Controls.Find("btnOk", true)[0]).PerformClick();
                    }
                    else if (dialog != null)
                        (answer ?? (f => f.Close()))(dialog);
                };
                timer.Start();
                change();
            }
            // A new printing system shows that the change really rebuilt the report. Reading the
            // old one would check stale pages.
            Assert.NotSame(before, preview.PrintingSystem);
            // Pages are joined with newlines, so the order and absence checks work across page
            // breaks.
            return string.Join("\n", Enumerable.Range(0, preview.PrintingSystem.Pages.Count).Select(preview.PrintingSystem.GetPageText));
        }

        private string Show(string entry)
        {
            ListBox list = Find<ListBox>("kryptonListBoxReports");
            // Selecting the entry by its exact list text is what starts the report.
            return Show(() => list.SelectedIndex = list.FindStringExact(entry));
        }

        // Selects the entry and checks its pages: the texts in this order, and none of those marked "!".
        private void Shows(string entry, params string[] texts)
        {
            string text = Show(entry);
            // Texts starting with "!" must be absent and all others present in order. An empty
            // text would throw here, since each one is tested by its first character.
            ReportTests.InOrder(text, texts.Where(t => t[0] != '!').ToArray());
            foreach (string absent in texts.Where(t => t[0] == '!'))
                Assert.DoesNotContain(absent.Substring(1), text);
        }

        [Fact]
        public void VehicleReportsShowTheActiveVehicles()
        {
            Open();
            // X-3 is the inactive vehicle, so every vehicle report must leave it out.
            Shows("Vehicle List", "T-1", "2019", "Ford", "Transit", "VIN1", "PLATE1", "10,650.0", "Doe, John", "V-2", "Toyota", "Roe, Jane", "!X-3");
            Shows("Vehicle Information", "T-1", "Truck", "Workshop", "Doe, John", "Manual", Money(1200), "V-2", "Van", "Sales", "!X-3");
            Shows("Vehicles by Type", "Truck", "T-1", "Van", "V-2", "!X-3");
            Shows("Vehicles by Department", "Department: Sales", "V-2", "Department: Workshop", "T-1", "!X-3");
            Shows("License and Insurance", "V-2", "T-1", "PLATE1", "03/01/2030", "02/01/2030", "!X-3");
            Shows("Parts List (grouped by vehicle)", "T-1: 2019 Ford Transit (VIN1)", "Oil Filter", "Zeta Parts", "V-2: 2021 Toyota Sienna (VIN2)", "Wiper Blade", "!X-3");
            Shows("Service Reminders", "(T-1)", "Oil Change", "(V-2)", "Tire Rotation", "!X-3");
            // The first schedule's due date, 10 days ahead, must appear. The third schedule's due
            // date, 100 days ahead, must not.
            Shows("Service Schedules", "2019 Ford Transit (T-1)", "Current Odometer: 10,650.0", DateTime.Today.AddDays(10).ToString("d"), "15,000", "Oil Change",
                "2021 Toyota Sienna (V-2)", "Tire Rotation", "02/01/2024", "!X-3", "!" + DateTime.Today.AddDays(100).ToString("d"));
        }

        [Fact]
        public void ServiceAndFuelReportsShowTheEntriesOfTheChosenDates()
        {
            Open();
            // Totals for the first vehicle: labor 40, two filters at 10 make 20, and tax 5 with a
            // quantity of 0 still counts its amount, giving 65. With the second vehicle's 25 the
            // report total is 90. The service dated before begin is absent.
            Shows("Service and Expense Detail", "2019 Ford Transit (T-1)", "Oil Change", "Labor", "Oil change labor", Money(40), "Filters", "2.00", Money(10),
                Money(20), "Tax", "0.00", Money(5), Money(5), "Vehicle Total:", Money(65), "2021 Toyota Sienna (V-2)", "Rotation labor", Money(25),
                "Report Total:", Money(90), "!06/01/2023");
            Shows("Service and Expense Summary", "2019 Ford Transit (T-1)", "01/10/2024", "10,000.0", "Oil Change", "Synthetic oil", Money(65),
                "Vehicle Total:", Money(65), "2021 Toyota Sienna (V-2)", "Tire Rotation", Money(25), "Report Total:", Money(90), "!06/01/2023");
            // The detail shows all three fill-ups of the first vehicle: distance 300 + 250 + 100 =
            // 650, volume 24 and cost 74. The second vehicle's fill-up dated before begin is left
            // out.
            Shows("Fuel Log Details", "01/01/2024 - ", "T-1", "2019 Ford Transit (VIN1)", "01/05/2024", "10,300.0", "300.0", "10.00", Money(30), "Doe, John",
                "Ohio", "Regular", "Yes", "02/01/2024", "N/A", "Vehicle Total:", "650.0", "24.00", Money(74), "V-2", "Texas", "Diesel", "Vehicle Total:",
                "400.0", "20.00", Money(70), "!12/28/2023");
            // Only two of the first vehicle's fill-ups are summed here: 300 and 250 make 550 over
            // 20 units, which is 27.5 a unit. Its third fill-up, incomplete and without a driver,
            // is not counted. The second vehicle's 400 over 20 gives 20.0.
            Shows("Fuel Log Summary by Vehicle", "T-1", "2019 Ford Transit (VIN1)", "10,550.0", "550.0", "20.00", Money(62), "27.5", "V-2", "400.0", "20.00",
                Money(70), "20.0", "Total:", "950.0", "40.00", Money(132));
            Shows("Fuel Log Summary by Driver", "Doe, John", "550.0", "20.00", Money(62), "27.5", "Roe, Jane", "400.0", "Total:", "950.0");
            // Average price per state and grade: 30 over 10 is 3, 70 over 20 is 3.5, 32 over 10 is
            // 3.2, and 132 over 40 is 3.3 overall.
            Shows("Fuel Log Summary by State/Province", "Ohio", "Regular", "10.00", Money(30), Money(3), "Texas", "Diesel", "20.00", Money(70), Money(3.5m),
                "Texas", "Regular", "10.00", Money(32), Money(3.2m), "Total:", "40.00", Money(132), Money(3.3m));
            // Business share of distance: the first vehicle ran 650, of which its business
            // fill-ups cover 300 and 100, so the share is 400/650. The second vehicle's one
            // fill-up in range is business, giving 100%.
            Shows("Vehicle Usage Summary", "T-1", "650.0", "400.0", "250.0", (400m / 650m).ToString("p1"), "V-2", "400.0", "400.0", "0.0", 1m.ToString("p1"),
                "Total:", "1,050.0", "800.0", "250.0");
        }

        [Fact]
        public void DirectoryReportsListPeopleVendorsContactsAndParts()
        {
            Open();
            Shows("Personnel List", "Doe, John", "P-1", "555-0101", "Roe, Jane", "P-2", "!Former");
            Shows("Vendor Addresses", "Acme Garage", "Austin", "Zeta Parts", "Dayton");
            Shows("Vendor Contacts", "Brown", "Bob", "Zeta Parts", "Smith", "Ann", "Acme Garage", "ann@acme.example");
            Shows("Parts List (Master)", "Oil Filter", "OF-1", "Zeta Parts", "4.00", Money(10), Money(40), "Wiper Blade", "Missing Vendor Name", Money(30),
                "Total:", "6.00", Money(70));
        }

        [Fact]
        public void VehicleFilterNarrowsEachVehicleReportToThatVehicle()
        {
            Open();
            Shows("Vehicle List", "T-1", "V-2");
            ComboBox vehicles = Find<ComboBox>("kryptonComboBoxVehicle");
            // Value 2 is the second vehicle's fixed id in the fleet. Changing the filter rebuilds
            // the report that is shown.
            string text = Show(() => vehicles.SelectedValue = 2);
            Assert.Contains("V-2", text);
            Assert.DoesNotContain("T-1", text);
            // The filter stays selected while entries change, so each vehicle-based report must
            // show only the second vehicle.
            foreach (string entry in new[] { "Vehicle Information", "Vehicles by Type", "Vehicles by Department", "License and Insurance",
                "Parts List (grouped by vehicle)", "Service Reminders", "Service Schedules", "Service and Expense Detail",
                "Service and Expense Summary", "Fuel Log Details", "Fuel Log Summary by Vehicle", "Vehicle Usage Summary" })
                Shows(entry, "V-2", "!T-1");
            Shows("Fuel Log Summary by Driver", "Roe, Jane", "!Doe, John");
            // The second vehicle's only other state appears on a fill-up before begin, so just its
            // Diesel row remains.
            Shows("Fuel Log Summary by State/Province", "Diesel", "!Ohio");
        }

        [Fact]
        public void CustomHeaderSavedInHeaderFooterIsPrintedOnTheReport()
        {
            Open();
            // A report is shown first, and the header is then checked on a rebuilt copy of it.
            Show("Personnel List");
            // The print control may hold several tool strips, and Single requires that exactly one
            // of them has an item named Options.
            ToolStripItem headerFooter = Find<PrintControl>("printControl1").Controls.OfType<ToolStrip>().Select(s => s.Items["Options"]).Single(i => i != null);
            // Clicking the item opens a modal options form that the answer fills and confirms.
            // Show then requires the rebuilt report, with the header printed before the title.
            string text = Show(headerFooter.PerformClick, options =>
            {
                options.Controls.Find("textBoxHeader", true)[0].Text = "Acme Fleet Services";
                ((Button)options.Controls.Find("buttonOk", true)[0]).PerformClick();
            });
            ReportTests.InOrder(text, "Acme Fleet Services", "Personnel List", "Doe, John");
        }

        [Fact]
        public void VehicleSetInactiveOnTheVehicleScreenLeavesTheVehicleFilter()
        {
            Open();
            ComboBox vehicles = Find<ComboBox>("kryptonComboBoxVehicle");
            Func<int[]> ids = () => vehicles.Items.Cast<DataRowView>().Select(row => Convert.ToInt32(row["VEHICLEID"])).ToArray();
            // The vehicle currently selected on the vehicle screen is first listed among the
            // filter's items.
            int id = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
            Assert.Contains(id, ids());
            UiDriver.Click(ViewManager.VehicleView, "toolBar1", "toolBarButtonSetStatus");
            // After the set-status click the vehicle is gone from the filter's items, without the
            // Reports screen being reopened.
            Assert.DoesNotContain(id, ids());
        }
    }
}
