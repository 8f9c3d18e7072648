namespace TelreRo.VehicleMaintenance
{
    partial class NewServiceItemForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDescription = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelServiceType = new System.Windows.Forms.Label();
            this.comboBoxServiceType = new System.Windows.Forms.ComboBox();
            this.labelTimeFrequency = new System.Windows.Forms.Label();
            this.numericUpDownTimePeriod = new System.Windows.Forms.NumericUpDown();
            this.comboBoxTimeUnit = new System.Windows.Forms.ComboBox();
            this.labelOdometerFrequency = new System.Windows.Forms.Label();
            this.numericUpDownOdometerFrequency = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSchedule = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOdometerFrequency)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(330, 48);
            this.lblTitle.Text = "Add a new item to the master service item list.";
            // 
            // btnOk
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(12, 68);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(110, 23);
            this.labelDescription.Text = "Description:";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(128, 65);
            this.textBoxDescription.MaxLength = 100;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(278, 23);
            this.textBoxDescription.TabIndex = 1;
            // 
            // labelServiceType
            // 
            this.labelServiceType.Location = new System.Drawing.Point(12, 100);
            this.labelServiceType.Name = "labelServiceType";
            this.labelServiceType.Size = new System.Drawing.Size(110, 23);
            this.labelServiceType.Text = "Type:";
            // 
            // comboBoxServiceType
            // 
            this.comboBoxServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxServiceType.Items.AddRange(new object[] { "Inspection", "Maintenance", "Repair" });
            this.comboBoxServiceType.Location = new System.Drawing.Point(128, 97);
            this.comboBoxServiceType.Name = "comboBoxServiceType";
            this.comboBoxServiceType.Size = new System.Drawing.Size(150, 23);
            this.comboBoxServiceType.TabIndex = 2;
            // 
            // labelTimeFrequency
            // 
            this.labelTimeFrequency.Location = new System.Drawing.Point(12, 132);
            this.labelTimeFrequency.Name = "labelTimeFrequency";
            this.labelTimeFrequency.Size = new System.Drawing.Size(110, 23);
            this.labelTimeFrequency.Text = "Every:";
            // 
            // numericUpDownTimePeriod
            // 
            this.numericUpDownTimePeriod.Location = new System.Drawing.Point(128, 129);
            this.numericUpDownTimePeriod.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDownTimePeriod.Name = "numericUpDownTimePeriod";
            this.numericUpDownTimePeriod.Size = new System.Drawing.Size(64, 23);
            this.numericUpDownTimePeriod.TabIndex = 3;
            // 
            // comboBoxTimeUnit
            // 
            this.comboBoxTimeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeUnit.Items.AddRange(new object[] { "Days", "Weeks", "Months", "Years" });
            this.comboBoxTimeUnit.Location = new System.Drawing.Point(198, 129);
            this.comboBoxTimeUnit.Name = "comboBoxTimeUnit";
            this.comboBoxTimeUnit.Size = new System.Drawing.Size(80, 23);
            this.comboBoxTimeUnit.TabIndex = 4;
            // 
            // labelOdometerFrequency
            // 
            this.labelOdometerFrequency.Location = new System.Drawing.Point(12, 164);
            this.labelOdometerFrequency.Name = "labelOdometerFrequency";
            this.labelOdometerFrequency.Size = new System.Drawing.Size(110, 23);
            this.labelOdometerFrequency.Text = "Or every (odometer):";
            // 
            // numericUpDownOdometerFrequency
            // 
            this.numericUpDownOdometerFrequency.Increment = new decimal(new int[] { 500, 0, 0, 0 });
            this.numericUpDownOdometerFrequency.Location = new System.Drawing.Point(128, 161);
            this.numericUpDownOdometerFrequency.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numericUpDownOdometerFrequency.Name = "numericUpDownOdometerFrequency";
            this.numericUpDownOdometerFrequency.Size = new System.Drawing.Size(150, 23);
            this.numericUpDownOdometerFrequency.TabIndex = 5;
            this.numericUpDownOdometerFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkBoxSchedule
            // 
            this.checkBoxSchedule.Location = new System.Drawing.Point(128, 192);
            this.checkBoxSchedule.Name = "checkBoxSchedule";
            this.checkBoxSchedule.Size = new System.Drawing.Size(278, 24);
            this.checkBoxSchedule.TabIndex = 6;
            this.checkBoxSchedule.Text = "Add it to the vehicle\'s service schedule";
            // 
            // NewServiceItemForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 280);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.labelServiceType);
            this.Controls.Add(this.comboBoxServiceType);
            this.Controls.Add(this.labelTimeFrequency);
            this.Controls.Add(this.numericUpDownTimePeriod);
            this.Controls.Add(this.comboBoxTimeUnit);
            this.Controls.Add(this.labelOdometerFrequency);
            this.Controls.Add(this.numericUpDownOdometerFrequency);
            this.Controls.Add(this.checkBoxSchedule);
            this.Name = "NewServiceItemForm";
            this.Text = "New Service Item";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOdometerFrequency)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label labelServiceType;
        private System.Windows.Forms.ComboBox comboBoxServiceType;
        private System.Windows.Forms.Label labelTimeFrequency;
        private System.Windows.Forms.NumericUpDown numericUpDownTimePeriod;
        private System.Windows.Forms.ComboBox comboBoxTimeUnit;
        private System.Windows.Forms.Label labelOdometerFrequency;
        private System.Windows.Forms.NumericUpDown numericUpDownOdometerFrequency;
        private System.Windows.Forms.CheckBox checkBoxSchedule;
    }
}
