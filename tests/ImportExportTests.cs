/*
 * These xUnit tests drive the import and export dialogs the way a user would, then read the stored
 * records back through the business entities to check what was saved. Each test first calls
 * TestDatabase.Fresh(), builds its CSV as a string, and hands it to Import, which writes it to a
 * temp file, fills in the import form and clicks Import. The main window in the main field is the
 * one piece of state the tests share. Import starts it lazily and reuses it after that, a test may
 * also start it itself, and Dispose closes it after each test. The export test uses the same Find
 * helpers on the export form and parses the written file with CachedCsvReader.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelreRo.Common.Csv;
using TelreRo.VehicleManager.BLL;
using VehicleManager.Forms;
using Xunit;

using static VehicleManager.Tests.UiDriver;

namespace VehicleManager.Tests
{
    /// <summary>
    /// xUnit makes a new instance of this class for each test and calls Dispose when the test ends,
    /// so main never carries over from one test to the next.
    /// </summary>
    public class ImportExportTests : IDisposable
    {
        /// <summary>
        /// Stays null until the first Import, or an explicit Start, in the current test.
        /// </summary>
        MainView main;

        /// <summary>
        /// Disposes the main window only if this test opened one, then calls Detach.
        /// </summary>
        public void Dispose()
        {
            main?.Dispose();
            Detach();
        }

        private static string TempFile(string text)
        {
            // The "N" format gives a GUID of 32 hex digits with no hyphens, so each call creates
            // its own file and parallel runs don't clash. The export test uses this with empty
            // text to get a target file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, text);
            return file;
        }

        // Runs the import dialog on a CSV text, in the main window (started at a test's first import unless it runs already);
        // map gives extra "field label=CSV column" pairs. Returns the status text.
        private string Import(string recordType, string csv, bool updateMatching, params string[] map)
        {
            // Later imports in the same test reuse the window, so screens that are already open
            // see every import.
            main = main ?? Start();
            using (ImportDataForm form = new ImportDataForm())
            {
                form.Show();
                Find<ComboBox>(form, "comboBoxRecordType").SelectedItem = recordType;
                Find<TextBox>(form, "textBoxFileName").Text = TempFile(csv);
                // Matches each mapping row against every pair by the row's field label followed by
                // '='. For example, "Exterior Color=Paint" puts "Paint" in the column cell of the
                // "Exterior Color" row. Rows with no matching pair keep the mapping the form gave
                // them.
                foreach (DataGridViewRow row in Find<DataGridView>(form, "dataGridViewMapping").Rows)
                    foreach (string pair in map)
                        if (pair.StartsWith(row.Cells[0].Value + "="))
                            row.Cells[1].Value = pair.Substring(pair.IndexOf('=') + 1);
                Find<CheckBox>(form, "checkBoxUpdateMatching").Checked = updateMatching;
                // Both the click and the status label are read synchronously, so the label already
                // holds the result of this import.
                Find<Button>(form, "kryptonButtonImport").PerformClick();
                return Find<Label>(form, "labelStatus").Text;
            }
        }

        [Fact]
        public void VehiclesAreImportedWithTheirMappingKeptAndUpdatedOnASecondImport()
        {
            TestDatabase.Fresh();
            string longDepartment = "  " + new string('D', 55);
            // T-2 leaves Odometer Reading, Model Year and Department empty but still counts as
            // imported. The Paint column only reaches Exterior Color through the extra mapping
            // pair.
            string status = Import("Vehicles", "Vehicle Number,VIN,Make,Odometer Reading,Model Year,Department,Paint\n" +
                "T-1,VIN1,Ford,1200,2019," + longDepartment + ",Red\nT-2,VIN2,Mazda,,,,Blue\n", false, "Exterior Color=Paint");
            Assert.StartsWith("Import completed: 2 records imported, 0 skipped.", status);

            VEHICLE vehicles = new VEHICLE();
            vehicles.LoadAll();
            Assert.Equal(2, vehicles.RowCount);
            // Filtering moves the entity onto the T-1 row, so the property reads after it come
            // from that vehicle.
            vehicles.Filter = "VEHICLENUMBER = 'T-1'";
            Assert.Equal("Ford", vehicles.MAKE);
            Assert.Equal(1200f, vehicles.ODOMETERREADING);
            Assert.Equal(2019, vehicles.MODELYEAR);
            Assert.Equal("Red", vehicles.EXTERIORCOLOR);
            PickListValues department = new PickListValues();
            department.LoadAll();
            department.Filter = "DisplayText = '" + new string('D', 50) + "'";
            // The department is stored as a pick-list entry, and the vehicle refers to it by ID,
            // not by text.
            Assert.Equal(department.PickListValueID, vehicles.DEPT_ID);

            // The same file again, Paint offered for Exterior Color from the kept mapping: updates, no duplicates.
            status = Import("Vehicles", "Vehicle Number,VIN,Make,Paint\nT-1,VIN1,Toyota,Green\n", true);
            // With update matching on, T-1 is found again and changed in place: the row count
            // stays 2, and the status still calls the update an import.
            Assert.StartsWith("Import completed: 1 records imported, 0 skipped.", status);
            vehicles.LoadAll();
            Assert.Equal(2, vehicles.RowCount);
            vehicles.Filter = "VEHICLENUMBER = 'T-1'";
            Assert.Equal("Toyota", vehicles.MAKE);
            Assert.Equal("Green", vehicles.EXTERIORCOLOR);
        }

        [Fact]
        public void PartsAreImportedWithTheirVendorsAdded()
        {
            TestDatabase.Fresh();
            // "$12.50" has to parse as 12.5, and Belt's empty quantity must not reject the row.
            // Both parts name Acme.
            Import("Parts", "Part Name,Part Number,Price,Vendor,Quantity\nFilter,F-1,$12.50,Acme,4\nBelt,B-2,7,Acme,\n", false);

            VENDOR vendors = new VENDOR();
            vendors.LoadAll();
            // Only one vendor row exists, so the second use of the name Acme reuses the vendor
            // added for the first.
            Assert.Equal(1, vendors.RowCount);
            Assert.Equal("Acme", vendors.COMPANYNAME);
            PART parts = new PART();
            parts.LoadAll();
            Assert.Equal(2, parts.RowCount);
            parts.Filter = "PARTNUMBER = 'F-1'";
            Assert.Equal(12.5f, parts.PRICE);
            Assert.Equal(4f, parts.QUANTITY);
            Assert.Equal(vendors.VENDORID, parts.VENDOR_ID);
        }

        [Fact]
        public void PersonnelAreImportedAndFoundAsDriversByLaterImports()
        {
            TestDatabase.Fresh();
            // The driver is quoted because the name holds a comma. No personnel exist yet at this
            // point, so this import only creates T-1.
            Import("Vehicles", "Vehicle Number,Driver/Operator\nT-1,\"Smith, John\"\n", false);
            Import("Personnel", "Personnel Number,First Name,Last Name,Driver,Employment Status,Hire Date\n" +
                "P1,John,Smith,no,inactive,2020-03-01\nP2,Mary,Jones,yes,,\n", false);

            PERSONNEL people = new PERSONNEL();
            people.LoadAll();
            Assert.Equal(2, people.RowCount);
            people.Filter = "PERSONNELNUMBER = 'P1'";
            int john = people.PERSONNELID;
            // "no" is stored as 0 and "yes" as 1, lowercase "inactive" is stored as "Inactive",
            // and P2's empty status becomes "Active".
            Assert.Equal(0, people.ISDRIVER);
            Assert.Equal("Inactive", people.EMPLOYMENTSTATUS);
            Assert.Equal(new DateTime(2020, 3, 1), people.HIREDATE);
            people.Filter = "PERSONNELNUMBER = 'P2'";
            int mary = people.PERSONNELID;
            Assert.Equal(1, people.ISDRIVER);
            Assert.Equal("Active", people.EMPLOYMENTSTATUS);

            // Run again with matching on, T-1's "Smith, John" now resolves by last and first name
            // to John. " P2", leading space included, resolves by personnel number to Mary.
            Import("Vehicles", "Vehicle Number,Driver/Operator\nT-1,\"Smith, John\"\nT-2, P2\n", true);
            VEHICLE vehicles = new VEHICLE();
            vehicles.LoadAll();
            vehicles.Filter = "VEHICLENUMBER = 'T-1'";
            Assert.Equal(john, vehicles.PERSONNEL_ID);
            vehicles.Filter = "VEHICLENUMBER = 'T-2'";
            Assert.Equal(mary, vehicles.PERSONNEL_ID);
        }

        [Fact]
        public void VendorsAreImportedWithLongTextCut()
        {
            TestDatabase.Fresh();
            // Bolt Co's city is 30 characters long and its phone number is empty.
            Import("Vendors", "Company Name,City,Phone Number\nAcme,Springfield,555-1234\nBolt Co," + new string('C', 30) + ",\n", false);

            VENDOR vendors = new VENDOR();
            vendors.LoadAll();
            Assert.Equal(2, vendors.RowCount);
            vendors.Filter = "COMPANYNAME = 'Acme'";
            Assert.Equal("Springfield", vendors.CITY);
            Assert.Equal("555-1234", vendors.PHONENUMBER);
            vendors.Filter = "COMPANYNAME = 'Bolt Co'";
            // The 30-character city is stored cut to 25 characters.
            Assert.Equal(new string('C', 25), vendors.CITY);
        }

        [Fact]
        public void ServiceLogRowOfAnUnknownVehicleIsSkippedAndLoggedWhileItsNeighboursAreKept()
        {
            TestDatabase.Fresh();
            // VehicleTests.NewVehicle takes a vehicle number and a starting odometer. Here both
            // vehicles start at 100.
            int v1 = VehicleTests.NewVehicle("V1", 100).VEHICLEID;
            int v2 = VehicleTests.NewVehicle("V2", 100).VEHICLEID;
            // "Update matching records" on an empty service log
            string status = Import("Service Log", "VIN or Vehicle Number,Service Date,Service Description,Odometer Reading\n" +
                "V1,2024-01-10,Oil Change,5000\nNOPE,2024-01-11,Oil Change,6000\nV2,2024-01-12,Tyres,7000\n", true);
            // The NOPE row matches no vehicle, so it counts as skipped. The rows on either side of
            // it are still stored.
            Assert.StartsWith("Import completed: 2 records imported, 1 skipped.", status);
            // The skipped row is written to the importer's error log file, so its vehicle text can
            // be found there.
            Assert.Contains("NOPE", File.ReadAllText(BusinessEntityImporterBase.ImportErrorLog.FullName));

            SERVICE services = new SERVICE();
            services.LoadAll();
            Assert.Equal(2, services.RowCount);
            services.Filter = "VEHICLE_ID = " + v1;
            Assert.Equal(new DateTime(2024, 1, 10), services.COMPLETIONDATE);
            Assert.Equal(5000f, services.COMPLETIONODOMETERREADING);
            // Each imported service reading above the starting 100 raises that vehicle's current
            // odometer: 5000 for V1 and 7000 for V2.
            Assert.Equal(5000f, VEHICLE.GetCurrentOdometer(v1));
            Assert.Equal(7000f, VEHICLE.GetCurrentOdometer(v2));
        }

        [Fact]
        public void FuelLogIsImportedWithOdometerChangesFromTheEndingOdometersAndUnknownVehiclesSkipped()
        {
            TestDatabase.Fresh();
            int f1 = VehicleTests.NewVehicle("F1", 0).VEHICLEID;
            // Every Odometer Change cell is empty. The first F1 row has no Total but has a price
            // of 1.5, and its brand " Shell" has a leading space.
            string status = Import("Fuel Log", "VIN or Vehicle Number,Fill Up Date,Ending Odometer,Odometer Change,Volume,Total Cost,Price Per Unit,Brand\n" +
                "F1,2024-02-01,1000,,10,,1.5, Shell\nNOPE,2024-02-05,1100,,5,,,\nF1,2024-02-10,1300,,12,20,,Shell\n", true);
            Assert.StartsWith("Import completed: 2 records imported, 1 skipped.", status);

            FUELLOG fuel = new FUELLOG();
            fuel.LoadAll();
            Assert.Equal(2, fuel.RowCount);
            fuel.Filter = "ENDODOMETER = 1000";
            // For the first fill-up, the change is 1000 - 0, the vehicle's starting odometer. Its
            // total is 10 × 1.5 = 15.
            Assert.Equal(1000f, fuel.ODOMETERCHANGE);
            Assert.Equal(15f, fuel.TOTAL);
            int shell = fuel.BRAND_ID;
            fuel.Filter = "ENDODOMETER = 1300";
            // The second F1 fill-up gets 1300 - 1000 = 300 from the previous stored ending
            // odometer, since the NOPE row in between was skipped. " Shell" and "Shell" share one
            // brand ID.
            Assert.Equal(300f, fuel.ODOMETERCHANGE);
            Assert.Equal(shell, fuel.BRAND_ID);
            Assert.Equal(1300f, VEHICLE.GetCurrentOdometer(f1));
        }

        [Fact]
        public void ServiceAndFuelLogImportsOfThirtyRowsStopAtTheTrialLimitWithItsMessageKeepingTheRowsBefore()
        {
            TestDatabase.Fresh();
            VehicleTests.NewVehicle("V1", 0);
            foreach (string[] log in new[] {
                new[] { "Service Log", "VIN or Vehicle Number,Service Date,Service Description,Odometer Reading", "V1,2024-01-10,Oil Change,{0}" },
                new[] { "Fuel Log", "VIN or Vehicle Number,Fill Up Date,Ending Odometer,Volume", "V1,2024-02-01,{0},10" } })
            {
                // Builds 30 rows whose odometers run 100, 200, … 3000, one set for each log type.
                string csv = log[1] + "\n" + string.Join("\n", Enumerable.Range(1, 30).Select(i => string.Format(log[2], 100 * i)));
                string status = null;
                // Runs the import while answering the trial-limit dialog with OK. Saw then checks
                // that the dialog appeared.
                Dialogs(() => status = Import(log[0], csv, false), Answer(DialogResult.OK));
                Saw("Trial Limit Reached");
                // Only the first 25 rows are stored. The 5 rows after the limit are not reported
                // as skipped.
                Assert.StartsWith("Import completed: 25 records imported, 0 skipped.", status);
            }

            SERVICE services = new SERVICE();
            services.LoadAll();
            FUELLOG fuel = new FUELLOG();
            fuel.LoadAll();
            Assert.Equal(new[] { 25, 25 }, new[] { services.RowCount, fuel.RowCount });
        }

        [Fact]
        public void VehiclesPersonnelServiceAndFuelLogImportedInOneRunAreStoredAndShownOnTheirScreensAtOnce()
        {
            TestDatabase.Fresh();
            // Starts the main window itself so that the personnel screen can be opened before the
            // imports. Import then reuses this window.
            main = Start();
            View(main, "personnelToolStripMenuItem");
            foreach (string[] import in new[] {
                new[] { "Vehicles", "Vehicle Number,Make,Odometer Reading\nT-1,Ford,100\nT-2,Mazda,200\n" },
                new[] { "Personnel", "Personnel Number,First Name,Last Name\nP1,John,Smith\nP2,Mary,Jones\n" },
                new[] { "Service Log", "VIN or Vehicle Number,Service Date,Service Description,Odometer Reading\nT-1,2024-01-10,Oil Change,500\nT-2,2024-01-11,Tyres,700\n" },
                new[] { "Fuel Log", "VIN or Vehicle Number,Fill Up Date,Ending Odometer,Volume\nT-1,2024-02-01,900,10\nT-2,2024-02-02,1000,12\n" } })
                Assert.StartsWith("Import completed: 2 records imported, 0 skipped.", Import(import[0], import[1], false));

            // the screen on show stays and shows its records; the vehicles screen shows its list and the first vehicle's logs
            Assert.Equal(2, main.PersonnelView.GridViewCount);
            // The vehicles screen stays hidden while the personnel screen is on show.
            Assert.False(ViewManager.VehicleView.Visible);
            View(main, "vehiclesToolStripMenuItem");
            Assert.Equal(2, Find<ListView>(ViewManager.VehicleView, "lvVehicles").Items.Count);
            // The first vehicle, T-1, has exactly one service entry and one fuel entry from the
            // imports above.
            Assert.Single(Find<ListView>(ViewManager.VehicleView, "lvServiceEntries").Items);
            Assert.Single(Find<ListView>(ViewManager.VehicleView, "lvFuelLog").Items);
        }

        [Fact]
        public void VehiclesAndFuelLogAreExportedToCsv()
        {
            TestDatabase.Fresh();
            VehicleTests.NewVehicle("E-1", 50);
            // Gives E-1 one fuel entry, with an ending odometer of 400, to export.
            Import("Fuel Log", "VIN or Vehicle Number,Fill Up Date,Ending Odometer,Volume\nE-1,2024-03-01,400,20\n", false);

            using (ExportDataForm form = new ExportDataForm())
            {
                form.Show();
                foreach (string recordType in new[] { "Vehicles", "Fuel Log" })
                {
                    // An empty temp file serves as the export target. The export writes into it.
                    string file = TempFile("");
                    Find<ComboBox>(form, "comboBoxRecordType").SelectedItem = recordType;
                    Find<TextBox>(form, "textBoxFileName").Text = file;
                    Find<Button>(form, "kryptonButtonExport").PerformClick();
                    Assert.StartsWith("1 records written", Find<Label>(form, "labelStatus").Text);

                    // The second argument tells the reader that the first line holds headers, so
                    // the first ReadNextRecord returns the single data row.
                    CachedCsvReader csv = new CachedCsvReader(new StringReader(File.ReadAllText(file)), true);
                    Assert.True(csv.ReadNextRecord());
                    // Export headers are database column names, not the field labels used on
                    // import.
                    int column = Array.IndexOf(csv.GetFieldHeaders(), recordType == "Vehicles" ? "VEHICLENUMBER" : "ENDODOMETER");
                    Assert.Equal(recordType == "Vehicles" ? "E-1" : "400", csv[column]);
                    // The vehicle picture column is left out of the export.
                    Assert.DoesNotContain("PICTURE", csv.GetFieldHeaders());
                    Assert.False(csv.ReadNextRecord());
                }
            }
        }
    }
}
