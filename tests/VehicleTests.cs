using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
    public class VehicleTests
    {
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
    }
}
