using System;
using System.Globalization;
using System.Windows.Forms;
using TelreRo.Common.Forms;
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
            TimeFrequency = "Every 3 Months";
        }

        public string Description
        {
            get { return textBoxDescription.Text.Trim(); }
            set { textBoxDescription.Text = value; }
        }

        public string ServiceType
        {
            get { return comboBoxServiceType.Text; }
            set { comboBoxServiceType.Text = value; }
        }

        /// <summary>"As Needed", "Monthly", "Every 3 Months"... as ServiceDueFrequency reads and writes it.</summary>
        public string TimeFrequency
        {
            get { return new ServiceDueFrequency(Convert.ToInt64(numericUpDownTimePeriod.Value), comboBoxTimeUnit.Text).SummaryDateFrequency; }
            set
            {
                ServiceDueFrequency frequency = new ServiceDueFrequency(value ?? string.Empty);
                numericUpDownTimePeriod.Value = Math.Min(numericUpDownTimePeriod.Maximum, frequency.TimePeriod);
                comboBoxTimeUnit.SelectedItem = frequency.DateScheduleUnit.ToString();
            }
        }

        public string OdometerFrequency
        {
            get { return Convert.ToInt64(numericUpDownOdometerFrequency.Value).ToString(CultureInfo.CurrentCulture); }
            set
            {
                decimal distance;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out distance))
                {
                    numericUpDownOdometerFrequency.Value = Math.Max(0, Math.Min(numericUpDownOdometerFrequency.Maximum, distance));
                }
            }
        }

        public bool IsScheduled
        {
            get { return checkBoxSchedule.Checked; }
            set { checkBoxSchedule.Checked = value; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Description.Length == 0)
            {
                MessageBoxInformation.Show("Enter a description of the service item.", "New Service Item");
                DialogResult = DialogResult.None;
            }
        }
    }
}
