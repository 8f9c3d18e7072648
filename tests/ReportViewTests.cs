/*
 * Checks the computed columns of the report views against a hand-built data set. It holds one
 * active vehicle with a driver, a type, a department, two linked parts, a service with two
 * expenses and two fill-ups, plus a retired vehicle. Records are saved through the business
 * objects and the helpers of other test classes. Each view is then loaded and its derived values
 * (descriptions, display names, subtotals, totals and per-distance ratios) are checked against
 * worked numbers. Several views are sorted before reading, so the current row is known.
 */
using System;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
    public class ReportViewTests
    {
        /// <summary>
        /// Adds a value to the given pick list and returns its generated id, which the test stores
        /// in the type, department and brand fields.
        /// </summary>
        private static int PickListValue(int list, string text)
        {
            PickListValues value = new PickListValues();
            value.AddNew();
            value.PickList_ID = list;
            value.DisplayText = text;
            value.Save();
            return value.PickListValueID;
        }

        [Fact]
        public void ReportViewsComputeTheirDescriptionsNamesTotalsAndRatios()
        {
            TestDatabase.Fresh();
            PERSONNEL person = new PERSONNEL();
            person.AddNew();
            person.FIRSTNAME = "Ann";
            person.LASTNAME = "Lee";
            person.Save();
            VENDOR vendor = new VENDOR();
            vendor.AddNew();
            vendor.COMPANYNAME = "Parts Co";
            vendor.NOTES = "Open 9-5";
            vendor.Save();
            CONTACT contact = new CONTACT();
            contact.AddNew();
            contact.LASTNAME = "Smith";
            contact.VENDOR_ID = vendor.VENDORID;
            contact.Save();

            VEHICLE vehicle = VehicleTests.NewVehicle("T-1", 1000f);
            vehicle.MODELYEAR = 2020;
            vehicle.MAKE = "Ford";
            vehicle.MODEL = "Transit";
            vehicle.VIN = "VIN1";
            vehicle.EXTERIORCOLOR = "Red";
            vehicle.TYPE_ID = PickListValue(4, "Truck");
            vehicle.DEPT_ID = PickListValue(5, "Roads");
            vehicle.PERSONNEL_ID = person.PERSONNELID;
            vehicle.LICENSERENEWAL = new DateTime(2025, 5, 1);
            vehicle.INSURANCEDUEDATE = new DateTime(2025, 3, 1);
            vehicle.Save();
            int id = vehicle.VEHICLEID;
            // Created without a number or VIN, so its long description below is only year, make
            // and model.
            VEHICLE retired = VehicleTests.NewVehicle(null, 0f);
            retired.MODELYEAR = 2019;
            retired.MAKE = "Ford";
            retired.MODEL = "Focus";
            // Status 0 marks it retired. Its license renewal is the earliest renewal date of both
            // vehicles, which the renewal view shows until it is filtered to active vehicles.
            retired.STATUS = 0;
            retired.LICENSERENEWAL = new DateTime(2025, 1, 1);
            retired.Save();

            PART filter = PartTests.NewPart("Oil filter", "OF-1");
            filter.PRICE = 4.5f;
            filter.QUANTITY = 3f;
            filter.VENDOR_ID = vendor.VENDORID;
            filter.Save();
            // A part with no number and no vendor. The parts view then shows the bare name and the
            // missing vendor text.
            PART wiper = PartTests.NewPart("Wiper", null);
            wiper.PRICE = 0f;
            wiper.QUANTITY = 2f;
            wiper.Save();
            VEHICLEPART.LinkPartToVehicle(filter.PARTID, id);
            VEHICLEPART.LinkPartToVehicle(wiper.PARTID, id);

            SERVICELOGVIEW log = new SERVICELOGVIEW();
            log.LoadByVehicleID(id);
            int service = ServiceTests.SaveEntry(log, id, ServiceTests.NewServiceItem("Oil change"), 1500f);
            log.NOTES = "Synthetic";
            log.Save();
            // The expense views below read these as unit amounts 20 and 4.5 with totals 30 and 9.
            ServiceTests.AddExpense(service, 20f, 1.5f);
            ServiceTests.AddExpense(service, 4.5f, 2f, filter.PARTID);

            FUELLOG fuel = new FUELLOG();
            FuelLogTests.AddFillUp(fuel, id, 1, 300f, 10f, 1300f, true);
            // Fields set between AddFillUp calls end up on the fill-up just added. The asserts
            // below read this driver, brand and business flag on the first fill-up, and the
            // business flag false on the second.
            fuel.DRIVER_ID = person.PERSONNELID;
            fuel.BRAND_ID = PickListValue(1, "Shell");
            fuel.ISBUSINESSEXPENSE = true;
            FuelLogTests.AddFillUp(fuel, id, 2, 100f, 5f, 1400f, true);
            fuel.ISBUSINESSEXPENSE = false;
            fuel.Save();

            VEHICLES vehicles = new VEHICLES();
            vehicles.Query.Load();
            vehicles.Sort = "VEHICLEID";
            // Number, year, make, model and VIN compose the long description.
            Assert.Equal("T-1: 2020 Ford Transit (VIN1)", vehicles.LONGVEHICLEDESCRIPTION);
            vehicles.MoveNext();
            Assert.Equal("2019 Ford Focus", vehicles.LONGVEHICLEDESCRIPTION);

            VEHICLEDRIVERVIEW drivers = new VEHICLEDRIVERVIEW();
            drivers.Where.STATUS.Value = "Active";
            drivers.Query.Load();
            Assert.Equal(1, drivers.RowCount);
            // DISPLAYNAME is the last name, a comma, then the first name, and type and department
            // come from the pick list values set above.
            Assert.Equal(new[] { "Lee, Ann", "Truck", "Roads" }, new[] { drivers.DISPLAYNAME, drivers.VEHICLETYPE, drivers.DEPARTMENT });
            Assert.Equal(person.PERSONNELID, drivers.DriverOperator.PersonItem.PersonnelID);

            LICENSEINSURANCERENEWAL renewals = new LICENSEINSURANCERENEWAL();
            renewals.LoadAll();
            // EARLIESTRENEWAL is the earlier of license renewal and insurance due date. Across
            // both vehicles the retired one's license date comes first. Once filtered to active
            // vehicles, the insurance date is chosen because it is earlier than the license date.
            renewals.Sort = "EARLIESTRENEWAL ASC";
            Assert.Equal(new DateTime(2025, 1, 1), renewals.EARLIESTRENEWAL);
            renewals.Filter = "VEHICLESTATUS = 1";
            Assert.Equal(new DateTime(2025, 3, 1), renewals.EARLIESTRENEWAL);
            Assert.Equal("2020 Ford Transit (VIN1)", renewals.VEHICLEDESCRIPTION);

            CONTACTVIEW contacts = new CONTACTVIEW();
            contacts.Query.Load();
            Assert.Equal(new[] { "Smith", "Parts Co", "Open 9-5" }, new[] { contacts.LASTNAME, contacts.COMPANYNAME, contacts.NOTES1 });

            PARTSVIEW parts = new PARTSVIEW();
            parts.Query.Load();
            // AddSubTotalColumn adds SubTotal as price times quantity: 4.5 × 3 = 13.5 for the
            // filter, and 0 for the wiper priced at 0. SetMissingVendorName fills the vendor name
            // of parts that have no vendor.
            parts.AddSubTotalColumn();
            parts.SetMissingVendorName();
            parts.Sort = "PARTNAME";
            // Name and number combine as "name (number)". Without a number, only the name is
            // shown.
            Assert.Equal(new object[] { "Oil filter (OF-1)", "Parts Co", 13.5m },
                new[] { parts.PARTNAMEANDNUMBER, parts.VENDORNAME, parts.DefaultView[0]["SubTotal"] });
            parts.MoveNext();
            Assert.Equal(new object[] { "Wiper", "Missing Vendor Name", 0m },
                new[] { parts.PARTNAMEANDNUMBER, parts.VENDORNAME, parts.DefaultView[1]["SubTotal"] });

            VEHICLEPARTSVIEW vehicleParts = new VEHICLEPARTSVIEW();
            vehicleParts.Where.VEHICLE_ID.Value = id;
            vehicleParts.Query.Load();
            vehicleParts.Sort = "PARTNAME";
            // QUANTITY is the filter's quantity of 3. The wiper, sorted second, has no vendor and
            // so a null vendor id.
            Assert.Equal(3, vehicleParts.QUANTITY);
            Assert.Equal(vendor.VENDORID, vehicleParts.NULLABLEVENDOR_ID);
            vehicleParts.MoveNext();
            Assert.Null(vehicleParts.NULLABLEVENDOR_ID);

            PARTSBYVEHICLEVIEW partsByVehicle = new PARTSBYVEHICLEVIEW();
            partsByVehicle.Where.PARTNAME.Value = "Oil filter";
            partsByVehicle.Query.Load();
            // COLOR carries the vehicle's exterior color, and the description is the long vehicle
            // description.
            Assert.Equal(new[] { "Parts Co", "Red", "T-1: 2020 Ford Transit (VIN1)" },
                new[] { partsByVehicle.COMPANYNAME, partsByVehicle.COLOR, partsByVehicle.VEHICLEDESCRIPTION });

            SERVICEEXPENSESUMMARY summary = new SERVICEEXPENSESUMMARY();
            summary.Query.Load();
            // Sum of the service's expenses: 20 × 1.5 = 30 plus 4.5 × 2 = 9, giving 39.
            Assert.Equal(39.0, summary.SUM_OF_EXPENSE_AMOUNT);
            Assert.Equal("2020 Ford Transit (T-1)", summary.VEHICLE_DESCRIPTION);

            SERVICEEXPENSEVIEW expenses = new SERVICEEXPENSEVIEW();
            expenses.Query.Load();
            // Sorted by amount, the part expense of 9 comes first and carries the part's name and
            // number. The expense of 30 then shows its unit amount of 20.
            expenses.Sort = "EXPENSE_AMOUNT";
            Assert.Equal(9.0, expenses.EXPENSE_AMOUNT);
            Assert.Equal("Oil filter (OF-1)", expenses.PART_NAME_AND_NUMBER);
            expenses.MoveNext();
            Assert.Equal(30.0, expenses.EXPENSE_AMOUNT);
            Assert.Equal(20f, expenses.UNIT_AMOUNT);

            EXPENSEVIEW export = new EXPENSEVIEW();
            export.Query.Load();
            export.Sort = "EXPENSE_AMOUNT";
            // The export view carries the service item's description and the bare part number.
            Assert.Equal(new object[] { 9.0, "Oil change", "OF-1" }, new object[] { export.EXPENSE_AMOUNT, export.SERVICE_DESCRIPTION, export.PART_NUMBER });

            SERVICEWITHTOTALEXPENSE services = new SERVICEWITHTOTALEXPENSE();
            services.Query.Load();
            // The service total matches the summary's 39 and is joined with the vehicle type and
            // the service notes.
            Assert.Equal(new object[] { 39.0, "Truck", "Synthetic" }, new object[] { services.TOTAL_EXPENSE, services.VEHICLETYPE, services.SERVICE_NOTES });

            FUELLOGDATAVIEW fills = new FUELLOGDATAVIEW();
            fills.Query.Load();
            fills.Sort = "FILLUPDATE";
            // First fill-up traced: end 1300 minus change 300 gives a start of 1000, and 300 over
            // 10 units is 30 per unit. Volume per hundred is 10 per 300, times 100, which is 10/3.
            // The business flag prints as Yes or No.
            Assert.Equal(new object[] { 1000.0, 30.0, "Lee, Ann", "Shell", "Yes" },
                new object[] { fills.STARTODOMETER, fills.ODOMETERPERVOLUME, fills.DRIVERNAME, fills.FUELBRAND, fills.ISBUSINESSEXPENSE });
            Assert.Equal(10.0 / 3, fills.VOLUMEPERHUNDREDODOMETER, 5);
            fills.MoveNext();
            Assert.Equal("No", fills.ISBUSINESSEXPENSE);

            FUELLOGBUSINESSPERSONALSUMMARY usage = new FUELLOGBUSINESSPERSONALSUMMARY();
            usage.Query.Load();
            usage.Sort = "FILLUPDATE";
            // Each fill-up's distance goes to the business or personal column by its flag: 300
            // business on the first fill-up, 100 personal on the second.
            Assert.Equal(new[] { 300f, 0f }, new[] { usage.BUSINESSODOMETERCHANGE, usage.PERSONALODOMETERCHANGE });
            usage.MoveNext();
            Assert.Equal(new[] { 0f, 100f }, new[] { usage.BUSINESSODOMETERCHANGE, usage.PERSONALODOMETERCHANGE });
        }
    }
}
