/*
 * Builds a shared small fleet in the Firebird test database and checks report layouts by printing
 * them to text. The screen tests also use Fleet, so its rows, ids and relative dates fix the texts
 * those tests expect too. Print renders a report and flattens its pages into one string. InOrder
 * checks that expected texts appear one after another in that string. The two tests here bind a
 * report straight to a loaded business object's default view, without going through the Reports
 * screen.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.Reports;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
    public class ReportTests
    {
        /// <summary>A fresh database with a small fleet (two active vehicles and an inactive one, with their records); invariant culture.</summary>
        internal static void Fleet()
        {
            // Rebuilds the test database first. The inserts below use fixed ids that other tests
            // refer to, such as vehicle 2.
            TestDatabase.Fresh();
            // Invariant culture prints numbers with comma grouping and a dot, and short dates
            // month first, which is how the expected texts are written.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // Rows are plain SQL with explicit ids, and the pick list values come first since
            // vehicles and fill-ups point at them by id. The third vehicle has status 0 and is the
            // one the reports must drop, and the third person is inactive. The second part has no
            // vendor, which the parts reports show as a missing vendor name. Schedule dates use
            // CURRENT_DATE offsets, so due and reminder dates move with the day the tests run. The
            // final UPDATE gives every schedule the same frequencies.
            string[] rows =
            {
                "INSERT INTO \"PickListValues\" (\"PickListValueID\", \"PickList_ID\", \"DisplayText\") VALUES (101, 2, 'Regular')",
                "INSERT INTO \"PickListValues\" (\"PickListValueID\", \"PickList_ID\", \"DisplayText\") VALUES (102, 2, 'Diesel')",
                "INSERT INTO \"PickListValues\" (\"PickListValueID\", \"PickList_ID\", \"DisplayText\") VALUES (103, 3, 'Ohio')",
                "INSERT INTO \"PickListValues\" (\"PickListValueID\", \"PickList_ID\", \"DisplayText\") VALUES (104, 3, 'Texas')",
                "INSERT INTO \"PickListValues\" (\"PickListValueID\", \"PickList_ID\", \"DisplayText\") VALUES (105, 4, 'Truck')",
                "INSERT INTO \"PickListValues\" (\"PickListValueID\", \"PickList_ID\", \"DisplayText\") VALUES (106, 4, 'Van')",
                "INSERT INTO \"PickListValues\" (\"PickListValueID\", \"PickList_ID\", \"DisplayText\") VALUES (107, 5, 'Sales')",
                "INSERT INTO \"PickListValues\" (\"PickListValueID\", \"PickList_ID\", \"DisplayText\") VALUES (108, 5, 'Workshop')",
                "INSERT INTO PERSONNEL (PERSONNELID, FIRSTNAME, LASTNAME, PERSONNELNUMBER, EMPLOYMENTSTATUS, MOBILEPHONE) VALUES (1, 'John', 'Doe', 'P-1', 'Active', '555-0101')",
                "INSERT INTO PERSONNEL (PERSONNELID, FIRSTNAME, LASTNAME, PERSONNELNUMBER, EMPLOYMENTSTATUS) VALUES (2, 'Jane', 'Roe', 'P-2', 'Active')",
                "INSERT INTO PERSONNEL (PERSONNELID, FIRSTNAME, LASTNAME, PERSONNELNUMBER, EMPLOYMENTSTATUS) VALUES (3, 'Gone', 'Former', 'P-3', 'Inactive')",
                "INSERT INTO VEHICLE (VEHICLEID, VEHICLENUMBER, MODELYEAR, MAKE, MODEL, VIN, LICENSENUMBER, ODOMETERREADING, ODOMETERUNIT, TRANSMISSION, INSURANCEPREMIUM, LICENSERENEWAL, INSURANCEDUEDATE, PERSONNEL_ID, TYPE_ID, DEPT_ID, STATUS) VALUES (1, 'T-1', 2019, 'Ford', 'Transit', 'VIN1', 'PLATE1', 10650, 'Miles', 'Manual', 1200, '2030-03-01', '2030-02-01', 1, 105, 108, 1)",
                "INSERT INTO VEHICLE (VEHICLEID, VEHICLENUMBER, MODELYEAR, MAKE, MODEL, VIN, LICENSENUMBER, ODOMETERREADING, ODOMETERUNIT, PERSONNEL_ID, TYPE_ID, DEPT_ID, STATUS) VALUES (2, 'V-2', 2021, 'Toyota', 'Sienna', 'VIN2', 'PLATE2', 20400, 'Miles', 2, 106, 107, 1)",
                "INSERT INTO VEHICLE (VEHICLEID, VEHICLENUMBER, MODELYEAR, MAKE, MODEL, VIN, ODOMETERUNIT, TYPE_ID, DEPT_ID, STATUS) VALUES (3, 'X-3', 2001, 'Dodge', 'Ram', 'VIN3', 'Miles', 105, 107, 0)",
                "INSERT INTO VENDOR (VENDORID, COMPANYNAME, STREETADDRESS1, CITY, STATE, POSTALCODE) VALUES (1, 'Zeta Parts', '9 Last Road', 'Dayton', 'OH', '45402')",
                "INSERT INTO VENDOR (VENDORID, COMPANYNAME, STREETADDRESS1, CITY, STATE, POSTALCODE) VALUES (2, 'Acme Garage', '1 First Street', 'Austin', 'TX', '73301')",
                "INSERT INTO CONTACT (CONTACTID, FIRSTNAME, LASTNAME, VENDOR_ID, EMAIL) VALUES (1, 'Ann', 'Smith', 2, 'ann@acme.example')",
                "INSERT INTO CONTACT (CONTACTID, FIRSTNAME, LASTNAME, VENDOR_ID) VALUES (2, 'Bob', 'Brown', 1)",
                "INSERT INTO PART (PARTID, PARTNAME, PARTNUMBER, PRICE, QUANTITY, VENDOR_ID) VALUES (1, 'Oil Filter', 'OF-1', 10, 4, 1)",
                "INSERT INTO PART (PARTID, PARTNAME, PARTNUMBER, PRICE, QUANTITY) VALUES (2, 'Wiper Blade', 'WB-2', 15, 2)",
                "INSERT INTO VEHICLEPART (VEHICLEPARTID, VEHICLE_ID, PART_ID) VALUES (1, 1, 1)",
                "INSERT INTO VEHICLEPART (VEHICLEPARTID, VEHICLE_ID, PART_ID) VALUES (2, 2, 2)",
                "INSERT INTO VEHICLEPART (VEHICLEPARTID, VEHICLE_ID, PART_ID) VALUES (3, 3, 2)",
                "INSERT INTO SERVICEITEM (SERVICEITEMID, DESCRIPTION) VALUES (1, 'Oil Change')",
                "INSERT INTO SERVICEITEM (SERVICEITEMID, DESCRIPTION) VALUES (2, 'Tire Rotation')",
                "INSERT INTO SERVICE (SERVICEID, SERVICEITEM_ID, VEHICLE_ID, COMPLETIONDATE, ODOMETERREADING, NOTES) VALUES (1, 1, 1, '2024-01-10', 10000, 'Synthetic oil')",
                "INSERT INTO SERVICE (SERVICEID, SERVICEITEM_ID, VEHICLE_ID, COMPLETIONDATE, ODOMETERREADING) VALUES (2, 2, 2, '2024-02-01', 20000)",
                "INSERT INTO SERVICE (SERVICEID, SERVICEITEM_ID, VEHICLE_ID, COMPLETIONDATE, ODOMETERREADING) VALUES (3, 2, 1, '2023-06-01', 8000)",
                "INSERT INTO EXPENSE (EXPENSEID, SERVICE_ID, EXPENSETYPE, DESCRIPTION, AMOUNT, QUANTITY) VALUES (1, 1, 'Labor', 'Oil change labor', 40, 1)",
                "INSERT INTO EXPENSE (EXPENSEID, SERVICE_ID, EXPENSETYPE, DESCRIPTION, AMOUNT, QUANTITY, PART_ID) VALUES (2, 1, 'Parts', 'Filters', 10, 2, 1)",
                "INSERT INTO EXPENSE (EXPENSEID, SERVICE_ID, EXPENSETYPE, DESCRIPTION, AMOUNT, UNITOFMEASURE, QUANTITY) VALUES (4, 1, 'Tax', 'Tax', 5, 'Units', 0)",
                "INSERT INTO EXPENSE (EXPENSEID, SERVICE_ID, EXPENSETYPE, DESCRIPTION, AMOUNT, QUANTITY) VALUES (3, 2, 'Labor', 'Rotation labor', 25, 1)",
                "INSERT INTO SERVICESCHEDULE (SERVICESCHEDULEID, SERVICEITEM_ID, VEHICLE_ID, NEXTDUEDATE, NEXTREMINDERDATE, NEXTDUEODOMETER, NEXTREMINDERODOMETER) VALUES (1, 1, 1, CURRENT_DATE + 10, CURRENT_DATE - 1, 15000, 14500)",
                "INSERT INTO SERVICESCHEDULE (SERVICESCHEDULEID, SERVICEITEM_ID, VEHICLE_ID, NEXTDUEDATE, NEXTREMINDERDATE, NEXTDUEODOMETER, NEXTREMINDERODOMETER) VALUES (2, 2, 2, CURRENT_DATE - 3, CURRENT_DATE - 10, 30000, 29000)",
                "INSERT INTO SERVICESCHEDULE (SERVICESCHEDULEID, SERVICEITEM_ID, VEHICLE_ID, NEXTDUEDATE, NEXTREMINDERDATE, NEXTDUEODOMETER, NEXTREMINDERODOMETER) VALUES (3, 2, 1, CURRENT_DATE + 100, CURRENT_DATE + 90, 30000, 29000)",
                "INSERT INTO SERVICESCHEDULE (SERVICESCHEDULEID, SERVICEITEM_ID, VEHICLE_ID, NEXTDUEDATE, NEXTREMINDERDATE) VALUES (4, 1, 3, CURRENT_DATE - 3, CURRENT_DATE - 10)",
                "UPDATE SERVICESCHEDULE SET CALENDARFREQUENCY = 'Every 3 Months', ODOMETERFREQUENCY = 3000",
                "INSERT INTO FUELLOG (FUELLOGID, VEHICLE_ID, FILLUPDATE, ODOMETERCHANGE, VOLUME, ENDODOMETER, TOTAL, DRIVER_ID, STATEPROVINCE_ID, FUELGRADE_ID, ISBUSINESSEXPENSE, ISCOMPLETEFILLUP) VALUES (1, 1, '2024-01-05', 300, 10, 10300, 30, 1, 103, 101, 1, 1)",
                "INSERT INTO FUELLOG (FUELLOGID, VEHICLE_ID, FILLUPDATE, ODOMETERCHANGE, VOLUME, ENDODOMETER, TOTAL, DRIVER_ID, STATEPROVINCE_ID, FUELGRADE_ID, ISBUSINESSEXPENSE, ISCOMPLETEFILLUP) VALUES (2, 1, '2024-01-20', 250, 10, 10550, 32, 1, 104, 101, 0, 1)",
                "INSERT INTO FUELLOG (FUELLOGID, VEHICLE_ID, FILLUPDATE, ODOMETERCHANGE, VOLUME, ENDODOMETER, TOTAL, STATEPROVINCE_ID, FUELGRADE_ID, ISBUSINESSEXPENSE, ISCOMPLETEFILLUP) VALUES (3, 1, '2024-02-01', 100, 4, 10650, 12, 103, 101, 1, 0)",
                "INSERT INTO FUELLOG (FUELLOGID, VEHICLE_ID, FILLUPDATE, ODOMETERCHANGE, VOLUME, ENDODOMETER, TOTAL, DRIVER_ID, STATEPROVINCE_ID, FUELGRADE_ID, ISBUSINESSEXPENSE, ISCOMPLETEFILLUP) VALUES (4, 2, '2024-01-10', 400, 20, 20400, 70, 2, 104, 102, 1, 1)",
                "INSERT INTO FUELLOG (FUELLOGID, VEHICLE_ID, FILLUPDATE, ODOMETERCHANGE, VOLUME, ENDODOMETER, TOTAL, DRIVER_ID, STATEPROVINCE_ID, FUELGRADE_ID, ISBUSINESSEXPENSE, ISCOMPLETEFILLUP) VALUES (5, 2, '2023-12-28', 100, 5, 20000, 15, 2, 103, 102, 1, 1)",
            };
            // One connection runs the statements in order. A failing statement throws and stops
            // the rest of the fleet from loading.
            using (FbConnection connection = new FbConnection(TelreRoDatabase.ConnectionString))
            {
                connection.Open();
                foreach (string row in rows)
                    new FbCommand(row, connection).ExecuteNonQuery();
            }
        }

        /// <summary>Lays the report out and returns the text of all its pages, one item a line.</summary>
        private static string Print(TelreRoReport report)
        {
            // CreateDocument lays out the pages from the bound data before they are read.
            report.CreateDocument();
            // Page texts are joined with newlines, so a line check such as the single Tire
            // Rotation line compares whole printed items.
            return string.Join("\n", Enumerable.Range(0, report.PrintingSystem.Pages.Count).Select(report.PrintingSystem.GetPageText));
        }

        /// <summary>Asserts that the texts occur in the printed text in this order.</summary>
        internal static void InOrder(string text, params string[] items)
        {
            // at holds the index of the previous match. Starting at -1 lets the first item match
            // at index 0.
            int at = -1;
            foreach (string item in items)
            {
                // Searching from one past the previous match lets the next item start inside it.
                // For example, "T-1" then "1" in "T-1" matches at 0 and then 2. A missing item
                // gives -1, which fails next > at.
                int next = text.IndexOf(item, at + 1, StringComparison.Ordinal);
                Assert.True(next > at, "'" + item + "' missing or out of order in:\n" + text);
                at = next;
            }
        }

        [Fact]
        public void VendorAddressesListEveryVendorsAddressByCompanyName()
        {
            Fleet();
            VendorList report = new VendorList();
            VENDOR vendor = new VENDOR();
            vendor.LoadAll();
            // Sorting by company name puts the vendor inserted second ahead of the first, so the
            // order checks the sort and not the insert order.
            vendor.Sort = "COMPANYNAME";
            report.DataSource = vendor.DefaultView;
            InOrder(Print(report), "Vendor Addresses", "Acme Garage", "1 First Street", "Austin", "TX", "73301", "Zeta Parts", "9 Last Road", "Dayton", "OH", "45402");
        }

        [Fact]
        public void ServiceRemindersPrintOneGroupPerActiveVehicleWithItsReminders()
        {
            Fleet();
            ReminderCollection reminders = new ReminderCollection(true);
            // Keeps active vehicles only, which drops the third vehicle's overdue schedule.
            reminders.Filter = "VEHICLESTATUS = 1";
            RemindersReport report = new RemindersReport();
            report.DataSource = reminders.DefaultView;
            string text = Print(report);
            InOrder(text, "10,650.0", "2019 Ford Transit (T-1)", "Oil Change", "2021 Toyota Sienna (V-2)", "Tire Rotation");
            // Exactly one printed line reads Tire Rotation, the second vehicle's. The first
            // vehicle's Tire Rotation schedule, with its reminder 90 days ahead, must not print.
            Assert.Single(text.Split('\n'), line => line == "Tire Rotation");
            Assert.DoesNotContain("Dodge", text);
        }
    }
}
