/*
 * Shows the default currency, volume and efficiency units and the expense defaults held in
 * AppSettings.Default, and writes the user's changes back. LoadOptions fills each unit combo from
 * a UnitOfMeasureCollection and sets the numeric and check controls from the settings. While it
 * runs, the loading flag makes both change handlers ignore its own assignments. Choosing a unit
 * calls SetAsDefault on it and raises the matching event, and changing any tax or labour control
 * saves all five expense settings.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.VehicleMaintenance.BusinessLogic;

namespace VehicleManager.UserControls
{
    /// <summary>
    /// The options screen: the default currency, volume and efficiency units, and the tax and labour defaults of new
    /// expenses. A new default unit is stored and then announced by its event with the unit as sender.
    /// </summary>
    public partial class OptionsView : UserControl
    {
        /// <summary>
        /// True only while LoadOptions is filling the controls; both handlers return early while it
        /// is set, so loading never writes settings back or raises the option events.
        /// </summary>
        private bool loading;

        public event EventHandler CurrencyOptionChanged;
        public event EventHandler VolumeOptionChanged;
        public event EventHandler EfficiencyOptionChanged;

        public OptionsView()
        {
            InitializeComponent();
            LoadOptions();
        }

        /// <summary>Shows the stored units and settings.</summary>
        public void LoadOptions()
        {
            loading = true;
            try
            {
                loadUnits(comboBoxCurrency, "Currency");
                loadUnits(comboBoxVolume, "Volume");
                loadUnits(comboBoxEfficiency, "Efficiency");
                numericUpDownTaxRate.Value = AppSettings.Default.DefaultTaxRate;
                numericUpDownLaborRate.Value = AppSettings.Default.DefaultLaborRate;
                checkBoxTaxableLabor.Checked = AppSettings.Default.TaxableLabor;
                checkBoxTaxableMaterials.Checked = AppSettings.Default.TaxableMaterials;
                checkBoxTaxableParts.Checked = AppSettings.Default.TaxableParts;
            }
            finally
            {
                // Cleared in finally so that an exception during loading does not leave both
                // handlers switched off for good.
                loading = false;
            }
        }

        private static void loadUnits(ComboBox combo, string unitType)
        {
            UnitOfMeasureCollection units = new UnitOfMeasureCollection(unitType);
            // Cleared first so that a repeated LoadOptions does not list the units twice.
            combo.Items.Clear();
            foreach (UnitOfMeasure unit in units)
            {
                combo.Items.Add(unit);
            }
            // With an empty collection nothing is selected, and DefaultUnit is not read.
            combo.SelectedItem = units.Count > 0 ? units.DefaultUnit : null;
        }

        private void comboBoxUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            UnitOfMeasure unit = (UnitOfMeasure)((ComboBox)sender).SelectedItem;
            if (loading || unit == null)
            {
                return;
            }
            unit.SetAsDefault();
            // Any sender other than the currency or volume combo raises EfficiencyOptionChanged.
            EventHandler changed = sender == comboBoxCurrency ? CurrencyOptionChanged
                : sender == comboBoxVolume ? VolumeOptionChanged : EfficiencyOptionChanged;
            changed?.Invoke(unit, EventArgs.Empty);
        }

        private void expenseDefault_Changed(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }
            // All five settings are copied from the controls whichever one changed, so one handler
            // can serve every tax and labour control.
            AppSettings.Default.DefaultTaxRate = numericUpDownTaxRate.Value;
            AppSettings.Default.DefaultLaborRate = numericUpDownLaborRate.Value;
            AppSettings.Default.TaxableLabor = checkBoxTaxableLabor.Checked;
            AppSettings.Default.TaxableMaterials = checkBoxTaxableMaterials.Checked;
            AppSettings.Default.TaxableParts = checkBoxTaxableParts.Checked;
            AppSettings.Default.Save();
        }
    }
}
