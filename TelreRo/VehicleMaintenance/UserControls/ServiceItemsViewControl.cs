/*
 * A WinForms view for keeping a master list of service items. The upper list shows one row per
 * item: a hidden id column, then the description, time frequency and odometer frequency. The lower
 * panel edits one item's description, type, repeat schedule and reminder. Callers keep the rows in
 * step with Add/Update/Remove calls, which find rows by comparing each row's Text with the item id
 * written in invariant culture, and they read the entries back through properties that build
 * schedule and service item objects from control values. Toolbar clicks pass a
 * modify-authorization check before the button text goes to the base class. The repeat check box
 * decides whether the period, unit and distance inputs are enabled and whether their minimum is 0
 * or 1.
 */
namespace TelreRo.VehicleMaintenance.UserControls
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Row identity rests entirely on the first column's text, so every lookup below must format
    /// ids the same way, with ToString(InvariantCulture).
    /// </summary>
    public class ServiceItemsViewControl : DataEntryControlBase, TelreRo.VehicleMaintenance.Interfaces.IMasterServiceItemView
    {
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panelEntryForm;
        private System.Windows.Forms.Panel panelGrid;
        private TelreRo.UI.Controls.KZListView lvServiceItems;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Panel panelDataEntry;
        private Krypton.Toolkit.KryptonComboBox cboTimeFrequency;
        private Krypton.Toolkit.KryptonLabel lblFirstName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton toolBarButtonNew;
        private System.Windows.Forms.ToolStripButton toolBarButtonSave;
        private System.Windows.Forms.ToolStripButton toolBarButtonDelete;
        private Krypton.Toolkit.KryptonLabel label3;

        private System.ComponentModel.IContainer components;

        private TelreRo.UI.Controls.HighlightingTextBox txtDescription;
        private TelreRo.VehicleMaintenance.BusinessLogic.UnitOfMeasure odometerunit;

        /// <summary>
        /// Cached item for SelectedServiceItem. The getter reuses it while the selected row's id
        /// matches and replaces it when the selection moves.
        /// </summary>
        private TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem selectedserviceitem;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownDistance;
        private System.Windows.Forms.ToolStrip toolBarServiceItems;

        private Krypton.Toolkit.KryptonLabel lblOdometerUnits;
        private Krypton.Toolkit.KryptonLabel label1;
        private Krypton.Toolkit.KryptonComboBox cboType;
        private Krypton.Toolkit.KryptonLabel label4;
        private System.Windows.Forms.Panel panelLine;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownPeriod;
        private int selectedindex = 0;
        private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxRepeatEvery;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownRemindPeriod;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownReminderDistance;
        private Krypton.Toolkit.KryptonLabel label2;
        private Krypton.Toolkit.KryptonComboBox cboReminderTimeFrequency;
        private Krypton.Toolkit.KryptonLabel label5;
        private Krypton.Toolkit.KryptonLabel label6;

        private TelreRo.VehicleMaintenance.BusinessLogic.Schedule.ServiceDueFrequency scheduleFrequency;

        public ServiceItemsViewControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because lvServiceItems is only created there;
            // otherwise the base class would get a null EntryListView.
            initialize();
        }

        private void initialize()
        {
            scheduleFrequency = new TelreRo.VehicleMaintenance.BusinessLogic.Schedule.ServiceDueFrequency();
            // Gives the base data-entry class the list view it works with.
            this.EntryListView = lvServiceItems;
            ConfirmDeletes = false;
        }

        /// <summary>
        /// The components container owns imageList1, so disposing it also releases the toolbar
        /// images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a title label, the list in panelGrid (fill) and the entry panel
        /// (bottom). columnHeader1 has width 0, so the id is stored but not shown. All numeric
        /// inputs start with Minimum 1 and Value 1. The only wired events are the repeat check
        /// box's CheckedChanged and the toolbar's ItemClicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceItemsViewControl));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelEntryForm = new System.Windows.Forms.Panel();
            this.panelDataEntry = new System.Windows.Forms.Panel();
            this.label6 = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownRemindPeriod = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.numericUpDownReminderDistance = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.label2 = new Krypton.Toolkit.KryptonLabel();
            this.cboReminderTimeFrequency = new Krypton.Toolkit.KryptonComboBox();
            this.label5 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonCheckBoxRepeatEvery = new Krypton.Toolkit.KryptonCheckBox();
            this.numericUpDownPeriod = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.panelLine = new System.Windows.Forms.Panel();
            this.cboType = new Krypton.Toolkit.KryptonComboBox();
            this.label4 = new Krypton.Toolkit.KryptonLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolBarServiceItems = new System.Windows.Forms.ToolStrip();
            this.toolBarButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolBarButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolBarButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.numericUpDownDistance = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.lblOdometerUnits = new Krypton.Toolkit.KryptonLabel();
            this.cboTimeFrequency = new Krypton.Toolkit.KryptonComboBox();
            this.txtDescription = new TelreRo.UI.Controls.HighlightingTextBox();
            this.lblFirstName = new Krypton.Toolkit.KryptonLabel();
            this.label1 = new Krypton.Toolkit.KryptonLabel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.lvServiceItems = new TelreRo.UI.Controls.KZListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new Krypton.Toolkit.KryptonLabel();
            this.panelEntryForm.SuspendLayout();
            this.panelDataEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReminderTimeFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolBarServiceItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTimeFrequency)).BeginInit();
            this.panelGrid.SuspendLayout();
            this.SuspendLayout();
            //
            // imageList1
            //
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            //
            // panelEntryForm
            //
            this.panelEntryForm.Controls.Add(this.panelDataEntry);
            this.panelEntryForm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEntryForm.Location = new System.Drawing.Point(0, 262);
            this.panelEntryForm.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.panelEntryForm.Name = "panelEntryForm";
            this.panelEntryForm.Size = new System.Drawing.Size(536, 193);
            this.panelEntryForm.TabIndex = 11;
            //
            // panelDataEntry
            //
            this.panelDataEntry.BackColor = System.Drawing.Color.FromArgb(221, 216, 192);
            this.panelDataEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDataEntry.Controls.Add(this.label6);
            this.panelDataEntry.Controls.Add(this.numericUpDownRemindPeriod);
            this.panelDataEntry.Controls.Add(this.numericUpDownReminderDistance);
            this.panelDataEntry.Controls.Add(this.label2);
            this.panelDataEntry.Controls.Add(this.cboReminderTimeFrequency);
            this.panelDataEntry.Controls.Add(this.label5);
            this.panelDataEntry.Controls.Add(this.kryptonCheckBoxRepeatEvery);
            this.panelDataEntry.Controls.Add(this.numericUpDownPeriod);
            this.panelDataEntry.Controls.Add(this.panelLine);
            this.panelDataEntry.Controls.Add(this.cboType);
            this.panelDataEntry.Controls.Add(this.label4);
            this.panelDataEntry.Controls.Add(this.panel2);
            this.panelDataEntry.Controls.Add(this.numericUpDownDistance);
            this.panelDataEntry.Controls.Add(this.lblOdometerUnits);
            this.panelDataEntry.Controls.Add(this.cboTimeFrequency);
            this.panelDataEntry.Controls.Add(this.txtDescription);
            this.panelDataEntry.Controls.Add(this.lblFirstName);
            this.panelDataEntry.Controls.Add(this.label1);
            this.panelDataEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDataEntry.Location = new System.Drawing.Point(0, 0);
            this.panelDataEntry.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.panelDataEntry.Name = "panelDataEntry";
            this.panelDataEntry.Size = new System.Drawing.Size(536, 193);
            this.panelDataEntry.TabIndex = 63;
            this.panelDataEntry.Text = "Add/edit service items";
            //
            // label6
            //
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(1, 148);
            this.label6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 20);
            this.label6.TabIndex = 80;
            this.label6.Values.Text = "Show Reminder:";
            //
            // numericUpDownRemindPeriod
            //
            this.numericUpDownRemindPeriod.Location = new System.Drawing.Point(119, 145);
            this.numericUpDownRemindPeriod.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.numericUpDownRemindPeriod.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numericUpDownRemindPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRemindPeriod.Name = "numericUpDownRemindPeriod";
            this.numericUpDownRemindPeriod.Size = new System.Drawing.Size(52, 19);
            this.numericUpDownRemindPeriod.StateCommon.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numericUpDownRemindPeriod.TabIndex = 75;
            this.numericUpDownRemindPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.numericUpDownRemindPeriod.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // numericUpDownReminderDistance
            //
            this.numericUpDownReminderDistance.Location = new System.Drawing.Point(306, 145);
            this.numericUpDownReminderDistance.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.numericUpDownReminderDistance.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numericUpDownReminderDistance.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownReminderDistance.Name = "numericUpDownReminderDistance";
            this.numericUpDownReminderDistance.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownReminderDistance.StateCommon.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numericUpDownReminderDistance.TabIndex = 77;
            this.numericUpDownReminderDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.numericUpDownReminderDistance.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // label2
            //
            this.label2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(386, 149);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(171, 20);
            this.label2.TabIndex = 78;
            this.label2.Values.Text = "(Odometer Units) before due.";
            //
            // cboReminderTimeFrequency
            //
            this.cboReminderTimeFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReminderTimeFrequency.DropDownWidth = 84;
            this.cboReminderTimeFrequency.Items.AddRange(new object[] { "Days", "Weeks", "Months", "Years" });
            this.cboReminderTimeFrequency.Location = new System.Drawing.Point(181, 145);
            this.cboReminderTimeFrequency.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cboReminderTimeFrequency.Name = "cboReminderTimeFrequency";
            this.cboReminderTimeFrequency.Size = new System.Drawing.Size(86, 21);
            this.cboReminderTimeFrequency.TabIndex = 76;
            //
            // label5
            //
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(273, 149);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 20);
            this.label5.TabIndex = 79;
            this.label5.Values.Text = "Or";
            //
            // kryptonCheckBoxRepeatEvery
            //
            this.kryptonCheckBoxRepeatEvery.CheckPosition = Krypton.Toolkit.VisualOrientation.Right;
            this.kryptonCheckBoxRepeatEvery.Location = new System.Drawing.Point(1, 115);
            this.kryptonCheckBoxRepeatEvery.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonCheckBoxRepeatEvery.Name = "kryptonCheckBoxRepeatEvery";
            this.kryptonCheckBoxRepeatEvery.Size = new System.Drawing.Size(95, 16);
            this.kryptonCheckBoxRepeatEvery.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.kryptonCheckBoxRepeatEvery.TabIndex = 74;
            this.kryptonCheckBoxRepeatEvery.Values.Text = "Repeat Every:";
            this.kryptonCheckBoxRepeatEvery.CheckedChanged += new System.EventHandler(this.kryptonCheckBoxRepeatEvery_CheckedChanged);
            //
            // numericUpDownPeriod
            //
            this.numericUpDownPeriod.Location = new System.Drawing.Point(119, 113);
            this.numericUpDownPeriod.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.numericUpDownPeriod.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numericUpDownPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPeriod.Name = "numericUpDownPeriod";
            this.numericUpDownPeriod.Size = new System.Drawing.Size(52, 19);
            this.numericUpDownPeriod.StateCommon.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numericUpDownPeriod.TabIndex = 2;
            this.numericUpDownPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.numericUpDownPeriod.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // panelLine
            //
            this.panelLine.BackColor = System.Drawing.SystemColors.GrayText;
            this.panelLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLine.Location = new System.Drawing.Point(0, 37);
            this.panelLine.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.panelLine.Name = "panelLine";
            this.panelLine.Size = new System.Drawing.Size(534, 1);
            this.panelLine.TabIndex = 73;
            //
            // cboType
            //
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.DropDownWidth = 147;
            this.cboType.Items.AddRange(new object[] { "Inspection", "Maintenance", "Repair" });
            this.cboType.Location = new System.Drawing.Point(119, 80);
            this.cboType.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(148, 21);
            this.cboType.TabIndex = 1;
            //
            // label4
            //
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(1, 83);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 20);
            this.label4.TabIndex = 72;
            this.label4.Values.Text = "Type:";
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.toolBarServiceItems);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(534, 37);
            this.panel2.TabIndex = 69;
            //
            // toolBarServiceItems
            //
            this.toolBarServiceItems.BackgroundImage = global::VehicleManager.Properties.Resources.TanGradient32;
            this.toolBarServiceItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarServiceItems.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolBarServiceItems.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBarServiceItems.ImageList = this.imageList1;
            this.toolBarServiceItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarButtonNew,
            this.toolBarButtonSave,
            this.toolBarButtonDelete});
            this.toolBarServiceItems.Location = new System.Drawing.Point(0, 0);
            this.toolBarServiceItems.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.toolBarServiceItems.Name = "toolBarServiceItems";
            this.toolBarServiceItems.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBarServiceItems.Size = new System.Drawing.Size(534, 37);
            this.toolBarServiceItems.TabIndex = 0;
            this.toolBarServiceItems.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolBarServiceItems_ButtonClick);
            //
            // toolBarButtonNew
            //
            this.toolBarButtonNew.ImageIndex = 0;
            this.toolBarButtonNew.Name = "toolBarButtonNew";
            this.toolBarButtonNew.Size = new System.Drawing.Size(51, 34);
            this.toolBarButtonNew.Text = "New";
            //
            // toolBarButtonSave
            //
            this.toolBarButtonSave.ImageIndex = 1;
            this.toolBarButtonSave.Name = "toolBarButtonSave";
            this.toolBarButtonSave.Size = new System.Drawing.Size(51, 34);
            this.toolBarButtonSave.Text = "Save";
            //
            // toolBarButtonDelete
            //
            this.toolBarButtonDelete.ImageIndex = 2;
            this.toolBarButtonDelete.Name = "toolBarButtonDelete";
            this.toolBarButtonDelete.Size = new System.Drawing.Size(60, 34);
            this.toolBarButtonDelete.Text = "Delete";
            //
            // numericUpDownDistance
            //
            this.numericUpDownDistance.Location = new System.Drawing.Point(306, 113);
            this.numericUpDownDistance.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.numericUpDownDistance.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numericUpDownDistance.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownDistance.Name = "numericUpDownDistance";
            this.numericUpDownDistance.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownDistance.StateCommon.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numericUpDownDistance.TabIndex = 4;
            this.numericUpDownDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.numericUpDownDistance.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // lblOdometerUnits
            //
            this.lblOdometerUnits.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.lblOdometerUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblOdometerUnits.ForeColor = System.Drawing.Color.Black;
            this.lblOdometerUnits.Location = new System.Drawing.Point(386, 117);
            this.lblOdometerUnits.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblOdometerUnits.Name = "lblOdometerUnits";
            this.lblOdometerUnits.Size = new System.Drawing.Size(105, 20);
            this.lblOdometerUnits.TabIndex = 67;
            this.lblOdometerUnits.Values.Text = "(Odometer Units)";
            //
            // cboTimeFrequency
            //
            this.cboTimeFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeFrequency.DropDownWidth = 84;
            this.cboTimeFrequency.Items.AddRange(new object[] { "Days", "Weeks", "Months", "Years" });
            this.cboTimeFrequency.Location = new System.Drawing.Point(181, 113);
            this.cboTimeFrequency.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cboTimeFrequency.Name = "cboTimeFrequency";
            this.cboTimeFrequency.Size = new System.Drawing.Size(86, 21);
            this.cboTimeFrequency.TabIndex = 3;
            //
            // txtDescription
            //
            this.txtDescription.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            this.txtDescription.FocusColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDescription.Location = new System.Drawing.Point(119, 47);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NormalColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtDescription.PanelNumber = 0;
            this.txtDescription.Size = new System.Drawing.Size(294, 23);
            this.txtDescription.StatusBar = null;
            this.txtDescription.StatusBarText = "";
            this.txtDescription.TabIndex = 0;
            //
            // lblFirstName
            //
            this.lblFirstName.Location = new System.Drawing.Point(1, 46);
            this.lblFirstName.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(80, 20);
            this.lblFirstName.TabIndex = 63;
            this.lblFirstName.Values.Text = "Service Item:";
            //
            // label1
            //
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(273, 117);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 20);
            this.label1.TabIndex = 70;
            this.label1.Values.Text = "Or";
            //
            // panelGrid
            //
            this.panelGrid.Controls.Add(this.lvServiceItems);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 29);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.panelGrid.Size = new System.Drawing.Size(536, 233);
            this.panelGrid.TabIndex = 12;
            //
            // lvServiceItems
            //
            this.lvServiceItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvServiceItems.ColumnSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvServiceItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvServiceItems.EvenColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lvServiceItems.FullRowSelect = true;
            this.lvServiceItems.GridLines = true;
            this.lvServiceItems.HideSelection = false;
            this.lvServiceItems.Location = new System.Drawing.Point(0, 0);
            this.lvServiceItems.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lvServiceItems.Name = "lvServiceItems";
            this.lvServiceItems.OddColor = System.Drawing.Color.FromArgb(250, 249, 244);
            this.lvServiceItems.Size = new System.Drawing.Size(536, 227);
            this.lvServiceItems.SortColumn = -1;
            this.lvServiceItems.TabIndex = 0;
            this.lvServiceItems.UseCompatibleStateImageBehavior = false;
            this.lvServiceItems.View = System.Windows.Forms.View.Details;
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "ServiceItemId";
            this.columnHeader1.Width = 0;
            //
            // columnHeader2
            //
            this.columnHeader2.Text = "Service Item";
            this.columnHeader2.Width = 164;
            //
            // columnHeader3
            //
            this.columnHeader3.Text = "Frequency (Time)";
            this.columnHeader3.Width = 100;
            //
            // columnHeader4
            //
            this.columnHeader4.Text = "Frequency (Odometer)";
            this.columnHeader4.Width = 100;
            //
            // label3
            //
            this.label3.AutoSize = false;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(110, 110, 145);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(536, 29);
            this.label3.TabIndex = 1;
            this.label3.Values.Text = "Master List of Service Items";
            //
            // ServiceItemsViewControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelEntryForm);
            this.Controls.Add(this.label3);
            this.FormHasLoaded = true;
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ServiceItemsViewControl";
            this.Size = new System.Drawing.Size(536, 455);
            this.panelEntryForm.ResumeLayout(false);
            this.panelDataEntry.ResumeLayout(false);
            this.panelDataEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReminderTimeFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolBarServiceItems.ResumeLayout(false);
            this.toolBarServiceItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTimeFrequency)).EndInit();
            this.panelGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reads the repeat check box. The setter calls EnableOrDisableScheduleFrequency directly
        /// so the enabled state and minimums are applied even when Checked already held the value.
        /// When Checked does change, the CheckedChanged handler runs the same method again, and
        /// repeating it gives the same result.
        /// </summary>
        public bool DisplayScheduleSettings
        {
            get { return kryptonCheckBoxRepeatEvery.Checked; }
            set
            {
                kryptonCheckBoxRepeatEvery.Checked = value;
                EnableOrDisableScheduleFrequency();
            }

        }

        /// <summary>
        /// With repeat off, the period and distance inputs are disabled and forced to 0, so
        /// FrequencyOdometer and ServiceDueSchedule then report a zero interval. The unit combo is
        /// disabled but keeps its text. The reminder inputs are never touched here.
        /// </summary>
        private void EnableOrDisableScheduleFrequency()
        {
            cboTimeFrequency.Enabled = kryptonCheckBoxRepeatEvery.Checked;
            this.numericUpDownDistance.Enabled = kryptonCheckBoxRepeatEvery.Checked;
            this.numericUpDownPeriod.Enabled = kryptonCheckBoxRepeatEvery.Checked;
            if (!kryptonCheckBoxRepeatEvery.Checked)
            {
                // Minimum is lowered before Value is set, so that 0 is inside the allowed range
                // when it is assigned.
                this.numericUpDownPeriod.Minimum = Decimal.Zero;
                this.numericUpDownPeriod.Value = Decimal.Zero;
                this.numericUpDownDistance.Minimum = Decimal.Zero;
                this.numericUpDownDistance.Value = Decimal.Zero;
            }
            else
            {
                // Turning repeat back on only raises the minimums to 1. The value left from the
                // off state is not set again here.
                this.numericUpDownPeriod.Minimum = Decimal.One;
                this.numericUpDownDistance.Minimum = Decimal.One;
            }

        }

        /// <summary>
        /// The subitems are added in column order: description, time frequency, odometer frequency.
        /// updateServiceItemEntryInListView depends on this order through SubItems indices 1 to 3.
        /// </summary>
        public void AddServiceItem(TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem serviceItem)
        {
            if (serviceItem == null)
            {
                throw new ArgumentNullException("serviceItem");
            }

            ListViewItem item = new ListViewItem(serviceItem.ServiceItemId.ToString(System.Globalization.CultureInfo.InvariantCulture)
                                                            );
            item.Text = serviceItem.ServiceItemId.ToString(System.Globalization.CultureInfo.InvariantCulture);
            item.SubItems.Add(serviceItem.Description);
            item.SubItems.Add(serviceItem.FrequencyTime);
            item.SubItems.Add(serviceItem.FrequencyOdometer);
            item.ImageIndex = 0;
            lvServiceItems.Items.Add(item);
            // While the base class reports IsLoading, the new row is added without moving the
            // selection or focus.
            if (!this.IsLoading)
            {
                this.selectServiceItemEntryInListView(serviceItem.ServiceItemId);
            }
        }

        /// <summary>
        /// Builds all rows first and adds them with one AddRange call. An empty collection adds
        /// nothing and leaves the selection as it was. A null collection fails on Count.
        /// </summary>
        public void AddServiceItems(TelreRo.VehicleMaintenance.BusinessLogic.ServiceItemCollection serviceItems)
        {
            ListViewItem[] itemlist = new ListViewItem[serviceItems.Count];
            if (itemlist.Length != 0)
            {
                for (int i = 0; i < serviceItems.Count; i++)
                {
                    itemlist[i] = new ListViewItem(serviceItems[i].ServiceItemId.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    itemlist[i].Text = serviceItems[i].ServiceItemId.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    itemlist[i].SubItems.Add(serviceItems[i].Description);
                    itemlist[i].SubItems.Add(serviceItems[i].FrequencyTime);
                    itemlist[i].SubItems.Add(serviceItems[i].FrequencyOdometer);
                    itemlist[i].ImageIndex = 0;
                }
                lvServiceItems.Items.AddRange(itemlist);
                // Redraws rows 0 to Length-1 of the whole list, counted from the top and not from
                // where the new rows were appended.
                lvServiceItems.RedrawItems(0, itemlist.Length - 1, true);
                // Selects the row whose id matches the collection's first item, found by id rather
                // than by position.
                this.selectServiceItemEntryInListView(serviceItems[0].ServiceItemId);
            }
        }

        public void UpdateServiceItem(TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem serviceItem)
        {
            updateServiceItemEntryInListView(serviceItem);
        }

        /// <summary>
        /// The position is read before removal, so afterwards it points at the row that moved into
        /// the removed row's place. For example, with 3 rows, removing index 0 selects the new
        /// index 0. Removing index 2 finds pos 2 not below the new count of 2, so index 1 is
        /// selected. Removing the only row leaves nothing to select.
        /// </summary>
        public void RemoveServiceItem(TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem serviceItem)
        {
            int pos = getListIndex(serviceItem);
            lvServiceItems.Items.Remove(findServiceItemListItem(serviceItem));
            if (pos < lvServiceItems.Items.Count)
            {
                lvServiceItems.Items[pos].Selected = true;
            }
            else
            {
                if (lvServiceItems.Items.Count > 0)
                {
                    lvServiceItems.Items[pos - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// index must be within 0..Count-1, or the Items indexer throws. Clearing first makes this
        /// the only selected row.
        /// </summary>
        public void SelectServiceItem(int index)
        {
            lvServiceItems.SelectedItems.Clear();
            lvServiceItems.Focus();
            lvServiceItems.Items[index].Selected = true;
        }

        /// <summary>
        /// Linear scan; the first row with a matching id wins. If no row matches, the selection is
        /// left empty after the clear.
        /// </summary>
        public void selectServiceItemEntryInListView(int serviceItemId)
        {
            lvServiceItems.SelectedItems.Clear();
            lvServiceItems.Focus();

            foreach (ListViewItem t in lvServiceItems.Items)
            {
                if (t.Text == serviceItemId.ToString(System.Globalization.CultureInfo.InvariantCulture))
                {
                    t.Selected = true;
                    t.EnsureVisible();
                    return;
                }
            }
        }

        /// <summary>
        /// Returns 0 both for the first row and when no row matches, so callers cannot tell the two
        /// apart.
        /// </summary>
        private int getListIndex(TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem serviceItem)
        {
            foreach (ListViewItem t in lvServiceItems.Items)
            {
                if (t.Text == serviceItem.ServiceItemId.ToString(System.Globalization.CultureInfo.InvariantCulture))
                    return t.Index;
            }
            return 0;
        }

        /// <summary>
        /// Returns null when no row carries the item's id.
        /// </summary>
        private ListViewItem findServiceItemListItem(TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem serviceItem)
        {
            foreach (ListViewItem t in lvServiceItems.Items)
            {
                if (t.Text == serviceItem.ServiceItemId.ToString(System.Globalization.CultureInfo.InvariantCulture))
                    return t;
            }
            return null;
        }

        /// <summary>
        /// Rewrites only the three display subitems of the matching row and leaves the id text as
        /// it is. If no row matches, nothing changes.
        /// </summary>
        private void updateServiceItemEntryInListView(TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem serviceItem)
        {
            foreach (ListViewItem t in lvServiceItems.Items)
            {
                if (t.Text == serviceItem.ServiceItemId.ToString(System.Globalization.CultureInfo.InvariantCulture))
                {
                    t.SubItems[1].Text = serviceItem.Description;
                    t.SubItems[2].Text = serviceItem.FrequencyTime;
                    t.SubItems[3].Text = serviceItem.FrequencyOdometer;
                    return;
                }
            }
        }

        public string Description
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }

        public string ServiceType
        {
            get { return cboType.Text; }
            set { cboType.Text = value; }
        }

        /// <summary>
        /// The getter formats the value in the current culture. In the setter, an empty string
        /// gives 0. Any other text, including null (which Convert.ToDecimal turns into 0), is
        /// parsed in the current culture and passed to BoundedDecimalValue with the control's
        /// current Minimum and Maximum, which depend on the repeat check box.
        /// </summary>
        public string FrequencyOdometer
        {
            get { return numericUpDownDistance.Value.ToString(System.Globalization.CultureInfo.CurrentCulture); }
            set
            {
                if (value == string.Empty)
                {
                    numericUpDownDistance.Value = Decimal.Zero;
                }
                else
                {
                    numericUpDownDistance.Value =
                        TelreRo.VehicleMaintenance.BusinessLogic.VMUtilities.BoundedDecimalValue(
                        Convert.ToDecimal(value, System.Globalization.CultureInfo.CurrentCulture),
                        (this.numericUpDownDistance.Minimum), (this.numericUpDownDistance.Maximum));
                }
            }
        }

        /// <summary>
        /// Unlike FrequencyOdometer, an empty string gives the control's Minimum. Nothing in this
        /// class changes that minimum, so it stays 1.
        /// </summary>
        public string ReminderFrequencyOdometer
        {
            get
            {
                return
                    numericUpDownReminderDistance.Value.ToString(System.Globalization.CultureInfo.CurrentCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    numericUpDownReminderDistance.Value = this.numericUpDownReminderDistance.Minimum;
                }
                else
                {
                    numericUpDownReminderDistance.Value =
                        TelreRo.VehicleMaintenance.BusinessLogic.VMUtilities.BoundedDecimalValue(
                        Convert.ToDecimal(value, System.Globalization.CultureInfo.CurrentCulture),
                        (this.numericUpDownReminderDistance.Minimum),
                        (this.numericUpDownReminderDistance.Maximum));
                }
            }
        }

        public TelreRo.VehicleMaintenance.BusinessLogic.UnitOfMeasure CurrencyUnit
        {
            get { return null; }
            set
            {
            }

        }

        public TelreRo.VehicleMaintenance.BusinessLogic.UnitOfMeasure VolumeUnitOfMeasure
        {
            get { return null; }
            set
            {
            }

        }

        public TelreRo.VehicleMaintenance.BusinessLogic.UnitOfMeasure OdometerUnit
        {
            get { return this.odometerunit; }
            set { this.odometerunit = value; }
        }

        /// <summary>
        /// Resets the editor through the property setters rather than the controls. Whether the
        /// repeat box is unchecked depends on what a default ServiceDueFrequency reports as
        /// SummaryDateFrequency. The reminder distance is then set to 500 by parsing the string in
        /// the current culture.
        /// </summary>
        public void ClearServiceItemEntries()
        {
            txtDescription.Text = string.Empty;
            cboType.SelectedIndex = -1;
            ServiceDueSchedule = new TelreRo.VehicleMaintenance.BusinessLogic.Schedule.ServiceDueFrequency();
            ReminderFrequency = new TelreRo.VehicleMaintenance.BusinessLogic.Schedule.ReminderFrequency();
            ReminderFrequencyOdometer = "500";
        }

        public void selectServiceItemInListView(TelreRo.VehicleMaintenance.BusinessLogic.ServiceEntry serviceEntry)
        {
        }

        /// <summary>
        /// The authorization check runs before anything else, so read-only access blocks New, Save
        /// and Delete alike. Any of these clicks shows the failure message and stops before the
        /// base class sees the click.
        /// </summary>
        private void toolBarServiceItems_ButtonClick(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (!TelreRo.VehicleManager.BLL.DatabaseSecurity.CheckAuthorizationToModify())
                    throw new TelreRo.VehicleManager.BLL.AuthorizationFailedException("Cannot save Service Template record while logged in with read-only access");

            }
            catch (TelreRo.VehicleManager.BLL.AuthorizationFailedException)
            {
                global::VehicleManager.Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // The button's display text is the command passed to the base class and matched in the
            // switch below, so renaming a button changes what it does.
            base.ToolBarClick(e.ClickedItem.Text);
            switch (e.ClickedItem.Text)
            {
                case "New":
                    txtDescription.Focus();
                    // Turning repeat on first raises the minimums to 1, before the 1000 default
                    // distance is assigned.
                    this.DisplayScheduleSettings = true;
                    this.numericUpDownDistance.Value = 1000;
                    break;
            }

        }

        /// <summary>
        /// The getter changes state. With nothing selected it returns whatever was cached or set.
        /// With a selection and an empty cache, it first seeds the cache from row 0, then compares
        /// that with the selected row. For example, with rows 5 and 9, row 9 selected and no cache,
        /// the cache first becomes item 5. The ids do not match, so it becomes a new item 9 and
        /// selectedindex becomes 1. The returned objects are built from the id alone.
        /// </summary>
        public TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem SelectedServiceItem
        {
            set { this.selectedserviceitem = value; }
            get
            {
                if (lvServiceItems.SelectedItems.Count == 0)
                    return this.selectedserviceitem;
                else
                {
                    if (selectedserviceitem == null)
                        this.selectedserviceitem = new TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem(Convert.ToInt32(lvServiceItems.Items[0].Text, System.Globalization.CultureInfo.InvariantCulture));
                    if (lvServiceItems.SelectedItems[0].Text == selectedserviceitem.ServiceItemId.ToString(System.Globalization.CultureInfo.InvariantCulture))
                        return selectedserviceitem;
                    else
                    {
                        selectedindex = lvServiceItems.SelectedItems[0].Index;
                        return selectedserviceitem = new TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem(Convert.ToInt32(lvServiceItems.SelectedItems[0].Text, System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

            }

        }

        /// <summary>
        /// Builds a new collection on each read, one id-only ServiceItem per selected row. It is
        /// empty when no row is selected.
        /// </summary>
        public TelreRo.VehicleMaintenance.BusinessLogic.ServiceItemCollection SelectedServiceItems
        {
            get
            {
                TelreRo.VehicleMaintenance.BusinessLogic.ServiceItemCollection serviceitems = new TelreRo.VehicleMaintenance.BusinessLogic.ServiceItemCollection(false);
                foreach (ListViewItem t in lvServiceItems.SelectedItems)
                {
                    serviceitems.Add(new TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem(Convert.ToInt32(t.Text, System.Globalization.CultureInfo.InvariantCulture)));
                }
                return serviceitems;
            }

        }

        /// <summary>
        /// The getter uses the period value and unit text whatever the repeat box says, so with
        /// repeat off it reports a period of 0. In the setter, an "As Needed" schedule unchecks the
        /// box, which zeroes the inputs through CheckedChanged. Any other schedule fills the period
        /// and unit but does not check the box.
        /// </summary>
        public TelreRo.VehicleMaintenance.BusinessLogic.Schedule.ServiceDueFrequency ServiceDueSchedule
        {
            get
            {
                TelreRo.VehicleMaintenance.BusinessLogic.Schedule.ServiceDueFrequency frequency =
                    new TelreRo.VehicleMaintenance.BusinessLogic.Schedule.ServiceDueFrequency(Convert.ToInt64(
                    this.numericUpDownPeriod.Value), this.cboTimeFrequency.Text);
                return frequency;
            }
            set
            {
                if (value.SummaryDateFrequency == "As Needed")
                {
                    kryptonCheckBoxRepeatEvery.Checked = false;
                }
                else
                {
                    this.numericUpDownPeriod.Value = Convert.ToDecimal(value.TimePeriod);
                    // The unit's name has to match one of the list entries (Days, Weeks, Months,
                    // Years), because the combo is a DropDownList.
                    this.cboTimeFrequency.Text = value.DateScheduleUnit.ToString();
                }
            }

        }

        public TelreRo.VehicleMaintenance.BusinessLogic.Schedule.ReminderFrequency ReminderFrequency
        {
            get
            {
                TelreRo.VehicleMaintenance.BusinessLogic.Schedule.ReminderFrequency frequency =
                    new TelreRo.VehicleMaintenance.BusinessLogic.Schedule.ReminderFrequency(
                    Convert.ToInt64(this.numericUpDownRemindPeriod.Value), this.cboReminderTimeFrequency.Text);
                return frequency;
            }
            set
            {
                // An "As Needed" reminder leaves the reminder period and unit as they were, with
                // nothing cleared.
                if (value.SummaryDateFrequency != "As Needed")
                {
                    this.numericUpDownRemindPeriod.Value = Convert.ToDecimal(value.TimePeriod);
                    this.cboReminderTimeFrequency.Text = value.DateScheduleUnit.ToString();
                }
            }
        }

        #region IDataEntryFormView Members

        /// <summary>
        /// The Enable* overrides map the base class's command states directly onto the matching
        /// toolbar buttons.
        /// </summary>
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

        /// <summary>
        /// txtDescription.Enabled is the stored state, so the setter acts only when the value
        /// changes. Disabling greys every text box, numeric input and combo in the entry panel.
        /// Enabling turns all of them on and white, including the schedule inputs, whatever the
        /// repeat box says, and it does not rerun EnableOrDisableScheduleFrequency. The check box
        /// itself is not one of the matched types, so it stays enabled.
        /// </summary>
        public override bool EnableDataEntry
        {
            get { return this.txtDescription.Enabled; }
            set
            {
                if (this.txtDescription.Enabled != value)
                {
                    this.cboTimeFrequency.Enabled = value;
                    this.cboType.Enabled = value;
                    if (!value)
                    {
                        foreach (System.Windows.Forms.Control ctrl in this.panelDataEntry.Controls)
                        {
                            if (ctrl is TelreRo.UI.Controls.HighlightingTextBox || ctrl is TelreRo.Common.Forms.Controls.KZNumericUpDown || ctrl is Krypton.Toolkit.KryptonComboBox)
                            {
                                ctrl.Enabled = value;
                                ctrl.BackColor = System.Drawing.Color.LightGray;
                            }
                        }
                    }
                    else
                    {
                        foreach (System.Windows.Forms.Control ctrl in this.panelDataEntry.Controls)
                        {
                            if (ctrl is TelreRo.UI.Controls.HighlightingTextBox || ctrl is TelreRo.Common.Forms.Controls.KZNumericUpDown || ctrl is Krypton.Toolkit.KryptonComboBox)
                            {
                                ctrl.Enabled = true;
                                ctrl.BackColor = System.Drawing.Color.White;
                            }
                        }
                        this.panelEntryForm.Refresh();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Keeps the schedule inputs in step with every user or code change to the repeat box.
        /// </summary>
        private void kryptonCheckBoxRepeatEvery_CheckedChanged(object sender, EventArgs e) => EnableOrDisableScheduleFrequency();
    }

}
