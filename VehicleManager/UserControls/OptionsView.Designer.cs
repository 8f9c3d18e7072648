namespace VehicleManager.UserControls
{
    partial class OptionsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxUnits = new System.Windows.Forms.GroupBox();
            this.labelCurrency = new System.Windows.Forms.Label();
            this.comboBoxCurrency = new System.Windows.Forms.ComboBox();
            this.labelVolume = new System.Windows.Forms.Label();
            this.comboBoxVolume = new System.Windows.Forms.ComboBox();
            this.labelEfficiency = new System.Windows.Forms.Label();
            this.comboBoxEfficiency = new System.Windows.Forms.ComboBox();
            this.groupBoxExpenses = new System.Windows.Forms.GroupBox();
            this.labelTaxRate = new System.Windows.Forms.Label();
            this.numericUpDownTaxRate = new System.Windows.Forms.NumericUpDown();
            this.labelLaborRate = new System.Windows.Forms.Label();
            this.numericUpDownLaborRate = new System.Windows.Forms.NumericUpDown();
            this.checkBoxTaxableLabor = new System.Windows.Forms.CheckBox();
            this.checkBoxTaxableMaterials = new System.Windows.Forms.CheckBox();
            this.checkBoxTaxableParts = new System.Windows.Forms.CheckBox();
            this.groupBoxUnits.SuspendLayout();
            this.groupBoxExpenses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLaborRate)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxUnits
            // 
            this.groupBoxUnits.Controls.Add(this.labelCurrency);
            this.groupBoxUnits.Controls.Add(this.comboBoxCurrency);
            this.groupBoxUnits.Controls.Add(this.labelVolume);
            this.groupBoxUnits.Controls.Add(this.comboBoxVolume);
            this.groupBoxUnits.Controls.Add(this.labelEfficiency);
            this.groupBoxUnits.Controls.Add(this.comboBoxEfficiency);
            this.groupBoxUnits.Location = new System.Drawing.Point(12, 12);
            this.groupBoxUnits.Name = "groupBoxUnits";
            this.groupBoxUnits.Size = new System.Drawing.Size(400, 130);
            this.groupBoxUnits.TabIndex = 0;
            this.groupBoxUnits.TabStop = false;
            this.groupBoxUnits.Text = "Default units of measure";
            // 
            // labelCurrency
            // 
            this.labelCurrency.Location = new System.Drawing.Point(12, 31);
            this.labelCurrency.Name = "labelCurrency";
            this.labelCurrency.Size = new System.Drawing.Size(120, 23);
            this.labelCurrency.Text = "Currency:";
            // 
            // comboBoxCurrency
            // 
            this.comboBoxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurrency.Location = new System.Drawing.Point(138, 28);
            this.comboBoxCurrency.Name = "comboBoxCurrency";
            this.comboBoxCurrency.Size = new System.Drawing.Size(240, 23);
            this.comboBoxCurrency.TabIndex = 0;
            this.comboBoxCurrency.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnit_SelectedIndexChanged);
            // 
            // labelVolume
            // 
            this.labelVolume.Location = new System.Drawing.Point(12, 63);
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size(120, 23);
            this.labelVolume.Text = "Volume:";
            // 
            // comboBoxVolume
            // 
            this.comboBoxVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVolume.Location = new System.Drawing.Point(138, 60);
            this.comboBoxVolume.Name = "comboBoxVolume";
            this.comboBoxVolume.Size = new System.Drawing.Size(240, 23);
            this.comboBoxVolume.TabIndex = 1;
            this.comboBoxVolume.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnit_SelectedIndexChanged);
            // 
            // labelEfficiency
            // 
            this.labelEfficiency.Location = new System.Drawing.Point(12, 95);
            this.labelEfficiency.Name = "labelEfficiency";
            this.labelEfficiency.Size = new System.Drawing.Size(120, 23);
            this.labelEfficiency.Text = "Fuel efficiency:";
            // 
            // comboBoxEfficiency
            // 
            this.comboBoxEfficiency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEfficiency.Location = new System.Drawing.Point(138, 92);
            this.comboBoxEfficiency.Name = "comboBoxEfficiency";
            this.comboBoxEfficiency.Size = new System.Drawing.Size(240, 23);
            this.comboBoxEfficiency.TabIndex = 2;
            this.comboBoxEfficiency.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnit_SelectedIndexChanged);
            // 
            // groupBoxExpenses
            // 
            this.groupBoxExpenses.Controls.Add(this.labelTaxRate);
            this.groupBoxExpenses.Controls.Add(this.numericUpDownTaxRate);
            this.groupBoxExpenses.Controls.Add(this.labelLaborRate);
            this.groupBoxExpenses.Controls.Add(this.numericUpDownLaborRate);
            this.groupBoxExpenses.Controls.Add(this.checkBoxTaxableLabor);
            this.groupBoxExpenses.Controls.Add(this.checkBoxTaxableMaterials);
            this.groupBoxExpenses.Controls.Add(this.checkBoxTaxableParts);
            this.groupBoxExpenses.Location = new System.Drawing.Point(12, 154);
            this.groupBoxExpenses.Name = "groupBoxExpenses";
            this.groupBoxExpenses.Size = new System.Drawing.Size(400, 180);
            this.groupBoxExpenses.TabIndex = 1;
            this.groupBoxExpenses.TabStop = false;
            this.groupBoxExpenses.Text = "Defaults for new expenses";
            // 
            // labelTaxRate
            // 
            this.labelTaxRate.Location = new System.Drawing.Point(12, 31);
            this.labelTaxRate.Name = "labelTaxRate";
            this.labelTaxRate.Size = new System.Drawing.Size(150, 23);
            this.labelTaxRate.Text = "Tax rate (0.07 = 7%):";
            // 
            // numericUpDownTaxRate
            // 
            this.numericUpDownTaxRate.DecimalPlaces = 4;
            this.numericUpDownTaxRate.Increment = new decimal(new int[] { 5, 0, 0, 196608 });
            this.numericUpDownTaxRate.Location = new System.Drawing.Point(168, 28);
            this.numericUpDownTaxRate.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownTaxRate.Name = "numericUpDownTaxRate";
            this.numericUpDownTaxRate.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownTaxRate.TabIndex = 0;
            this.numericUpDownTaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTaxRate.ValueChanged += new System.EventHandler(this.expenseDefault_Changed);
            // 
            // labelLaborRate
            // 
            this.labelLaborRate.Location = new System.Drawing.Point(12, 63);
            this.labelLaborRate.Name = "labelLaborRate";
            this.labelLaborRate.Size = new System.Drawing.Size(150, 23);
            this.labelLaborRate.Text = "Labor rate:";
            // 
            // numericUpDownLaborRate
            // 
            this.numericUpDownLaborRate.DecimalPlaces = 2;
            this.numericUpDownLaborRate.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownLaborRate.Location = new System.Drawing.Point(168, 60);
            this.numericUpDownLaborRate.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownLaborRate.Name = "numericUpDownLaborRate";
            this.numericUpDownLaborRate.Size = new System.Drawing.Size(100, 23);
            this.numericUpDownLaborRate.TabIndex = 1;
            this.numericUpDownLaborRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownLaborRate.ValueChanged += new System.EventHandler(this.expenseDefault_Changed);
            // 
            // checkBoxTaxableLabor
            // 
            this.checkBoxTaxableLabor.Location = new System.Drawing.Point(168, 94);
            this.checkBoxTaxableLabor.Name = "checkBoxTaxableLabor";
            this.checkBoxTaxableLabor.Size = new System.Drawing.Size(200, 24);
            this.checkBoxTaxableLabor.TabIndex = 2;
            this.checkBoxTaxableLabor.Text = "Labor is taxable";
            this.checkBoxTaxableLabor.CheckedChanged += new System.EventHandler(this.expenseDefault_Changed);
            // 
            // checkBoxTaxableMaterials
            // 
            this.checkBoxTaxableMaterials.Location = new System.Drawing.Point(168, 120);
            this.checkBoxTaxableMaterials.Name = "checkBoxTaxableMaterials";
            this.checkBoxTaxableMaterials.Size = new System.Drawing.Size(200, 24);
            this.checkBoxTaxableMaterials.TabIndex = 3;
            this.checkBoxTaxableMaterials.Text = "Materials are taxable";
            this.checkBoxTaxableMaterials.CheckedChanged += new System.EventHandler(this.expenseDefault_Changed);
            // 
            // checkBoxTaxableParts
            // 
            this.checkBoxTaxableParts.Location = new System.Drawing.Point(168, 146);
            this.checkBoxTaxableParts.Name = "checkBoxTaxableParts";
            this.checkBoxTaxableParts.Size = new System.Drawing.Size(200, 24);
            this.checkBoxTaxableParts.TabIndex = 4;
            this.checkBoxTaxableParts.Text = "Parts are taxable";
            this.checkBoxTaxableParts.CheckedChanged += new System.EventHandler(this.expenseDefault_Changed);
            // 
            // OptionsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxUnits);
            this.Controls.Add(this.groupBoxExpenses);
            this.Name = "OptionsView";
            this.Size = new System.Drawing.Size(430, 350);
            this.groupBoxUnits.ResumeLayout(false);
            this.groupBoxExpenses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLaborRate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxUnits;
        private System.Windows.Forms.Label labelCurrency;
        private System.Windows.Forms.ComboBox comboBoxCurrency;
        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.ComboBox comboBoxVolume;
        private System.Windows.Forms.Label labelEfficiency;
        private System.Windows.Forms.ComboBox comboBoxEfficiency;
        private System.Windows.Forms.GroupBox groupBoxExpenses;
        private System.Windows.Forms.Label labelTaxRate;
        private System.Windows.Forms.NumericUpDown numericUpDownTaxRate;
        private System.Windows.Forms.Label labelLaborRate;
        private System.Windows.Forms.NumericUpDown numericUpDownLaborRate;
        private System.Windows.Forms.CheckBox checkBoxTaxableLabor;
        private System.Windows.Forms.CheckBox checkBoxTaxableMaterials;
        private System.Windows.Forms.CheckBox checkBoxTaxableParts;
    }
}
