/*
 * A WinForms user control that lists a vehicle's service schedules with a coloured status icon and
 * edits one schedule through a tabbed form below the list. Callers fill it through
 * AddServiceItems, AddServiceSchedules or the ServiceScheduleEntries setter, read and write the
 * form through properties, and react to its events, most of which are raised with null sender and
 * arguments. The ServiceScheduleWithStatus collection behind the list is shared state:
 * SelectedServiceSchedule, Frequency and RefreshStatusAndLastCompletedFields change its Filter,
 * and the add and refresh loops move its row cursor. IsLoading, set during bulk updates, keeps
 * ServiceItemChanged from firing while items are loaded. Column widths and sort settings are
 * restored from AppSettings on Load and written back whenever the user changes them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using Krypton.Toolkit;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.Common.Forms.Controls;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.BusinessLogic.Schedule;
using TelreRo.VehicleMaintenance.Interfaces;
using TelreRo.VehicleMaintenance.Reports;
using VehicleManager;
using static VehicleManager.ViewManager;

namespace TelreRo.VehicleMaintenance.UserControls;

public class ServiceScheduleView : DataEntryControlBase, IServiceScheduleView
{
    #region Designer fields

    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ImageList imageList16;
    private System.Windows.Forms.Panel panelDataEntry;
    private System.Windows.Forms.ColumnHeader columnHeaderServiceItem;
    private System.Windows.Forms.ColumnHeader columnHeaderLastPerformed;
    private System.Windows.Forms.ColumnHeader columnHeaderFrequency;
    private System.Windows.Forms.ColumnHeader columnHeaderNextDueDate;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Column 1 of the list; its width is 0 in the designer, so it is hidden, and its text is the
    /// schedule ID that selection, lookup and completion read back.
    /// </summary>
    private System.Windows.Forms.ColumnHeader columnHeaderScheduleID;
    private System.Windows.Forms.ContextMenuStrip contextMenuServiceScheduleList;
    private System.Windows.Forms.ToolStripMenuItem menuItemNew;
    private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
    private System.Windows.Forms.ToolStripMenuItem menuItemComplete;
    private System.Windows.Forms.ToolStrip toolBar2;
    private System.Windows.Forms.ToolStripButton toolBarButtonNew;
    private System.Windows.Forms.ToolStripButton toolBarButtonSave;
    private System.Windows.Forms.ToolStripButton toolBarButtonDelete;
    private System.Windows.Forms.ToolStripButton toolBarButtonComplete;
    private System.Windows.Forms.Panel panelEntryForm;
    private System.Windows.Forms.Panel panelGrid;
    private System.Windows.Forms.Label lblTabTitle;
    private System.Windows.Forms.LinkLabel linkApplyTemplate;
    private System.Windows.Forms.ColumnHeader columnHeaderNextDueOdometer;
    private System.Windows.Forms.ColumnHeader columnHeaderNotes;
    private System.Windows.Forms.Panel panelToolbar;
    private System.Windows.Forms.Panel panelLine;
    private System.Windows.Forms.ToolStripButton toolBarButtonExport;
    private System.Windows.Forms.ToolStripButton toolBarButtonReport;
    private System.Windows.Forms.ImageList imageList2;
    /// <summary>
    /// Details-view list whose rows are keyed by schedule ID, so IndexOfKey, ContainsKey and
    /// RemoveByKey can find a schedule without scanning the hidden column.
    /// </summary>
    private TelreRo.UI.Controls.KZListView lvServiceScheduleEntries;
    private System.Windows.Forms.ColumnHeader columnHeaderStatus;
    private System.Windows.Forms.LinkLabel linkLabelRefresh;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.GroupBox groupBox2;
    private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownBeforeDue;
    private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownShowReminder;
    private System.Windows.Forms.Label labelBeforeDue;
    private Krypton.Toolkit.KryptonComboBox comboBoxShowReminder;
    private System.Windows.Forms.Label label9;
    private Krypton.Toolkit.KryptonLabel kryptonLabel1;
    private System.Windows.Forms.GroupBox groupBox1;
    private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownPeriod;
    private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxRepeatEvery;
    private System.Windows.Forms.Label lblOdometerUnits2;
    private Krypton.Toolkit.KryptonLabel kryptonLabel2;
    private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownNextDueOdometer;
    private Krypton.Toolkit.KryptonDateTimePicker dtNextDueDate;
    private System.Windows.Forms.Label label1;
    private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownDistance;
    private Krypton.Toolkit.KryptonComboBox cboTimeFrequency;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label lblOdometerUnits;
    private TelreRo.Common.Forms.Controls.KZComboBox cboServiceItem;
    private System.Windows.Forms.TabPage tabPage2;
    private Krypton.Toolkit.KryptonTextBox kryptonTextBoxNotes;
    private System.Windows.Forms.TabPage tabPageFileAttachments;
    private FileAttachments fileAttachments1;
    private System.Windows.Forms.ToolStripSeparator toolBarButtonSeperator;

    #endregion Designer fields

    #region Private fields

    /// <summary>
    /// Backing collection for the list. Several members move its row cursor or change its Filter,
    /// so its current row depends on which of them ran last.
    /// </summary>
    private TelreRo.VehicleManager.BLL.ServiceScheduleWithStatus serviceScheduleEntries;
    private UnitOfMeasure volumeunitofmeasure;
    private UnitOfMeasure currencyunit;
    private UnitOfMeasure odometerunit;

    /// <summary>
    /// Indexes into ListViewItem.SubItems. SubItems[0] is the item text shown in the untitled
    /// status column, so the hidden ID is 1 and Notes, the eighth column, is 7.
    /// </summary>
    private const int ColumnScheduleID = 1;
    private const int ColumnServiceItem = 2;
    private const int ColumnLastPerformed = 3;
    private const int ColumnFrequency = 4;
    private const int ColumnNextDueDate = 5;
    private const int ColumnNextDueOdometer = 6;
    private const int ColumnNotes = 7;

    #endregion Private fields

    #region Constructor

    /// <summary>
    /// Sets the base-class properties that generic list handling relies on: the list control, the
    /// entry type name and the hidden ID column.
    /// </summary>
    public ServiceScheduleView()
    {
        InitializeComponent();
        lblTabTitle.ForeColor = AppSettings.Default.HeaderColor;
        // These assignments go through the property setters, so the period, unit and reminder
        // controls start from the defaults of new frequency objects rather than from designer
        // values.
        ServiceDueSchedule = new ServiceDueFrequency();
        DateReminderSchedule = new ReminderFrequency();
        EntryListView = lvServiceScheduleEntries;
        TypeOfEntry = "Service Schedule";
        IdColumn = ColumnScheduleID;
        // The combo box shows each ServiceItem's Description and uses ServiceId as its value.
        cboServiceItem.ValueMember = "ServiceId";
        cboServiceItem.DisplayMember = "Description";
        // Load restores the saved column layout; it cannot run earlier because the control must be
        // built first.
        this.Load += new System.EventHandler(ServiceScheduleView_Load);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Only managed components are released here; the image lists and context menu belong to
        // the components container.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #endregion Constructor

    #region Component Designer generated code

    /// <summary>
    /// Builds the layout: a title bar with Refresh and Apply Template links, the schedule list
    /// filling the middle, and a docked entry panel holding the toolbar and the Schedule, Notes and
    /// File Attachments tabs. The two reminder spinners start disabled and are only turned on by
    /// EnableDataEntry. Reminder and frequency unit lists both hold Days, Weeks, Months and Years
    /// in that order.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceScheduleView));
        this.panel2 = new System.Windows.Forms.Panel();
        this.linkLabelRefresh = new System.Windows.Forms.LinkLabel();
        this.linkApplyTemplate = new System.Windows.Forms.LinkLabel();
        this.lblTabTitle = new System.Windows.Forms.Label();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.imageList16 = new System.Windows.Forms.ImageList(this.components);
        this.panelEntryForm = new System.Windows.Forms.Panel();
        this.panelDataEntry = new System.Windows.Forms.Panel();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.numericUpDownBeforeDue = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
        this.numericUpDownShowReminder = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
        this.labelBeforeDue = new System.Windows.Forms.Label();
        this.comboBoxShowReminder = new Krypton.Toolkit.KryptonComboBox();
        this.label9 = new System.Windows.Forms.Label();
        this.kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.numericUpDownPeriod = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
        this.kryptonCheckBoxRepeatEvery = new Krypton.Toolkit.KryptonCheckBox();
        this.lblOdometerUnits2 = new System.Windows.Forms.Label();
        this.kryptonLabel2 = new Krypton.Toolkit.KryptonLabel();
        this.numericUpDownNextDueOdometer = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
        this.dtNextDueDate = new Krypton.Toolkit.KryptonDateTimePicker();
        this.label1 = new System.Windows.Forms.Label();
        this.numericUpDownDistance = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
        this.cboTimeFrequency = new Krypton.Toolkit.KryptonComboBox();
        this.label7 = new System.Windows.Forms.Label();
        this.lblOdometerUnits = new System.Windows.Forms.Label();
        this.cboServiceItem = new TelreRo.Common.Forms.Controls.KZComboBox();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.kryptonTextBoxNotes = new Krypton.Toolkit.KryptonTextBox();
        this.tabPageFileAttachments = new System.Windows.Forms.TabPage();
        this.fileAttachments1 = new FileAttachments();
        this.panelLine = new System.Windows.Forms.Panel();
        this.panelToolbar = new System.Windows.Forms.Panel();
        this.toolBar2 = new System.Windows.Forms.ToolStrip();
        this.toolBarButtonNew = new System.Windows.Forms.ToolStripButton();
        this.toolBarButtonSave = new System.Windows.Forms.ToolStripButton();
        this.toolBarButtonDelete = new System.Windows.Forms.ToolStripButton();
        this.toolBarButtonComplete = new System.Windows.Forms.ToolStripButton();
        this.toolBarButtonReport = new System.Windows.Forms.ToolStripButton();
        this.toolBarButtonExport = new System.Windows.Forms.ToolStripButton();
        this.panelGrid = new System.Windows.Forms.Panel();
        this.lvServiceScheduleEntries = new TelreRo.UI.Controls.KZListView();
        this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
        this.columnHeaderScheduleID = new System.Windows.Forms.ColumnHeader();
        this.columnHeaderServiceItem = new System.Windows.Forms.ColumnHeader();
        this.columnHeaderLastPerformed = new System.Windows.Forms.ColumnHeader();
        this.columnHeaderFrequency = new System.Windows.Forms.ColumnHeader();
        this.columnHeaderNextDueDate = new System.Windows.Forms.ColumnHeader();
        this.columnHeaderNextDueOdometer = new System.Windows.Forms.ColumnHeader();
        this.columnHeaderNotes = new System.Windows.Forms.ColumnHeader();
        this.contextMenuServiceScheduleList = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.menuItemNew = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItemComplete = new System.Windows.Forms.ToolStripMenuItem();
        this.imageList2 = new System.Windows.Forms.ImageList(this.components);
        this.toolBarButtonSeperator = new System.Windows.Forms.ToolStripSeparator();
        this.panel2.SuspendLayout();
        this.panelEntryForm.SuspendLayout();
        this.panelDataEntry.SuspendLayout();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxShowReminder)).BeginInit();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboTimeFrequency)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboServiceItem)).BeginInit();
        this.tabPage2.SuspendLayout();
        this.tabPageFileAttachments.SuspendLayout();
        this.panelToolbar.SuspendLayout();
        this.toolBar2.SuspendLayout();
        this.panelGrid.SuspendLayout();
        this.contextMenuServiceScheduleList.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel2
        // 
        this.panel2.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
        this.panel2.Controls.Add(this.linkLabelRefresh);
        this.panel2.Controls.Add(this.linkApplyTemplate);
        this.panel2.Controls.Add(this.lblTabTitle);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel2.Location = new System.Drawing.Point(0, 0);
        this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.panel2.Name = "panel2";
        this.panel2.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
        this.panel2.Size = new System.Drawing.Size(747, 37);
        this.panel2.TabIndex = 19;
        // 
        // linkLabelRefresh
        // 
        this.linkLabelRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.linkLabelRefresh.Location = new System.Drawing.Point(475, 7);
        this.linkLabelRefresh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.linkLabelRefresh.Name = "linkLabelRefresh";
        this.linkLabelRefresh.Size = new System.Drawing.Size(92, 23);
        this.linkLabelRefresh.TabIndex = 4;
        this.linkLabelRefresh.TabStop = true;
        this.linkLabelRefresh.Text = "Refresh List";
        this.linkLabelRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.linkLabelRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRefresh_LinkClicked);
        // 
        // linkApplyTemplate
        // 
        this.linkApplyTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.linkApplyTemplate.Location = new System.Drawing.Point(569, 7);
        this.linkApplyTemplate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.linkApplyTemplate.Name = "linkApplyTemplate";
        this.linkApplyTemplate.Size = new System.Drawing.Size(168, 23);
        this.linkApplyTemplate.TabIndex = 3;
        this.linkApplyTemplate.TabStop = true;
        this.linkApplyTemplate.Text = "Apply Service Template...";
        this.linkApplyTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.linkApplyTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkApplyTemplate_LinkClicked);
        // 
        // lblTabTitle
        // 
        this.lblTabTitle.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblTabTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTabTitle.ForeColor = System.Drawing.Color.FromArgb(110, 110, 145);
        this.lblTabTitle.Location = new System.Drawing.Point(6, 6);
        this.lblTabTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblTabTitle.Name = "lblTabTitle";
        this.lblTabTitle.Size = new System.Drawing.Size(735, 27);
        this.lblTabTitle.TabIndex = 0;
        this.lblTabTitle.Text = "Service Schedule";
        // 
        // imageList1
        // 
        this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "");
        this.imageList1.Images.SetKeyName(1, "");
        this.imageList1.Images.SetKeyName(2, "");
        this.imageList1.Images.SetKeyName(3, "");
        this.imageList1.Images.SetKeyName(4, "");
        this.imageList1.Images.SetKeyName(5, "");
        // 
        // imageList16
        // 
        this.imageList16.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList16.ImageStream")));
        this.imageList16.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList16.Images.SetKeyName(0, "");
        this.imageList16.Images.SetKeyName(1, "attach16.png");
        this.imageList16.Images.SetKeyName(2, "Note16.png");
        // 
        // panelEntryForm
        // 
        this.panelEntryForm.Controls.Add(this.panelDataEntry);
        this.panelEntryForm.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelEntryForm.Location = new System.Drawing.Point(0, 259);
        this.panelEntryForm.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.panelEntryForm.Name = "panelEntryForm";
        this.panelEntryForm.Size = new System.Drawing.Size(747, 227);
        this.panelEntryForm.TabIndex = 20;
        // 
        // panelDataEntry
        // 
        this.panelDataEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.panelDataEntry.AutoScroll = true;
        this.panelDataEntry.BackColor = System.Drawing.Color.FromArgb(221, 216, 192);
        this.panelDataEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panelDataEntry.Controls.Add(this.tabControl1);
        this.panelDataEntry.Controls.Add(this.panelLine);
        this.panelDataEntry.Controls.Add(this.panelToolbar);
        this.panelDataEntry.Location = new System.Drawing.Point(7, 0);
        this.panelDataEntry.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.panelDataEntry.Name = "panelDataEntry";
        this.panelDataEntry.Size = new System.Drawing.Size(732, 224);
        this.panelDataEntry.TabIndex = 0;
        this.panelDataEntry.Text = "Add or edit scheduled service for this vehicle.";
        // 
        // tabControl1
        // 
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Controls.Add(this.tabPageFileAttachments);
        this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControl1.ImageList = this.imageList16;
        this.tabControl1.Location = new System.Drawing.Point(0, 38);
        this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.Padding = new System.Drawing.Point(3, 3);
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(730, 184);
        this.tabControl1.TabIndex = 72;
        // 
        // tabPage1
        // 
        this.tabPage1.BackColor = System.Drawing.Color.FromArgb(221, 216, 192);
        this.tabPage1.Controls.Add(this.groupBox2);
        this.tabPage1.Controls.Add(this.kryptonLabel1);
        this.tabPage1.Controls.Add(this.groupBox1);
        this.tabPage1.Controls.Add(this.cboServiceItem);
        this.tabPage1.Location = new System.Drawing.Point(4, 24);
        this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tabPage1.Size = new System.Drawing.Size(722, 156);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "Schedule";
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.numericUpDownBeforeDue);
        this.groupBox2.Controls.Add(this.numericUpDownShowReminder);
        this.groupBox2.Controls.Add(this.labelBeforeDue);
        this.groupBox2.Controls.Add(this.comboBoxShowReminder);
        this.groupBox2.Controls.Add(this.label9);
        this.groupBox2.Location = new System.Drawing.Point(451, 50);
        this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.groupBox2.Size = new System.Drawing.Size(264, 87);
        this.groupBox2.TabIndex = 7;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "Show Reminder";
        // 
        // numericUpDownBeforeDue
        // 
        this.numericUpDownBeforeDue.Enabled = false;
        this.numericUpDownBeforeDue.Location = new System.Drawing.Point(7, 53);
        this.numericUpDownBeforeDue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.numericUpDownBeforeDue.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
        this.numericUpDownBeforeDue.Name = "numericUpDownBeforeDue";
        this.numericUpDownBeforeDue.Size = new System.Drawing.Size(125, 19);
        this.numericUpDownBeforeDue.StateCommon.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.numericUpDownBeforeDue.StateNormal.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.numericUpDownBeforeDue.TabIndex = 3;
        this.numericUpDownBeforeDue.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        // 
        // numericUpDownShowReminder
        // 
        this.numericUpDownShowReminder.Enabled = false;
        this.numericUpDownShowReminder.Location = new System.Drawing.Point(7, 27);
        this.numericUpDownShowReminder.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.numericUpDownShowReminder.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
        this.numericUpDownShowReminder.Name = "numericUpDownShowReminder";
        this.numericUpDownShowReminder.Size = new System.Drawing.Size(43, 19);
        this.numericUpDownShowReminder.StateCommon.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.numericUpDownShowReminder.StateNormal.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.numericUpDownShowReminder.TabIndex = 1;
        // 
        // labelBeforeDue
        // 
        this.labelBeforeDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.labelBeforeDue.ForeColor = System.Drawing.Color.Black;
        this.labelBeforeDue.Location = new System.Drawing.Point(139, 54);
        this.labelBeforeDue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.labelBeforeDue.Name = "labelBeforeDue";
        this.labelBeforeDue.Size = new System.Drawing.Size(118, 22);
        this.labelBeforeDue.TabIndex = 3;
        this.labelBeforeDue.Text = "Miles before due";
        // 
        // comboBoxShowReminder
        // 
        this.comboBoxShowReminder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxShowReminder.DropDownWidth = 64;
        this.comboBoxShowReminder.Items.AddRange(new object[] {
        "Days",
        "Weeks",
        "Months",
        "Years"});
        this.comboBoxShowReminder.Location = new System.Drawing.Point(57, 27);
        this.comboBoxShowReminder.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.comboBoxShowReminder.Name = "comboBoxShowReminder";
        this.comboBoxShowReminder.Size = new System.Drawing.Size(75, 21);
        this.comboBoxShowReminder.TabIndex = 2;
        // 
        // label9
        // 
        this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.label9.ForeColor = System.Drawing.Color.Black;
        this.label9.Location = new System.Drawing.Point(142, 27);
        this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(40, 22);
        this.label9.TabIndex = 2;
        this.label9.Text = "or";
        // 
        // kryptonLabel1
        // 
        this.kryptonLabel1.LabelStyle = Krypton.Toolkit.LabelStyle.Custom1;
        this.kryptonLabel1.Location = new System.Drawing.Point(-1, 13);
        this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.kryptonLabel1.Name = "kryptonLabel1";
        this.kryptonLabel1.Size = new System.Drawing.Size(76, 16);
        this.kryptonLabel1.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.kryptonLabel1.TabIndex = 8;
        this.kryptonLabel1.Values.Text = "Service Item:";
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.numericUpDownPeriod);
        this.groupBox1.Controls.Add(this.kryptonCheckBoxRepeatEvery);
        this.groupBox1.Controls.Add(this.lblOdometerUnits2);
        this.groupBox1.Controls.Add(this.kryptonLabel2);
        this.groupBox1.Controls.Add(this.numericUpDownNextDueOdometer);
        this.groupBox1.Controls.Add(this.dtNextDueDate);
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Controls.Add(this.numericUpDownDistance);
        this.groupBox1.Controls.Add(this.cboTimeFrequency);
        this.groupBox1.Controls.Add(this.label7);
        this.groupBox1.Controls.Add(this.lblOdometerUnits);
        this.groupBox1.Location = new System.Drawing.Point(-1, 50);
        this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.groupBox1.Size = new System.Drawing.Size(446, 87);
        this.groupBox1.TabIndex = 6;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Schedule";
        // 
        // numericUpDownPeriod
        // 
        this.numericUpDownPeriod.Location = new System.Drawing.Point(118, 27);
        this.numericUpDownPeriod.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.numericUpDownPeriod.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
        this.numericUpDownPeriod.Name = "numericUpDownPeriod";
        this.numericUpDownPeriod.Size = new System.Drawing.Size(43, 19);
        this.numericUpDownPeriod.StateCommon.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.numericUpDownPeriod.StateNormal.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.numericUpDownPeriod.TabIndex = 1;
        this.numericUpDownPeriod.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.numericUpDownPeriod.ValueChanged += new System.EventHandler(this.numericUpDownPeriod_ValueChanged);
        // 
        // kryptonCheckBoxRepeatEvery
        // 
        this.kryptonCheckBoxRepeatEvery.Location = new System.Drawing.Point(8, 28);
        this.kryptonCheckBoxRepeatEvery.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.kryptonCheckBoxRepeatEvery.Name = "kryptonCheckBoxRepeatEvery";
        this.kryptonCheckBoxRepeatEvery.Size = new System.Drawing.Size(95, 16);
        this.kryptonCheckBoxRepeatEvery.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.kryptonCheckBoxRepeatEvery.StateNormal.LongText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.kryptonCheckBoxRepeatEvery.TabIndex = 83;
        this.kryptonCheckBoxRepeatEvery.Values.Text = "Repeat Every:";
        this.kryptonCheckBoxRepeatEvery.CheckedChanged += new System.EventHandler(this.kryptonCheckBoxRepeatEvery_CheckedChanged);
        // 
        // lblOdometerUnits2
        // 
        this.lblOdometerUnits2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblOdometerUnits2.ForeColor = System.Drawing.Color.Black;
        this.lblOdometerUnits2.Location = new System.Drawing.Point(364, 58);
        this.lblOdometerUnits2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblOdometerUnits2.Name = "lblOdometerUnits2";
        this.lblOdometerUnits2.Size = new System.Drawing.Size(79, 21);
        this.lblOdometerUnits2.TabIndex = 8;
        this.lblOdometerUnits2.Text = "Miles";
        // 
        // kryptonLabel2
        // 
        this.kryptonLabel2.Location = new System.Drawing.Point(41, 55);
        this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.kryptonLabel2.Name = "kryptonLabel2";
        this.kryptonLabel2.Size = new System.Drawing.Size(60, 16);
        this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.kryptonLabel2.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.kryptonLabel2.TabIndex = 5;
        this.kryptonLabel2.Values.Text = "Next Due:";
        // 
        // numericUpDownNextDueOdometer
        // 
        this.numericUpDownNextDueOdometer.Location = new System.Drawing.Point(278, 54);
        this.numericUpDownNextDueOdometer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.numericUpDownNextDueOdometer.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
        this.numericUpDownNextDueOdometer.Name = "numericUpDownNextDueOdometer";
        this.numericUpDownNextDueOdometer.Size = new System.Drawing.Size(79, 22);
        this.numericUpDownNextDueOdometer.TabIndex = 4;
        this.numericUpDownNextDueOdometer.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        // 
        // dtNextDueDate
        // 
        this.dtNextDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dtNextDueDate.Location = new System.Drawing.Point(118, 54);
        this.dtNextDueDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.dtNextDueDate.Name = "dtNextDueDate";
        this.dtNextDueDate.Size = new System.Drawing.Size(126, 21);
        this.dtNextDueDate.TabIndex = 3;
        // 
        // label1
        // 
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.label1.ForeColor = System.Drawing.Color.Black;
        this.label1.Location = new System.Drawing.Point(251, 54);
        this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(38, 21);
        this.label1.TabIndex = 82;
        this.label1.Text = "or";
        // 
        // numericUpDownDistance
        // 
        this.numericUpDownDistance.Location = new System.Drawing.Point(278, 27);
        this.numericUpDownDistance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.numericUpDownDistance.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
        this.numericUpDownDistance.Name = "numericUpDownDistance";
        this.numericUpDownDistance.Size = new System.Drawing.Size(79, 22);
        this.numericUpDownDistance.TabIndex = 2;
        this.numericUpDownDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.numericUpDownDistance.ValueChanged += new System.EventHandler(this.txtDistance_ValueChanged);
        // 
        // cboTimeFrequency
        // 
        this.cboTimeFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboTimeFrequency.DropDownWidth = 64;
        this.cboTimeFrequency.Items.AddRange(new object[] {
        "Days",
        "Weeks",
        "Months",
        "Years"});
        this.cboTimeFrequency.Location = new System.Drawing.Point(169, 27);
        this.cboTimeFrequency.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.cboTimeFrequency.Name = "cboTimeFrequency";
        this.cboTimeFrequency.Size = new System.Drawing.Size(75, 21);
        this.cboTimeFrequency.TabIndex = 1;
        this.cboTimeFrequency.SelectedIndexChanged += new System.EventHandler(this.cboTimeFrequency_SelectedIndexChanged);
        // 
        // label7
        // 
        this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.label7.ForeColor = System.Drawing.Color.Black;
        this.label7.Location = new System.Drawing.Point(251, 27);
        this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(38, 21);
        this.label7.TabIndex = 68;
        this.label7.Text = "or";
        // 
        // lblOdometerUnits
        // 
        this.lblOdometerUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblOdometerUnits.ForeColor = System.Drawing.Color.Black;
        this.lblOdometerUnits.Location = new System.Drawing.Point(364, 27);
        this.lblOdometerUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblOdometerUnits.Name = "lblOdometerUnits";
        this.lblOdometerUnits.Size = new System.Drawing.Size(79, 21);
        this.lblOdometerUnits.TabIndex = 4;
        this.lblOdometerUnits.Text = "Miles";
        // 
        // cboServiceItem
        // 
        this.cboServiceItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cboServiceItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cboServiceItem.DropDownWidth = 304;
        this.cboServiceItem.Location = new System.Drawing.Point(99, 10);
        this.cboServiceItem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.cboServiceItem.MaxLength = 100;
        this.cboServiceItem.Name = "cboServiceItem";
        this.cboServiceItem.Size = new System.Drawing.Size(338, 21);
        this.cboServiceItem.Sorted = true;
        this.cboServiceItem.TabIndex = 5;
        this.cboServiceItem.SelectedIndexChanged += new System.EventHandler(this.cboServiceItem_SelectedIndexChanged);
        // 
        // tabPage2
        // 
        this.tabPage2.BackColor = System.Drawing.Color.FromArgb(221, 216, 192);
        this.tabPage2.Controls.Add(this.kryptonTextBoxNotes);
        this.tabPage2.ImageIndex = 2;
        this.tabPage2.Location = new System.Drawing.Point(4, 24);
        this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tabPage2.Size = new System.Drawing.Size(722, 155);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "Notes";
        this.tabPage2.UseVisualStyleBackColor = true;
        // 
        // kryptonTextBoxNotes
        // 
        this.kryptonTextBoxNotes.Dock = System.Windows.Forms.DockStyle.Fill;
        this.kryptonTextBoxNotes.Location = new System.Drawing.Point(4, 3);
        this.kryptonTextBoxNotes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.kryptonTextBoxNotes.Multiline = true;
        this.kryptonTextBoxNotes.Name = "kryptonTextBoxNotes";
        this.kryptonTextBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.kryptonTextBoxNotes.Size = new System.Drawing.Size(714, 149);
        this.kryptonTextBoxNotes.TabIndex = 0;
        // 
        // tabPageFileAttachments
        // 
        this.tabPageFileAttachments.BackColor = System.Drawing.Color.FromArgb(221, 216, 192);
        this.tabPageFileAttachments.Controls.Add(this.fileAttachments1);
        this.tabPageFileAttachments.ImageIndex = 1;
        this.tabPageFileAttachments.Location = new System.Drawing.Point(4, 24);
        this.tabPageFileAttachments.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tabPageFileAttachments.Name = "tabPageFileAttachments";
        this.tabPageFileAttachments.Size = new System.Drawing.Size(722, 155);
        this.tabPageFileAttachments.TabIndex = 2;
        this.tabPageFileAttachments.Text = "File Attachments";
        this.tabPageFileAttachments.UseVisualStyleBackColor = true;
        // 
        // fileAttachments1
        // 
        this.fileAttachments1.AllowDrop = true;
        this.fileAttachments1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.fileAttachments1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fileAttachments1.Location = new System.Drawing.Point(0, 0);
        this.fileAttachments1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        this.fileAttachments1.Name = "fileAttachments1";
        this.fileAttachments1.RecordNumber = 0;
        this.fileAttachments1.RecordType = null;
        this.fileAttachments1.Size = new System.Drawing.Size(722, 155);
        this.fileAttachments1.TabIndex = 0;
        this.fileAttachments1.TabPageControl = null;
        // 
        // panelLine
        // 
        this.panelLine.BackColor = System.Drawing.SystemColors.GrayText;
        this.panelLine.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelLine.Location = new System.Drawing.Point(0, 37);
        this.panelLine.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.panelLine.Name = "panelLine";
        this.panelLine.Size = new System.Drawing.Size(730, 1);
        this.panelLine.TabIndex = 71;
        // 
        // panelToolbar
        // 
        this.panelToolbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelToolbar.BackgroundImage")));
        this.panelToolbar.Controls.Add(this.toolBar2);
        this.panelToolbar.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelToolbar.Location = new System.Drawing.Point(0, 0);
        this.panelToolbar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.panelToolbar.Name = "panelToolbar";
        this.panelToolbar.Size = new System.Drawing.Size(730, 37);
        this.panelToolbar.TabIndex = 70;
        // 
        // toolBar2
        // 
        this.toolBar2.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
        this.toolBar2.BackgroundImage = global::VehicleManager.Properties.Resources.TanGradient32;
        this.toolBar2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.toolBar2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.toolBar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolBar2.ImageList = this.imageList1;
        this.toolBar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolBarButtonNew,
        this.toolBarButtonSave,
        this.toolBarButtonDelete,
        this.toolBarButtonComplete,
        this.toolBarButtonSeperator,
        this.toolBarButtonReport,
        this.toolBarButtonExport});
        this.toolBar2.Location = new System.Drawing.Point(0, 0);
        this.toolBar2.Name = "toolBar2";
        this.toolBar2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.toolBar2.Size = new System.Drawing.Size(730, 37);
        this.toolBar2.TabIndex = 69;
        this.toolBar2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolBar2_ButtonClick_1);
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
        // toolBarButtonComplete
        // 
        this.toolBarButtonComplete.ImageIndex = 3;
        this.toolBarButtonComplete.Name = "toolBarButtonComplete";
        this.toolBarButtonComplete.Size = new System.Drawing.Size(79, 34);
        this.toolBarButtonComplete.Text = "Complete";
        this.toolBarButtonComplete.ToolTipText = "Mark item complete";
        // 
        // toolBarButtonReport
        // 
        this.toolBarButtonReport.ImageIndex = 5;
        this.toolBarButtonReport.Name = "toolBarButtonReport";
        this.toolBarButtonReport.Size = new System.Drawing.Size(62, 34);
        this.toolBarButtonReport.Text = "Report";
        // 
        // toolBarButtonExport
        // 
        this.toolBarButtonExport.ImageIndex = 4;
        this.toolBarButtonExport.Name = "toolBarButtonExport";
        this.toolBarButtonExport.Size = new System.Drawing.Size(60, 34);
        this.toolBarButtonExport.Text = "Export";
        // 
        // panelGrid
        // 
        this.panelGrid.Controls.Add(this.lvServiceScheduleEntries);
        this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelGrid.Location = new System.Drawing.Point(0, 37);
        this.panelGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.panelGrid.Name = "panelGrid";
        this.panelGrid.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
        this.panelGrid.Size = new System.Drawing.Size(747, 222);
        this.panelGrid.TabIndex = 22;
        // 
        // lvServiceScheduleEntries
        // 
        this.lvServiceScheduleEntries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.columnHeaderStatus,
        this.columnHeaderScheduleID,
        this.columnHeaderServiceItem,
        this.columnHeaderLastPerformed,
        this.columnHeaderFrequency,
        this.columnHeaderNextDueDate,
        this.columnHeaderNextDueOdometer,
        this.columnHeaderNotes});
        this.lvServiceScheduleEntries.ColumnSortOrder = System.Windows.Forms.SortOrder.None;
        this.lvServiceScheduleEntries.ContextMenuStrip = this.contextMenuServiceScheduleList;
        this.lvServiceScheduleEntries.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lvServiceScheduleEntries.EvenColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.lvServiceScheduleEntries.FullRowSelect = true;
        this.lvServiceScheduleEntries.GridLines = true;
        this.lvServiceScheduleEntries.HideSelection = false;
        this.lvServiceScheduleEntries.Location = new System.Drawing.Point(6, 0);
        this.lvServiceScheduleEntries.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.lvServiceScheduleEntries.Name = "lvServiceScheduleEntries";
        this.lvServiceScheduleEntries.OddColor = System.Drawing.Color.FromArgb(250, 249, 244);
        this.lvServiceScheduleEntries.Size = new System.Drawing.Size(735, 216);
        this.lvServiceScheduleEntries.SmallImageList = this.imageList2;
        this.lvServiceScheduleEntries.SortColumn = -1;
        this.lvServiceScheduleEntries.TabIndex = 0;
        this.lvServiceScheduleEntries.UseCompatibleStateImageBehavior = false;
        this.lvServiceScheduleEntries.View = System.Windows.Forms.View.Details;
        // 
        // columnHeaderStatus
        // 
        this.columnHeaderStatus.Text = "";
        this.columnHeaderStatus.Width = 16;
        // 
        // columnHeaderScheduleID
        // 
        this.columnHeaderScheduleID.Text = "ServiceId";
        this.columnHeaderScheduleID.Width = 0;
        // 
        // columnHeaderServiceItem
        // 
        this.columnHeaderServiceItem.Text = "Service Item";
        this.columnHeaderServiceItem.Width = 173;
        // 
        // columnHeaderLastPerformed
        // 
        this.columnHeaderLastPerformed.Text = "Last Performed";
        this.columnHeaderLastPerformed.Width = 88;
        // 
        // columnHeaderFrequency
        // 
        this.columnHeaderFrequency.Text = "Frequency";
        this.columnHeaderFrequency.Width = 155;
        // 
        // columnHeaderNextDueDate
        // 
        this.columnHeaderNextDueDate.Text = "Next Due Date";
        this.columnHeaderNextDueDate.Width = 95;
        // 
        // columnHeaderNextDueOdometer
        // 
        this.columnHeaderNextDueOdometer.Text = "Next Due Odometer";
        this.columnHeaderNextDueOdometer.Width = 115;
        // 
        // columnHeaderNotes
        // 
        this.columnHeaderNotes.Text = "Notes";
        this.columnHeaderNotes.Width = 115;
        // 
        // contextMenuServiceScheduleList
        // 
        this.contextMenuServiceScheduleList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menuItemNew,
        this.menuItemDelete,
        this.menuItemComplete});
        this.contextMenuServiceScheduleList.Name = "contextMenuServiceScheduleList";
        this.contextMenuServiceScheduleList.Size = new System.Drawing.Size(127, 70);
        // 
        // menuItemNew
        // 
        this.menuItemNew.Name = "menuItemNew";
        this.menuItemNew.Size = new System.Drawing.Size(126, 22);
        this.menuItemNew.Text = "New";
        this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
        // 
        // menuItemDelete
        // 
        this.menuItemDelete.Name = "menuItemDelete";
        this.menuItemDelete.Size = new System.Drawing.Size(126, 22);
        this.menuItemDelete.Text = "Delete";
        this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
        // 
        // menuItemComplete
        // 
        this.menuItemComplete.Name = "menuItemComplete";
        this.menuItemComplete.Size = new System.Drawing.Size(126, 22);
        this.menuItemComplete.Text = "Complete";
        this.menuItemComplete.Click += new System.EventHandler(this.menuItemComplete_Click);
        // 
        // imageList2
        // 
        this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
        this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList2.Images.SetKeyName(0, "ledgreen.png");
        this.imageList2.Images.SetKeyName(1, "ledyellow.png");
        this.imageList2.Images.SetKeyName(2, "ledred.png");
        // 
        // toolBarButtonSeperator
        // 
        this.toolBarButtonSeperator.Name = "toolBarButtonSeperator";
        this.toolBarButtonSeperator.Size = new System.Drawing.Size(6, 37);
        // 
        // ServiceScheduleView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
        this.Controls.Add(this.panelGrid);
        this.Controls.Add(this.panelEntryForm);
        this.Controls.Add(this.panel2);
        this.FormHasLoaded = true;
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MinimumSize = new System.Drawing.Size(350, 231);
        this.Name = "ServiceScheduleView";
        this.Size = new System.Drawing.Size(747, 486);
        this.panel2.ResumeLayout(false);
        this.panelEntryForm.ResumeLayout(false);
        this.panelDataEntry.ResumeLayout(false);
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxShowReminder)).EndInit();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboTimeFrequency)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboServiceItem)).EndInit();
        this.tabPage2.ResumeLayout(false);
        this.tabPage2.PerformLayout();
        this.tabPageFileAttachments.ResumeLayout(false);
        this.panelToolbar.ResumeLayout(false);
        this.panelToolbar.PerformLayout();
        this.toolBar2.ResumeLayout(false);
        this.toolBar2.PerformLayout();
        this.panelGrid.ResumeLayout(false);
        this.contextMenuServiceScheduleList.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion Component Designer generated code

    #region Events

    /// <summary>
    /// Raised by CompleteSelectedItems with an ArrayList of the selected schedule ID strings as the
    /// sender and null event arguments.
    /// </summary>
    public event EventHandler CompleteServiceSchedule;

    /// <summary>
    /// Raised when the Apply Service Template link is clicked, with null sender and arguments.
    /// </summary>
    public event EventHandler ApplyServiceTemplateLinkClicked;

    /// <summary>
    /// Raised when the service item selection changes outside loading; the sender is the newly
    /// selected ServiceItem, or null if none is selected.
    /// </summary>
    public event EventHandler ServiceItemChanged;

    /// <summary>
    /// Raised whenever the frequency unit, period or distance changes, including changes made by
    /// property setters, so handlers also run while a schedule is being shown.
    /// </summary>
    public event EventHandler ScheduleUpdated;

    /// <summary>
    /// Raised by the Refresh List link with null sender and arguments.
    /// </summary>
    public event System.EventHandler RefreshClicked;

    #endregion Events
    #region Public members

    /// <summary>
    /// Begins an update operation on the datagrid
    /// </summary>
    public void BeginUpdate()
    {
        // Suspends list repainting and sets IsLoading so selection-change handlers ignore events
        // raised by the bulk change; each call must be paired with EndUpdate.
        lvServiceScheduleEntries.BeginUpdate();
        IsLoading = true;
    }

    /// <summary>
    /// Ends an update operation on the datagrid
    /// </summary>
    public void EndUpdate()
    {
        // Also clears IsLoading, so calling it inside another loading operation ends that
        // operation's suppression early.
        lvServiceScheduleEntries.EndUpdate();
        IsLoading = false;
    }

    /// <summary>
    /// Adds a collection of service items into the view
    /// </summary>
    /// <param name="ServiceItems">A <see cref="ServiceItemCollection"/> containing the items to add to the view</param>
    public void AddServiceItems(ServiceItemCollection ServiceItems)
    {
        // The finally block ends the combo box update and clears IsLoading even if adding an item
        // throws.
        try
        {
            this.IsLoading = true;
            cboServiceItem.BeginUpdate();
            // Each item is added through VehicleView.ServiceScheduleView rather than directly to
            // this control's combo box.
            foreach (ServiceItem serviceItem in ServiceItems)
                VehicleView.ServiceScheduleView.AddServiceItem(serviceItem);
        }
        finally
        {
            cboServiceItem.EndUpdate();
            this.IsLoading = false;
        }
    }

    /// <summary>
    /// Adds a single service item to the view.
    /// </summary>
    /// <param name="serviceItem">A <see cref="ServiceItem"/> instance containing the information to add to the item</param>
    public void AddServiceItem(ServiceItem serviceItem)
    {
        // The combo box is sorted, so the item is placed by its display text rather than appended.
        cboServiceItem.Items.Add(serviceItem);
    }

    /// <summary>
    /// Updates an existing item in the list
    /// </summary>
    /// <param name="serviceItem"></param>
    public void UpdateServiceItem(ServiceItem serviceItem)
    {
        // IndexOf matches by the ServiceItem's equality; replacing the entry at the same index
        // makes the combo box show the updated text.
        int index = cboServiceItem.Items.IndexOf(serviceItem);
        if (index != -1)
            cboServiceItem.Items[index] = serviceItem;
    }

    /// <summary>
    /// Removes a service item from the view.
    /// </summary>
    /// <param name="serviceItem">A <see cref="ServiceItem"/> instance containing the information to remove from the item</param>
    public void RemoveServiceItem(ServiceItem serviceItem)
    {
        // Removing an item that is not in the list does nothing.
        cboServiceItem.Items.Remove(serviceItem);
    }

    /// <summary>
    /// Adds a calendar schedule to the view.
    /// </summary>
    /// <param name="ServiceSchedule">A <see cref="ServiceScheduleWithStatus"/> instance containing the information to add to the item</param>
    public void AddServiceSchedule(ServiceScheduleWithStatus ServiceSchedule)
    {
        // The finally block refreshes the record count even when the argument is null and the
        // exception is thrown.
        try
        {
            if (ServiceSchedule == null)
            {
                throw new ArgumentNullException(nameof(ServiceSchedule));
            }

            // The item is keyed by schedule ID so later updates and removals can find it with
            // IndexOfKey; its initial text is replaced by setStatusIndicator for any known status.
            ListViewItem item = new ListViewItem(ServiceSchedule.SERVICESCHEDULEID.ToString(System.Globalization.CultureInfo.InvariantCulture))
            {
                Name = ServiceSchedule.SERVICESCHEDULEID.ToString(System.Globalization.CultureInfo.InvariantCulture)
            };
            item.SubItems.Add(ServiceSchedule.SERVICESCHEDULEID.ToString(System.Globalization.CultureInfo.InvariantCulture));
            item.SubItems.Add(ServiceSchedule.Description);

            // DateTime.MinValue marks a schedule that was never completed, which is shown as N/A.
            if (ServiceSchedule.CompletionDate == DateTime.MinValue)
                item.SubItems.Add("N/A");
            else
                item.SubItems.Add(ServiceSchedule.CompletionDate.ToShortDateString());

            item.SubItems.Add(ServiceSchedule.Frequency);
            item.SubItems.Add(ServiceSchedule.NEXTDUEDATE.ToShortDateString());
            item.SubItems.Add(ServiceSchedule.NEXTDUEODOMETER.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Line breaks are turned into spaces so multi-line notes stay on one row of the list.
            item.SubItems.Add(ServiceSchedule.NOTES.Replace('\r', ' ').Replace('\n', ' '));

            this.setStatusIndicator(ServiceSchedule.ServiceStatus, item);

            this.BeginUpdate();
            lvServiceScheduleEntries.Items.Add(item);
            this.EndUpdate();

            // Selects the new row so the form shows the schedule just added.
            SelectEntryInListViewByKey(item.Name);
        }
        finally
        {
            UpdateRecordCount();
        }
    }

    /// <summary>
    /// Adds a collection of service schedules to the view.
    /// </summary>
    /// <param name="ServiceSchedules">A <see cref="ServiceScheduleWithStatus"/> instance containing the information to add to the item</param>
    public void AddServiceSchedules(ServiceScheduleWithStatus ServiceSchedules)
    {
        try
        {
            int count = 0;
            // The array is sized from RowCount and filled by a do-while, which reads the current
            // row before calling MoveNext; the loop therefore expects the cursor to be on the
            // first row.
            ListViewItem[] items = new ListViewItem[ServiceSchedules.RowCount];

            // With no rows the loop is skipped, because a do-while would otherwise read a row that
            // does not exist.
            if (items.Length > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                do
                {
                    items[count] = new ListViewItem(ServiceSchedules.SERVICESCHEDULEID.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    items[count].Name = ServiceSchedules.SERVICESCHEDULEID.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    // Item text starts as the description; setStatusIndicator overwrites it with
                    // spaces or an empty string for the five known statuses, so only rows with
                    // another status keep the description in column 0.
                    items[count].Text = ServiceSchedules.Description;
                    items[count].SubItems.Add(ServiceSchedules.SERVICESCHEDULEID.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    items[count].SubItems.Add(ServiceSchedules.Description);
                    if (ServiceSchedules.CompletionDate == DateTime.MinValue)
                        items[count].SubItems.Add("N/A");
                    else
                        items[count].SubItems.Add(ServiceSchedules.CompletionDate.ToShortDateString());
                    items[count].SubItems.Add(ServiceSchedules.Frequency);
                    items[count].SubItems.Add(ServiceSchedules.NEXTDUEDATE.ToShortDateString());
                    items[count].SubItems.Add(ServiceSchedules.NEXTDUEODOMETER.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    items[count].SubItems.Add(ServiceSchedules.NOTES.Replace('\r', ' ').Replace('\n', ' '));

                    this.setStatusIndicator(ServiceSchedules.ServiceStatus, items[count]);

                    count++;
                }
                while (ServiceSchedules.MoveNext());
                // One AddRange call inserts all rows at once, after every row has been built.
                lvServiceScheduleEntries.Items.AddRange(items);

                this.AlternateListViewColors();
                this.SelectFirstEntryInListViewByKey();
            }
        }
        finally
        {
            // The cursor and record count are reset even if building a row throws.
            Cursor.Current = Cursors.Default;
            UpdateRecordCount();
        }
    }

    /// <summary>
    /// Updates the properties of a <see cref="ServiceSchedule"/> within the view.
    /// </summary>
    /// <param name="ServiceScheduleEntry">A <see cref="ServiceScheduleWithStatus"/> instance containing the updated information</param>
    public void UpdateServiceSchedule(ServiceScheduleWithStatus ServiceScheduleEntry)
    {
        // The key is the ID in the current culture, while rows are added with the invariant
        // culture; for integer IDs without group separators both give the same digits.
        int index = lvServiceScheduleEntries.Items.IndexOfKey(ServiceScheduleEntry.SERVICESCHEDULEID.ToString());
        if (index != -1)
        {
            ListViewItem existing = lvServiceScheduleEntries.Items[index];
            existing.SubItems[ColumnServiceItem].Text = ServiceScheduleEntry.Description;
            existing.SubItems[ColumnFrequency].Text = ServiceScheduleEntry.Frequency;
            existing.SubItems[ColumnNextDueDate].Text = ServiceScheduleEntry.NEXTDUEDATE.ToShortDateString();
            // The odometer is formatted with the UI culture here, whereas AddServiceSchedule and
            // AddServiceSchedules use the invariant culture.
            existing.SubItems[ColumnNextDueOdometer].Text = ServiceScheduleEntry.NEXTDUEODOMETER.ToString(CultureInfo.CurrentUICulture);
            existing.SubItems[ColumnNotes].Text = ServiceScheduleEntry.NOTES.Replace('\r', ' ').Replace('\n', ' ');
            if (ServiceScheduleEntry.CompletionDate == DateTime.MinValue)
                existing.SubItems[ColumnLastPerformed].Text = "N/A";
            else
                existing.SubItems[ColumnLastPerformed].Text = ServiceScheduleEntry.CompletionDate.ToShortDateString();

            // Re-applies colour and icon because the updated dates or odometer may change the
            // status.
            this.setStatusIndicator(ServiceScheduleEntry.ServiceStatus, existing);
        }
    }

    /// <summary>
    /// Removes a <see cref="ServiceSchedule"/> from the view.
    /// </summary>
    /// <param name="ServiceScheduleID">An integer identifying the item to remove</param>
    public void RemoveServiceSchedule(int ServiceScheduleID)
    {
        try
        {
            // The index is taken before removal so the row that moves into that position can be
            // selected afterwards.
            int index = lvServiceScheduleEntries.Items.IndexOfKey(ServiceScheduleID.ToString());
            if (index == -1)
                return;

            lvServiceScheduleEntries.Items.RemoveByKey(ServiceScheduleID.ToString());
            // If another row is still selected (the removed row was not the selection), that
            // selection is kept.
            if (lvServiceScheduleEntries.SelectedItems.Count > 0)
                return;

            // Example: with five rows, removing index 1 selects the row that moved up into index
            // 1; removing index 4 leaves four rows, so index 3 is selected instead. With no rows
            // left, nothing is selected.
            if (index < lvServiceScheduleEntries.Items.Count)
                lvServiceScheduleEntries.Items[index].Selected = true;
            else
            {
                if (lvServiceScheduleEntries.Items.Count > 0)
                    lvServiceScheduleEntries.Items[index - 1].Selected = true;
            }
        }
        finally
        {
            UpdateRecordCount();
        }
    }

    /// <summary>
    /// Completes selected items in the view
    /// </summary>
    public void CompleteSelectedItems()
    {
        // Without a subscriber the method does nothing, not even the "Nothing selected" message.
        if (CompleteServiceSchedule != null)
        {
            if (lvServiceScheduleEntries.SelectedItems.Count > 0)
            {
                System.Collections.ArrayList items = new System.Collections.ArrayList();
                // IDs come from the hidden column as strings, one per selected row, in selection
                // order.
                foreach (ListViewItem item in lvServiceScheduleEntries.SelectedItems)
                    items.Add(item.SubItems[ColumnScheduleID].Text);

                CompleteServiceSchedule(items, null);
            }
            else
                MessageBoxInformation.Show("Please select a service item in the list to complete.", "Nothing selected");
        }
    }

    /// <summary>
    /// Saves date changes to the datetimepicker
    /// </summary>
    public void CommitDateChanges()
    {
        // Moving the selected date field forward and back makes the picker accept a field that is
        // still being typed, so the following read of NextDueDate sees the typed value. When the
        // picker has no focus nothing is done.
        if (dtNextDueDate.Focused)
        {
            dtNextDueDate.SelectNextFragment();
            dtNextDueDate.SelectPreviousFragment();
        }
    }
    #endregion
    #region Public properties

    /// <summary>
    /// Returns a reference to the <see cref="FileAttachments"></see> control.
    /// </summary>
    public FileAttachments FileAttachmentControl
    {
        get { return fileAttachments1; }
    }

    /// <summary>
    /// Gets or sets a reference to a <see cref="ServiceScheduleWithStatus"/> collection
    /// that is used as the data source for the list within the view
    /// </summary>
    public ServiceScheduleWithStatus ServiceScheduleEntries
    {
        get { return serviceScheduleEntries; }
        set
        {
            serviceScheduleEntries = value;
            // Assigning the collection also adds all its rows to the list; it does not clear rows
            // already shown, so callers clear the list first when replacing its contents.
            AddServiceSchedules(value);
        }
    }

    /// <summary>
    /// Gets or sets a flag detetmining whether the save menu/tool buttons are enabled/disabled
    /// </summary>
    public override bool EnableSave
    {
        get { return toolBarButtonSave.Enabled; }
        set { toolBarButtonSave.Enabled = value; }
    }

    /// <summary>
    /// Gets or sets a flag detetmining whether the new menu/tool buttons are enabled/disabled
    /// </summary>
    public override bool EnableNew
    {
        get { return toolBarButtonNew.Enabled; }
        set { toolBarButtonNew.Enabled = value; }
    }

    /// <summary>
    /// Gets or sets a flag detetmining whether the delete menu/tool buttons are enabled/disabled
    /// </summary>
    public override bool EnableDelete
    {
        get { return toolBarButtonDelete.Enabled; }
        set { toolBarButtonDelete.Enabled = value; }
    }

    /// <summary>
    /// Gets or sets a flag detetmining whether the data entry area is enabled or not
    /// </summary>
    public override bool EnableDataEntry
    {
        // The getter reports the distance spinner's state only, which
        // EnableOrDisableFrequencySetting can also change independently of this property.
        get { return numericUpDownDistance.Enabled; }
        set
        {
            cboServiceItem.Enabled = value;
            cboTimeFrequency.Enabled = value;
            comboBoxShowReminder.Enabled = value;
            dtNextDueDate.Enabled = value;
            FileAttachmentControl.Enabled = value;

            // Numeric spinners are greyed out with LightGray as well as disabled; enabling turns
            // every spinner in these containers back on with a white background, whatever the
            // Repeat Every checkbox says.
            if (!value)
            {
                foreach (System.Windows.Forms.Control ctl in groupBox1.Controls)
                {
                    if (ctl is KZNumericUpDown)
                    {
                        ctl.Enabled = value;
                        ctl.BackColor = Color.LightGray;
                    }
                }
                foreach (Control ctl in groupBox2.Controls)
                {
                    if (ctl is KZNumericUpDown)
                    {
                        ctl.Enabled = value;
                        ctl.BackColor = Color.LightGray;
                    }
                }
                foreach (Control ctl in panelDataEntry.Controls)
                {
                    if (ctl is KZNumericUpDown)
                    {
                        ctl.Enabled = value;
                        ctl.BackColor = Color.LightGray;
                    }
                }
            }
            else
            {
                foreach (Control ctl in groupBox1.Controls)
                    if (ctl is KZNumericUpDown)
                    {
                        ctl.Enabled = true;
                        ctl.BackColor = Color.White;
                    }
                foreach (Control ctl in groupBox2.Controls)
                    if (ctl is KZNumericUpDown)
                    {
                        ctl.Enabled = true;
                        ctl.BackColor = Color.White;
                    }
                foreach (Control ctl in panelDataEntry.Controls)
                    if (ctl is KZNumericUpDown)
                    {
                        ctl.Enabled = true;
                        ctl.BackColor = Color.White;
                    }
            }
        }
    }

    /// <summary>
    /// Sets the mode (new, edit, etc.) of the data entry form.
    /// </summary>
    public override DataEntryMode Mode
    {
        set
        {
            // The base class handles the shared mode logic first; only the Complete button is
            // managed here, and it is enabled solely in EditOne mode, since a new schedule cannot
            // be completed yet.
            base.Mode = value;
            switch (value)
            {
                case DataEntryMode.New:
                    {
                        toolBarButtonComplete.Enabled = false;
                    }
                    break;

                case DataEntryMode.EditOne:
                    {
                        toolBarButtonComplete.Enabled = true;
                    }
                    break;

                // EditMany is not supported by this view and throws.
                case DataEntryMode.EditMany:
                    {
                        throw new NotImplementedException();
                    }

                case DataEntryMode.Disabled:
                    toolBarButtonComplete.Enabled = false;
                    break;
            }
        }
    }

    /// <summary>
    /// Gets the number of items in the schedule list
    /// </summary>
    public int ListViewCount
    {
        get { return lvServiceScheduleEntries.Items.Count; }
    }

    /// <summary>
    /// Gets or sets whether all the date/time/odometer controls are enabled/disabled
    /// </summary>
    public bool DisplayScheduleSettings
    {
        get { return kryptonCheckBoxRepeatEvery.Checked; }
        set
        {
            // Setting Checked raises CheckedChanged only when the value changes, so the explicit
            // call afterwards applies the enable state and minimums even when the checkbox was
            // already in the requested state.
            kryptonCheckBoxRepeatEvery.Checked = value;
            EnableOrDisableFrequencySetting();
        }
    }

    /// <summary>
    /// Gets or sets the <see cref="ServiceDueFrequency"/> because of a ServiceSchedule.
    /// </summary>
    public ServiceDueFrequency ServiceDueSchedule
    {
        get
        {
            // Built fresh from the controls on each read, so changes made to the returned object
            // do not reach the form.
            ServiceDueFrequency dateSchedule = new ServiceDueFrequency(Convert.ToInt64(numericUpDownPeriod.Value), cboTimeFrequency.Text);
            return dateSchedule;
        }
        set
        {
            // The checkbox is set first because its change handler resets the period spinner's
            // Minimum to 0 or 1, and the period must be bounded against that final range. A
            // schedule whose summary is "As Needed" unchecks the box, which zeroes period and
            // distance.
            kryptonCheckBoxRepeatEvery.Checked = value.SummaryDateFrequency != "As Needed";
            // NumericUpDown.Value throws when outside Minimum to Maximum, so the value goes
            // through the bounding helper with this spinner's limits first.
            numericUpDownPeriod.Value =
                VMUtilities.BoundedDecimalValue(value.TimePeriod, numericUpDownPeriod.Minimum,
                                                numericUpDownPeriod.Maximum);
            // Sets the unit by its enum name, which matches one of Days, Weeks, Months or Years in
            // the list; setting it raises ScheduleUpdated.
            cboTimeFrequency.Text = value.DateScheduleUnit.ToString();
        }
    }

    /// <summary>
    /// Gets the <see cref="ReminderFrequency"/> because of a ServiceSchedule.
    /// </summary>
    public ReminderFrequency DateReminderSchedule
    {
        get
        {
            ReminderFrequency reminderSchedule = new ReminderFrequency();
            reminderSchedule.TimePeriod = Convert.ToInt64(numericUpDownShowReminder.Value);
            // Maps the combo box text to the unit enum; if the text matches none of the four
            // names, the unit is left as a new ReminderFrequency has it.
            switch (comboBoxShowReminder.Text)
            {
                case "Days":
                    reminderSchedule.DateScheduleUnit = DateScheduleUnitType.Days;
                    break;

                case "Weeks":
                    reminderSchedule.DateScheduleUnit = DateScheduleUnitType.Weeks;
                    break;

                case "Months":
                    reminderSchedule.DateScheduleUnit = DateScheduleUnitType.Months;
                    break;

                case "Years":
                    reminderSchedule.DateScheduleUnit = DateScheduleUnitType.Years;
                    break;
            }
            return reminderSchedule;
        }

        set
        {
            numericUpDownShowReminder.Value =
                VMUtilities.BoundedDecimalValue(value.TimePeriod, numericUpDownShowReminder.Minimum,
                                                numericUpDownShowReminder.Maximum);
            // Selects the reminder unit by enum name, mirroring the getter's mapping.
            comboBoxShowReminder.Text = value.DateScheduleUnit.ToString();
        }
    }

    /// <summary>
    /// Gets the Service Due Item Text from the combineobox.
    /// </summary>
    public string ServiceItemText
    {
        get { return cboServiceItem.Text; }
    }

    /// <summary>
    /// Gets or sets the OdometerFrequency property.
    /// </summary>
    public long OdometerFrequency
    {
        get { return Convert.ToInt64(numericUpDownDistance.Value); }
        // The odometer interval is bounded to the spinner's range, 0 or 1 up to 999999999
        // depending on the Repeat Every checkbox, and setting it raises ScheduleUpdated.
        set { numericUpDownDistance.Value = VMUtilities.BoundedDecimalValue(value
            , numericUpDownDistance.Minimum, numericUpDownDistance.Maximum); }
    }

    /// <summary>
    /// Gets or sets the OdometerReminderFrequency property.
    /// </summary>
    public long OdometerReminderFrequency
    {
        get { return Convert.ToInt64(numericUpDownBeforeDue.Value); }
        // Bounded to the before-due spinner's own limits before assignment, since an out-of-range
        // Value would throw.
        set { numericUpDownBeforeDue.Value = VMUtilities.BoundedDecimalValue(value
            , numericUpDownBeforeDue.Minimum, numericUpDownBeforeDue.Maximum); }
    }

    /// <summary>
    /// Gets a text description of the frequency of a service schedule
    /// </summary>
    public string Frequency
    {
        // Goes through SelectedServiceSchedule, so reading it also filters the shared collection
        // down to the selected row.
        get { return this.SelectedServiceSchedule.Frequency; }
    }

    /// <summary>
    /// Gets or sets the NextDueDate
    /// </summary>
    public DateTime NextDueDate
    {
        get { return dtNextDueDate.Value; }
        set
        {
            // DateTimePicker.Value throws outside MinDate to MaxDate, so the date is bounded
            // first; the text then turns red if the date is before today.
            dtNextDueDate.Value = VMUtilities.BoundedDateValue(value, dtNextDueDate.MinDate,
                dtNextDueDate.MaxDate);
            refreshNextDueDateStatusColor();
        }
    }

    /// <summary>
    /// Gets or sets the NextDueOdometer
    /// </summary>
    public long NextDueOdometer
    {
        get { return Convert.ToInt64(numericUpDownNextDueOdometer.Value); }
        set
        {
            // After assignment the text is recoloured red when the value is below the selected
            // vehicle's current odometer reading.
            numericUpDownNextDueOdometer.Value = VMUtilities.BoundedDecimalValue(value
                , numericUpDownNextDueOdometer.Minimum, numericUpDownNextDueOdometer.Maximum);
            refreshNextDueOdometerStatusColor();
        }
    }

    /// <summary>
    /// Gets or sets the ServiceItem property.
    /// </summary>
    public string ServiceItem
    {
        get { return cboServiceItem.Text; }
        set { cboServiceItem.Text = value; }
    }

    /// <summary>
    /// Gets or sets the ServiceItem_Id
    /// </summary>
    public int ServiceItem_Id
    {
        get
        {
            // Returns 0 when nothing is selected, including when the text was typed rather than
            // picked from the list.
            if (cboServiceItem.SelectedItem == null)
            {
                return 0;
            }
            return ((ServiceItem)cboServiceItem.SelectedItem).ServiceItemId;
        }

        set
        {
            // The combo box looks up a ServiceItem built from the ID among its items using Equals,
            // so the matching entry is selected only when ServiceItem equality compares by that
            // ID.
            cboServiceItem.SelectedItem = new ServiceItem(value);
        }
    }

    /// <summary>
    /// Gets or sets the <see cref="UnitOfMeasure"/> for currency values
    /// </summary>
    public UnitOfMeasure CurrencyUnit
    {
        get { return currencyunit; }
        set { currencyunit = value; }
    }

    public UnitOfMeasure VolumeUnitOfMeasure
    {
        get { return volumeunitofmeasure; }
        set { volumeunitofmeasure = value; }
    }

    /// <summary>
    /// Gets or sets the <see cref="UnitOfMeasure"/> for odometer values
    /// </summary>
    public UnitOfMeasure OdometerUnit
    {
        get { return odometerunit; }
        set
        {
            odometerunit = value;
            // Example: a unit whose Symbol is "km" gives "km" next to both odometer spinners and
            // "km before due" on the reminder label. OdometerUnit must not be set to null, since
            // Symbol is read straight after.
            lblOdometerUnits.Text = OdometerUnit.Symbol;
            lblOdometerUnits2.Text = OdometerUnit.Symbol;
            labelBeforeDue.Text = OdometerUnit.Symbol + " before due";
        }
    }


    public TelreRo.VehicleManager.BLL.ServiceScheduleWithStatus SelectedServiceSchedule
    {
        get
        {
            // Sets the Filter on the shared collection and returns the collection itself, not a
            // copy. With no selection the filter uses ID -1.
            serviceScheduleEntries.Filter = "SERVICESCHEDULEID = " + SelectedServiceScheduleID.ToString();
            return serviceScheduleEntries;
        }
    }

    public int SelectedServiceScheduleID
    {
        get
        {
            // Reads the hidden ID column of the first selected row; -1 means nothing is selected.
            if (lvServiceScheduleEntries.SelectedItems.Count > 0)
                return Convert.ToInt32(lvServiceScheduleEntries.SelectedItems[0].SubItems[ColumnScheduleID].Text);
            else
                return -1;
        }
    }
    public string Notes
    {
        get { return kryptonTextBoxNotes.Text; }
        set { kryptonTextBoxNotes.Text = value; }
    }
    #endregion
    #region Public methods

    /// <summary>
    /// Selects the given ServiceSchedule in the list view
    /// </summary>
    /// <param name="serviceschedule">The <see cref="ServiceSchedule"/> to mark as selected</param>
    public void selectServiceScheduleInListView(ServiceSchedule serviceschedule)
    {
        // Null throws before any selection is cleared.
        if (serviceschedule == null)
        {
            throw new ArgumentNullException(nameof(serviceschedule));
        }

        int serviceScheduleId = serviceschedule.ServiceScheduleId;
        // All rows are deselected first, so a multi-selection ends with at most one row selected.
        foreach (ListViewItem lvi in lvServiceScheduleEntries.Items)
        {
            lvi.Selected = false;
        }
        lvServiceScheduleEntries.Focus();
        foreach (ListViewItem lvi in lvServiceScheduleEntries.Items)
        {
            // Compared as invariant-culture text, matching how AddServiceSchedule and
            // AddServiceSchedules write the hidden column; only the first match is selected.
            if (lvi.SubItems[ColumnScheduleID].Text == serviceScheduleId.ToString(System.Globalization.CultureInfo.InvariantCulture))
            {
                lvi.Selected = true;
                break;
            }

        }
    }

    #endregion Public methods
    #region Private methods

    /// <summary>
    /// Retrieves the list index of the service schedule in the list view
    /// </summary>
    /// <param name="serviceschedule">The <see cref="ServiceSchedule"/> whose list index should be retrieved</param>
    /// <returns>An integer determining the list index of the service schedule</returns>
    private int getListIndex(ServiceSchedule serviceschedule)
    {
        // Scans rows by the hidden ID column and returns 0, the first index, when no row matches,
        // so a missing schedule cannot be told apart from the first row.
        foreach (ListViewItem lvi in lvServiceScheduleEntries.Items)
            if (lvi.SubItems[ColumnScheduleID].Text == serviceschedule.ServiceScheduleId.ToString(System.Globalization.CultureInfo.InvariantCulture))
                return lvi.Index;
        return 0;
    }

    /// <summary>
    /// Finds the list item of the given service schedule in the list view
    /// </summary>
    /// <param name="serviceschedule">The service schedule to look up</param>
    /// <returns>A reference to the matching list item, or null if none matches</returns>
    private ListViewItem findServiceScheduleListItem(ServiceSchedule serviceschedule)
    {
        // Same scan as getListIndex, but a miss returns null rather than 0.
        foreach (ListViewItem lvi in lvServiceScheduleEntries.Items)
            if (lvi.SubItems[ColumnScheduleID].Text == serviceschedule.ServiceScheduleId.ToString(System.Globalization.CultureInfo.InvariantCulture))
                return lvi;
        return null;
    }



    #endregion Private members

    #region Event Handlers

    private void ReminderCollection_ReminderSkipped(object sender, EventArgs e)
    {
    }

    #endregion Event Handlers

    #region Menu Event Handlers
    private void menuItemDelete_Click(object sender, EventArgs e)
    {
        // Routes the menu command through the same ToolBarClick entry point as the toolbar button.
        this.ToolBarClick("Delete");
    }
    #endregion


    /// <summary>
    /// Toolbar button click handler.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void toolBar2_ButtonClick_1(object sender, ToolStripItemClickedEventArgs e)
    {
        if (e == null)
        {
            throw new ArgumentNullException(nameof(e));
        }

        // Every click is first passed by its button text to ToolBarClick; the switch below only
        // adds extra steps for New, Complete and Report, and other buttons rely on ToolBarClick
        // alone.
        this.ToolBarClick(e.ClickedItem.Text);
        switch (e.ClickedItem.Text)
        {
            case "New":
                // Puts the caret on the service item field after the new entry has been started.
                cboServiceItem.Focus();
                break;

            case "Complete":
                this.CompleteSelectedItems();
                break;

            case "Report":
                // A report needs a selected vehicle with at least one row, since its VEHICLEID
                // drives the filter.
                if (VehicleView.SelectedVehicle != null && VehicleView.SelectedVehicle.RowCount > 0)
                    this.loadServiceSchedulesReport(VehicleView.SelectedVehicle.VEHICLEID);
                else
                    MessageBox.Show("Please select a vehicle before attempting to print a report.");
                break;
        }
    }

    #region Menu handlers
    private void menuItemComplete_Click(object sender, EventArgs e)
    {
        // The menu item goes straight to completion, without the ToolBarClick("Complete") call
        // that the toolbar button makes first.
        this.CompleteSelectedItems();
    }
    #endregion Menu handlers

    #region Form Event Handlers

    private void linkApplyTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        if (this.ApplyServiceTemplateLinkClicked != null)
        {
            this.ApplyServiceTemplateLinkClicked(null, null);
        }
    }

    private void menuItemNew_Click(object sender, EventArgs e)
    {
        // Mirrors the toolbar New button: ToolBarClick first, then focus.
        this.ToolBarClick("New");
        cboServiceItem.Focus();
    }

    private void cboServiceItem_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changes made while loading items or rows are not reported, so handlers only see
        // user-driven selections.
        if (!this.IsLoading && this.ServiceItemChanged != null)
        {
            this.ServiceItemChanged(cboServiceItem.SelectedItem, null);
        }
    }

    private void ServiceScheduleView_Load(object sender, EventArgs e)
    {
        // Settings are applied before the handlers are attached, because setting column widths
        // raises ColumnWidthChanged, which would otherwise write the values back to AppSettings
        // while they are being loaded.
        this.loadUserSettings();
        lvServiceScheduleEntries.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lvServiceScheduleEntries_ColumnWidthChanged);
        lvServiceScheduleEntries.SortOrderChanged += new System.EventHandler(this.lvServiceScheduleEntries_SortOrderChanged);
        lvServiceScheduleEntries.SortColumnChanged += new System.EventHandler(this.lvServiceScheduleEntries_SortColumnChanged);
        this.SelectFirstEntryInListViewByKey();
    }

    private void lvServiceScheduleEntries_SortColumnChanged(object sender, EventArgs e)
    {
        // Persists the sort column as soon as it changes; it is restored on the next Load.
        AppSettings.Default.SSSortColumn = lvServiceScheduleEntries.SortColumn;
    }

    private void lvServiceScheduleEntries_SortOrderChanged(object sender, EventArgs e)
    {
        AppSettings.Default.SSSortOrder = lvServiceScheduleEntries.ColumnSortOrder;
    }

    private void cboTimeFrequency_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ScheduleUpdated != null)
            ScheduleUpdated(null, null);
    }

    private void lvServiceScheduleEntries_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
    {
        // All six visible widths are saved whenever any column is resized. Status and ID columns
        // are not stored, so they keep their designer widths.
        AppSettings.Default.SSColFrequencyWidth = columnHeaderFrequency.Width;
        AppSettings.Default.SSColLastPerformedWidth = columnHeaderLastPerformed.Width;
        AppSettings.Default.SSColNextDueDateWidth = columnHeaderNextDueDate.Width;
        AppSettings.Default.SSColNextDueOdometerWidth = columnHeaderNextDueOdometer.Width;
        AppSettings.Default.SSColServiceItemWidth = columnHeaderServiceItem.Width;
        AppSettings.Default.SSColNotesWidth = columnHeaderNotes.Width;
    }

    private void txtDistance_ValueChanged(object sender, EventArgs e)
    {
        if (ScheduleUpdated != null)
            ScheduleUpdated(null, null);
    }

    private void numericUpDownPeriod_ValueChanged(object sender, EventArgs e)
    {
        if (ScheduleUpdated != null)
            ScheduleUpdated(null, null);
    }

    private void kryptonCheckBoxRepeatEvery_CheckedChanged(object sender, EventArgs e)
    {
        EnableOrDisableFrequencySetting();
    }

    private void linkLabelRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        if (this.RefreshClicked != null)
            this.RefreshClicked(null, null);
    }

    private void refreshNextDueDateStatusColor()
    {
        // Compared with today's date, so a due date of today stays in the normal colour and
        // yesterday turns red.
        if (dtNextDueDate.Value < DateTime.Today)
            dtNextDueDate.StateCommon.Content.Color1 = Color.Red;
        else
            dtNextDueDate.StateCommon.Content.Color1 = SystemColors.ControlText;
    }
    private void refreshNextDueOdometerStatusColor()
    {
        // Without a selected vehicle row the colour is left as it was.
        if (VehicleView.SelectedVehicle != null && VehicleView.SelectedVehicle.RowCount > 0)
        {
            if (numericUpDownNextDueOdometer.Value < Convert.ToDecimal(VehicleView.SelectedVehicle.ODOMETERREADING))
                numericUpDownNextDueOdometer.StateCommon.Content.Color1 = Color.Red;
            else
                numericUpDownNextDueOdometer.StateCommon.Content.Color1 = SystemColors.ControlText;
        }
    }

    private void loadServiceSchedulesReport(int VehicleID)
    {
        // The dialog is limited to future ranges and opens at the next 30 days.
        SelectDateRangeForm selectDateRange = new SelectDateRangeForm(false);
        selectDateRange.RangeType = DateRangeType.Future;
        selectDateRange.SelectedDateRange = new DateRange(ReportDateRange.Next30Days);
        if (selectDateRange.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            Application.DoEvents(); //redraw controls that user can see message box controls
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Loads every row returned by the SERVICESCHEDULES stored procedure, then narrows
                // it with Sort and Filter on the client side.
                TelreRo.VehicleManager.BLL.SERVICESCHEDULE svcScheds = new TelreRo.VehicleManager.BLL.SERVICESCHEDULE();
                svcScheds.FillFromStoredProcedure("SERVICESCHEDULES");
                svcScheds.Sort = "NEXTDUEDATE";
               // DataView filters take date literals between # signs in month/day/year order,
               // hence the fixed invariant format. Only the range's end date is applied:
               // everything due on or before it for this vehicle, with VehicleStatus equal to 1.
               svcScheds.Filter = "Vehicle_ID = '" + VehicleID.ToString() +
                     "' AND NextDueDate <= #" + selectDateRange.dateTimePickerEnd.Value.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "# AND VehicleStatus = 1";

                ScheduledServiceReport rp = new ScheduledServiceReport();
                rp.DataSource = svcScheds.DefaultView;
                // The page size comes from the stored paper kind, and any change the user makes in
                // the preview is saved back by PrintingSystem_PageSettingsChanged.
                rp.PaperKind = AppSettings.Default.DefaultPaperKind;
                rp.PageHeight = rp.DefaultPageHeight;
                rp.PageWidth = rp.DefaultPageWidth;
                rp.SizeControlsToFitWidth();
                rp.PrintingSystem.PageSettingsChanged += new System.EventHandler(this.PrintingSystem_PageSettingsChanged);
                // The preview is modal, and the print tool is disposed once the dialog closes.
                using (ReportPrintTool printTool = new ReportPrintTool(rp))
                {
                    printTool.PreviewForm.SaveState = ReportView.RegistryWritePermissions();
                    printTool.ShowPreviewDialog();
                }
            }
            finally
            {
                // Restores the cursor even if loading data or building the report throws.
                Cursor.Current = Cursors.Default;
            }
        }
    }
    private void PrintingSystem_PageSettingsChanged(object sender, EventArgs e)
    {
        // Stores the paper kind chosen in the preview so the next report opens with it.
        AppSettings.Default.DefaultPaperKind = ((DevExpress.XtraPrinting.PrintingSystemBase)sender).PageSettings.PaperKind;

    }

    private void EnableOrDisableFrequencySetting()
    {
        // Period, unit and distance are editable only while Repeat Every is checked; the next-due
        // fields stay enabled either way.
        cboTimeFrequency.Enabled = kryptonCheckBoxRepeatEvery.Checked;
        numericUpDownDistance.Enabled = kryptonCheckBoxRepeatEvery.Checked;
        numericUpDownPeriod.Enabled = kryptonCheckBoxRepeatEvery.Checked;

        if (kryptonCheckBoxRepeatEvery.Checked == false)
        {
            // Minimum is lowered to 0 before Value is set to 0, because setting Value below
            // Minimum would throw. Both changes raise ScheduleUpdated.
            numericUpDownPeriod.Minimum = 0;
            numericUpDownPeriod.Value = 0;
            numericUpDownDistance.Minimum = 0;
            numericUpDownDistance.Value = 0;
        }
        else
        {
            // A repeating schedule needs intervals of at least 1. If a spinner still holds 0,
            // raising Minimum makes the control lift its value to 1.
            numericUpDownPeriod.Minimum = 1;
            numericUpDownDistance.Minimum = 1;
        }

    }
    #endregion

    public void RefreshStatusAndLastCompletedFields(DataTable Changes)
    {
        // Reloads all schedules of the selected vehicle, as fetched from storage, before matching
        // them to the changed rows.
        ServiceScheduleEntries.LoadByVehicleID(VehicleView.SelectedVehicle.VEHICLEID, false);
        foreach (DataRow dr in Changes.DefaultView.Table.Rows)
        {
            // Rows that are neither added, modified nor deleted keep -1, which matches no service
            // item, so they update nothing.
            int serviceItemId = -1;
            if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
            {
                serviceItemId = Convert.ToInt32(dr["SERVICEITEM_ID"]);
            }
            if (dr.RowState == DataRowState.Deleted)
            {
                // A deleted DataRow cannot be read in its current version, so the service item ID
                // is taken from the original version.
                serviceItemId = Convert.ToInt32(dr["SERVICEITEM_ID", DataRowVersion.Original]);
            }
            // Narrows the shared collection to this vehicle's schedules for the changed service
            // item; the filter is left in place after the method returns.
            ServiceScheduleEntries.Filter = "VEHICLE_ID = " + VehicleView.SelectedVehicle.VEHICLEID.ToString()
                + " AND SERVICEITEM_ID = " + serviceItemId.ToString();
            if (ServiceScheduleEntries.RowCount > 0)
            {
                do
                {
                    // Only the schedule being edited also has its next-due date and odometer
                    // copied into the form, which recolours those fields.
                    if (ServiceScheduleEntries.SERVICESCHEDULEID == SelectedServiceScheduleID)
                    {
                    VehicleView.ServiceScheduleView.NextDueDate = ServiceScheduleEntries.NEXTDUEDATE;
                    VehicleView.ServiceScheduleView.NextDueOdometer = ServiceScheduleEntries.NEXTDUEODOMETER;
                    }
                    UpdateServiceSchedule(ServiceScheduleEntries);
                }
                while (ServiceScheduleEntries.MoveNext());
            }
        }
    }

    public void RefreshStatusIndicators()
    {
        // The do-while below would read a row even from an empty collection, so empty input
        // returns first.
        if  (ServiceScheduleEntries.RowCount == 0)
        { return; }

        // Rewind puts the cursor on the first row so that every row is visited once.
        ServiceScheduleEntries.Rewind();
        do {
            string serviceScheduleId = ServiceScheduleEntries.SERVICESCHEDULEID.ToString();
            // Rows no longer in the list are skipped rather than added back.
            if (lvServiceScheduleEntries.Items.ContainsKey(serviceScheduleId))
            {
                ListViewItem item = lvServiceScheduleEntries.Items[serviceScheduleId];
                setStatusIndicator(ServiceScheduleEntries.ServiceStatus, item);
            }
        } while (ServiceScheduleEntries.MoveNext());
    }


    private void setStatusIndicator(string ServiceStatus, ListViewItem lvi)
    {
        // Image indexes follow imageList2: 0 green, 1 yellow, 2 red. Past-due rows are red with
        // two spaces, upcoming rows black with one space and up-to-date rows black with no text,
        // so each severity has its own text in the status column. Any other status leaves the row
        // unchanged.
        switch (ServiceStatus)
        {
            case "PastDueDate":
                lvi.ForeColor = System.Drawing.Color.Red;
                lvi.ImageIndex = 2;
                lvi.Text = "  ";
                break;

            case "PastDueOdometer":
                lvi.ForeColor = System.Drawing.Color.Red;
                lvi.ImageIndex = 2;
                lvi.Text = "  ";
                break;

            case "UpcomingDueDate":
                lvi.ForeColor = System.Drawing.Color.Black;
                lvi.ImageIndex = 1;
                lvi.Text = " ";
                break;

            case "UpcomingDueOdometer":
                lvi.ForeColor = System.Drawing.Color.Black;
                lvi.ImageIndex = 1;
                lvi.Text = " ";
                break;

            case "UpToDate":
                lvi.ForeColor = System.Drawing.Color.Black;
                lvi.ImageIndex = 0;
                lvi.Text = string.Empty;
                break;
        }
        // The form's next-due fields are recoloured on every call too, based on the form's values
        // rather than on this row.
        this.refreshNextDueDateStatusColor();
        this.refreshNextDueOdometerStatusColor();
    }

    private void loadUserSettings()
    {
        columnHeaderFrequency.Width = AppSettings.Default.SSColFrequencyWidth;
        columnHeaderLastPerformed.Width = AppSettings.Default.SSColLastPerformedWidth;
        columnHeaderNextDueDate.Width = AppSettings.Default.SSColNextDueDateWidth;
        columnHeaderNextDueOdometer.Width = AppSettings.Default.SSColNextDueOdometerWidth;
        columnHeaderServiceItem.Width = AppSettings.Default.SSColServiceItemWidth;
        columnHeaderNotes.Width = AppSettings.Default.SSColNotesWidth;
        // Sort column and order are restored together before sorting, so the list opens in the
        // order last chosen by the user.
        lvServiceScheduleEntries.SortColumn = AppSettings.Default.SSSortColumn;
        lvServiceScheduleEntries.ColumnSortOrder = AppSettings.Default.SSSortOrder;

        lvServiceScheduleEntries.SortByColumn(lvServiceScheduleEntries.SortColumn, false);
    }
}
