using System;
using System.Globalization;
using System.Windows.Forms;
using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.BusinessLogic.Schedule;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// Asks for a new master service item: description, type, how often it is due (the schedule's frequency words,
    /// e.g. "Every 3 Months") and every how many odometer units, and whether to schedule it for the vehicle.
    /// </summary>
    public partial class NewServiceItemForm : ThreePanelBaseForm
    {
        public NewServiceItemForm()
        {
            InitializeComponent();
            comboBoxServiceType.SelectedItem = "Maintenance";
        }

        public string Description
        {
            get { return textBoxDescription.Text.Trim(); }
            set { textBoxDescription.Text = value; }
        }

        public string ServiceType
        {
            get { return comboBoxServiceType.Text; }
        }

        /// <summary>"As Needed", "Monthly", "Every 3 Months"... as ServiceDueFrequency reads and writes it.</summary>
        public string TimeFrequency
        {
            // The count and the unit text combine into the schedule's words. For example, 3 and
            // "Months" read back as "Every 3 Months".
            get { return new ServiceDueFrequency(Convert.ToInt64(numericUpDownTimePeriod.Value), comboBoxTimeUnit.Text).SummaryDateFrequency; }
            set
            {
                // A null value is read as an empty string rather than passed on.
                ServiceDueFrequency frequency = new ServiceDueFrequency(value ?? string.Empty);
                // The period is clamped to the control's range of 0 to 999, so a parsed 1200 shows
                // as 999.
                numericUpDownTimePeriod.Value = VMUtilities.BoundedDecimalValue(frequency.TimePeriod, numericUpDownTimePeriod.Minimum, numericUpDownTimePeriod.Maximum);
                comboBoxTimeUnit.SelectedItem = frequency.DateScheduleUnit.ToString();
            }
        }

        public string OdometerFrequency
        {
            get { return Convert.ToInt64(numericUpDownOdometerFrequency.Value).ToString(CultureInfo.CurrentCulture); }
            // The value is clamped to 0 to 9,999,999, the range of the odometer control.
            set { numericUpDownOdometerFrequency.Value = VMUtilities.BoundedDecimalValue(value.ParseToInt64(false), numericUpDownOdometerFrequency.Minimum, numericUpDownOdometerFrequency.Maximum); }
        }

        public bool IsScheduled
        {
            get { return checkBoxSchedule.Checked; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The Description getter trims, so a blank or whitespace-only entry is refused. None
            // keeps the dialog open.
            if (Description.Length == 0)
            {
                MessageBoxInformation.Show("Enter a description of the service item.", "New Service Item");
                DialogResult = DialogResult.None;
            }
        }
    }
}
