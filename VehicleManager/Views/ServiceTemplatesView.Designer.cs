namespace VehicleManager.Views
{
    partial class ServiceTemplatesView
    {
        private System.ComponentModel.IContainer components = null;
        private Krypton.Toolkit.KryptonLabel lblTitle;
        private System.Windows.Forms.Panel panelTemplate;
        private Krypton.Toolkit.KryptonLabel lblTemplate;
        private Krypton.Toolkit.KryptonComboBox cboServiceTemplates;
        private Krypton.Toolkit.KryptonTextBox txtTemplateName;
        private Krypton.Toolkit.KryptonButton btnNewTemplate;
        private Krypton.Toolkit.KryptonButton btnDeleteTemplate;
        private System.Windows.Forms.Panel panelGrid;
        private TelreRo.UI.Controls.KZListView lvServiceTemplateItems;
        private System.Windows.Forms.ColumnHeader columnHeaderId;
        private System.Windows.Forms.ColumnHeader columnHeaderServiceItem;
        private System.Windows.Forms.ColumnHeader columnHeaderFrequencyTime;
        private System.Windows.Forms.ColumnHeader columnHeaderFrequencyOdometer;
        private System.Windows.Forms.ColumnHeader columnHeaderReminderTime;
        private System.Windows.Forms.ColumnHeader columnHeaderReminderOdometer;
        private System.Windows.Forms.Panel panelEntryForm;
        private System.Windows.Forms.Panel panelDataEntry;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolBarServiceTemplateItems;
        private System.Windows.Forms.ToolStripButton toolBarButtonNew;
        private System.Windows.Forms.ToolStripButton toolBarButtonSave;
        private System.Windows.Forms.ToolStripButton toolBarButtonDelete;
        private System.Windows.Forms.Panel panelLine;
        private Krypton.Toolkit.KryptonLabel lblServiceItem;
        private Krypton.Toolkit.KryptonComboBox cboServiceItem;
        private Krypton.Toolkit.KryptonLabel lblRepeatEvery;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownPeriod;
        private Krypton.Toolkit.KryptonComboBox cboTimeFrequency;
        private Krypton.Toolkit.KryptonLabel label1;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownDistance;
        private Krypton.Toolkit.KryptonLabel lblOdometerUnits;
        private Krypton.Toolkit.KryptonLabel lblShowReminder;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownRemindPeriod;
        private Krypton.Toolkit.KryptonComboBox cboReminderTimeFrequency;
        private Krypton.Toolkit.KryptonLabel label5;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownReminderDistance;
        private Krypton.Toolkit.KryptonLabel label2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Krypton.Toolkit.KryptonLabel();
            this.panelTemplate = new System.Windows.Forms.Panel();
            this.lblTemplate = new Krypton.Toolkit.KryptonLabel();
            this.cboServiceTemplates = new Krypton.Toolkit.KryptonComboBox();
            this.txtTemplateName = new Krypton.Toolkit.KryptonTextBox();
            this.btnNewTemplate = new Krypton.Toolkit.KryptonButton();
            this.btnDeleteTemplate = new Krypton.Toolkit.KryptonButton();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.lvServiceTemplateItems = new TelreRo.UI.Controls.KZListView();
            this.columnHeaderId = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderServiceItem = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFrequencyTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFrequencyOdometer = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderReminderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderReminderOdometer = new System.Windows.Forms.ColumnHeader();
            this.panelEntryForm = new System.Windows.Forms.Panel();
            this.panelDataEntry = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolBarServiceTemplateItems = new System.Windows.Forms.ToolStrip();
            this.toolBarButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolBarButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolBarButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.panelLine = new System.Windows.Forms.Panel();
            this.lblServiceItem = new Krypton.Toolkit.KryptonLabel();
            this.cboServiceItem = new Krypton.Toolkit.KryptonComboBox();
            this.lblRepeatEvery = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownPeriod = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.cboTimeFrequency = new Krypton.Toolkit.KryptonComboBox();
            this.label1 = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownDistance = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.lblOdometerUnits = new Krypton.Toolkit.KryptonLabel();
            this.lblShowReminder = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownRemindPeriod = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.cboReminderTimeFrequency = new Krypton.Toolkit.KryptonComboBox();
            this.label5 = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownReminderDistance = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.label2 = new Krypton.Toolkit.KryptonLabel();
            this.panelTemplate.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelEntryForm.SuspendLayout();
            this.panelDataEntry.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolBarServiceTemplateItems.SuspendLayout();
            this.SuspendLayout();
            //
            // lblTitle
            //
            this.lblTitle.AutoSize = false;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(110, 110, 145);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 29);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Values.Text = "Service Templates";
            //
            // panelTemplate
            //
            this.panelTemplate.Controls.Add(this.lblTemplate);
            this.panelTemplate.Controls.Add(this.cboServiceTemplates);
            this.panelTemplate.Controls.Add(this.txtTemplateName);
            this.panelTemplate.Controls.Add(this.btnNewTemplate);
            this.panelTemplate.Controls.Add(this.btnDeleteTemplate);
            this.panelTemplate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTemplate.Name = "panelTemplate";
            this.panelTemplate.Size = new System.Drawing.Size(600, 36);
            this.panelTemplate.TabIndex = 1;
            //
            // lblTemplate
            //
            this.lblTemplate.Location = new System.Drawing.Point(1, 9);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.TabIndex = 0;
            this.lblTemplate.Values.Text = "Template:";
            //
            // cboServiceTemplates
            //
            this.cboServiceTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServiceTemplates.Location = new System.Drawing.Point(80, 6);
            this.cboServiceTemplates.Name = "cboServiceTemplates";
            this.cboServiceTemplates.Size = new System.Drawing.Size(200, 21);
            this.cboServiceTemplates.TabIndex = 1;
            this.cboServiceTemplates.SelectionChangeCommitted += new System.EventHandler(this.cboServiceTemplates_SelectionChangeCommitted);
            //
            // txtTemplateName
            //
            this.txtTemplateName.Location = new System.Drawing.Point(300, 6);
            this.txtTemplateName.MaxLength = 25;
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(150, 21);
            this.txtTemplateName.TabIndex = 2;
            //
            // btnNewTemplate
            //
            this.btnNewTemplate.Location = new System.Drawing.Point(456, 5);
            this.btnNewTemplate.Name = "btnNewTemplate";
            this.btnNewTemplate.Size = new System.Drawing.Size(110, 24);
            this.btnNewTemplate.TabIndex = 3;
            this.btnNewTemplate.Values.Text = "New Template";
            this.btnNewTemplate.Click += new System.EventHandler(this.btnNewTemplate_Click);
            //
            // btnDeleteTemplate
            //
            this.btnDeleteTemplate.Location = new System.Drawing.Point(572, 5);
            this.btnDeleteTemplate.Name = "btnDeleteTemplate";
            this.btnDeleteTemplate.Size = new System.Drawing.Size(110, 24);
            this.btnDeleteTemplate.TabIndex = 4;
            this.btnDeleteTemplate.Values.Text = "Delete Template";
            this.btnDeleteTemplate.Click += new System.EventHandler(this.btnDeleteTemplate_Click);
            //
            // panelGrid
            //
            this.panelGrid.Controls.Add(this.lvServiceTemplateItems);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.panelGrid.Size = new System.Drawing.Size(600, 245);
            this.panelGrid.TabIndex = 2;
            //
            // lvServiceTemplateItems
            //
            this.lvServiceTemplateItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderId,
            this.columnHeaderServiceItem,
            this.columnHeaderFrequencyTime,
            this.columnHeaderFrequencyOdometer,
            this.columnHeaderReminderTime,
            this.columnHeaderReminderOdometer});
            this.lvServiceTemplateItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvServiceTemplateItems.FullRowSelect = true;
            this.lvServiceTemplateItems.GridLines = true;
            this.lvServiceTemplateItems.HideSelection = false;
            this.lvServiceTemplateItems.MultiSelect = false;
            this.lvServiceTemplateItems.Name = "lvServiceTemplateItems";
            this.lvServiceTemplateItems.OddColor = System.Drawing.Color.FromArgb(250, 249, 244);
            this.lvServiceTemplateItems.TabIndex = 0;
            this.lvServiceTemplateItems.UseCompatibleStateImageBehavior = false;
            this.lvServiceTemplateItems.View = System.Windows.Forms.View.Details;
            //
            // column headers
            //
            this.columnHeaderId.Text = "ServiceTemplateItemId";
            this.columnHeaderId.Width = 0;
            this.columnHeaderServiceItem.Text = "Service Item";
            this.columnHeaderServiceItem.Width = 164;
            this.columnHeaderFrequencyTime.Text = "Frequency (Time)";
            this.columnHeaderFrequencyTime.Width = 100;
            this.columnHeaderFrequencyOdometer.Text = "Frequency (Odometer)";
            this.columnHeaderFrequencyOdometer.Width = 100;
            this.columnHeaderReminderTime.Text = "Reminder (Time)";
            this.columnHeaderReminderTime.Width = 120;
            this.columnHeaderReminderOdometer.Text = "Reminder (Odometer)";
            this.columnHeaderReminderOdometer.Width = 100;
            //
            // panelEntryForm
            //
            this.panelEntryForm.Controls.Add(this.panelDataEntry);
            this.panelEntryForm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEntryForm.Name = "panelEntryForm";
            this.panelEntryForm.Size = new System.Drawing.Size(600, 150);
            this.panelEntryForm.TabIndex = 3;
            //
            // panelDataEntry
            //
            this.panelDataEntry.BackColor = System.Drawing.Color.FromArgb(221, 216, 192);
            this.panelDataEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDataEntry.Controls.Add(this.label2);
            this.panelDataEntry.Controls.Add(this.numericUpDownReminderDistance);
            this.panelDataEntry.Controls.Add(this.label5);
            this.panelDataEntry.Controls.Add(this.cboReminderTimeFrequency);
            this.panelDataEntry.Controls.Add(this.numericUpDownRemindPeriod);
            this.panelDataEntry.Controls.Add(this.lblShowReminder);
            this.panelDataEntry.Controls.Add(this.lblOdometerUnits);
            this.panelDataEntry.Controls.Add(this.numericUpDownDistance);
            this.panelDataEntry.Controls.Add(this.label1);
            this.panelDataEntry.Controls.Add(this.cboTimeFrequency);
            this.panelDataEntry.Controls.Add(this.numericUpDownPeriod);
            this.panelDataEntry.Controls.Add(this.lblRepeatEvery);
            this.panelDataEntry.Controls.Add(this.cboServiceItem);
            this.panelDataEntry.Controls.Add(this.lblServiceItem);
            this.panelDataEntry.Controls.Add(this.panelLine);
            this.panelDataEntry.Controls.Add(this.panel2);
            this.panelDataEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDataEntry.Name = "panelDataEntry";
            this.panelDataEntry.TabIndex = 0;
            this.panelDataEntry.Text = "Add or edit the items of this service template";
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
            this.panel2.Controls.Add(this.toolBarServiceTemplateItems);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(598, 37);
            this.panel2.TabIndex = 0;
            //
            // toolBarServiceTemplateItems
            //
            this.toolBarServiceTemplateItems.BackgroundImage = global::VehicleManager.Properties.Resources.TanGradient32;
            this.toolBarServiceTemplateItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarServiceTemplateItems.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolBarServiceTemplateItems.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBarServiceTemplateItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarButtonNew,
            this.toolBarButtonSave,
            this.toolBarButtonDelete});
            this.toolBarServiceTemplateItems.Name = "toolBarServiceTemplateItems";
            this.toolBarServiceTemplateItems.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBarServiceTemplateItems.TabIndex = 0;
            this.toolBarServiceTemplateItems.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolBarServiceTemplateItems_ButtonClick);
            //
            // toolBarButtonNew
            //
            this.toolBarButtonNew.Name = "toolBarButtonNew";
            this.toolBarButtonNew.Text = "New";
            this.toolBarButtonNew.ToolTipText = "Add a service item to this template";
            //
            // toolBarButtonSave
            //
            this.toolBarButtonSave.Name = "toolBarButtonSave";
            this.toolBarButtonSave.Text = "Save";
            //
            // toolBarButtonDelete
            //
            this.toolBarButtonDelete.Name = "toolBarButtonDelete";
            this.toolBarButtonDelete.Text = "Delete";
            this.toolBarButtonDelete.ToolTipText = "Remove the selected service item from this template";
            //
            // panelLine
            //
            this.panelLine.BackColor = System.Drawing.SystemColors.GrayText;
            this.panelLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLine.Name = "panelLine";
            this.panelLine.Size = new System.Drawing.Size(598, 1);
            this.panelLine.TabIndex = 1;
            //
            // lblServiceItem
            //
            this.lblServiceItem.Location = new System.Drawing.Point(1, 47);
            this.lblServiceItem.Name = "lblServiceItem";
            this.lblServiceItem.TabIndex = 2;
            this.lblServiceItem.Values.Text = "Service Item:";
            //
            // cboServiceItem
            //
            this.cboServiceItem.DisplayMember = "Description";
            this.cboServiceItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServiceItem.Location = new System.Drawing.Point(119, 44);
            this.cboServiceItem.Name = "cboServiceItem";
            this.cboServiceItem.Size = new System.Drawing.Size(294, 21);
            this.cboServiceItem.TabIndex = 3;
            //
            // lblRepeatEvery
            //
            this.lblRepeatEvery.Location = new System.Drawing.Point(1, 81);
            this.lblRepeatEvery.Name = "lblRepeatEvery";
            this.lblRepeatEvery.TabIndex = 4;
            this.lblRepeatEvery.Values.Text = "Repeat Every:";
            //
            // numericUpDownPeriod
            //
            this.numericUpDownPeriod.Location = new System.Drawing.Point(119, 78);
            this.numericUpDownPeriod.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numericUpDownPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPeriod.Name = "numericUpDownPeriod";
            this.numericUpDownPeriod.Size = new System.Drawing.Size(52, 19);
            this.numericUpDownPeriod.TabIndex = 5;
            this.numericUpDownPeriod.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // cboTimeFrequency
            //
            this.cboTimeFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeFrequency.Items.AddRange(new object[] { "Days", "Weeks", "Months", "Years" });
            this.cboTimeFrequency.Location = new System.Drawing.Point(181, 78);
            this.cboTimeFrequency.Name = "cboTimeFrequency";
            this.cboTimeFrequency.Size = new System.Drawing.Size(86, 21);
            this.cboTimeFrequency.TabIndex = 6;
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(273, 81);
            this.label1.Name = "label1";
            this.label1.TabIndex = 7;
            this.label1.Values.Text = "Or";
            //
            // numericUpDownDistance
            //
            this.numericUpDownDistance.Location = new System.Drawing.Point(306, 78);
            this.numericUpDownDistance.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numericUpDownDistance.Name = "numericUpDownDistance";
            this.numericUpDownDistance.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownDistance.TabIndex = 8;
            //
            // lblOdometerUnits
            //
            this.lblOdometerUnits.Location = new System.Drawing.Point(386, 81);
            this.lblOdometerUnits.Name = "lblOdometerUnits";
            this.lblOdometerUnits.TabIndex = 9;
            this.lblOdometerUnits.Values.Text = "(Odometer Units)";
            //
            // lblShowReminder
            //
            this.lblShowReminder.Location = new System.Drawing.Point(1, 113);
            this.lblShowReminder.Name = "lblShowReminder";
            this.lblShowReminder.TabIndex = 10;
            this.lblShowReminder.Values.Text = "Show Reminder:";
            //
            // numericUpDownRemindPeriod
            //
            this.numericUpDownRemindPeriod.Location = new System.Drawing.Point(119, 110);
            this.numericUpDownRemindPeriod.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numericUpDownRemindPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRemindPeriod.Name = "numericUpDownRemindPeriod";
            this.numericUpDownRemindPeriod.Size = new System.Drawing.Size(52, 19);
            this.numericUpDownRemindPeriod.TabIndex = 11;
            this.numericUpDownRemindPeriod.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // cboReminderTimeFrequency
            //
            this.cboReminderTimeFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReminderTimeFrequency.Items.AddRange(new object[] { "Days", "Weeks", "Months", "Years" });
            this.cboReminderTimeFrequency.Location = new System.Drawing.Point(181, 110);
            this.cboReminderTimeFrequency.Name = "cboReminderTimeFrequency";
            this.cboReminderTimeFrequency.Size = new System.Drawing.Size(86, 21);
            this.cboReminderTimeFrequency.TabIndex = 12;
            //
            // label5
            //
            this.label5.Location = new System.Drawing.Point(273, 113);
            this.label5.Name = "label5";
            this.label5.TabIndex = 13;
            this.label5.Values.Text = "Or";
            //
            // numericUpDownReminderDistance
            //
            this.numericUpDownReminderDistance.Location = new System.Drawing.Point(306, 110);
            this.numericUpDownReminderDistance.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numericUpDownReminderDistance.Name = "numericUpDownReminderDistance";
            this.numericUpDownReminderDistance.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownReminderDistance.TabIndex = 14;
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(386, 113);
            this.label2.Name = "label2";
            this.label2.TabIndex = 15;
            this.label2.Values.Text = "(Odometer Units) before due.";
            //
            // ServiceTemplatesView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelEntryForm);
            this.Controls.Add(this.panelTemplate);
            this.Controls.Add(this.lblTitle);
            this.Name = "ServiceTemplatesView";
            this.Size = new System.Drawing.Size(600, 460);
            this.panelTemplate.ResumeLayout(false);
            this.panelTemplate.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            this.panelEntryForm.ResumeLayout(false);
            this.panelDataEntry.ResumeLayout(false);
            this.panelDataEntry.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolBarServiceTemplateItems.ResumeLayout(false);
            this.toolBarServiceTemplateItems.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
