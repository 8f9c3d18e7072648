/*
 * A WinForms control for the fuel log tab: a list view of fill-ups and a data entry panel that
 * shows one fill-up. Typed properties read and write the panel, so a blank number box means NaN
 * and a blank combo box means id -1. The list is rebuilt whenever FuelLogEntries is set, then kept
 * in step through the collection's added, updated and removed events. Each row is keyed by its id
 * text, so rows are selected and updated by id. Set OdometerUnit and VolumeUnitOfMeasure before
 * calling SetDefaultColumnText, which reads their descriptions.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.Interfaces;
using TelreRo.VehicleMaintenance.UserControls;
using TelreRo.VehicleManager.BLL;

namespace VehicleManager.UserControls
{
    /// <summary>
    /// The Fuel Log tab of the vehicle screen: the fill-ups of the selected vehicle and the entry of one fill-up.
    /// </summary>
    public partial class FuelLogView : DataEntryControlBase, IFuelLogView
    {
        /// <summary>
        /// Set only through FuelLogEntries, whose setter also attaches the change handlers and
        /// fills the list.
        /// </summary>
        private FuelLogCollection fuelLogEntries;
        /// <summary>
        /// ReimbursementFlag and VehicleId read through this, so they throw NullReferenceException
        /// while it is null.
        /// </summary>
        private FuelLog selectedFuelLogEntry;
        private UnitOfMeasure currencyunit;
        private UnitOfMeasure volumeunitofmeasure;
        private UnitOfMeasure odometerunit;

        /// <summary>
        /// Raised on every set of SelectedFuelLogEntry, even when the value is null or the same
        /// entry.
        /// </summary>
        public event EventHandler SelectedFuelLogEntryChanged;

        public FuelLogView()
        {
            InitializeComponent();
            this.lblFuelLogTitle.ForeColor = AppSettings.Default.HeaderColor;
            // Hands lvFuelLog to the base class as its entry list view.
            EntryListView = lvFuelLog;
            TypeOfEntry = "Fuel Log";
        }

        public int ListViewCount
        {
            get { return lvFuelLog.Items.Count; }
        }

        public FuelLogCollection FuelLogEntries
        {
            get { return fuelLogEntries; }
            set
            {
                fuelLogEntries = value;
                // The handlers are attached before the list is filled from value.
                fuelLogEntries.FuelLogAdded += new EventHandler(fuelLogEntries_FuelLogAdded);
                fuelLogEntries.FuelLogUpdated += new EventHandler(fuelLogEntries_FuelLogUpdated);
                fuelLogEntries.FuelLogRemoved += new EventHandler(fuelLogEntries_FuelLogRemoved);
                AddFuelLogCollection(value);
            }
        }

        public FuelLog SelectedFuelLogEntry
        {
            get { return selectedFuelLogEntry; }
            set
            {
                selectedFuelLogEntry = value;
                // Null when nothing has subscribed, so raising without this check would throw.
                if (SelectedFuelLogEntryChanged != null)
                {
                    SelectedFuelLogEntryChanged(this, EventArgs.Empty);
                }
            }
        }

        public DateTime FuelLogDate
        {
            get { return dtFillupDate.Value; }
            set { dtFillupDate.Value = value; }
        }

        // A blank number field stands for NaN (not entered): FuelLog.Recalculate fills in the missing odometer value.
        public float BeginOdometer
        {
            get { return getNumber(txtBeginOdometer); }
            set { setNumber(txtBeginOdometer, value); }
        }

        public float EndOdometer
        {
            get { return getNumber(txtEndOdometer); }
            set { setNumber(txtEndOdometer, value); }
        }

        public float OdometerChange
        {
            get { return getNumber(txtOdometerChange); }
            set { setNumber(txtOdometerChange, value); }
        }

        public float Volume
        {
            get { return getNumber(txtVolume); }
            set { setNumber(txtVolume, value); }
        }

        public float Total
        {
            get { return getNumber(txtTotal); }
            set { setNumber(txtTotal, value); }
        }

        public int ReimbursementFlag
        {
            // Comes from the selected entry, not from any control on the panel.
            get { return SelectedFuelLogEntry.ReimbursementFlag; }
        }

        public int VehicleId
        {
            get { return SelectedFuelLogEntry.VehicleId; }
        }

        public UnitOfMeasure CurrencyUnit
        {
            get { return currencyunit; }
            set
            {
                currencyunit = value;
                // Currency shows the unit's Symbol, while volume and odometer show their
                // Description.
                this.lblCurrencyUnit.Text = value.Symbol;
            }
        }

        public UnitOfMeasure VolumeUnitOfMeasure
        {
            get { return volumeunitofmeasure; }
            set
            {
                volumeunitofmeasure = value;
                this.lblVolumeUnit.Text = value.Description;
            }
        }

        public UnitOfMeasure OdometerUnit
        {
            get { return odometerunit; }
            set
            {
                odometerunit = value;
                this.lblOdometerUnit.Text = value.Description;
            }
        }

        public override bool EnableSave
        {
            get { return toolBarButtonSave.Enabled; }
            set { toolBarButtonSave.Enabled = value; }
        }

        public override bool EnableNew
        {
            get { return toolBarButtonNew.Enabled; }
            set { toolBarButtonNew.Enabled = value; }
        }

        public override bool EnableDelete
        {
            get { return toolBarButtonDelete.Enabled; }
            set { toolBarButtonDelete.Enabled = value; }
        }

        public override bool EnableDataEntry
        {
            // Only txtEndOdometer is checked, standing in for the whole panel, since the setter
            // changes all of its inputs together.
            get { return txtEndOdometer.Enabled; }
            set
            {
                // Only direct children of panelDataEntry are visited; controls nested inside a
                // child container keep their state.
                foreach (Control control in panelDataEntry.Controls)
                {
                    // Labels stay as they are, and the toolbar is skipped so its buttons keep
                    // their own enabled state.
                    if (control is Label || control == toolBar2)
                    {
                        continue;
                    }
                    control.Enabled = value;
                    if (control is TextBox || control is ComboBox)
                    {
                        control.BackColor = value ? Color.White : Color.LightGray;
                    }
                }
            }
        }

        public bool IsBusinessExpense
        {
            get { return chkBusinessExpense.Checked; }
            set { chkBusinessExpense.Checked = value; }
        }

        public bool IsCompleteFillUp
        {
            get { return chkCompleteFillUp.Checked; }
            set { chkCompleteFillUp.Checked = value; }
        }

        public string Notes
        {
            get { return txtNotes.Text; }
            set { txtNotes.Text = value; }
        }

        // The combo boxes hold the rows the presenter loads (an empty row first); an id that is not there
        // (-1 = none) leaves the combo box blank, and a blank combo box reads back as -1.
        public PersonItem SelectedPersonItem
        {
            get { return new PersonItem(getSelectedId(cboDriver), cboDriver.Text); }
            // Setting a null item throws before the combo box is touched.
            set { cboDriver.SelectedValue = value.PersonnelID; }
        }

        public PickListItem SelectedBrand
        {
            get { return new PickListItem(getSelectedId(cboBrand), cboBrand.Text); }
            set { cboBrand.SelectedValue = value.PickListValueID; }
        }

        public PickListItem SelectedFuelGrade
        {
            get { return new PickListItem(getSelectedId(cboFuelGrade), cboFuelGrade.Text); }
            set { cboFuelGrade.SelectedValue = value.PickListValueID; }
        }

        public PickListItem SelectedStateProvince
        {
            get { return new PickListItem(getSelectedId(cboStateProvince), cboStateProvince.Text); }
            set { cboStateProvince.SelectedValue = value.PickListValueID; }
        }

        public void SelectFuelLogEntryInListView(int fuelLogId)
        {
            // Uses the invariant culture so the key matches the first column text from
            // getListViewText, e.g. id 42 gives "42".
            SelectEntryInListViewByKey(fuelLogId.ToString(CultureInfo.InvariantCulture));
        }

        public void SetDefaultColumnText()
        {
            // If Description were "km", the header would read "Odometer (km)".
            columnHeaderOdometer.Text = "Odometer (" + OdometerUnit.Description + ")";
            columnHeaderOdometerChange.Text = "Distance (" + OdometerUnit.Description + ")";
            columnHeaderVolume.Text = "Volume (" + VolumeUnitOfMeasure.Description + ")";
            // The efficiency unit comes from FuelEfficiencyCalculator, not from any unit property
            // on this view.
            columnHeaderEfficiency.Text = "Efficiency (" + FuelEfficiencyCalculator.EfficiencyUnit.Symbol + ")";
        }

        public void SetTotalFuelCost(String value)
        {
            this.lblTotalFuelCost.Text = value;
        }

        public void SetAverageFuelEfficiency(string value)
        {
            this.lblAverageFuelEfficiency.Text = value;
        }

        public void LoadPersonnelCombo(PERSONNELVIEW personnel)
        {
            cboDriver.DataSource = personnel.DefaultView;
        }

        public void LoadBrandCombo(PickListValues Brands)
        {
            cboBrand.DataSource = Brands.DefaultView;
        }

        public void LoadStateProvinceCombo(PickListValues StateProvince)
        {
            cboStateProvince.DataSource = StateProvince.DefaultView;
        }

        public void LoadFuelGradeCombo(PickListValues FuelGrades)
        {
            cboFuelGrade.DataSource = FuelGrades.DefaultView;
        }

        public void AddFuelLogCollection(FuelLogCollection FuelLogEntries)
        {
            // The list is cleared first, so calling this again replaces the rows rather than
            // adding to them.
            lvFuelLog.Items.Clear();
            foreach (FuelLog entry in FuelLogEntries)
            {
                lvFuelLog.Items.Add(newListViewItem(entry));
            }
            AlternateListViewColors();
            UpdateRecordCount();
        }

        public void CommitDateChanges()
        {
            // Only acts while the picker has focus; the step forward then back returns the
            // selection to the fragment it started on.
            if (this.dtFillupDate.Focused)
            {
                dtFillupDate.SelectNextFragment();
                dtFillupDate.SelectPreviousFragment();
            }
        }

        private static float getNumber(TextBox textBox)
        {
            float number;
            // NumberStyles.Float allows a sign, a decimal point and an exponent but no group
            // separators, so under en-US "1,234.5" fails and gives NaN, as does an empty box.
            return float.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out number) ? number : float.NaN;
        }

        private static void setNumber(TextBox textBox, float value)
        {
            // NaN shows as an empty box, so a blank field survives a set and get; other values use
            // the current culture, e.g. 12.5 shows as "12,5" under de-DE and parses back.
            textBox.Text = float.IsNaN(value) ? String.Empty : value.ToString(CultureInfo.CurrentCulture);
        }

        private static int getSelectedId(ComboBox comboBox)
        {
            // The empty first row of a combo box has no usable value, so it maps to -1.
            if (comboBox.SelectedValue == null || comboBox.SelectedValue == DBNull.Value)
            {
                return -1;
            }
            // Convert.ToInt32 accepts any convertible numeric type the data view holds, such as
            // long or decimal.
            return Convert.ToInt32(comboBox.SelectedValue, CultureInfo.InvariantCulture);
        }

        private static string[] getListViewText(FuelLog entry)
        {
            // Partial fill-ups carry their distance and volume over to the next complete fill-up.
            bool hasEfficiency = entry.IsCompleteFillUp && !float.IsNaN(entry.OdometerChange) && !float.IsNaN(entry.Volume);
            // The order must match the list view columns: id, date, odometer, distance, volume,
            // total, efficiency, notes. Index 0, the id, is also the row key.
            return new string[] {
                entry.FuelLogId.ToString(CultureInfo.InvariantCulture),
                entry.FillupDate.ToShortDateString(),
                float.IsNaN(entry.EndOdometer) ? String.Empty : entry.EndOdometer.ToString(CultureInfo.CurrentCulture),
                float.IsNaN(entry.OdometerChange) ? String.Empty : entry.OdometerChange.ToString(CultureInfo.CurrentCulture),
                float.IsNaN(entry.Volume) ? String.Empty : entry.Volume.ToString(CultureInfo.CurrentCulture),
                float.IsNaN(entry.Total) ? String.Empty : String.Format(UnitOfMeasure.CurrencyFormatString, entry.Total),
                hasEfficiency ? entry.Efficiency.ToString(CultureInfo.CurrentCulture) : String.Empty,
                entry.Notes.Replace('\r', ' ').Replace('\n', ' ') };
        }

        private static ListViewItem newListViewItem(FuelLog entry)
        {
            // The row's Name is its id text, which IndexOfKey and SelectEntryInListViewByKey look
            // up.
            ListViewItem item = new ListViewItem(getListViewText(entry));
            item.Name = item.Text;
            return item;
        }

        // The list follows the collection the presenter changes: the added or updated entry is selected,
        // which loads it into the data entry fields; after a removal its neighbour is selected.
        private void fuelLogEntries_FuelLogAdded(object sender, EventArgs e)
        {
            // The collection passes the affected FuelLog as sender.
            ListViewItem item = lvFuelLog.Items.Add(newListViewItem((FuelLog)sender));
            AlternateListViewColors();
            SelectEntryInListViewByKey(item.Name);
            UpdateRecordCount();
        }

        private void fuelLogEntries_FuelLogUpdated(object sender, EventArgs e)
        {
            string[] text = getListViewText((FuelLog)sender);
            // A row that is not listed gives -1, and the update is then ignored.
            int index = lvFuelLog.Items.IndexOfKey(text[0]);
            if (index != -1)
            {
                // Starts at 1 because the id column, which is also the key, never changes.
                for (int i = 1; i < text.Length; i++)
                {
                    lvFuelLog.Items[index].SubItems[i].Text = text[i];
                }
                SelectEntryInListViewByKey(text[0]);
            }
        }

        private void fuelLogEntries_FuelLogRemoved(object sender, EventArgs e)
        {
            int index = lvFuelLog.Items.IndexOfKey(((FuelLog)sender).FuelLogId.ToString(CultureInfo.InvariantCulture));
            if (index == -1)
            {
                return;
            }
            lvFuelLog.Items.RemoveAt(index);
            // With three rows, removing index 1 selects the row that moves into index 1; removing
            // index 2 selects index 1; removing the last remaining row selects nothing.
            if (index < lvFuelLog.Items.Count)
            {
                lvFuelLog.Items[index].Selected = true;
            }
            else if (lvFuelLog.Items.Count > 0)
            {
                lvFuelLog.Items[index - 1].Selected = true;
            }
            // Colors are reapplied because removing a row shifts the rows after it.
            AlternateListViewColors();
            UpdateRecordCount();
        }

        private void toolBar2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // ToolBarClick receives only the clicked item's Text, not the item itself.
            ToolBarClick(e.ClickedItem.Text);
        }
    }
}
