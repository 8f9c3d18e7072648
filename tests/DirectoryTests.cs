/*
 * Exercises the vendor, contact, personnel and pick-list business objects against a fresh
 * database, mostly by recording the static events their saves raise and comparing the whole
 * sequence. Each test adds named handlers to the static events, runs its saves, then removes the
 * same handlers before asserting, so later tests do not append to these lists. The personnel test
 * also checks column defaults and the active-only load, and the pick-list test checks that each
 * load reads only its own list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
    public class DirectoryTests
    {
        [Fact]
        public void VendorAndContactSavesRaiseTheirAddedUpdatedAndDeletedEvents()
        {
            TestDatabase.Fresh();
            var events = new List<string>();
            EventHandler vendorAdded = (s, e) => events.Add("VendorAdded " + ((VENDOR)s).COMPANYNAME);
            // Update handlers cast the sender to a DataTable and read its first row, so the test
            // expects an update to pass a table whose row 0 holds the changed values.
            EventHandler vendorUpdated = (s, e) => events.Add("VendorUpdated " + ((DataTable)s).Rows[0]["CITY"]);
            EventHandler vendorDeleted = (s, e) => events.Add("VendorDeleted");
            EventHandler contactAdded = (s, e) => events.Add("ContactAdded " + ((CONTACT)s).LASTNAME);
            EventHandler contactUpdated = (s, e) => events.Add("ContactUpdated " + ((DataTable)s).Rows[0]["EMAIL"]);
            EventHandler contactDeleted = (s, e) => events.Add("ContactDeleted");
            VENDOR.VendorAdded += vendorAdded;
            VENDOR.VendorUpdated += vendorUpdated;
            VENDOR.VendorDeleted += vendorDeleted;
            CONTACT.ContactAdded += contactAdded;
            CONTACT.ContactUpdated += contactUpdated;
            CONTACT.ContactDeleted += contactDeleted;

            VENDOR vendor = new VENDOR();
            vendor.AddNew();
            vendor.COMPANYNAME = "Parts Co";
            vendor.Save();
            Assert.Equal(VENDOR.MaxID, vendor.VENDORID);
            CONTACT contact = new CONTACT();
            contact.AddNew();
            contact.LASTNAME = "Smith";
            contact.NULLABLEVENDOR_ID = vendor.VENDORID;
            contact.Save();
            // The same object saves its row a second time; the expected events need this Save to
            // count as an update, giving VendorUpdated Leeds rather than a second VendorAdded.
            vendor.CITY = "Leeds";
            vendor.Save();
            contact.EMAIL = "smith@parts.example";
            contact.Save();
            contact.MarkAsDeleted();
            contact.Save();
            vendor.MarkAsDeleted();
            vendor.Save();

            VENDOR.VendorAdded -= vendorAdded;
            VENDOR.VendorUpdated -= vendorUpdated;
            VENDOR.VendorDeleted -= vendorDeleted;
            CONTACT.ContactAdded -= contactAdded;
            CONTACT.ContactUpdated -= contactUpdated;
            CONTACT.ContactDeleted -= contactDeleted;
            Assert.Equal(new[] { "VendorAdded Parts Co", "ContactAdded Smith", "VendorUpdated Leeds",
                "ContactUpdated smith@parts.example", "ContactDeleted", "VendorDeleted" }, events);
            // Both loads are expected to return false once the contact and the vendor have been
            // deleted.
            Assert.False(new CONTACTVIEW().Query.Load());
            Assert.False(new VENDOR().LoadAll());
        }

        [Fact]
        public void PersonnelGetsItsColumnDefaultsAndOnlyActivePeopleLoadAsActive()
        {
            TestDatabase.Fresh();
            var events = new List<string>();
            EventHandler added = (s, e) => events.Add("Added");
            EventHandler updated = (s, e) => events.Add("Updated");
            EventHandler deleted = (s, e) => events.Add("Deleted");
            PERSONNEL.PersonAdded += added;
            PERSONNEL.PersonUpdated += updated;
            PERSONNEL.PersonDeleted += deleted;
            PERSONNEL people = new PERSONNEL();
            // LoadAll runs first so the object holds a table before SetColumnDefaults and AddNew;
            // Ann sets only her names, so the values checked after LoadByPrimaryKey are the
            // defaults.
            people.LoadAll();
            people.SetColumnDefaults();
            people.AddNew();
            people.FIRSTNAME = "Ann";
            people.LASTNAME = "Lee";
            people.Save();
            int ann = people.PERSONNELID;
            // AddNew on the same object adds a row and makes it current, so the next
            // EMPLOYMENTSTATUS goes to Bob; this yields the expected sequence Added, Added,
            // Updated, Added, Deleted.
            people.AddNew();
            people.FIRSTNAME = "Bob";
            people.Save();
            people.EMPLOYMENTSTATUS = "Inactive";
            people.Save();
            people.AddNew();
            people.FIRSTNAME = "Cy";
            people.Save();
            people.MarkAsDeleted();
            people.Save();
            PERSONNEL.PersonAdded -= added;
            PERSONNEL.PersonUpdated -= updated;
            PERSONNEL.PersonDeleted -= deleted;
            Assert.Equal(new[] { "Added", "Added", "Updated", "Added", "Deleted" }, events);

            PERSONNEL loaded = new PERSONNEL();
            Assert.True(loaded.LoadByPrimaryKey(ann));
            Assert.Equal(1, loaded.ISDRIVER);
            Assert.Equal(0, loaded.ISTECHNICIAN);
            Assert.Equal("Active", loaded.EMPLOYMENTSTATUS);
            Assert.Equal(DateTime.Today, loaded.DATECREATED.Date);

            // Only Ann should load as active, since Bob was made Inactive and Cy was deleted;
            // DisplayName is expected as last name, comma, first name.
            PERSONNELVIEW active = new PERSONNELVIEW();
            Assert.True(active.LoadActive());
            Assert.Equal(1, active.RowCount);
            Assert.Equal(ann, active.PersonItem.PersonnelID);
            Assert.Equal("Lee, Ann", active.PersonItem.DisplayName);
        }

        [Fact]
        public void PickListValuesLoadPerListAndASaveRaisesTheChangeEventOfItsList()
        {
            TestDatabase.Fresh();
            var changed = new List<string>();
            EventHandler brand = (s, e) => changed.Add("Brand");
            EventHandler type = (s, e) => changed.Add("VehicleType");
            EventHandler department = (s, e) => changed.Add("Department");
            PickListValues.BrandChanged += brand;
            PickListValues.VehicleTypeChanged += type;
            PickListValues.DepartmentChanged += department;

            PickListValues values = new PickListValues();
            values.AddNew();
            // The test expects list 4 to be read by LoadVehicleTypes and list 5 by
            // LoadDepartments, each save raising only its own list's event and BrandChanged never.
            values.PickList_ID = 4;
            values.DisplayText = "Truck";
            values.Save();
            values.AddNew();
            values.PickList_ID = 5;
            values.DisplayText = "Roads";
            values.Save();

            values.LoadVehicleTypes();
            Assert.Equal(1, values.RowCount);
            Assert.Equal("Truck", values.PickListItem.DisplayText);
            values.LoadDepartments();
            Assert.Equal("Roads", values.PickListItem.DisplayText);
            // LoadDepartments left Roads as the current row, so MarkAsDeleted removes it and the
            // save raises Department a second time.
            values.MarkAsDeleted();
            values.Save();
            values.LoadDepartments();
            Assert.Equal(0, values.RowCount);
            values.LoadFuelBrands();
            Assert.Equal(0, values.RowCount);

            PickListValues.BrandChanged -= brand;
            PickListValues.VehicleTypeChanged -= type;
            PickListValues.DepartmentChanged -= department;
            Assert.Equal(new[] { "VehicleType", "Department", "Department" }, changed);
        }
    }
}
