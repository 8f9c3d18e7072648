/*
 * Drives small dialogs and controls of the application and checks both what they show and what
 * they store: the options view's volume unit, the pick-list manager adding a department, the
 * reminders window closing two ways, the report date ranges, and a file attachment saved and read
 * back. Every test but the date-range one starts from TestDatabase.Fresh, so rows stored by one
 * test do not reach another. Handlers on static events are removed once the test is done with
 * them, because a static event keeps its handlers for every later test in the run.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleManager.BLL;
using VehicleManager.UserControls;
using Xunit;

using static VehicleManager.Tests.UiDriver;

namespace VehicleManager.Tests
{
    public class DialogTests
    {
        [Fact]
        public void OptionsViewStoresTheChosenVolumeUnitAndSendsIt()
        {
            TestDatabase.Fresh();
            var view = new OptionsView();
            object sender = null;
            view.VolumeOptionChanged += (s, e) => sender = s;

            ComboBox volume = Find<ComboBox>(view, "comboBoxVolume");
            // Setting SelectedIndex in code raises SelectedIndexChanged as a user pick would; if
            // no item reads exactly Litres, FindStringExact gives -1, the selection is cleared,
            // and the failure shows in the asserts below rather than here.
            volume.SelectedIndex = volume.FindStringExact("Litres");

            Assert.Equal("Litres", Assert.IsType<UnitOfMeasure>(sender).Description);
            Assert.Equal("Litres", UnitOfMeasure.DefaultVolumeUnit.Description);
            Assert.Equal("Litres", new UnitOfMeasureCollection("Volume").DefaultUnit.Description);
        }

        [Fact]
        public void PickListDialogAddsADepartment()
        {
            TestDatabase.Fresh();
            int changes = 0;
            // Counts DepartmentChanged raises; it is removed right after the dialog, so the reload
            // below cannot add to the count and exactly one raise, from the Add click, is
            // expected.
            EventHandler changed = (s, e) => changes++;
            PickListValues.DepartmentChanged += changed;
            using (var dialog = new TelreRo.VehicleManager.Forms.SelectionFieldsManager(4))
            {
                // Button.PerformClick does nothing unless the button can be selected, which needs
                // its form visible, so the dialog is shown before the click.
                dialog.Show();
                Find<TextBox>(dialog, "textBoxValue").Text = "Fleet Ops";
                Find<Button>(dialog, "buttonAdd").PerformClick();
                Assert.Equal("Fleet Ops", ((PickListItem)Find<ListBox>(dialog, "listBoxValues").SelectedItem).DisplayText);
            }
            PickListValues.DepartmentChanged -= changed;

            var departments = new PickListValues();
            departments.LoadDepartments();
            Assert.Equal(1, departments.RowCount);
            Assert.Equal("Fleet Ops", departments.DisplayText);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void RemindersWindowClosesWithItsCloseButtonAndWithEsc()
        {
            TestDatabase.Fresh();
            using (var main = Start())
            {
                // Two ways of closing run in turn: the Close button, and Escape passed to
                // Form.ProcessDialogKey, which is protected and so is reached through reflection.
                foreach (Action<Form> close in new Action<Form>[] {
                    f => Find<Button>(f, "buttonClose").PerformClick(),
                    f => typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { Keys.Escape }) })
                {
                    View(main, "remindersToolStripMenuItem");
                    // Single throws unless exactly one RemindersView is open, so a window left
                    // open by the first pass fails the second pass here.
                    Form reminders = Application.OpenForms.OfType<VehicleManager.Forms.RemindersView>().Single();
                    close(reminders);
                    Assert.True(reminders.IsDisposed);
                }
            }
            Detach();
        }

        [Fact]
        public void DateRangeGivesTheFirstAndLastMomentOfEachRange()
        {
            // month is the first day of this month: on the 17th, AddDays(1 - 17) moves back 16
            // days to the 1st.
            DateTime today = DateTime.Today, month = today.AddDays(1 - today.Day);
            // Each row gives a range, its first moment and the moment just past its end.
            // Next30Days, for example, runs from midnight today to today plus 31 days, which the
            // check below turns into 23:59:59 on the 30th day ahead.
            var expected = new (ReportDateRange, DateTime, DateTime)[]
            {
                (ReportDateRange.ThisMonth, month, month.AddMonths(1)),
                (ReportDateRange.LastMonth, month.AddMonths(-1), month),
                (ReportDateRange.Last30Days, today.AddDays(-30), today.AddDays(1)),
                (ReportDateRange.Last3Months, today.AddMonths(-3), today.AddDays(1)),
                (ReportDateRange.Last6Months, today.AddMonths(-6), today.AddDays(1)),
                (ReportDateRange.Last1Year, today.AddYears(-1), today.AddDays(1)),
                (ReportDateRange.Last10Years, today.AddYears(-10), today.AddDays(1)),
                (ReportDateRange.NextMonth, month.AddMonths(1), month.AddMonths(2)),
                (ReportDateRange.Next30Days, today, today.AddDays(31)),
                (ReportDateRange.Next3Months, today, today.AddMonths(3).AddDays(1)),
                (ReportDateRange.Next6Months, today, today.AddMonths(6).AddDays(1)),
                (ReportDateRange.Next1Year, today, today.AddYears(1).AddDays(1)),
                (ReportDateRange.Next10Years, today, today.AddYears(10).AddDays(1)),
            };
            // Matching the enum's member count makes a new ReportDateRange value fail the test
            // until a row is added for it.
            Assert.Equal(Enum.GetValues(typeof(ReportDateRange)).Length, expected.Length);
            foreach (var (range, begin, end) in expected)
            {
                var dates = new DateRange(range);
                Assert.Equal((range, begin, end.AddSeconds(-1)), (range, dates.BeginDate, dates.EndDate));
            }
        }

        [Fact]
        public void FileAttachedToARecordIsSavedAndReadBack()
        {
            TestDatabase.Fresh();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "oil receipt");
            var control = new TelreRo.VehicleMaintenance.UserControls.FileAttachments { RecordType = "Vehicle", RecordNumber = 7 };
            var tab = new TabPage("File Attachments");
            control.TabPageControl = tab;
            int added = 0;
            control.FileAdded += (s, e) => added++;
            control.Build();

            control.AddFiles(file);
            Assert.True(control.ContainsUpdatedFiles);
            control.Save(true);

            Assert.Equal(1, added);
            Assert.False(control.ContainsUpdatedFiles);
            Assert.Equal("File Attachments (1)", tab.Text);
            // a folder dropped on the list is refused with a message, and no empty attachment is left
            Dialogs(() => control.AddFiles(Path.GetTempPath()), Answer(DialogResult.OK));
            Saw("Cannot add file");
            Assert.False(control.ContainsUpdatedFiles);
            var reread = new TelreRo.VehicleMaintenance.UserControls.FileAttachments { RecordType = "Vehicle", RecordNumber = 7 };
            reread.Build();
            ListViewItem item = Find<ListView>(reread, "listViewFiles").Items.Cast<ListViewItem>().Single();
            Assert.Equal(Path.GetFileName(file), item.Text);
            // File.WriteAllText writes UTF-8 without a byte order mark, so decoding the stored
            // bytes as UTF-8 gives back exactly the written text.
            Assert.Equal("oil receipt", System.Text.Encoding.UTF8.GetString((byte[])((System.Data.DataRow)item.Tag)["FileData"]));
            File.Delete(file);
        }
    }
}
