/*
 * Tests the part business object against a fresh test database. Saving checks that a name is given
 * and that neither the number nor the name and number together is already taken. Linking a part to
 * a vehicle twice still makes one link. Both tests hook a logger to the static change events,
 * record each sender, and unhook it before asserting so the handlers do not outlive the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
    public class PartTests
    {
        /// <summary>
        /// Adds and saves a part in one step, so a validation failure surfaces as the exception
        /// thrown by Save. Other test classes reuse it to seed parts.
        /// </summary>
        internal static PART NewPart(string name, string number)
        {
            PART part = new PART();
            part.AddNew();
            part.PARTNAME = name;
            part.PARTNUMBER = number;
            part.Save();
            return part;
        }

        [Fact]
        public void PartSaveRefusesAMissingNameAndDuplicatesAndRaisesAddedUpdatedDeleted()
        {
            TestDatabase.Fresh();
            var events = new List<object>();
            EventHandler log = (s, e) => events.Add(s);
            PART.PartAdded += log;
            PART.PartUpdated += log;
            PART.PartDeleted += log;

            PART part = NewPart("Oil filter", "OF-1");
            Assert.Throws<MissingPartNameException>(() => NewPart("", "X-1"));
            // A taken number fails on the number alone. The same name with the same number fails
            // with the combined exception. The same name with a new number is accepted.
            Assert.Throws<DuplicatePartNumberException>(() => NewPart("Air filter", "OF-1"));
            Assert.Throws<DuplicatePartNameAndNumberException>(() => NewPart("Oil filter", "OF-1"));
            NewPart("Oil filter", "OF-2");
            part.PRICE = 4.5f;
            part.Save();
            int id = part.PARTID;
            part.MarkAsDeleted();
            part.Save();
            PART.PartAdded -= log;
            PART.PartUpdated -= log;
            PART.PartDeleted -= log;

            // Four events come from two adds, one update and one delete, because the three refused
            // saves raise none. Adds and updates send a table whose first row is the saved part,
            // and the delete sends the id itself.
            Assert.Equal(4, events.Count);
            Assert.Equal(id, ((DataTable)events[0]).Rows[0]["PARTID"]);
            Assert.Equal(4.5f, ((DataTable)events[2]).Rows[0]["PRICE"]);
            Assert.Equal(id, events[3]);
            Assert.False(new PART().LoadByPrimaryKey(id));
        }

        [Fact]
        public void LinkPartToVehicleMakesOneLinkAndUnlinkRemovesIt()
        {
            TestDatabase.Fresh();
            int vehicle = VehicleTests.NewVehicle("T-1", 0f).VEHICLEID;
            int part = NewPart("Wiper", "W-1").PARTID;
            var events = new List<object>();
            EventHandler log = (s, e) => events.Add(s);
            VEHICLEPART.PartLinkedToVehicle += log;
            VEHICLEPART.PartUnlinkedFromVehicle += log;

            VEHICLEPART.LinkPartToVehicle(part, vehicle);
            // The second call adds nothing: the view holds one row and only one linked event is
            // raised, so there are two events in all after the unlink.
            VEHICLEPART.LinkPartToVehicle(part, vehicle);
            VEHICLEPARTSVIEW linked = new VEHICLEPARTSVIEW();
            linked.Where.VEHICLE_ID.Value = vehicle;
            Assert.True(linked.Query.Load());
            Assert.Equal(1, linked.RowCount);
            Assert.Equal(part, linked.PARTID);

            VEHICLEPART.UnlinkPartFromVehicle(part, vehicle);
            VEHICLEPART.PartLinkedToVehicle -= log;
            VEHICLEPART.PartUnlinkedFromVehicle -= log;
            Assert.False(linked.Query.Load());
            Assert.Equal(2, events.Count);
            Assert.Equal(part, ((VEHICLEPART)events[0]).PART_ID);
            Assert.Equal(vehicle, events[1]);
        }
    }
}
