/*
 * Fills the list from a row cursor and stores each reminder's schedule id in its item's Name. Skip
 * and Dismiss find the selected row again by that id, act on it, and then rebuild both the
 * collection and the list.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.VehicleMaintenance.BusinessLogic;

namespace VehicleManager.Forms
{
    /// <summary>
    /// The due and upcoming service reminders of the active vehicles; a reminder can be skipped or dismissed.
    /// </summary>
    public partial class RemindersView : Form
    {
        private ReminderCollection reminders;

        public RemindersView()
        {
            this.InitializeComponent();
            this.checkBoxOpenOnStartup.Checked = AppSettings.Default.OpenRemindersOnStartup;
            this.loadReminders();
        }

        private void loadReminders()
        {
            this.reminders = new ReminderCollection(true);
            this.listViewReminders.Items.Clear();
            // The do-while reads a row before its first MoveNext, so an empty collection must
            // return here.
            if (this.reminders.RowCount == 0)
                return;

            do
            {
                ListViewItem item = new ListViewItem(this.reminders.VehicleNumber + "  " + this.reminders.VehicleDescription);
                // Written in invariant culture so selectReminder parses it back to the same id,
                // for example 42 as "42".
                item.Name = this.reminders.SERVICESCHEDULEID.ToString(CultureInfo.InvariantCulture);
                item.SubItems.Add(this.reminders.ServiceItemDescription);
                item.SubItems.Add(this.reminders.NEXTDUEDATE.ToShortDateString());
                item.SubItems.Add(this.reminders.NEXTDUEODOMETER.ToString(CultureInfo.CurrentCulture));
                item.SubItems.Add(this.reminders.ServiceStatus);
                this.listViewReminders.Items.Add(item);
            } while (this.reminders.MoveNext());
        }

        /// <summary>
        /// Makes the selected reminder the collection's current row; false when none is selected.
        /// </summary>
        private bool selectReminder()
        {
            if (this.listViewReminders.SelectedItems.Count == 0)
                return false;

            int id = Convert.ToInt32(this.listViewReminders.SelectedItems[0].Name, CultureInfo.InvariantCulture);
            this.reminders.Rewind();
            // Scans from the first row until the id matches or rows run out. Example: ids 5, 9, 12
            // with 9 selected stops on the second row. An id that is not found leaves the cursor
            // on the last row, so the check below returns false.
            while (this.reminders.SERVICESCHEDULEID != id && this.reminders.MoveNext())
            {
            }
            return this.reminders.SERVICESCHEDULEID == id;
        }

        private void buttonSkip_Click(object sender, EventArgs e)
        {
            if (this.selectReminder())
            {
                this.reminders.Skip();
                // Reloading builds a new collection, so the list shows the data after the skip.
                this.loadReminders();
            }
        }

        private void buttonDismiss_Click(object sender, EventArgs e)
        {
            if (this.selectReminder())
            {
                this.reminders.Dismiss();
                this.loadReminders();
            }
        }

        // The window is modeless: Close (and Esc, its cancel button) closes it.
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkBoxOpenOnStartup_CheckedChanged(object sender, EventArgs e)
        {
            // Saved on every change. The constructor's assignment also raises this handler when
            // the stored value is true, which saves the same value again.
            AppSettings.Default.OpenRemindersOnStartup = this.checkBoxOpenOnStartup.Checked;
            AppSettings.Default.Save();
        }
    }
}
