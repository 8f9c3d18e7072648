namespace TelreRo.VehicleMaintenance
{
    partial class SelectDateRangeForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDateRange = new System.Windows.Forms.Label();
            this.comboBoxDateRange = new System.Windows.Forms.ComboBox();
            this.labelBegin = new System.Windows.Forms.Label();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.labelEnd = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.labelOdometerUnit = new System.Windows.Forms.Label();
            this.comboBoxOdometerUnit = new System.Windows.Forms.ComboBox();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(330, 48);
            this.lblTitle.Text = "Select the dates the report covers.";
            // 
            // btnOk
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // labelDateRange
            // 
            this.labelDateRange.Location = new System.Drawing.Point(12, 68);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Size = new System.Drawing.Size(110, 23);
            this.labelDateRange.Text = "Date range:";
            // 
            // comboBoxDateRange
            // 
            this.comboBoxDateRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateRange.Location = new System.Drawing.Point(128, 65);
            this.comboBoxDateRange.Name = "comboBoxDateRange";
            this.comboBoxDateRange.Size = new System.Drawing.Size(200, 23);
            this.comboBoxDateRange.TabIndex = 1;
            this.comboBoxDateRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxDateRange_SelectedIndexChanged);
            // 
            // labelBegin
            // 
            this.labelBegin.Location = new System.Drawing.Point(12, 102);
            this.labelBegin.Name = "labelBegin";
            this.labelBegin.Size = new System.Drawing.Size(110, 23);
            this.labelBegin.Text = "From:";
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerBegin.Location = new System.Drawing.Point(128, 99);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(200, 23);
            this.dateTimePickerBegin.TabIndex = 2;
            // 
            // labelEnd
            // 
            this.labelEnd.Location = new System.Drawing.Point(12, 136);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(110, 23);
            this.labelEnd.Text = "To:";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(128, 133);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(200, 23);
            this.dateTimePickerEnd.TabIndex = 3;
            // 
            // labelOdometerUnit
            // 
            this.labelOdometerUnit.Location = new System.Drawing.Point(12, 170);
            this.labelOdometerUnit.Name = "labelOdometerUnit";
            this.labelOdometerUnit.Size = new System.Drawing.Size(110, 23);
            this.labelOdometerUnit.Text = "Odometer unit:";
            // 
            // comboBoxOdometerUnit
            // 
            this.comboBoxOdometerUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOdometerUnit.Location = new System.Drawing.Point(128, 167);
            this.comboBoxOdometerUnit.Name = "comboBoxOdometerUnit";
            this.comboBoxOdometerUnit.Size = new System.Drawing.Size(200, 23);
            this.comboBoxOdometerUnit.TabIndex = 4;
            // 
            // SelectDateRangeForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 266);
            this.Controls.Add(this.labelDateRange);
            this.Controls.Add(this.comboBoxDateRange);
            this.Controls.Add(this.labelBegin);
            this.Controls.Add(this.dateTimePickerBegin);
            this.Controls.Add(this.labelEnd);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.labelOdometerUnit);
            this.Controls.Add(this.comboBoxOdometerUnit);
            this.Name = "SelectDateRangeForm";
            this.Text = "Report Date Range";
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelDateRange;
        private System.Windows.Forms.ComboBox comboBoxDateRange;
        private System.Windows.Forms.Label labelBegin;
        public System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private System.Windows.Forms.Label labelEnd;
        public System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label labelOdometerUnit;
        private System.Windows.Forms.ComboBox comboBoxOdometerUnit;
    }
}
