/*
 * Collects a completion date, an odometer reading and notes, which the caller reads back through
 * properties. Only the odometer can be preset.
 */
using System;
using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;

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
            // .Date drops any time part of the picker value.
            get { return dateTimePickerCompletionDate.Value.Date; }
        }

        public float OdometerReading
        {
            get { return (float)numericUpDownOdometer.Value; }
            // Passes the value with the control's Minimum and Maximum to BoundedDecimalValue,
            // because NumericUpDown rejects values outside that range.
            set { numericUpDownOdometer.Value = VMUtilities.BoundedDecimalValue((decimal)value, numericUpDownOdometer.Minimum, numericUpDownOdometer.Maximum); }
        }

        public string ServiceNotes
        {
            get { return textBoxNotes.Text; }
        }
    }
}
