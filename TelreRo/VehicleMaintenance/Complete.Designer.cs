namespace TelreRo.VehicleMaintenance
{
    partial class Complete
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCompletionDate = new System.Windows.Forms.Label();
            this.dateTimePickerCompletionDate = new System.Windows.Forms.DateTimePicker();
            this.labelOdometer = new System.Windows.Forms.Label();
            this.numericUpDownOdometer = new System.Windows.Forms.NumericUpDown();
            this.labelNotes = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOdometer)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(330, 48);
            this.lblTitle.Text = "Complete the selected scheduled services.";
            // 
            // labelCompletionDate
            // 
            this.labelCompletionDate.Location = new System.Drawing.Point(12, 68);
            this.labelCompletionDate.Name = "labelCompletionDate";
            this.labelCompletionDate.Size = new System.Drawing.Size(120, 23);
            this.labelCompletionDate.Text = "Completion date:";
            // 
            // dateTimePickerCompletionDate
            // 
            this.dateTimePickerCompletionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerCompletionDate.Location = new System.Drawing.Point(138, 65);
            this.dateTimePickerCompletionDate.Name = "dateTimePickerCompletionDate";
            this.dateTimePickerCompletionDate.Size = new System.Drawing.Size(150, 23);
            this.dateTimePickerCompletionDate.TabIndex = 1;
            // 
            // labelOdometer
            // 
            this.labelOdometer.Location = new System.Drawing.Point(12, 102);
            this.labelOdometer.Name = "labelOdometer";
            this.labelOdometer.Size = new System.Drawing.Size(120, 23);
            this.labelOdometer.Text = "Odometer reading:";
            // 
            // numericUpDownOdometer
            // 
            this.numericUpDownOdometer.DecimalPlaces = 1;
            this.numericUpDownOdometer.Location = new System.Drawing.Point(138, 99);
            this.numericUpDownOdometer.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numericUpDownOdometer.Name = "numericUpDownOdometer";
            this.numericUpDownOdometer.Size = new System.Drawing.Size(150, 23);
            this.numericUpDownOdometer.TabIndex = 2;
            this.numericUpDownOdometer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(12, 136);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(120, 23);
            this.labelNotes.Text = "Notes:";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Location = new System.Drawing.Point(138, 133);
            this.textBoxNotes.MaxLength = 1024;
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotes.Size = new System.Drawing.Size(268, 70);
            this.textBoxNotes.TabIndex = 3;
            // 
            // Complete
            // 
            this.ClientSize = new System.Drawing.Size(420, 266);
            this.Controls.Add(this.labelCompletionDate);
            this.Controls.Add(this.dateTimePickerCompletionDate);
            this.Controls.Add(this.labelOdometer);
            this.Controls.Add(this.numericUpDownOdometer);
            this.Controls.Add(this.labelNotes);
            this.Controls.Add(this.textBoxNotes);
            this.Name = "Complete";
            this.Text = "Complete Service";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOdometer)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCompletionDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerCompletionDate;
        private System.Windows.Forms.Label labelOdometer;
        private System.Windows.Forms.NumericUpDown numericUpDownOdometer;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
    }
}
