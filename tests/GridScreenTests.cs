/*
 * Drives the parts, personnel and vendors screens of the main window through their toolbar
 * buttons, then reloads business objects to check what was stored. xUnit makes a new instance for
 * each test and calls Dispose after it, so the main window opened by Open is disposed and Detach
 * runs after every test, including a failing one. A test that never opens the window leaves main
 * null, which Dispose allows for.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelreRo.Common.Forms.Controls;
using TelreRo.VehicleManager.BLL;
using VehicleManager.Forms;
using Xunit;

using static VehicleManager.Tests.UiDriver;

namespace VehicleManager.Tests
{
    /// <summary>
    /// The parts, personnel and vendors screens, built as the main window joins them and driven through their toolbars.
    /// </summary>
    public class GridScreenTests : IDisposable
    {
        MainView main;

        public void Dispose()
        {
            main?.Dispose();
            Detach();
        }

        // The main window, on the screen that the View menu item opens.
        MainView Open(string menuItem)
        {
            main = Start();
            View(main, menuItem);
            return main;
        }

        // Types the file's path over the offered file name in the save dialog and accepts it.
        static Action<Form> SaveAs(string file) => dialog =>
        {
            // First throws unless a combo box shows Parts.csv, so a different offered name fails
            // the export here.
            dialog.Controls.OfType<ComboBox>().First(box => box.Text == "Parts.csv").Text = file;
            ((Button)dialog.AcceptButton).PerformClick();
        };

        /// <summary>
        /// Each call loads a fresh PART, so asserts read the stored rows rather than the object the
        /// view edits.
        /// </summary>
        static PART Parts()
        {
            var parts = new PART();
            parts.LoadAll();
            return parts;
        }

        [Fact]
        public void PartIsAddedEditedAndDeletedThroughThePartsView()
        {
            TestDatabase.Fresh();
            var view = Open("partsToolStripMenuItem").PartView;

            Click(view, "toolBarVendor", "New");
            Find<TextBox>(view, "txtDescription").Text = "Oil filter";
            Find<TextBox>(view, "txtNumber").Text = "OF-1";
            Click(view, "toolBarVendor", "Save");
            Assert.Equal("OF-1", Parts().PARTNUMBER);
            Assert.Equal(1, view.GridViewCount);

            // Changing the number of the selected part and saving again must update that part, not
            // add one.
            Find<TextBox>(view, "txtNumber").Text = "OF-2";
            Click(view, "toolBarVendor", "Save");
            Assert.Equal("OF-2", Parts().PARTNUMBER);

            // a second part with the same number is saved only once the user says yes; its type is the one picked
            Click(view, "toolBarVendor", "New");
            Find<TextBox>(view, "txtDescription").Text = "Air filter";
            Find<TextBox>(view, "txtNumber").Text = "OF-2";
            Find<ComboBox>(view, "cboPartType").SelectedItem = "Material";
            Dialogs(() => Click(view, "toolBarVendor", "Save"), Answer(DialogResult.Yes));
            Saw("Duplicate Part Number");
            // The first part keeps the type Part, which the test never picked, and the rows are
            // sorted so their stored order does not matter.
            Assert.Equal(new[] { "Air filter Material", "Oil filter Part" },
                Parts().DefaultView.Table.Rows.Cast<DataRow>().Select(r => r["PARTNAME"] + " " + r["PARTTYPE"]).OrderBy(t => t));

            // reloading the grid does not subscribe the grid's events again
            Click(view, "toolBarVendor", "Refresh");
            Click(view, "toolBarVendor", "Refresh");
            int changes = 0;
            view.SelectedGridRowChanged += (s, e) => changes++;
            // The handler is added after both refreshes, so one ClearSelection must raise
            // SelectedGridRowChanged exactly once.
            view.EntryGridView.ClearSelection();
            Assert.Equal(1, changes);

            view.EntryGridView.Rows[0].Selected = true;
            // With ConfirmDeletes off the delete runs without a prompt, taking the two stored
            // parts down to one.
            view.ConfirmDeletes = false;
            Click(view, "toolBarVendor", "Delete");
            Assert.Equal(1, Parts().RowCount);
        }

        [Fact]
        public void PartNameIsSavedWithoutItsIdSuffix()
        {
            TestDatabase.Fresh();
            var part = new PART();
            part.AddNew();
            part.PARTNAME = "Oil filter";
            part.PARTNUMBER = "OF-1";
            part.Save();
            // The name is given the part's id in brackets, Oil filter (n) for id n, and the saved
            // name is expected without it.
            part.PARTNAME = "Oil filter (" + part.PARTID + ")";
            part.Save();
            Assert.Equal("Oil filter", Parts().PARTNAME);
        }

        [Fact]
        public void PartsGridIsExportedToCsv()
        {
            TestDatabase.Fresh();
            var part = new PART();
            part.AddNew();
            part.PARTNAME = "Brake pad, front";
            part.PARTNUMBER = "BP-7";
            part.Save();
            var view = Open("partsToolStripMenuItem").PartView;

            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            Dialogs(() => Click(view, "toolBarVendor", "Export"), SaveAs(file));
            Saw("Export to...");
            string[] lines = File.ReadAllLines(file);
            // Two lines are expected, a header holding PARTNAME and one data line; the name holds
            // a comma, so it is quoted while BP-7 is not.
            Assert.Equal(2, lines.Length);
            Assert.Contains("PARTNAME", lines[0].Split(','));
            Assert.Contains("\"Brake pad, front\",BP-7", lines[1]);
        }

        [Fact]
        public void PersonWithALicenceExpiryIsAddedThroughThePersonnelView()
        {
            TestDatabase.Fresh();
            var view = Open("personnelToolStripMenuItem").PersonnelView;

            Click(view, "toolBarPersonnel", "New");
            // The new, unsaved entry already counts as a grid row.
            Assert.Equal(1, view.GridViewCount);
            Find<TextBox>(view, "highlightingTextBoxLastName").Text = "Miller";
            Find<TabControl>(view, "tabControlPersonnel").SelectedIndex = 1;
            Find<NullableDateTimePicker>(view, "dateTimePickerLicenseExpiration").Value = new DateTime(2031, 5, 20);
            Click(view, "toolBarPersonnel", "Save");

            var people = new PERSONNEL();
            people.LoadAll();
            Assert.Equal("Miller", people.LASTNAME);
            Assert.Equal(new DateTime(2031, 5, 20), people.DRIVERSLICENSEEXPIRATION);
            Assert.Equal(new DateTime(2031, 5, 20), view.EntryGridView.Rows[0].Cells["LicenseExpiration"].Value);

            // a second person right after, with the status picked
            Click(view, "toolBarPersonnel", "New");
            Find<TextBox>(view, "highlightingTextBoxLastName").Text = "Jones";
            Find<ComboBox>(view, "comboBoxEmploymentStatus").SelectedItem = "Inactive";
            Click(view, "toolBarPersonnel", "Save");
            people.LoadAll();
            // Miller, whose status was never picked, is expected Active, and Jones keeps the
            // picked Inactive.
            Assert.Equal(new[] { "Jones Inactive", "Miller Active" },
                people.DefaultView.Table.Rows.Cast<DataRow>().Select(r => r["LASTNAME"] + " " + r["EMPLOYMENTSTATUS"]).OrderBy(t => t));
        }

        [Fact]
        public void VendorShowsOnlyItsOwnContacts()
        {
            TestDatabase.Fresh();
            var bolt = new VENDOR();
            bolt.AddNew();
            bolt.COMPANYNAME = "Bolt";
            bolt.Save();
            var stranger = new CONTACT();
            stranger.AddNew();
            stranger.LASTNAME = "Stranger";
            stranger.VENDOR_ID = bolt.VENDORID;
            stranger.Save();

            var view = Open("vendorsToolStripMenuItem").VendorsView;
            foreach (string name in new[] { "Zenith", "Acme" })
            {
                Click(view, "toolBarVendor", "New");
                Find<TextBox>(view, "txtCompanyName").Text = name;
                Click(view, "toolBarVendor", "Save");
            }
            bolt.LoadAll();
            Assert.Equal(3, bolt.RowCount);
            view.selectContactTab();
            // These contacts are added while the vendor chosen in the view is not Bolt, as the
            // first Shown check proves, so they belong to that vendor.
            foreach (string name in new[] { "Smith", "Jones" })
            {
                Click(view.ContactsView, "toolBarContacts", "New");
                Find<TextBox>(view.ContactsView, "txtLastName").Text = name;
                Click(view.ContactsView, "toolBarContacts", "Save");
            }

            // Reads the LASTNAME cells of the contacts grid, sorted so the row order does not
            // matter.
            string[] Shown() => view.ContactsView.EntryGridView.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["LASTNAME"].Value).OrderBy(n => n).ToArray();
            Assert.Equal(new[] { "Jones", "Smith" }, Shown());
            // Find gives the index of the Bolt row in the binding source; moving Position there
            // should switch the contacts grid to Bolt's only contact.
            view.GridViewBindingSource.Position = view.GridViewBindingSource.Find("COMPANYNAME", "Bolt");
            Assert.Equal(new[] { "Stranger" }, Shown());
        }
    }
}
