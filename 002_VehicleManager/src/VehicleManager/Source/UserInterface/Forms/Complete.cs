using System;
using TelreRo.Common.Forms;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>Asks when and at which odometer reading the selected scheduled services were completed.</summary>
    public partial class Complete : ThreePanelBaseForm
    {
        public Complete()
        {
            InitializeComponent();
            dateTimePickerCompletionDate.Value = DateTime.Today;
        }

        public DateTime CompletionDate
        {
            get { return dateTimePickerCompletionDate.Value.Date; }
            set { dateTimePickerCompletionDate.Value = value; }
        }

        public float OdometerReading
        {
            get { return (float)numericUpDownOdometer.Value; }
            set { numericUpDownOdometer.Value = Math.Max(numericUpDownOdometer.Minimum, Math.Min(numericUpDownOdometer.Maximum, (decimal)value)); }
        }

        public string ServiceNotes
        {
            get { return textBoxNotes.Text; }
            set { textBoxNotes.Text = value; }
        }
    }
}
