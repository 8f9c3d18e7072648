/*
 * Tests the VEHICLE business object against a test database that each test first resets with
 * TestDatabase.Fresh. They cover reloading a saved row by its generated key, odometer updates and
 * the static OdometerUpdated event, and ID lists filtered by type and department.
 */
using System;
using System.Collections;
using System.Linq;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
    public class VehicleTests
    {
        /// <summary>
        /// Follows the AddNew, set fields, Save order used throughout, and marks every row with
        /// STATUS 1.
        /// </summary>
        internal static VEHICLE NewVehicle(string number, float odometer)
        {
            VEHICLE vehicle = new VEHICLE();
            vehicle.AddNew();
            vehicle.VEHICLENUMBER = number;
            vehicle.ODOMETERREADING = odometer;
            vehicle.STATUS = 1;
            vehicle.Save();
            return vehicle;
        }

        /// <summary>
        /// Sorting ascending lets the assertions ignore row order, so a list of {5, 3} compares
        /// equal to {3, 5}.
        /// </summary>
        internal static int[] Ids(ArrayList list)
        {
            return list.Cast<int>().OrderBy(i => i).ToArray();
        }

        [Fact]
        public void VehicleSavedThroughVehicleIsReadBackWithItsGeneratedKey()
        {
            TestDatabase.Fresh();
            VEHICLE vehicle = new VEHICLE();
            vehicle.AddNew();
            vehicle.VEHICLENUMBER = "T-100";
            vehicle.MAKE = "Ford";
            vehicle.MODEL = "Transit";
            vehicle.ODOMETERREADING = 1200f;
            vehicle.Save();
            Assert.True(vehicle.VEHICLEID > 0);

            VEHICLE loaded = new VEHICLE();
            Assert.True(loaded.LoadByPrimaryKey(vehicle.VEHICLEID));
            Assert.Equal("Ford", loaded.MAKE);
            Assert.Equal("Transit", loaded.MODEL);
            Assert.Equal(1200f, loaded.ODOMETERREADING);
        }

        [Fact]
        public void UpdateOdometerSavesTheReadingAndRaisesOdometerUpdatedOnlyWhenTheReadingChanged()
        {
            TestDatabase.Fresh();
            VEHICLE vehicle = NewVehicle("T-1", 1000f);
            int raised = 0;
            EventHandler count = (s, e) => raised++;
            // The event is static, so the handler is removed at the end to keep later tests from
            // raising this count.
            VEHICLE.OdometerUpdated += count;

            VEHICLE.UpdateOdometer(vehicle.VEHICLEID, 1500f);
            Assert.Equal(1500f, VEHICLE.GetCurrentOdometer(vehicle.VEHICLEID));
            Assert.Equal(1, raised);

            // Repeating 1500 and saving only a MAKE change must both leave the count at 1.
            VEHICLE.UpdateOdometer(vehicle.VEHICLEID, 1500f);
            vehicle.MAKE = "Ford";
            vehicle.Save();
            Assert.Equal(1, raised);

            // An ID one past the only row matches nothing, and reading its odometer gives 0.
            VEHICLE.UpdateOdometer(vehicle.VEHICLEID + 1, 99f);
            Assert.Equal(0f, VEHICLE.GetCurrentOdometer(vehicle.VEHICLEID + 1));
            VEHICLE.OdometerUpdated -= count;
        }

        [Fact]
        public void VehicleIdsAreListedByTypeAndByDepartment()
        {
            TestDatabase.Fresh();
            VEHICLE a = NewVehicle("A", 0f), b = NewVehicle("B", 0f);
            // C keeps no type or department, so it must appear in neither list.
            NewVehicle("C", 0f);
            a.TYPE_ID = 1;
            a.DEPT_ID = 2;
            a.Save();
            b.TYPE_ID = 1;
            b.DEPT_ID = 3;
            b.Save();

            Assert.Equal(new[] { a.VEHICLEID, b.VEHICLEID }, Ids(VEHICLE.GetVehicleIDsByTypeID(1)));
            Assert.Equal(new[] { b.VEHICLEID }, Ids(VEHICLE.GetVehicleIDsByDeptID(3)));
            Assert.Empty(VEHICLE.GetVehicleIDsByTypeID(2));
        }
    }
}
