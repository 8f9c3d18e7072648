/*
 * Builds a dialog that offers named report ranges from ReportDateRange, filtered by RangeType,
 * beside two date pickers and an optional odometer-unit list. Choosing a named range runs through
 * the SelectedDateRange setter, which selects the matching combo entry and copies its dates into
 * the pickers. The settingRange flag stops that selection from re-entering the setter. The pickers
 * can then be edited freely, and OK is refused while the begin date is after the end date.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// Asks for a report's date range: a named range or any begin and end dates, and (for the fuel reports) the
    /// odometer unit.
    /// </summary>
    public partial class SelectDateRangeForm : ThreePanelBaseForm
    {
        /// <summary>
        /// All until set, so the first fillRanges call in the constructor lists every named range.
        /// </summary>
        private DateRangeType rangeType = DateRangeType.All;
        private DateRange selectedDateRange;
        /// <summary>
        /// True while the SelectedDateRange setter changes the combo itself, so
        /// comboBoxDateRange_SelectedIndexChanged does not call the setter again.
        /// </summary>
        private bool settingRange;

        public SelectDateRangeForm(bool selectOdometerUnit)
        {
            InitializeComponent();
            labelOdometerUnit.Visible = selectOdometerUnit;
            comboBoxOdometerUnit.Visible = selectOdometerUnit;
            if (selectOdometerUnit)
            {
                foreach (UnitOfMeasure unit in new UnitOfMeasureCollection("Odometer"))
                {
                    comboBoxOdometerUnit.Items.Add(unit.Description);
                }
                // A null default unit leaves the list with no selection.
                comboBoxOdometerUnit.SelectedItem = UnitOfMeasure.DefaultOdometerUnit?.Description;
            }
            // The list must be filled before the range is set below, otherwise the setter finds no
            // entry to select.
            fillRanges();
            SelectedDateRange = new DateRange(ReportDateRange.ThisMonth);
        }

        /// <summary>Which named ranges are offered: past, future or all.</summary>
        public DateRangeType RangeType
        {
            get { return rangeType; }
            set
            {
                rangeType = value;
                // Refilling clears the combo's selection; selectedDateRange and the picker dates
                // keep their values until a range is set again.
                fillRanges();
            }
        }

        /// <summary>The named range last chosen; setting it selects it and puts its dates in the pickers.</summary>
        public DateRange SelectedDateRange
        {
            get { return selectedDateRange; }
            set
            {
                selectedDateRange = value;
                settingRange = true;
                // Clearing first leaves nothing selected when the range is not in the current
                // list, for example a future range after RangeType was set to past ranges.
                comboBoxDateRange.SelectedIndex = -1;
                foreach (DateRange item in comboBoxDateRange.Items)
                {
                    if (item.Range == value.Range)
                    {
                        comboBoxDateRange.SelectedItem = item;
                    }
                }
                settingRange = false;
                // The pickers are set after the flag is cleared; later edits to them change the
                // report dates but not SelectedDateRange.
                dateTimePickerBegin.Value = value.BeginDate;
                dateTimePickerEnd.Value = value.EndDate;
            }
        }

        /// <summary>The chosen dates as the report header shows them.</summary>
        public string SelectedDateRangeText
        {
            get { return dateTimePickerBegin.Value.ToShortDateString() + " - " + dateTimePickerEnd.Value.ToShortDateString(); }
        }

        public string SelectedOdometerUnitDescription
        {
            // The list has no entries when the form was built with selectOdometerUnit false.
            get { return comboBoxOdometerUnit.Text; }
        }

        private void fillRanges()
        {
            comboBoxDateRange.Items.Clear();
            foreach (ReportDateRange range in Enum.GetValues(typeof(ReportDateRange)))
            {
                DateRange item = new DateRange(range);
                // An item is kept when every range is offered, when the item itself is of type
                // All, or when it matches; with RangeType past, past and All items are listed and
                // future ones are not.
                if (rangeType == DateRangeType.All || item.RangeType == DateRangeType.All || item.RangeType == rangeType)
                {
                    comboBoxDateRange.Items.Add(item);
                }
            }
        }

        private void comboBoxDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null occurs when the list is cleared or reset to no selection; those changes must
            // not replace the chosen range.
            if (!settingRange && comboBoxDateRange.SelectedItem != null)
            {
                SelectedDateRange = (DateRange)comboBoxDateRange.SelectedItem;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (dateTimePickerBegin.Value > dateTimePickerEnd.Value)
            {
                MessageBoxInformation.Show("The begin date must not be after the end date.", "Date Range");
                // Resetting DialogResult to None keeps the dialog open so the dates can be
                // corrected; equal dates are accepted.
                DialogResult = DialogResult.None;
            }
        }
    }
}
