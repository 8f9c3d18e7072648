/*
 * Builds fill-ups for two vehicles, saves them, then checks how partial fill-ups carry into the
 * next complete one and the summed totals for one vehicle.
 */
using System;
using System.Collections.Generic;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
    public class FuelLogTests
    {
        internal static void AddFillUp(FUELLOG log, int vehicle, int day, float change, float volume, float end, bool complete)
        {
            log.AddNew();
            log.VEHICLE_ID = vehicle;
            log.FILLUPDATE = new DateTime(2024, 1, day);
            log.ODOMETERCHANGE = change;
            log.VOLUME = volume;
            log.ENDODOMETER = end;
            log.TOTAL = volume * 3;
            log.ISCOMPLETEFILLUP = complete;
        }

        [Fact]
        public void PartialFillUpsAreCarriedIntoTheNextCompleteFillUpAndTotalsAreSummed()
        {
            TestDatabase.Fresh();
            int vehicle = VehicleTests.NewVehicle("T-1", 0f).VEHICLEID;
            int other = VehicleTests.NewVehicle("T-2", 0f).VEHICLEID;
            FUELLOG log = new FUELLOG();
            // Rows are added out of date order; the expected carry-over puts the day-4 fill-up
            // last, so the vehicle's log is expected to come back ordered by date.
            AddFillUp(log, vehicle, 4, 200f, 8f, 650f, true);
            AddFillUp(log, vehicle, 1, 300f, 10f, 300f, true);
            AddFillUp(log, vehicle, 2, 100f, 4f, 400f, false);
            AddFillUp(log, vehicle, 3, 50f, 2f, 450f, false);
            AddFillUp(log, other, 3, 70f, 3f, 70f, false);
            log.Save();

            FUELLOG carried = new FUELLOG(vehicle);
            Assert.Equal(4, carried.RowCount);
            var volumes = new List<float>();
            var changes = new List<float>();
            carried.Rewind();
            do
            {
                volumes.Add(carried.CARRYOVERVOLUME);
                changes.Add(carried.CARRYOVERODOMETERCHANGE);
            }
            while (carried.MoveNext());
            // Days 2 and 3 are partial, so the complete fill-up on day 4 carries 4 + 2 = 6 of
            // volume and 100 + 50 = 150 of odometer change; the other rows carry nothing.
            Assert.Equal(new[] { 0f, 0f, 0f, 6f }, volumes);
            Assert.Equal(new[] { 0f, 0f, 0f, 150f }, changes);

            FUELLOG totals = new FUELLOG();
            // Only the first vehicle counts: volume 8 + 10 + 4 + 2 = 24, cost 24 × 3 = 72 since
            // TOTAL is three times the volume, odometer 200 + 300 + 100 + 50 = 650.
            totals.GetAggregateData(vehicle);
            Assert.Equal(72.0, totals.TotalFuelCost());
            Assert.Equal(650.0, totals.TotalOdometerChange());
            Assert.Equal(24.0, totals.TotalVolume());
        }
    }
}
