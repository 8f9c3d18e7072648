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
            TestDatabase.Fresh();
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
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
            };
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
            report.CreateDocument();
            return string.Join("\n", Enumerable.Range(0, report.PrintingSystem.Pages.Count).Select(report.PrintingSystem.GetPageText));
        }

        /// <summary>Asserts that the texts occur in the printed text in this order.</summary>
        internal static void InOrder(string text, params string[] items)
        {
            int at = -1;
            foreach (string item in items)
            {
                int next = text.IndexOf(item, at + 1, StringComparison.Ordinal);
                Assert.True(next > at, "'" + item + "' missing or out of order in:\n" + text);
                at = next;
            }
        }

        private static string Money(decimal value)
        {
            return string.Format(UnitOfMeasure.CurrencyFormatString, value);
        }

        [Fact]
        public void VendorAddressesListEveryVendorsAddressByCompanyName()
        {
            Fleet();
            VendorList report = new VendorList();
            VENDOR vendor = new VENDOR();
            vendor.LoadAll();
            vendor.Sort = "COMPANYNAME";
            report.DataSource = vendor.DefaultView;
            InOrder(Print(report), "Vendor Addresses", "Acme Garage", "1 First Street", "Austin", "TX", "73301", "Zeta Parts", "9 Last Road", "Dayton", "OH", "45402");
        }

        [Fact]
        public void ServiceRemindersPrintOneGroupPerActiveVehicleWithItsReminders()
        {
            Fleet();
            ReminderCollection reminders = new ReminderCollection(true);
            reminders.Filter = "VEHICLESTATUS = 1";
            RemindersReport report = new RemindersReport();
            report.DataSource = reminders.DefaultView;
            string text = Print(report);
            InOrder(text, "10,650.0", "2019 Ford Transit (T-1)", "Oil Change", "2021 Toyota Sienna (V-2)", "Tire Rotation");
            Assert.Single(text.Split('\n'), line => line == "Tire Rotation");
            Assert.DoesNotContain("Dodge", text);
        }

        [Fact]
        public void VehicleReportsListTheActiveVehicles()
        {
            Fleet();
            VEHICLEDRIVERVIEW vehicles = new VEHICLEDRIVERVIEW();
            vehicles.Where.STATUS.Value = "Active";
            vehicles.Where.STATUS.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            vehicles.Query.Load();
            vehicles.DefaultView.Sort = "VEHICLENUMBER, MODELYEAR";

            VehicleListReportPro list = new VehicleListReportPro();
            list.DataSource = vehicles.DefaultView;
            string text = Print(list);
            InOrder(text, "T-1", "2019", "Ford", "Transit", "VIN1", "PLATE1", "10,650.0", "Doe, John", "V-2", "Toyota", "Roe, Jane");
            Assert.DoesNotContain("X-3", text);

            VehicleSpecReportProFleet spec = new VehicleSpecReportProFleet();
            spec.PageBreak = true;
            spec.DataSource = vehicles.DefaultView;
            text = Print(spec);
            InOrder(text, "T-1", "Truck", "Workshop", "Doe, John", "Manual", Money(1200), "V-2", "Van", "Sales");
            Assert.Equal(2, spec.PrintingSystem.Pages.Count);

            VehicleListReportProByDepartment byDepartment = new VehicleListReportProByDepartment();
            byDepartment.DataSource = vehicles.DefaultView;
            InOrder(Print(byDepartment), "Department: Sales", "V-2", "Department: Workshop", "T-1");
            Assert.Single(byDepartment.PrintingSystem.Pages);
        }

        [Fact]
        public void PersonnelContactAndPartListsPrintTheirRows()
        {
            Fleet();
            PERSONNELVIEW personnel = new PERSONNELVIEW();
            personnel.LoadActive();
            PersonnelListReport people = new PersonnelListReport();
            people.DataSource = personnel.DefaultView;
            string text = Print(people);
            InOrder(text, "Doe, John", "P-1", "555-0101", "Roe, Jane", "P-2");
            Assert.DoesNotContain("Former", text);

            CONTACTVIEW contact = new CONTACTVIEW();
            contact.LoadAll();
            contact.Sort = "LASTNAME";
            ContactsListReport contacts = new ContactsListReport();
            contacts.DataSource = contact.DefaultView;
            InOrder(Print(contacts), "Brown", "Bob", "Zeta Parts", "Smith", "Ann", "Acme Garage", "ann@acme.example");

            PARTSVIEW parts = new PARTSVIEW();
            parts.LoadAll();
            parts.Sort = "PARTNAME";
            parts.AddSubTotalColumn();
            parts.SetMissingVendorName();
            PartsListReport partList = new PartsListReport();
            partList.DataSource = parts.DefaultView;
            InOrder(Print(partList), "Oil Filter", "OF-1", "Zeta Parts", "4.00", Money(10), Money(40), "Wiper Blade", "Missing Vendor Name", Money(30),
                "Total:", "6.00", Money(70));

            PARTSBYVEHICLEVIEW vehicleParts = new PARTSBYVEHICLEVIEW();
            vehicleParts.Where.STATUS.Value = 1;
            vehicleParts.Where.STATUS.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            vehicleParts.Query.Load();
            vehicleParts.Sort = "VEHICLEDESCRIPTION";
            PartsListByVehicleReport byVehicle = new PartsListByVehicleReport();
            byVehicle.DataSource = vehicleParts.DefaultView;
            text = Print(byVehicle);
            InOrder(text, "T-1: 2019 Ford Transit (VIN1)", "Oil Filter", "Zeta Parts", "V-2: 2021 Toyota Sienna (VIN2)", "Wiper Blade");
            Assert.DoesNotContain("X-3", text);
        }

        [Fact]
        public void RenewalAndScheduleReportsPrintTheActiveVehiclesDates()
        {
            Fleet();
            LICENSEINSURANCERENEWAL renew = new LICENSEINSURANCERENEWAL();
            renew.LoadAll();
            renew.Filter = "VEHICLESTATUS = 1";
            renew.Sort = "EARLIESTRENEWAL ASC, LICENSERENEWALDATE ASC, INSURANCEDUEDATE ASC";
            LicenseInsuranceRenewalReport renewals = new LicenseInsuranceRenewalReport();
            renewals.DataSource = renew.DefaultView;
            string text = Print(renewals);
            InOrder(text, "V-2", "T-1", "PLATE1", new DateTime(2030, 3, 1).ToString("d"), new DateTime(2030, 2, 1).ToString("d"));
            Assert.DoesNotContain("X-3", text);

            SERVICESCHEDULE schedules = new SERVICESCHEDULE();
            schedules.FillFromStoredProcedure("SERVICESCHEDULES");
            schedules.Sort = "NEXTDUEDATE";
            schedules.Filter = "NextDueDate <= '" + DateTime.Today.AddDays(30).ToString() + "' AND VEHICLESTATUS = 1";
            ScheduledServiceReport scheduled = new ScheduledServiceReport();
            scheduled.PageBreak = true;
            scheduled.DataSource = schedules.DefaultView;
            text = Print(scheduled);
            InOrder(text, "2019 Ford Transit (T-1)", "Current Odometer: 10,650.0", DateTime.Today.AddDays(10).ToString("d"), "15,000", "Oil Change",
                "2021 Toyota Sienna (V-2)", "Tire Rotation", "02/01/2024");
            Assert.Single(text.Split('\n'), line => line == "Tire Rotation");
            Assert.Equal(2, scheduled.PrintingSystem.Pages.Count);
        }

        [Fact]
        public void ServiceReportsGroupTheServicesOfEachVehicleWithItsTotals()
        {
            Fleet();
            SERVICEEXPENSEVIEW expenses = new SERVICEEXPENSEVIEW();
            expenses.Where.COMPLETION_DATE.BetweenBeginValue = new DateTime(2024, 1, 1);
            expenses.Where.COMPLETION_DATE.BetweenEndValue = new DateTime(2024, 12, 31);
            expenses.Where.COMPLETION_DATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            expenses.Query.Load();
            ServiceAndExpenseDetail detail = new ServiceAndExpenseDetail();
            detail.DataSource = expenses.DefaultView;
            InOrder(Print(detail), "2019 Ford Transit (T-1)", "Oil Change", "Labor", "Oil change labor", Money(40), "Filters", "2.00", Money(10), Money(20),
                "Vehicle Total:", Money(60), "2021 Toyota Sienna (V-2)", "Rotation labor", Money(25), "Report Total:", Money(85));

            SERVICEEXPENSESUMMARY services = new SERVICEEXPENSESUMMARY();
            services.Where.COMPLETION_DATE.BetweenBeginValue = new DateTime(2024, 1, 1);
            services.Where.COMPLETION_DATE.BetweenEndValue = new DateTime(2024, 12, 31);
            services.Where.COMPLETION_DATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            services.Query.Load();
            ServiceAndExpenseSummary summary = new ServiceAndExpenseSummary();
            summary.DataSource = services.DefaultView;
            string text = Print(summary);
            InOrder(text, "2019 Ford Transit (T-1)", "01/10/2024", "10,000.0", "Oil Change", "Synthetic oil", Money(60), "Vehicle Total:", Money(60),
                "2021 Toyota Sienna (V-2)", "Tire Rotation", Money(25), "Report Total:", Money(85));
            Assert.DoesNotContain("2023", text);
        }

        /// <summary>The fuel log of 2024 in miles, loaded as the fuel report loaders do.</summary>
        private static FUELLOGDATAVIEW FuelLog()
        {
            TelreRo.VehicleMaintenance.FuelEfficiencyCalculator.DistanceUnit = new UnitOfMeasure("Odometer", "Miles");
            FUELLOGDATAVIEW fuellog = new FUELLOGDATAVIEW();
            fuellog.Where.FILLUPDATE.BetweenBeginValue = new DateTime(2024, 1, 1);
            fuellog.Where.FILLUPDATE.BetweenEndValue = new DateTime(2024, 12, 31);
            fuellog.Where.FILLUPDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            fuellog.Where.FILLUPDATE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            fuellog.Where.ODOMETERUNIT.Value = "Miles";
            fuellog.Where.ODOMETERUNIT.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            fuellog.Query.Load();
            return fuellog;
        }

        /// <summary>Binds a fuel report to the table of the fuel log as the loaders do, and prints it.</summary>
        private static string Print(TelreRoReport report, System.Data.DataTable table, Action<string> setDateRange)
        {
            report.DataSource = table;
            report.DataMember = table.TableName;
            setDateRange("1/1/2024 - 12/31/2024");
            return Print(report);
        }

        [Fact]
        public void FuelReportsTotalTheFillUpsOfEachGroup()
        {
            Fleet();
            FUELLOGDATAVIEW fuellog = FuelLog();
            fuellog.UpdateForPartialFillUps();
            VMUtilities.AddFuelEfficiencyColumnToDataTable(fuellog.DefaultView.Table, "FUELEFFICIENCY",
                "ODOMETERCHANGE", "VOLUME", "PartialFillCarryOverOdometerChange", "PartialFillCarryOverVolume", "ISCOMPLETEFILLUP");
            FuelLogReportProFleet details = new FuelLogReportProFleet();
            details.PageBreak = true;
            string text = Print(details, fuellog.DefaultView.Table, range => details.ReportHeaderDateRange = range);
            InOrder(text, "1/1/2024 - 12/31/2024", "T-1", "2019 Ford Transit (VIN1)", "01/05/2024", "10,300.0", "300.0", "10.00", Money(30), "Doe, John", "Ohio", "Regular", "Yes",
                "02/01/2024", "N/A", "Vehicle Total:", "650.0", "24.00", Money(74), "V-2", "Texas", "Diesel", "Vehicle Total:", "400.0", "20.00", Money(70));
            Assert.Equal(2, details.PrintingSystem.Pages.Count);

            fuellog = FuelLog();
            fuellog.RemovePartialFillIfLast();
            fuellog.Sort = "VEHICLENUMBER, FILLUPDATE";
            FuelLogSummaryByVehicle byVehicle = new FuelLogSummaryByVehicle();
            InOrder(Print(byVehicle, fuellog.DefaultView.Table, range => byVehicle.ReportHeaderDateRange = range),
                "T-1", "2019 Ford Transit (VIN1)", "10,550.0", "550.0", "20.00", Money(62), "27.5", "V-2", "400.0", "20.00", Money(70), "20.0", "Total:", "950.0", "40.00", Money(132));

            fuellog.SetMissingDriverName();
            FuelLogSummaryByDriver byDriver = new FuelLogSummaryByDriver();
            InOrder(Print(byDriver, fuellog.DefaultView.Table, range => byDriver.ReportHeaderDateRange = range),
                "Doe, John", "550.0", "20.00", Money(62), "27.5", "Roe, Jane", "400.0", "Total:", "950.0");

            FuelLogSummaryByStateAndType byState = new FuelLogSummaryByStateAndType();
            InOrder(Print(byState, fuellog.DefaultView.Table, range => byState.ReportHeaderDateRange = range),
                "Ohio", "Regular", "10.00", Money(30), Money(3), "Texas", "Diesel", "20.00", Money(70), Money(3.5m), "Texas", "Regular", "10.00", Money(32), Money(3.2m),
                "Total:", "40.00", Money(132), Money(3.3m));

            FUELLOGBUSINESSPERSONALSUMMARY usage = new FUELLOGBUSINESSPERSONALSUMMARY();
            usage.Where.FILLUPDATE.BetweenBeginValue = new DateTime(2024, 1, 1);
            usage.Where.FILLUPDATE.BetweenEndValue = new DateTime(2024, 12, 31);
            usage.Where.FILLUPDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            usage.Where.VEHICLESTATUS.Value = 1;
            usage.Where.VEHICLESTATUS.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            usage.Query.Load();
            FuelLogBusinessPersonalSummary usageReport = new FuelLogBusinessPersonalSummary();
            InOrder(Print(usageReport, usage.DefaultView.Table, range => usageReport.ReportHeaderDateRange = range),
                "T-1", "650.0", "400.0", "250.0", (400m / 650m).ToString("p1"), "V-2", "400.0", "400.0", "0.0", 1m.ToString("p1"), "Total:", "1,050.0", "800.0", "250.0");
        }
    }
}
