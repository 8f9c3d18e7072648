namespace VehicleManager.Forms
{
    partial class RemindersView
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewReminders = new System.Windows.Forms.ListView();
            this.columnHeaderVehicle = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderService = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDueDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDueOdometer = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
            this.buttonSkip = new System.Windows.Forms.Button();
            this.buttonDismiss = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.checkBoxOpenOnStartup = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // listViewReminders
            // 
            this.listViewReminders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewReminders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderVehicle,
            this.columnHeaderService,
            this.columnHeaderDueDate,
            this.columnHeaderDueOdometer,
            this.columnHeaderStatus});
            this.listViewReminders.FullRowSelect = true;
            this.listViewReminders.HideSelection = false;
            this.listViewReminders.Location = new System.Drawing.Point(12, 12);
            this.listViewReminders.MultiSelect = false;
            this.listViewReminders.Name = "listViewReminders";
            this.listViewReminders.Size = new System.Drawing.Size(660, 300);
            this.listViewReminders.TabIndex = 0;
            this.listViewReminders.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderVehicle
            // 
            this.columnHeaderVehicle.Text = "Vehicle";
            this.columnHeaderVehicle.Width = 200;
            // 
            // columnHeaderService
            // 
            this.columnHeaderService.Text = "Service";
            this.columnHeaderService.Width = 160;
            // 
            // columnHeaderDueDate
            // 
            this.columnHeaderDueDate.Text = "Due Date";
            this.columnHeaderDueDate.Width = 90;
            // 
            // columnHeaderDueOdometer
            // 
            this.columnHeaderDueOdometer.Text = "Due Odometer";
            this.columnHeaderDueOdometer.Width = 90;
            // 
            // columnHeaderStatus
            // 
            this.columnHeaderStatus.Text = "Status";
            this.columnHeaderStatus.Width = 110;
            // 
            // buttonSkip
            // 
            this.buttonSkip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSkip.Location = new System.Drawing.Point(435, 322);
            this.buttonSkip.Name = "buttonSkip";
            this.buttonSkip.Size = new System.Drawing.Size(75, 25);
            this.buttonSkip.TabIndex = 2;
            this.buttonSkip.Text = "Skip";
            this.buttonSkip.Click += new System.EventHandler(this.buttonSkip_Click);
            // 
            // buttonDismiss
            // 
            this.buttonDismiss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDismiss.Location = new System.Drawing.Point(516, 322);
            this.buttonDismiss.Name = "buttonDismiss";
            this.buttonDismiss.Size = new System.Drawing.Size(75, 25);
            this.buttonDismiss.TabIndex = 3;
            this.buttonDismiss.Text = "Dismiss";
            this.buttonDismiss.Click += new System.EventHandler(this.buttonDismiss_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.buttonClose.Location = new System.Drawing.Point(597, 322);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 25);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            // 
            // checkBoxOpenOnStartup
            // 
            this.checkBoxOpenOnStartup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxOpenOnStartup.AutoSize = true;
            this.checkBoxOpenOnStartup.Location = new System.Drawing.Point(12, 326);
            this.checkBoxOpenOnStartup.Name = "checkBoxOpenOnStartup";
            this.checkBoxOpenOnStartup.Size = new System.Drawing.Size(200, 17);
            this.checkBoxOpenOnStartup.TabIndex = 1;
            this.checkBoxOpenOnStartup.Text = "Show the reminders at start";
            this.checkBoxOpenOnStartup.CheckedChanged += new System.EventHandler(this.checkBoxOpenOnStartup_CheckedChanged);
            // 
            // RemindersView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(684, 357);
            this.Controls.Add(this.checkBoxOpenOnStartup);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonDismiss);
            this.Controls.Add(this.buttonSkip);
            this.Controls.Add(this.listViewReminders);
            this.Name = "RemindersView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Service Reminders";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewReminders;
        private System.Windows.Forms.ColumnHeader columnHeaderVehicle;
        private System.Windows.Forms.ColumnHeader columnHeaderService;
        private System.Windows.Forms.ColumnHeader columnHeaderDueDate;
        private System.Windows.Forms.ColumnHeader columnHeaderDueOdometer;
        private System.Windows.Forms.ColumnHeader columnHeaderStatus;
        private System.Windows.Forms.Button buttonSkip;
        private System.Windows.Forms.Button buttonDismiss;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.CheckBox checkBoxOpenOnStartup;
    }
}
