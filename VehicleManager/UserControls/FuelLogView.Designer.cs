namespace VehicleManager.UserControls
{
    partial class FuelLogView
    {
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label lblFuelLogTitle;
        private System.Windows.Forms.Label lblTotalFuelCost;
        private System.Windows.Forms.Label lblAverageFuelEfficiency;
        private System.Windows.Forms.Panel panelGrid;
        private TelreRo.UI.Controls.KZListView lvFuelLog;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.ColumnHeader columnHeaderOdometer;
        private System.Windows.Forms.ColumnHeader columnHeaderOdometerChange;
        private System.Windows.Forms.ColumnHeader columnHeaderVolume;
        private System.Windows.Forms.ColumnHeader columnHeaderTotal;
        private System.Windows.Forms.ColumnHeader columnHeaderEfficiency;
        private System.Windows.Forms.ColumnHeader columnHeaderNotes;
        private System.Windows.Forms.Panel panelEntryForm;
        private System.Windows.Forms.Panel panelDataEntry;
        private System.Windows.Forms.ToolStrip toolBar2;
        private System.Windows.Forms.ToolStripButton toolBarButtonNew;
        private System.Windows.Forms.ToolStripButton toolBarButtonSave;
        private System.Windows.Forms.ToolStripButton toolBarButtonDelete;
        private System.Windows.Forms.ToolStripSeparator toolBarButton4;
        private System.Windows.Forms.ToolStripButton toolBarButtonExport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblOdometerUnit;
        private System.Windows.Forms.Label lblVolumeUnit;
        private System.Windows.Forms.Label lblCurrencyUnit;
        private Krypton.Toolkit.KryptonDateTimePicker dtFillupDate;
        private TelreRo.UI.Controls.HighlightingTextBox txtBeginOdometer;
        private TelreRo.UI.Controls.HighlightingTextBox txtEndOdometer;
        private TelreRo.UI.Controls.HighlightingTextBox txtOdometerChange;
        private TelreRo.UI.Controls.HighlightingTextBox txtVolume;
        private TelreRo.UI.Controls.HighlightingTextBox txtTotal;
        private TelreRo.Common.Forms.Controls.KZComboBox cboDriver;
        private TelreRo.Common.Forms.Controls.KZComboBox cboBrand;
        private TelreRo.Common.Forms.Controls.KZComboBox cboFuelGrade;
        private TelreRo.Common.Forms.Controls.KZComboBox cboStateProvince;
        private System.Windows.Forms.CheckBox chkBusinessExpense;
        private System.Windows.Forms.CheckBox chkCompleteFillUp;
        private System.Windows.Forms.TextBox txtNotes;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelTitle = new System.Windows.Forms.Panel();
            this.lblAverageFuelEfficiency = new System.Windows.Forms.Label();
            this.lblTotalFuelCost = new System.Windows.Forms.Label();
            this.lblFuelLogTitle = new System.Windows.Forms.Label();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.lvFuelLog = new TelreRo.UI.Controls.KZListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOdometer = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOdometerChange = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVolume = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTotal = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEfficiency = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNotes = new System.Windows.Forms.ColumnHeader();
            this.panelEntryForm = new System.Windows.Forms.Panel();
            this.panelDataEntry = new System.Windows.Forms.Panel();
            this.toolBar2 = new System.Windows.Forms.ToolStrip();
            this.toolBarButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolBarButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolBarButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolBarButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarButtonExport = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblOdometerUnit = new System.Windows.Forms.Label();
            this.lblVolumeUnit = new System.Windows.Forms.Label();
            this.lblCurrencyUnit = new System.Windows.Forms.Label();
            this.dtFillupDate = new Krypton.Toolkit.KryptonDateTimePicker();
            this.txtBeginOdometer = new TelreRo.UI.Controls.HighlightingTextBox();
            this.txtEndOdometer = new TelreRo.UI.Controls.HighlightingTextBox();
            this.txtOdometerChange = new TelreRo.UI.Controls.HighlightingTextBox();
            this.txtVolume = new TelreRo.UI.Controls.HighlightingTextBox();
            this.txtTotal = new TelreRo.UI.Controls.HighlightingTextBox();
            this.cboDriver = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.cboBrand = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.cboFuelGrade = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.cboStateProvince = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.chkBusinessExpense = new System.Windows.Forms.CheckBox();
            this.chkCompleteFillUp = new System.Windows.Forms.CheckBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.panelTitle.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelEntryForm.SuspendLayout();
            this.panelDataEntry.SuspendLayout();
            this.toolBar2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFuelGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStateProvince)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.lblAverageFuelEfficiency);
            this.panelTitle.Controls.Add(this.lblTotalFuelCost);
            this.panelTitle.Controls.Add(this.lblFuelLogTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Padding = new System.Windows.Forms.Padding(8, 7, 8, 0);
            this.panelTitle.Size = new System.Drawing.Size(588, 44);
            this.panelTitle.TabIndex = 0;
            // 
            // lblAverageFuelEfficiency
            // 
            this.lblAverageFuelEfficiency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAverageFuelEfficiency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblAverageFuelEfficiency.Location = new System.Drawing.Point(250, 24);
            this.lblAverageFuelEfficiency.Name = "lblAverageFuelEfficiency";
            this.lblAverageFuelEfficiency.Size = new System.Drawing.Size(330, 17);
            this.lblAverageFuelEfficiency.TabIndex = 2;
            this.lblAverageFuelEfficiency.Text = "Average Fuel Efficiency:";
            this.lblAverageFuelEfficiency.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalFuelCost
            // 
            this.lblTotalFuelCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalFuelCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTotalFuelCost.Location = new System.Drawing.Point(250, 7);
            this.lblTotalFuelCost.Name = "lblTotalFuelCost";
            this.lblTotalFuelCost.Size = new System.Drawing.Size(330, 17);
            this.lblTotalFuelCost.TabIndex = 1;
            this.lblTotalFuelCost.Text = "Total Fuel Cost:";
            this.lblTotalFuelCost.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFuelLogTitle
            // 
            this.lblFuelLogTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblFuelLogTitle.ForeColor = System.Drawing.Color.FromArgb(110, 110, 145);
            this.lblFuelLogTitle.Location = new System.Drawing.Point(8, 7);
            this.lblFuelLogTitle.Name = "lblFuelLogTitle";
            this.lblFuelLogTitle.Size = new System.Drawing.Size(200, 31);
            this.lblFuelLogTitle.TabIndex = 0;
            this.lblFuelLogTitle.Text = "Fuel Log";
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.lvFuelLog);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 44);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Padding = new System.Windows.Forms.Padding(8, 0, 8, 7);
            this.panelGrid.Size = new System.Drawing.Size(588, 225);
            this.panelGrid.TabIndex = 1;
            // 
            // lvFuelLog
            // 
            this.lvFuelLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderDate,
            this.columnHeaderOdometer,
            this.columnHeaderOdometerChange,
            this.columnHeaderVolume,
            this.columnHeaderTotal,
            this.columnHeaderEfficiency,
            this.columnHeaderNotes});
            this.lvFuelLog.ColumnSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvFuelLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFuelLog.EvenColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lvFuelLog.FullRowSelect = true;
            this.lvFuelLog.GridLines = true;
            this.lvFuelLog.HideSelection = false;
            this.lvFuelLog.Location = new System.Drawing.Point(8, 0);
            this.lvFuelLog.MultiSelect = false;
            this.lvFuelLog.Name = "lvFuelLog";
            this.lvFuelLog.OddColor = System.Drawing.Color.FromArgb(250, 249, 244);
            this.lvFuelLog.Size = new System.Drawing.Size(572, 218);
            this.lvFuelLog.SortColumn = -1;
            this.lvFuelLog.TabIndex = 0;
            this.lvFuelLog.UseCompatibleStateImageBehavior = false;
            this.lvFuelLog.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "FuelLogId";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderDate
            // 
            this.columnHeaderDate.Text = "Date";
            this.columnHeaderDate.Width = 74;
            // 
            // columnHeaderOdometer
            // 
            this.columnHeaderOdometer.Text = "Odometer";
            this.columnHeaderOdometer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderOdometer.Width = 105;
            // 
            // columnHeaderOdometerChange
            // 
            this.columnHeaderOdometerChange.Text = "Distance";
            this.columnHeaderOdometerChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderOdometerChange.Width = 100;
            // 
            // columnHeaderVolume
            // 
            this.columnHeaderVolume.Text = "Volume";
            this.columnHeaderVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderVolume.Width = 125;
            // 
            // columnHeaderTotal
            // 
            this.columnHeaderTotal.Text = "Total Cost";
            this.columnHeaderTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderTotal.Width = 75;
            // 
            // columnHeaderEfficiency
            // 
            this.columnHeaderEfficiency.Text = "Efficiency";
            this.columnHeaderEfficiency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderEfficiency.Width = 105;
            // 
            // columnHeaderNotes
            // 
            this.columnHeaderNotes.Text = "Notes";
            this.columnHeaderNotes.Width = 200;
            // 
            // panelEntryForm
            // 
            this.panelEntryForm.Controls.Add(this.panelDataEntry);
            this.panelEntryForm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEntryForm.Location = new System.Drawing.Point(0, 269);
            this.panelEntryForm.Name = "panelEntryForm";
            this.panelEntryForm.Size = new System.Drawing.Size(588, 275);
            this.panelEntryForm.TabIndex = 2;
            // 
            // panelDataEntry
            // 
            this.panelDataEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDataEntry.AutoScroll = true;
            this.panelDataEntry.BackColor = System.Drawing.Color.FromArgb(221, 216, 192);
            this.panelDataEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDataEntry.Controls.Add(this.txtNotes);
            this.panelDataEntry.Controls.Add(this.chkCompleteFillUp);
            this.panelDataEntry.Controls.Add(this.chkBusinessExpense);
            this.panelDataEntry.Controls.Add(this.cboStateProvince);
            this.panelDataEntry.Controls.Add(this.cboFuelGrade);
            this.panelDataEntry.Controls.Add(this.cboBrand);
            this.panelDataEntry.Controls.Add(this.cboDriver);
            this.panelDataEntry.Controls.Add(this.txtTotal);
            this.panelDataEntry.Controls.Add(this.txtVolume);
            this.panelDataEntry.Controls.Add(this.txtOdometerChange);
            this.panelDataEntry.Controls.Add(this.txtEndOdometer);
            this.panelDataEntry.Controls.Add(this.txtBeginOdometer);
            this.panelDataEntry.Controls.Add(this.dtFillupDate);
            this.panelDataEntry.Controls.Add(this.lblCurrencyUnit);
            this.panelDataEntry.Controls.Add(this.lblVolumeUnit);
            this.panelDataEntry.Controls.Add(this.lblOdometerUnit);
            this.panelDataEntry.Controls.Add(this.label11);
            this.panelDataEntry.Controls.Add(this.label10);
            this.panelDataEntry.Controls.Add(this.label9);
            this.panelDataEntry.Controls.Add(this.label8);
            this.panelDataEntry.Controls.Add(this.label7);
            this.panelDataEntry.Controls.Add(this.label6);
            this.panelDataEntry.Controls.Add(this.label5);
            this.panelDataEntry.Controls.Add(this.label4);
            this.panelDataEntry.Controls.Add(this.label3);
            this.panelDataEntry.Controls.Add(this.label2);
            this.panelDataEntry.Controls.Add(this.label1);
            this.panelDataEntry.Controls.Add(this.toolBar2);
            this.panelDataEntry.Location = new System.Drawing.Point(8, 3);
            this.panelDataEntry.Name = "panelDataEntry";
            this.panelDataEntry.Size = new System.Drawing.Size(572, 267);
            this.panelDataEntry.TabIndex = 0;
            // 
            // toolBar2
            // 
            this.toolBar2.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
            this.toolBar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarButtonNew,
            this.toolBarButtonSave,
            this.toolBarButtonDelete,
            this.toolBarButton4,
            this.toolBarButtonExport});
            this.toolBar2.Location = new System.Drawing.Point(0, 0);
            this.toolBar2.Name = "toolBar2";
            this.toolBar2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar2.Size = new System.Drawing.Size(570, 25);
            this.toolBar2.TabIndex = 0;
            this.toolBar2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolBar2_ItemClicked);
            // 
            // toolBarButtonNew
            // 
            this.toolBarButtonNew.Name = "toolBarButtonNew";
            this.toolBarButtonNew.Text = "New";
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
            // 
            // toolBarButton4
            // 
            this.toolBarButton4.Name = "toolBarButton4";
            // 
            // toolBarButtonExport
            // 
            this.toolBarButtonExport.Name = "toolBarButtonExport";
            this.toolBarButtonExport.Text = "Export";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Fill-up Date:";
            // 
            // dtFillupDate
            // 
            this.dtFillupDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFillupDate.Location = new System.Drawing.Point(110, 35);
            this.dtFillupDate.Name = "dtFillupDate";
            this.dtFillupDate.Size = new System.Drawing.Size(120, 21);
            this.dtFillupDate.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Begin Odometer:";
            // 
            // txtBeginOdometer
            // 
            this.txtBeginOdometer.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Decimal;
            this.txtBeginOdometer.FocusColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBeginOdometer.Location = new System.Drawing.Point(110, 62);
            this.txtBeginOdometer.Name = "txtBeginOdometer";
            this.txtBeginOdometer.NormalColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtBeginOdometer.Size = new System.Drawing.Size(120, 20);
            this.txtBeginOdometer.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "End Odometer:";
            // 
            // txtEndOdometer
            // 
            this.txtEndOdometer.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Decimal;
            this.txtEndOdometer.FocusColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEndOdometer.Location = new System.Drawing.Point(110, 89);
            this.txtEndOdometer.Name = "txtEndOdometer";
            this.txtEndOdometer.NormalColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtEndOdometer.Size = new System.Drawing.Size(120, 20);
            this.txtEndOdometer.TabIndex = 6;
            // 
            // lblOdometerUnit
            // 
            this.lblOdometerUnit.Location = new System.Drawing.Point(234, 92);
            this.lblOdometerUnit.Name = "lblOdometerUnit";
            this.lblOdometerUnit.Size = new System.Drawing.Size(70, 20);
            this.lblOdometerUnit.TabIndex = 7;
            this.lblOdometerUnit.Text = "Miles";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.TabIndex = 8;
            this.label4.Text = "Distance:";
            // 
            // txtOdometerChange
            // 
            this.txtOdometerChange.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Decimal;
            this.txtOdometerChange.FocusColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtOdometerChange.Location = new System.Drawing.Point(110, 116);
            this.txtOdometerChange.Name = "txtOdometerChange";
            this.txtOdometerChange.NormalColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtOdometerChange.Size = new System.Drawing.Size(120, 20);
            this.txtOdometerChange.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 10;
            this.label5.Text = "Volume:";
            // 
            // txtVolume
            // 
            this.txtVolume.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Decimal;
            this.txtVolume.FocusColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtVolume.Location = new System.Drawing.Point(110, 143);
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.NormalColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtVolume.Size = new System.Drawing.Size(120, 20);
            this.txtVolume.TabIndex = 11;
            // 
            // lblVolumeUnit
            // 
            this.lblVolumeUnit.Location = new System.Drawing.Point(234, 146);
            this.lblVolumeUnit.Name = "lblVolumeUnit";
            this.lblVolumeUnit.Size = new System.Drawing.Size(70, 20);
            this.lblVolumeUnit.TabIndex = 12;
            this.lblVolumeUnit.Text = "US Gallons";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 173);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.TabIndex = 13;
            this.label6.Text = "Total Cost:";
            // 
            // txtTotal
            // 
            this.txtTotal.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Decimal;
            this.txtTotal.FocusColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotal.Location = new System.Drawing.Point(110, 170);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NormalColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtTotal.Size = new System.Drawing.Size(120, 20);
            this.txtTotal.TabIndex = 14;
            // 
            // lblCurrencyUnit
            // 
            this.lblCurrencyUnit.Location = new System.Drawing.Point(234, 173);
            this.lblCurrencyUnit.Name = "lblCurrencyUnit";
            this.lblCurrencyUnit.Size = new System.Drawing.Size(70, 20);
            this.lblCurrencyUnit.TabIndex = 15;
            this.lblCurrencyUnit.Text = "$";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(310, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.TabIndex = 16;
            this.label7.Text = "Driver:";
            // 
            // cboDriver
            // 
            this.cboDriver.DisplayMember = "DISPLAYNAME";
            this.cboDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDriver.Location = new System.Drawing.Point(400, 35);
            this.cboDriver.Name = "cboDriver";
            this.cboDriver.Size = new System.Drawing.Size(160, 21);
            this.cboDriver.TabIndex = 17;
            this.cboDriver.ValueMember = "PERSONNELID";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(310, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.TabIndex = 18;
            this.label8.Text = "Brand:";
            // 
            // cboBrand
            // 
            this.cboBrand.DisplayMember = "DisplayText";
            this.cboBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBrand.Location = new System.Drawing.Point(400, 62);
            this.cboBrand.Name = "cboBrand";
            this.cboBrand.Size = new System.Drawing.Size(160, 21);
            this.cboBrand.TabIndex = 19;
            this.cboBrand.ValueMember = "PickListValueID";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(310, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.TabIndex = 20;
            this.label9.Text = "Fuel Grade:";
            // 
            // cboFuelGrade
            // 
            this.cboFuelGrade.DisplayMember = "DisplayText";
            this.cboFuelGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFuelGrade.Location = new System.Drawing.Point(400, 89);
            this.cboFuelGrade.Name = "cboFuelGrade";
            this.cboFuelGrade.Size = new System.Drawing.Size(160, 21);
            this.cboFuelGrade.TabIndex = 21;
            this.cboFuelGrade.ValueMember = "PickListValueID";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(310, 119);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.TabIndex = 22;
            this.label10.Text = "State/Province:";
            // 
            // cboStateProvince
            // 
            this.cboStateProvince.DisplayMember = "DisplayText";
            this.cboStateProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStateProvince.Location = new System.Drawing.Point(400, 116);
            this.cboStateProvince.Name = "cboStateProvince";
            this.cboStateProvince.Size = new System.Drawing.Size(160, 21);
            this.cboStateProvince.TabIndex = 23;
            this.cboStateProvince.ValueMember = "PickListValueID";
            // 
            // chkBusinessExpense
            // 
            this.chkBusinessExpense.Location = new System.Drawing.Point(400, 143);
            this.chkBusinessExpense.Name = "chkBusinessExpense";
            this.chkBusinessExpense.Size = new System.Drawing.Size(160, 20);
            this.chkBusinessExpense.TabIndex = 24;
            this.chkBusinessExpense.Text = "Business expense";
            // 
            // chkCompleteFillUp
            // 
            this.chkCompleteFillUp.Checked = true;
            this.chkCompleteFillUp.Location = new System.Drawing.Point(400, 170);
            this.chkCompleteFillUp.Name = "chkCompleteFillUp";
            this.chkCompleteFillUp.Size = new System.Drawing.Size(160, 20);
            this.chkCompleteFillUp.TabIndex = 25;
            this.chkCompleteFillUp.Text = "Complete fill-up";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 200);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 20);
            this.label11.TabIndex = 26;
            this.label11.Text = "Notes:";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(110, 197);
            this.txtNotes.MaxLength = 1024;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(450, 60);
            this.txtNotes.TabIndex = 27;
            // 
            // FuelLogView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelEntryForm);
            this.MinimumSize = new System.Drawing.Size(350, 231);
            this.Name = "FuelLogView";
            this.Size = new System.Drawing.Size(588, 544);
            this.panelTitle.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelEntryForm.ResumeLayout(false);
            this.panelDataEntry.ResumeLayout(false);
            this.panelDataEntry.PerformLayout();
            this.toolBar2.ResumeLayout(false);
            this.toolBar2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFuelGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStateProvince)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
