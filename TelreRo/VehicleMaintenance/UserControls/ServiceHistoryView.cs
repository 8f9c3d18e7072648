/*
 * Shows a vehicle's service log as a list, with an entry form (service item, date, odometer,
 * notes) and, for the selected entry, a tab of expenses and a tab of file attachments. A presenter
 * fills and syncs the list through the interface members: the ServiceLogEntries setter rebuilds
 * every row, while AddServiceLogEntry, UpdateServiceLogEntry and RemoveServiceLogEntryFromListView
 * change one row at a time, keyed by the service id. Toolbar and context-menu clicks go to the
 * base class's ToolBarClick by button text. Adding, editing or deleting an expense is handled here
 * through ExpenseForm and the business objects; afterwards the expense list is reloaded, the row's
 * total is refreshed and ExpenseUpdated is raised. On Load, saved column widths and sort order are
 * applied, and only then are the handlers hooked that write later changes back to AppSettings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.VehicleMaintenance.Reports;
using VehicleManager.Presenters;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.Interfaces;
using TelreRo.VehicleMaintenance.BusinessLogic;

using System.Globalization;
namespace TelreRo.VehicleMaintenance.UserControls
{
	/// <summary>
	/// Implements IServiceHistoryView on top of DataEntryControlBase. The constructor hands
	/// lvServiceEntries to the base as its EntryListView, and the Enable* overrides map the base's
	/// state flags onto toolbar buttons and input controls.
	/// </summary>
	public class ServiceHistoryView : DataEntryControlBase, IServiceHistoryView
	{
        #region Windows.Forms Designer generated variables

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList16;
        private System.Windows.Forms.Panel panelDataEntry;
    private System.Windows.Forms.Panel panel3;

    private System.Windows.Forms.Label label16;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
    private Krypton.Toolkit.KryptonDateTimePicker dtServiceDate;
    private TelreRo.Common.Forms.Controls.KZNumericUpDown txtOdometer;
    private TelreRo.Common.Forms.Controls.KZComboBox cboServiceItem;
    private System.Windows.Forms.ContextMenuStrip contextMenuServiceHistory;
    private System.Windows.Forms.ToolStripMenuItem menuItemNew;
    private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
    private System.Windows.Forms.ToolStrip toolBar2;
    private System.Windows.Forms.ToolStripButton toolBarButtonNew;
    private System.Windows.Forms.ToolStripButton toolBarButtonSave;
    private System.Windows.Forms.ToolStripButton toolBarButtonDelete;
    private System.Windows.Forms.Panel panelEntryForm;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label lblServiceHistoryTitle;
    private System.Windows.Forms.Panel panelToolbar;
    private System.Windows.Forms.Panel panelLine;
    private System.Windows.Forms.ContextMenuStrip contextMenuExpenseForm;
    private System.Windows.Forms.ToolStripMenuItem menuItemAddExpense;
    private System.Windows.Forms.ToolStripMenuItem menuItemDeleteExpense;
    private System.Windows.Forms.ToolStripButton toolBarButtonExport;
    private System.Windows.Forms.ToolStripButton toolBarButtonReport;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txtNotes;
    private System.Windows.Forms.Label labelTotalExpenses;
    private System.Windows.Forms.Panel panelGrid;
    private TelreRo.UI.Controls.KZListView lvServiceEntries;
    private System.Windows.Forms.ColumnHeader columnHeaderID;
    private System.Windows.Forms.ColumnHeader columnHeaderDate;
    private System.Windows.Forms.ColumnHeader columnHeaderServiceItem;
    private System.Windows.Forms.ColumnHeader columnHeaderOdometer;
    private System.Windows.Forms.ColumnHeader columnHeaderTotalCost;
    private System.Windows.Forms.ColumnHeader columnHeaderNotes;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPageExpenses;
    private System.Windows.Forms.TabPage tabPageFileAttachments;
    private TelreRo.UI.Controls.KZListView lvExpenses;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader9;
    private FileAttachments fileAttachments1;
    private System.Windows.Forms.ToolStripSeparator toolBarButton4;
    #endregion

    #region Custom Member Variables and Properties
    private System.Windows.Forms.LinkLabel linkLabelAddExpense;
    private UnitOfMeasure currencyunit;
    private UnitOfMeasure odometerunit;
    private UnitOfMeasure volumeunitofmeasure;
    private System.Windows.Forms.Label lblOdometer;

    /// <summary>
    /// Raised with a null sender and null args after the expense dialog returns OK, and by the
    /// delete path once the authorization check has passed.
    /// </summary>
    public event EventHandler ExpenseUpdated;

    /// <summary>
    /// EnableSave, EnableNew and EnableDelete keep no field of their own; each one reads and writes
    /// its toolbar button's Enabled property directly.
    /// </summary>
    public override bool EnableSave
    {
      get
      {
        return toolBarButtonSave.Enabled;
      }
      set
      {
        toolBarButtonSave.Enabled = value;
      }
    }

    public override bool EnableNew
    {
      get
      {
        return toolBarButtonNew.Enabled;
      }
      set
      {
        toolBarButtonNew.Enabled = value;
      }
    }

    public override bool EnableDelete
    {
      get
      {
        return toolBarButtonDelete.Enabled;
      }
      set
      {
        toolBarButtonDelete.Enabled = value;
      }
    }

    /// <summary>
    /// The getter uses txtOdometer alone to stand for the whole form. The setter toggles every
    /// input, the expense list, the attachments control and the add-expense link together.
    /// </summary>
    public override bool EnableDataEntry
    {
      get {
        return txtOdometer.Enabled;
      }
      set
      {
        this.txtOdometer.Enabled = value;
        this.txtNotes.Enabled = value;
        this.cboServiceItem.Enabled = value;
        this.dtServiceDate.Enabled = value;
        this.lvExpenses.Enabled = value;
        this.FileAttachmentControl.Enabled = value;
        this.linkLabelAddExpense.Enabled = value;

        // Only the odometer, notes and service-item boxes are greyed; the date picker and the
        // lists keep their own colours.
        if (value == false)
        {
          this.txtOdometer.BackColor = Color.LightGray;
          this.txtNotes.BackColor = Color.LightGray;
          this.cboServiceItem.BackColor = Color.LightGray;
        }
        else
        {
          this.txtOdometer.BackColor = Color.White;
          this.txtNotes.BackColor = Color.White;
          this.cboServiceItem.BackColor = Color.White;
        }
      }
    }
    
    public FileAttachments FileAttachmentControl
    {
      get { return fileAttachments1; }
    }

    /// <summary>
    /// Counts every row in the service list, not only the selected ones.
    /// </summary>
    public int ListViewCount
		{
			get
			{
        return lvServiceEntries.Items.Count;

			}
		}
		/// <summary>
		/// Returns the combo's text, which can be typed free text because autocomplete allows
		/// typing, so it need not match any listed ServiceItem.
		/// </summary>
		public string Description
		{
			get
			{
        return this.cboServiceItem.Text;
			}
			set
			{
        this.cboServiceItem.Text = value;
			}
		}
		public string Notes
		{
			get
			{
        return this.txtNotes.Text;
			}
			set
			{
        this.txtNotes.Text = value;
			}
		}
		/// <summary>
		/// An empty text box reads as 0 rather than as the control's Value.
		/// </summary>
		public float OdometerReading
		{
			get
			{
        if (this.txtOdometer.Text != null && this.txtOdometer.Text.Length == 0)
					return 0;
				else
          return Convert.ToSingle(this.txtOdometer.Value);
			}
			set
			{
        // Only the upper bound is clamped here. NaN is checked second: a NaN value makes the
        // comparison false, IsNaN is then true, and the box is set to 0, because Convert.ToDecimal
        // cannot take NaN.
        if (value > Convert.ToDouble(this.txtOdometer.Maximum))
        {
          this.txtOdometer.Value = this.txtOdometer.Maximum;
        }
        else
        {
          if (float.IsNaN(value) == false)
          {
            this.txtOdometer.Value = Convert.ToDecimal(value);
          }
          else
          {
            this.txtOdometer.Value = 0;
          }
        }
        
				
			}
		}
		/// <summary>
		/// Passes straight through to the date picker, time of day included.
		/// </summary>
		public DateTime CompletionDate
		{
			get
			{
        return dtServiceDate.Value;
			}
			set
			{
        dtServiceDate.Value = value;
			}
		}
		/// <summary>
		/// Returns -1 when nothing is selected. The setter assigns a newly built
		/// ServiceItem(value), so selecting an existing list item depends on ServiceItem's
		/// equality.
		/// </summary>
		public int ServiceItem_Id
		{
			get
			{
        if (this.cboServiceItem.SelectedItem == null)
          return -1;
        else
          return ((ServiceItem) this.cboServiceItem.SelectedItem).ServiceItemId;
			}
			set
			{
        this.cboServiceItem.SelectedItem = new ServiceItem(value);
			}
		}

		/// <summary>
		/// Uses the first expense row's id to find the owning service entry, then reloads the whole
		/// expense list through the Expenses setter. An empty list is left unchanged. An
		/// InvalidExpenseException, raised for example when that expense no longer exists, clears
		/// the list.
		/// </summary>
		public void RefreshExpenseGrid()
		{
			try 
			{
				if (this.lvExpenses.Items.Count > 0) 
				{
          int expenseid = Convert.ToInt32(this.lvExpenses.Items[0].Text);
					Expense exp = new Expense(expenseid);
					Expenses = new ExpenseCollection (new ServiceEntry (exp.ServiceId));
				}
			}
			catch (InvalidExpenseException)
			{
				lvExpenses.Items.Clear();
			}
		}
    /// <summary>
    /// Holds the last collection passed to the ServiceLogEntries setter.
    /// </summary>
    private SERVICELOGVIEW serviceLogEntries;

		public SERVICELOGVIEW ServiceLogEntries
		{
      get
      {
        return this.serviceLogEntries;
      }
      // Assigning this both stores the collection and rebuilds every row of the list from it.
      set
      {
        this.serviceLogEntries = value;
        AddServiceEntryCollection(value);
      }
		}

    #endregion


    #region Member Functions that are not part of Interface
    
    /// <summary>
    /// This member function is reserved for use by the Presenter code
    /// when it is not practical to communicate through the interface.
    /// </summary>
    public ExpenseCollection Expenses
		{
			// Requires a selected row. The hidden column 0 of the first selected row supplies the
			// service id, and a new ServiceEntry is built to read its expenses.
			get
			{
				ServiceEntry serviceentry = new ServiceEntry(Convert.ToInt32(lvServiceEntries.SelectedItems[0].Text, CultureInfo.InvariantCulture));
				return serviceentry.Expenses;
			}
			set
			{
				// Replaces every row: column 0 holds the expense id (its header is zero width, so
				// it is hidden), then the description, then the formatted line total.
				this.lvExpenses.Items.Clear();
				foreach (Expense expense in value) 
				{
					ListViewItem item = new ListViewItem(expense.ExpenseId.ToString(CultureInfo.InvariantCulture));
          item.Text = expense.ExpenseId.ToString(CultureInfo.InvariantCulture);
					item.SubItems.Add(expense.Description);
					// UnitOfMeasure.CurrencyFormatString is used as a composite format string, and
					// the amount fills its first placeholder.
					item.SubItems.Add(String.Format(UnitOfMeasure.CurrencyFormatString, expense.LineItemTotal));
					item.ImageIndex=0;
					
					lvExpenses.Items.Add(item);
				}
			}
		}

		public UnitOfMeasure CurrencyUnit
		{
			get
			{
				return currencyunit;
			}
			set
			{
				currencyunit = value;
			}
		}

    public UnitOfMeasure VolumeUnitOfMeasure
    {
      get
      {
        return volumeunitofmeasure;
      }
      set
      {
        volumeunitofmeasure = value;
      }
    }

		

    public UnitOfMeasure OdometerUnit
		{
			get
			{
				return odometerunit;
			}
			set
			{
				odometerunit = value;
				// Updates only the unit label beside the odometer box; the reading already in the
				// box is not converted.
				this.lblOdometer.Text = OdometerUnit.Description;
			}
		}
		/// <summary>
		/// Takes the first selected row's column 0 as the service id. Any further selected rows are
		/// ignored, and -1 means nothing is selected.
		/// </summary>
		public int SelectedServiceLogEntryID
		{
			get
			{
        if (lvServiceEntries.SelectedItems.Count > 0)
          return Convert.ToInt32(lvServiceEntries.SelectedItems[0].SubItems[0].Text);
        else
          return -1;
			}
		}
		
		#endregion

    /// <summary>
    /// InitializeComponent must run first, because every control field is null until it has run.
    /// </summary>
    public ServiceHistoryView()
    {
      InitializeComponent();
      this.lblServiceHistoryTitle.ForeColor = AppSettings.Default.HeaderColor;
      EntryListView = lvServiceEntries;
      TypeOfEntry = "Service Log";
      // Column indexes follow the designer order: 3 is Odometer and 4 is Total Cost in the service
      // list, and 2 is Amount in the expense list.
      lvServiceEntries.Columns[3].TextAlign = HorizontalAlignment.Right;
      lvServiceEntries.Columns[4].TextAlign = HorizontalAlignment.Right;
      lvExpenses.Columns[2].TextAlign = HorizontalAlignment.Right;
      // This overrides the designer's MultiSelect = false, because it runs after
      // InitializeComponent.
      lvServiceEntries.MultiSelect = true;
      // The combo shows each ServiceItem's Description property.
      this.cboServiceItem.ValueMember = "ServiceId";
      this.cboServiceItem.DisplayMember = "Description";
      // Loading settings is deferred to Load, after construction has finished.
      this.Load += new EventHandler(ServiceHistoryView_Load);
    }

		#region Windows Form Designer Generated Methods

    /// <summary>
    /// Disposes the designer's components container, which holds the image lists and context menus,
    /// then lets the base dispose the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a title bar docked at the top, the service list filling the middle, and
    /// the entry form docked at the bottom, holding the toolbar, the input fields and the
    /// expense/attachment tabs. It wires the link, toolbar, expense-list and menu handlers. The
    /// service list's width and sort handlers are wired later, in ServiceHistoryView_Load.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceHistoryView));
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.imageList16 = new System.Windows.Forms.ImageList(this.components);
      this.panelEntryForm = new System.Windows.Forms.Panel();
      this.panelDataEntry = new System.Windows.Forms.Panel();
      this.panelLine = new System.Windows.Forms.Panel();
      this.panelToolbar = new System.Windows.Forms.Panel();
      this.linkLabelAddExpense = new System.Windows.Forms.LinkLabel();
      this.toolBar2 = new System.Windows.Forms.ToolStrip();
      this.toolBarButtonNew = new System.Windows.Forms.ToolStripButton();
      this.toolBarButtonSave = new System.Windows.Forms.ToolStripButton();
      this.toolBarButtonDelete = new System.Windows.Forms.ToolStripButton();
      this.toolBarButton4 = new System.Windows.Forms.ToolStripSeparator();
      this.toolBarButtonReport = new System.Windows.Forms.ToolStripButton();
      this.toolBarButtonExport = new System.Windows.Forms.ToolStripButton();
      this.panel1 = new System.Windows.Forms.Panel();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPageExpenses = new System.Windows.Forms.TabPage();
      this.lvExpenses = new TelreRo.UI.Controls.KZListView();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
      this.contextMenuExpenseForm = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.menuItemAddExpense = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemDeleteExpense = new System.Windows.Forms.ToolStripMenuItem();
      this.tabPageFileAttachments = new System.Windows.Forms.TabPage();
      this.fileAttachments1 = new FileAttachments();
      this.panel3 = new System.Windows.Forms.Panel();
      this.txtNotes = new System.Windows.Forms.TextBox();
      this.dtServiceDate = new Krypton.Toolkit.KryptonDateTimePicker();
      this.txtOdometer = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
      this.cboServiceItem = new TelreRo.Common.Forms.Controls.KZComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.lblOdometer = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.contextMenuServiceHistory = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.menuItemNew = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
      this.panel2 = new System.Windows.Forms.Panel();
      this.labelTotalExpenses = new System.Windows.Forms.Label();
      this.lblServiceHistoryTitle = new System.Windows.Forms.Label();
      this.panelGrid = new System.Windows.Forms.Panel();
      this.lvServiceEntries = new TelreRo.UI.Controls.KZListView();
      this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderServiceItem = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderOdometer = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderTotalCost = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderNotes = new System.Windows.Forms.ColumnHeader();
      this.panelEntryForm.SuspendLayout();
      this.panelDataEntry.SuspendLayout();
      this.panelToolbar.SuspendLayout();
      this.toolBar2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPageExpenses.SuspendLayout();
      this.contextMenuExpenseForm.SuspendLayout();
      this.tabPageFileAttachments.SuspendLayout();
      this.panel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboServiceItem)).BeginInit();
      this.contextMenuServiceHistory.SuspendLayout();
      this.panel2.SuspendLayout();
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
      this.imageList1.Images.SetKeyName(3, "");
      this.imageList1.Images.SetKeyName(4, "");
      // 
      // imageList16
      // 
      this.imageList16.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.imageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList16.ImageStream")));
      this.imageList16.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList16.Images.SetKeyName(0, "");
      this.imageList16.Images.SetKeyName(1, "Dollar.png");
      this.imageList16.Images.SetKeyName(2, "Note16.png");
      this.imageList16.Images.SetKeyName(3, "attach16.png");
      // 
      // panelEntryForm
      // 
      this.panelEntryForm.Controls.Add(this.panelDataEntry);
      this.panelEntryForm.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelEntryForm.Location = new System.Drawing.Point(0, 273);
      this.panelEntryForm.Margin = new System.Windows.Forms.Padding(5);
      this.panelEntryForm.Name = "panelEntryForm";
      this.panelEntryForm.Size = new System.Drawing.Size(756, 227);
      this.panelEntryForm.TabIndex = 20;
      // 
      // panelDataEntry
      // 
      this.panelDataEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panelDataEntry.AutoScroll = true;
      this.panelDataEntry.BackColor = System.Drawing.Color.FromArgb(221, 216, 192);
      this.panelDataEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelDataEntry.Controls.Add(this.panelLine);
      this.panelDataEntry.Controls.Add(this.panelToolbar);
      this.panelDataEntry.Controls.Add(this.panel1);
      this.panelDataEntry.Controls.Add(this.panel3);
      this.panelDataEntry.Location = new System.Drawing.Point(9, 5);
      this.panelDataEntry.Margin = new System.Windows.Forms.Padding(5);
      this.panelDataEntry.Name = "panelDataEntry";
      this.panelDataEntry.Size = new System.Drawing.Size(736, 218);
      this.panelDataEntry.TabIndex = 17;
      this.panelDataEntry.Text = "Add or edit completed service for this vehicle";
      // 
      // panelLine
      // 
      this.panelLine.BackColor = System.Drawing.SystemColors.GrayText;
      this.panelLine.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelLine.Location = new System.Drawing.Point(0, 37);
      this.panelLine.Margin = new System.Windows.Forms.Padding(5);
      this.panelLine.Name = "panelLine";
      this.panelLine.Size = new System.Drawing.Size(734, 1);
      this.panelLine.TabIndex = 47;
      // 
      // panelToolbar
      // 
      this.panelToolbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelToolbar.BackgroundImage")));
      this.panelToolbar.Controls.Add(this.linkLabelAddExpense);
      this.panelToolbar.Controls.Add(this.toolBar2);
      this.panelToolbar.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelToolbar.Location = new System.Drawing.Point(0, 0);
      this.panelToolbar.Margin = new System.Windows.Forms.Padding(5);
      this.panelToolbar.Name = "panelToolbar";
      this.panelToolbar.Size = new System.Drawing.Size(734, 37);
      this.panelToolbar.TabIndex = 46;
      // 
      // linkLabelAddExpense
      // 
      this.linkLabelAddExpense.BackColor = System.Drawing.Color.Transparent;
      this.linkLabelAddExpense.Location = new System.Drawing.Point(460, 10);
      this.linkLabelAddExpense.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.linkLabelAddExpense.Name = "linkLabelAddExpense";
      this.linkLabelAddExpense.Size = new System.Drawing.Size(274, 22);
      this.linkLabelAddExpense.TabIndex = 44;
      this.linkLabelAddExpense.TabStop = true;
      this.linkLabelAddExpense.Text = "Add Expense (parts, labor, tax)...";
      this.linkLabelAddExpense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddExpense_LinkClicked);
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
            this.toolBarButton4,
            this.toolBarButtonReport,
            this.toolBarButtonExport});
      this.toolBar2.Location = new System.Drawing.Point(0, 0);
      this.toolBar2.Name = "toolBar2";
      this.toolBar2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.toolBar2.Size = new System.Drawing.Size(734, 37);
      this.toolBar2.TabIndex = 45;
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
      // toolBarButton4
      // 
      this.toolBarButton4.Name = "toolBarButton4";
      this.toolBarButton4.Size = new System.Drawing.Size(6, 37);
      // 
      // toolBarButtonReport
      // 
      this.toolBarButtonReport.ImageIndex = 4;
      this.toolBarButtonReport.Name = "toolBarButtonReport";
      this.toolBarButtonReport.Size = new System.Drawing.Size(62, 34);
      this.toolBarButtonReport.Text = "Report";
      // 
      // toolBarButtonExport
      // 
      this.toolBarButtonExport.ImageIndex = 3;
      this.toolBarButtonExport.Name = "toolBarButtonExport";
      this.toolBarButtonExport.Size = new System.Drawing.Size(60, 34);
      this.toolBarButtonExport.Text = "Export";
      // 
      // panel1
      // 
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panel1.AutoScroll = true;
      this.panel1.Controls.Add(this.tabControl1);
      this.panel1.Location = new System.Drawing.Point(434, 46);
      this.panel1.Margin = new System.Windows.Forms.Padding(5);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
      this.panel1.Size = new System.Drawing.Size(281, 163);
      this.panel1.TabIndex = 42;
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPageExpenses);
      this.tabControl1.Controls.Add(this.tabPageFileAttachments);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.ImageList = this.imageList16;
      this.tabControl1.Location = new System.Drawing.Point(0, 5);
      this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(281, 158);
      this.tabControl1.TabIndex = 70;
      // 
      // tabPageExpenses
      // 
      this.tabPageExpenses.Controls.Add(this.lvExpenses);
      this.tabPageExpenses.ImageIndex = 1;
      this.tabPageExpenses.Location = new System.Drawing.Point(4, 24);
      this.tabPageExpenses.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.tabPageExpenses.Name = "tabPageExpenses";
      this.tabPageExpenses.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.tabPageExpenses.Size = new System.Drawing.Size(273, 130);
      this.tabPageExpenses.TabIndex = 0;
      this.tabPageExpenses.Text = "Expenses";
      this.tabPageExpenses.UseVisualStyleBackColor = true;
      // 
      // lvExpenses
      // 
      this.lvExpenses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader9});
      this.lvExpenses.ColumnSortOrder = System.Windows.Forms.SortOrder.None;
      this.lvExpenses.ContextMenuStrip = this.contextMenuExpenseForm;
      this.lvExpenses.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lvExpenses.EvenColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.lvExpenses.FullRowSelect = true;
      this.lvExpenses.GridLines = true;
      this.lvExpenses.HideSelection = false;
      this.lvExpenses.Location = new System.Drawing.Point(4, 3);
      this.lvExpenses.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.lvExpenses.MultiSelect = false;
      this.lvExpenses.Name = "lvExpenses";
      this.lvExpenses.OddColor = System.Drawing.Color.FromArgb(250, 249, 244);
      this.lvExpenses.Size = new System.Drawing.Size(265, 124);
      this.lvExpenses.SortColumn = -1;
      this.lvExpenses.TabIndex = 3;
      this.lvExpenses.UseCompatibleStateImageBehavior = false;
      this.lvExpenses.View = System.Windows.Forms.View.Details;
      this.lvExpenses.DoubleClick += new System.EventHandler(this.lvExpenses_DoubleClick);
      this.lvExpenses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvExpenses_KeyDown);
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "ExpenseId";
      this.columnHeader2.Width = 0;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Expense Item";
      this.columnHeader3.Width = 162;
      // 
      // columnHeader9
      // 
      this.columnHeader9.Text = "Amount";
      // 
      // contextMenuExpenseForm
      // 
      this.contextMenuExpenseForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAddExpense,
            this.menuItemDeleteExpense});
      this.contextMenuExpenseForm.Name = "contextMenuExpenseForm";
      this.contextMenuExpenseForm.Size = new System.Drawing.Size(180, 48);
      // 
      // menuItemAddExpense
      // 
      this.menuItemAddExpense.Name = "menuItemAddExpense";
      this.menuItemAddExpense.Size = new System.Drawing.Size(179, 22);
      this.menuItemAddExpense.Text = "Add Expense Item";
      this.menuItemAddExpense.Click += new System.EventHandler(this.menuItemAddExpense_Click);
      // 
      // menuItemDeleteExpense
      // 
      this.menuItemDeleteExpense.Name = "menuItemDeleteExpense";
      this.menuItemDeleteExpense.Size = new System.Drawing.Size(179, 22);
      this.menuItemDeleteExpense.Text = "Delete Expense Item";
      this.menuItemDeleteExpense.Click += new System.EventHandler(this.menuItemDeleteExpense_Click);
      // 
      // tabPageFileAttachments
      // 
      this.tabPageFileAttachments.Controls.Add(this.fileAttachments1);
      this.tabPageFileAttachments.ImageIndex = 3;
      this.tabPageFileAttachments.Location = new System.Drawing.Point(4, 24);
      this.tabPageFileAttachments.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.tabPageFileAttachments.Name = "tabPageFileAttachments";
      this.tabPageFileAttachments.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.tabPageFileAttachments.Size = new System.Drawing.Size(273, 130);
      this.tabPageFileAttachments.TabIndex = 1;
      this.tabPageFileAttachments.Text = "File Attachments";
      this.tabPageFileAttachments.UseVisualStyleBackColor = true;
      // 
      // fileAttachments1
      // 
      this.fileAttachments1.AllowDrop = true;
      this.fileAttachments1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.fileAttachments1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.fileAttachments1.Location = new System.Drawing.Point(4, 3);
      this.fileAttachments1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
      this.fileAttachments1.Name = "fileAttachments1";
      this.fileAttachments1.RecordNumber = 0;
      this.fileAttachments1.RecordType = null;
      this.fileAttachments1.Size = new System.Drawing.Size(265, 124);
      this.fileAttachments1.TabIndex = 0;
      this.fileAttachments1.TabPageControl = null;
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.txtNotes);
      this.panel3.Controls.Add(this.dtServiceDate);
      this.panel3.Controls.Add(this.txtOdometer);
      this.panel3.Controls.Add(this.cboServiceItem);
      this.panel3.Controls.Add(this.label3);
      this.panel3.Controls.Add(this.lblOdometer);
      this.panel3.Controls.Add(this.label2);
      this.panel3.Controls.Add(this.label1);
      this.panel3.Controls.Add(this.label16);
      this.panel3.Location = new System.Drawing.Point(5, 46);
      this.panel3.Margin = new System.Windows.Forms.Padding(5);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(420, 163);
      this.panel3.TabIndex = 29;
      // 
      // txtNotes
      // 
      this.txtNotes.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.txtNotes.Location = new System.Drawing.Point(104, 90);
      this.txtNotes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.txtNotes.MaxLength = 4096;
      this.txtNotes.Multiline = true;
      this.txtNotes.Name = "txtNotes";
      this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtNotes.Size = new System.Drawing.Size(310, 67);
      this.txtNotes.TabIndex = 69;
      // 
      // dtServiceDate
      // 
      this.dtServiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtServiceDate.Location = new System.Drawing.Point(104, 35);
      this.dtServiceDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.dtServiceDate.Name = "dtServiceDate";
      this.dtServiceDate.Size = new System.Drawing.Size(149, 21);
      this.dtServiceDate.TabIndex = 2;
      // 
      // txtOdometer
      // 
      this.txtOdometer.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.txtOdometer.DecimalPlaces = 1;
      this.txtOdometer.Location = new System.Drawing.Point(104, 62);
      this.txtOdometer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.txtOdometer.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
      this.txtOdometer.Name = "txtOdometer";
      this.txtOdometer.Size = new System.Drawing.Size(149, 22);
      this.txtOdometer.TabIndex = 3;
      this.txtOdometer.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // cboServiceItem
      // 
      this.cboServiceItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboServiceItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboServiceItem.DropDownWidth = 266;
      this.cboServiceItem.Location = new System.Drawing.Point(104, 6);
      this.cboServiceItem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.cboServiceItem.MaxLength = 100;
      this.cboServiceItem.Name = "cboServiceItem";
      this.cboServiceItem.Size = new System.Drawing.Size(310, 21);
      this.cboServiceItem.Sorted = true;
      this.cboServiceItem.TabIndex = 1;
      // 
      // label3
      // 
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.label3.ForeColor = System.Drawing.Color.Black;
      this.label3.Location = new System.Drawing.Point(4, 90);
      this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(115, 24);
      this.label3.TabIndex = 68;
      this.label3.Text = "Notes:";
      // 
      // lblOdometer
      // 
      this.lblOdometer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.lblOdometer.ForeColor = System.Drawing.Color.Black;
      this.lblOdometer.Location = new System.Drawing.Point(261, 66);
      this.lblOdometer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblOdometer.Name = "lblOdometer";
      this.lblOdometer.Size = new System.Drawing.Size(150, 24);
      this.lblOdometer.TabIndex = 67;
      this.lblOdometer.Text = "(Miles)";
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.label2.ForeColor = System.Drawing.Color.Black;
      this.label2.Location = new System.Drawing.Point(4, 66);
      this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(115, 24);
      this.label2.TabIndex = 42;
      this.label2.Text = "Odometer:";
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.label1.ForeColor = System.Drawing.Color.Black;
      this.label1.Location = new System.Drawing.Point(4, 39);
      this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(115, 24);
      this.label1.TabIndex = 41;
      this.label1.Text = "Service Date:";
      // 
      // label16
      // 
      this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.label16.ForeColor = System.Drawing.Color.Black;
      this.label16.Location = new System.Drawing.Point(4, 9);
      this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(115, 24);
      this.label16.TabIndex = 34;
      this.label16.Text = "Service Item:";
      // 
      // contextMenuServiceHistory
      // 
      this.contextMenuServiceHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemNew,
            this.menuItemDelete});
      this.contextMenuServiceHistory.Name = "contextMenuServiceHistory";
      this.contextMenuServiceHistory.Size = new System.Drawing.Size(108, 48);
      // 
      // menuItemNew
      // 
      this.menuItemNew.Name = "menuItemNew";
      this.menuItemNew.Size = new System.Drawing.Size(107, 22);
      this.menuItemNew.Text = "New";
      this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
      // 
      // menuItemDelete
      // 
      this.menuItemDelete.Name = "menuItemDelete";
      this.menuItemDelete.Size = new System.Drawing.Size(107, 22);
      this.menuItemDelete.Text = "Delete";
      this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.labelTotalExpenses);
      this.panel2.Controls.Add(this.lblServiceHistoryTitle);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(0, 0);
      this.panel2.Margin = new System.Windows.Forms.Padding(5);
      this.panel2.Name = "panel2";
      this.panel2.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
      this.panel2.Size = new System.Drawing.Size(756, 37);
      this.panel2.TabIndex = 23;
      // 
      // labelTotalExpenses
      // 
      this.labelTotalExpenses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.labelTotalExpenses.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
      this.labelTotalExpenses.Location = new System.Drawing.Point(398, 7);
      this.labelTotalExpenses.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.labelTotalExpenses.Name = "labelTotalExpenses";
      this.labelTotalExpenses.Size = new System.Drawing.Size(348, 29);
      this.labelTotalExpenses.TabIndex = 25;
      this.labelTotalExpenses.Text = "Total Expenses:     ";
      this.labelTotalExpenses.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblServiceHistoryTitle
      // 
      this.lblServiceHistoryTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblServiceHistoryTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
      this.lblServiceHistoryTitle.ForeColor = System.Drawing.Color.FromArgb(110, 110, 145);
      this.lblServiceHistoryTitle.Location = new System.Drawing.Point(8, 7);
      this.lblServiceHistoryTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblServiceHistoryTitle.Name = "lblServiceHistoryTitle";
      this.lblServiceHistoryTitle.Size = new System.Drawing.Size(740, 31);
      this.lblServiceHistoryTitle.TabIndex = 24;
      this.lblServiceHistoryTitle.Text = "Service History";
      // 
      // panelGrid
      // 
      this.panelGrid.Controls.Add(this.lvServiceEntries);
      this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelGrid.Location = new System.Drawing.Point(0, 37);
      this.panelGrid.Margin = new System.Windows.Forms.Padding(5);
      this.panelGrid.Name = "panelGrid";
      this.panelGrid.Padding = new System.Windows.Forms.Padding(8, 0, 8, 7);
      this.panelGrid.Size = new System.Drawing.Size(756, 236);
      this.panelGrid.TabIndex = 24;
      // 
      // lvServiceEntries
      // 
      this.lvServiceEntries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderDate,
            this.columnHeaderServiceItem,
            this.columnHeaderOdometer,
            this.columnHeaderTotalCost,
            this.columnHeaderNotes});
      this.lvServiceEntries.ColumnSortOrder = System.Windows.Forms.SortOrder.None;
      this.lvServiceEntries.ContextMenuStrip = this.contextMenuServiceHistory;
      this.lvServiceEntries.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lvServiceEntries.EvenColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.lvServiceEntries.FullRowSelect = true;
      this.lvServiceEntries.GridLines = true;
      this.lvServiceEntries.HideSelection = false;
      this.lvServiceEntries.Location = new System.Drawing.Point(8, 0);
      this.lvServiceEntries.Margin = new System.Windows.Forms.Padding(5);
      this.lvServiceEntries.MultiSelect = false;
      this.lvServiceEntries.Name = "lvServiceEntries";
      this.lvServiceEntries.OddColor = System.Drawing.Color.FromArgb(250, 249, 244);
      this.lvServiceEntries.Size = new System.Drawing.Size(740, 229);
      this.lvServiceEntries.SortColumn = -1;
      this.lvServiceEntries.TabIndex = 0;
      this.lvServiceEntries.UseCompatibleStateImageBehavior = false;
      this.lvServiceEntries.View = System.Windows.Forms.View.Details;
      // 
      // columnHeaderID
      // 
      this.columnHeaderID.Text = "ServiceId";
      this.columnHeaderID.Width = 0;
      // 
      // columnHeaderDate
      // 
      this.columnHeaderDate.Text = "Date";
      this.columnHeaderDate.Width = 74;
      // 
      // columnHeaderServiceItem
      // 
      this.columnHeaderServiceItem.Text = "Service Item";
      this.columnHeaderServiceItem.Width = 208;
      // 
      // columnHeaderOdometer
      // 
      this.columnHeaderOdometer.Text = "Odometer";
      this.columnHeaderOdometer.Width = 70;
      // 
      // columnHeaderTotalCost
      // 
      this.columnHeaderTotalCost.Text = "Total Cost";
      this.columnHeaderTotalCost.Width = 73;
      // 
      // columnHeaderNotes
      // 
      this.columnHeaderNotes.Text = "Notes";
      this.columnHeaderNotes.Width = 200;
      // 
      // ServiceHistoryView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
      this.Controls.Add(this.panelGrid);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panelEntryForm);
      this.FormHasLoaded = true;
      this.Margin = new System.Windows.Forms.Padding(5);
      this.MinimumSize = new System.Drawing.Size(350, 231);
      this.Name = "ServiceHistoryView";
      this.Size = new System.Drawing.Size(756, 500);
      this.panelEntryForm.ResumeLayout(false);
      this.panelDataEntry.ResumeLayout(false);
      this.panelToolbar.ResumeLayout(false);
      this.panelToolbar.PerformLayout();
      this.toolBar2.ResumeLayout(false);
      this.toolBar2.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.tabControl1.ResumeLayout(false);
      this.tabPageExpenses.ResumeLayout(false);
      this.contextMenuExpenseForm.ResumeLayout(false);
      this.tabPageFileAttachments.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboServiceItem)).EndInit();
      this.contextMenuServiceHistory.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panelGrid.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

		#region Custom Interface Functions
		/// <summary>
		/// The combo is Sorted, so added items are placed in alphabetical order rather than
		/// appended.
		/// </summary>
		public void AddServiceItem(ServiceItem serviceItem)
		{
			this.cboServiceItem.Items.Add(serviceItem);			
		}
		public void RemoveServiceItem(ServiceItem serviceItem)
		{
			this.cboServiceItem.Items.Remove(serviceItem);
		}
		/// <summary>
		/// The item must already be in the list, matched by equality. Replacing its slot makes the
		/// combo re-read its display text.
		/// </summary>
		public void UpdateServiceItem(ServiceItem serviceItem)
		{
			this.cboServiceItem.Items[this.cboServiceItem.Items.IndexOf(serviceItem)] = serviceItem;
		}
		
		/// <summary>
		/// Rebuilds the whole list in one AddRange call. The collection must already sit on its
		/// first row: that row is read directly, then MoveNext supplies the rest. The finally block
		/// updates the record count and restores the cursor even if a row fails to load.
		/// </summary>
		public void AddServiceEntryCollection(SERVICELOGVIEW ServiceEntries)
		{
			try
			{
				

				Cursor.Current = Cursors.WaitCursor;

				int i;
				// The array is sized from RowCount, so the rows walked must match that count. With
				// RowCount 0 the list is only cleared.
				ListViewItem[] viewitem = new ListViewItem[ServiceEntries.RowCount];

				this.lvServiceEntries.Items.Clear();
				if (viewitem.Length > 0)
				{
					i = 0;
					// Example: with RowCount 3, row 0 is read here, and two MoveNext calls fill
					// slots 1 and 2. The third MoveNext returns false and ends the loop.
					viewitem[i] = new ListViewItem(ServiceEntries.SERVICEID.ToString(CultureInfo.InvariantCulture));
          // Name is the key that IndexOfKey, RemoveByKey and SelectEntryInListViewByKey use to
          // find the row later.
          viewitem[i].Name = ServiceEntries.SERVICEID.ToString(CultureInfo.InvariantCulture);
          viewitem[i].Text = ServiceEntries.SERVICEID.ToString(CultureInfo.InvariantCulture);
          viewitem[i].SubItems.Add(ServiceEntries.COMPLETIONDATE.ToShortDateString());
          viewitem[i].SubItems.Add(ServiceEntries.DESCRIPTION);
          // A NaN reading prints as "NaN", and Replace blanks it, so a missing reading shows as an
          // empty cell.
          viewitem[i].SubItems.Add(ServiceEntries.ODOMETERREADING.ToString(CultureInfo.CurrentCulture).Replace("NaN", String.Empty));
          viewitem[i].SubItems.Add(String.Format(UnitOfMeasure.CurrencyFormatString, ServiceEntries.TOTALEXPENSE));
          // Carriage returns and line feeds become spaces so each row's notes stay on one line.
          viewitem[i].SubItems.Add(ServiceEntries.NOTES.Replace('\r', ' ').Replace('\n', ' '));
          i++;
					while (ServiceEntries.MoveNext()) 
					{
            viewitem[i] = new ListViewItem(ServiceEntries.SERVICEID.ToString(CultureInfo.InvariantCulture));
            viewitem[i].Name = ServiceEntries.SERVICEID.ToString(CultureInfo.InvariantCulture);
            viewitem[i].Text = ServiceEntries.SERVICEID.ToString(CultureInfo.InvariantCulture);
            viewitem[i].SubItems.Add(ServiceEntries.COMPLETIONDATE.ToShortDateString());
            viewitem[i].SubItems.Add(ServiceEntries.DESCRIPTION);
            viewitem[i].SubItems.Add(ServiceEntries.ODOMETERREADING.ToString(CultureInfo.CurrentCulture).Replace("NaN", String.Empty));
            viewitem[i].SubItems.Add(String.Format(UnitOfMeasure.CurrencyFormatString, ServiceEntries.TOTALEXPENSE));
            viewitem[i].SubItems.Add(ServiceEntries.NOTES.Replace('\r', ' ').Replace('\n', ' '));
            i++;
					}
                    
                    
                    // Color striping and the first-row selection are applied only after all rows
                    // are in.
                    lvServiceEntries.Items.AddRange(viewitem);
                    AlternateListViewColors();
                    SelectFirstEntryInListViewByKey();
                    
                }

			}
			finally
			{
				UpdateRecordCount();
				Cursor.Current = Cursors.Default;
			}

		}
		/// <summary>
		/// Appends one row built from the collection's current row and selects it by its key. The
		/// finally block keeps the record count current even if formatting fails.
		/// </summary>
		public void AddServiceLogEntry(SERVICELOGVIEW ServiceEntries)
		{
			try
			{
				ListViewItem item = new ListViewItem(ServiceEntries.SERVICEID.ToString(CultureInfo.InvariantCulture));
        item.Name = ServiceEntries.SERVICEID.ToString(CultureInfo.InvariantCulture);
				item.SubItems.Add(ServiceEntries.COMPLETIONDATE.ToShortDateString());
				item.SubItems.Add(ServiceEntries.DESCRIPTION);
        item.SubItems.Add(ServiceEntries.ODOMETERREADING.ToString(CultureInfo.CurrentCulture).Replace("NaN", String.Empty));
				item.SubItems.Add(String.Format(UnitOfMeasure.CurrencyFormatString,ServiceEntries.TOTALEXPENSE));
        item.SubItems.Add(ServiceEntries.NOTES.Replace('\r', ' ').Replace('\n', ' '));
				
				lvServiceEntries.Items.Add(item);
				SelectEntryInListViewByKey(item.Name);
        
			}
			finally
			{
				UpdateRecordCount();
			}
		}
    /// <summary>
    /// Finds the row by its Name key and rewrites sub-items 1 to 5 in place; column 0, the id, is
    /// left unchanged. An unknown id changes nothing, but selection by that key is still attempted.
    /// </summary>
    public void UpdateServiceLogEntry(SERVICELOGVIEW ServiceLogEntry)
    {
      int index;
      index = this.lvServiceEntries.Items.IndexOfKey(ServiceLogEntry.SERVICEID.ToString());
      if (index != -1) 
      {
        ListViewItem item = this.lvServiceEntries.Items[index];
        item.SubItems[1].Text = ServiceLogEntry.COMPLETIONDATE.ToShortDateString();
        item.SubItems[2].Text = ServiceLogEntry.DESCRIPTION;
        item.SubItems[3].Text = ServiceLogEntry.ODOMETERREADING.ToString(CultureInfo.CurrentCulture).Replace("NaN", String.Empty);
        item.SubItems[4].Text = String.Format(UnitOfMeasure.CurrencyFormatString, ServiceLogEntry.TOTALEXPENSE);
        item.SubItems[5].Text = ServiceLogEntry.NOTES.Replace('\r', ' ').Replace('\n', ' ');
      }
      SelectEntryInListViewByKey(ServiceLogEntry.SERVICEID.ToString());
    }
    /// <summary>
    /// Matches rows by their Text rather than by key and stops at the first match. The total is
    /// recomputed from the entry's current Expenses, so it reflects expense changes just saved.
    /// </summary>
    private void updateServiceEntryInListView(ServiceEntry serviceentry)
    {
      foreach (ListViewItem item in this.lvServiceEntries.Items)
      {
        if (item.Text == serviceentry.ServiceEntryId.ToString(CultureInfo.InvariantCulture))
        {
          item.SubItems[1].Text = serviceentry.CompletionDate.ToShortDateString();
          item.SubItems[2].Text = serviceentry.Description;
          item.SubItems[3].Text = serviceentry.OdometerReading.ToString(CultureInfo.CurrentCulture).Replace("NaN", String.Empty);
          item.SubItems[4].Text = String.Format(UnitOfMeasure.CurrencyFormatString, serviceentry.Expenses.Total);
          item.SubItems[5].Text = serviceentry.Notes.Replace('\r', ' ').Replace('\n', ' ');
          break;
        }
      }
    }
    /// <summary>
    /// Does nothing unless the picker has focus. Otherwise it steps to the next date fragment and
    /// back, which returns the selection to the fragment it started on.
    /// </summary>
    public void CommitDateChanges()
    {

      if (this.dtServiceDate.Focused)
      {
        dtServiceDate.SelectNextFragment();
        dtServiceDate.SelectPreviousFragment();
      }
    }

		public void ClearExpenses()
		{
			this.lvExpenses.Items.Clear();
		}
		/// <summary>
		/// The text replaces the label's whole content, including its "Total Expenses:" caption, so
		/// the caller supplies the full text.
		/// </summary>
		public void SetTotalExpenses(String TotalExpenses)
		{
      this.labelTotalExpenses.Text = TotalExpenses;
		}
		/// <summary>
		/// Unknown ids return early, but the finally block still updates the record count. If
		/// another row is still selected, it is kept. Otherwise the row now at the removed index is
		/// selected. Example: with rows A, B and C, removing B at index 1 selects C. Removing C at
		/// index 2 fails the check 2 &lt; 2, so B at index 1 is selected instead.
		/// </summary>
		public void RemoveServiceLogEntryFromListView(int ServiceLogEntryID)
		{
			try
			{
				int itemindex = lvServiceEntries.Items.IndexOfKey(ServiceLogEntryID.ToString());
				if (itemindex == -1)
				{
					return;
				}
          lvServiceEntries.Items.RemoveByKey(ServiceLogEntryID.ToString());
				if (lvServiceEntries.SelectedItems.Count > 0)
					return;
				if (itemindex < lvServiceEntries.Items.Count)
					lvServiceEntries.Items[itemindex].Selected = true;
				else if (lvServiceEntries.Items.Count > 0)
					lvServiceEntries.Items[itemindex - 1].Selected = true;
			}
			finally
			{
				UpdateRecordCount();
			}
		}
    
    #endregion
    #region Event Handlers

    /// <summary>
    /// Runs before the width and sort handlers are hooked in ServiceHistoryView_Load, so applying
    /// these saved values does not write them straight back to AppSettings. The ID column's width
    /// is not restored and stays at the designer's zero.
    /// </summary>
    private void loadUserSettings()
    {
      columnHeaderDate.Width = AppSettings.Default.SLColDateWidth;
      columnHeaderServiceItem.Width = AppSettings.Default.SLColServiceWidth;
      columnHeaderOdometer.Width = AppSettings.Default.SLColOdometerWidth;
      columnHeaderTotalCost.Width = AppSettings.Default.SLColTotalCostWidth;
      columnHeaderNotes.Width = AppSettings.Default.SLColNotesWidth;
      lvServiceEntries.SortColumn = AppSettings.Default.SLSortColumn;
      lvServiceEntries.ColumnSortOrder = AppSettings.Default.SLSortOrder;
      lvServiceEntries.SortByColumn(lvServiceEntries.SortColumn, false);
    }
    /// <summary>
    /// Read-only access shows the authorization message and stops. The exception here only routes
    /// control into the catch block.
    /// </summary>
    private void addExpenseEntry()
    {
      try
      {
        if (DatabaseSecurity.CheckAuthorizationToModify() == false)
          throw (new AuthorizationFailedException("Cannot save Expense Item record while logged in with read-only access"));
      }
      catch (AuthorizationFailedException)
      {
        // if authorization is denied (user does not have permission to modify this database)
        // display error message and return.
        DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
        return;
      }
      // An unsaved new entry has no id to attach an expense to, so the Save path runs first
      // through the same routing as the toolbar button.
      if (Mode == global::VehicleManager.DataEntryMode.New)
        // If a new Service Log entry is being added, then save the entry before adding the expense
        // Perform a Click of the 'Save' button.
        ToolBarClick("Save");

      // If saving left no row selected, the user gets a prompt instead of the expense form.
      if (lvServiceEntries.SelectedItems.Count == 0)
      {
        MessageBox.Show("Please select a service entry in the list before adding an expense.");
      }
      else
      {
        // Column 0 of the first selected row supplies the service id that ExpenseForm attaches the
        // new expense to.
        ServiceEntry serviceentry = new ServiceEntry(Convert.ToInt32(lvServiceEntries.SelectedItems[0].Text, CultureInfo.InvariantCulture));
        try
        {
          using (ExpenseForm expenseform = new ExpenseForm(serviceentry))
          {
            expenseform.ShowDialog();
            // Only an OK result reloads the expenses, refreshes the row total and notifies
            // listeners; a cancelled dialog changes nothing here.
            if (expenseform.DialogResult == DialogResult.OK)
            {
              Expenses = new ExpenseCollection(serviceentry);
              serviceentries_ServiceEntryUpdated(serviceentry, null);
              if (ExpenseUpdated != null)
                ExpenseUpdated(null, null);
            }
          }
        }
        catch (NullReferenceException)
        {
          // exception from using statement... nothing to worry about here.
        }
      }
    }
    /// <summary>
    /// Requires both an expense row and a service row to be selected, plus a Yes answer, before
    /// removing anything. The expense list is single-select, so at most one expense is removed.
    /// </summary>
    private void deleteSelectedExpenseEntry()
    {
      try
      {
        if (DatabaseSecurity.CheckAuthorizationToModify() == false)
          throw (new AuthorizationFailedException("Cannot save Expense Item record while logged in with read-only access"));
      }
      catch (AuthorizationFailedException)
      {
        // if authorization is denied (user does not have permission to modify this database)
        // display error message and return.
        DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
        return;
      }
      if (lvExpenses.SelectedItems.Count > 0
        && lvServiceEntries.SelectedItems.Count > 0)
      {
        if (TelreRo.Common.Forms.MessageBoxYesNoQuestion.Show(
          "Are you sure you want to delete the selected expense(s)?",
          "Delete expense?") == DialogResult.Yes)
        {
          // recreate the expenses collection from the new entry
          foreach (ListViewItem item in lvExpenses.SelectedItems)
          {
            Expense exp = new Expense(Convert.ToInt32(item.Text, CultureInfo.InvariantCulture));
            exp.Remove();
          }
          // Reloads the expense list for the selected service entry. A second ServiceEntry built
          // from the same id then supplies the row's new total.
          Expenses = new ExpenseCollection(new ServiceEntry(Convert.ToInt32(lvServiceEntries.SelectedItems[0].Text, CultureInfo.InvariantCulture)));

          ServiceEntry serviceentry = new ServiceEntry(Convert.ToInt32(lvServiceEntries.SelectedItems[0].Text, CultureInfo.InvariantCulture));
          // refresh the list
          serviceentries_ServiceEntryUpdated(serviceentry, null);
        }
      }
      // This sits outside the confirmation block, so listeners are notified even when nothing was
      // deleted.
      if (ExpenseUpdated != null)
        ExpenseUpdated(null, null);
    }
    /// <summary>
    /// The sender must be a ServiceEntry; this class calls the method directly with null args after
    /// each expense change.
    /// </summary>
    private void serviceentries_ServiceEntryUpdated(object sender, EventArgs e)
    {
      ServiceEntry serviceentry = (ServiceEntry)sender;
      // reflect cost changes made at the expense level in the history log.
      updateServiceEntryInListView(serviceentry);
    }
    /// <summary>
    /// Goes through the same add path as the context-menu item.
    /// </summary>
    private void linkLabelAddExpense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      addExpenseEntry();

    }
    #region Event Handlers

    /// <summary>
    /// Same authorization gate as adding. Editing needs a selected service row, and the selected
    /// expense row's id opens that expense in ExpenseForm.
    /// </summary>
    private void lvExpenses_DoubleClick(object sender, EventArgs e)
    {
      try
      {
        if (DatabaseSecurity.CheckAuthorizationToModify() == false)
          throw (new AuthorizationFailedException("Cannot save Expense Item record while logged in with read-only access"));
      }
      catch (AuthorizationFailedException)
      {
        // if authorization is denied (user does not have permission to modify this database)
        // display error message and return.
        DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
        return;
      }

      if (lvServiceEntries.SelectedItems.Count == 0) return;
      try
      {
        // An id that no longer loads raises InvalidExpenseException, which the catch block below
        // ignores.
        ExpenseForm expenseform = new ExpenseForm(new Expense(Convert.ToInt32(lvExpenses.SelectedItems[0].Text, CultureInfo.InvariantCulture)));
        using (expenseform)
        {
          expenseform.ShowDialog();
          if (expenseform.DialogResult == DialogResult.OK)
          {
            ServiceEntry serviceentry = new ServiceEntry(Convert.ToInt32(lvServiceEntries.SelectedItems[0].Text, CultureInfo.InvariantCulture));
            Expenses = new ExpenseCollection(serviceentry);
            serviceentries_ServiceEntryUpdated(serviceentry, null);
            if (ExpenseUpdated != null)
              ExpenseUpdated(null, null);
          }
        }
      }
      catch (InvalidExpenseException)
      {
        // attempt to open expense that does not exist (presumably deleted from the list.
      }
      
    }
    private void menuItemAddExpense_Click(object sender, EventArgs e)
    {
      addExpenseEntry();
    }
    private void menuItemDeleteExpense_Click(object sender, EventArgs e)
    {
      deleteSelectedExpenseEntry();
    }
    /// <summary>
    /// The Delete key goes through the same confirmed delete path as the context menu.
    /// </summary>
    private void lvExpenses_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
      {
        deleteSelectedExpenseEntry();
      }
    }
    /// <summary>
    /// Every click is first routed to the base ToolBarClick by the button's Text, so changing a
    /// button's caption changes how it is routed. After that, New also focuses the service-item
    /// combo, and Report builds a report locally.
    /// </summary>
    private void toolBar2_ButtonClick_1(object sender, ToolStripItemClickedEventArgs e)
    {
      
      ToolBarClick(e.ClickedItem.Text);
      
      switch (e.ClickedItem.Text)
      {
        case "New":
          this.cboServiceItem.Focus();
          break;
        
        case "Report":
          // A report needs a selected vehicle whose collection has at least one row; otherwise the
          // user gets a message.
          if (global::VehicleManager.ViewManager.VehicleView.SelectedVehicle != null &&
            global::VehicleManager.ViewManager.VehicleView.SelectedVehicle.RowCount > 0)
          {
            
            using (SelectDateRangeForm dateForm = new SelectDateRangeForm(false))
            {
              // The date range dialog opens preset to the last three months.
              dateForm.SelectedDateRange = new DateRange(ReportDateRange.Last3Months);
                if (dateForm.ShowDialog() == DialogResult.OK)
                {
                  // force controls to update
                  Application.DoEvents();
                  try
                  {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceAndExpenseSummary report = new ServiceAndExpenseSummary();
                    
                    SERVICEEXPENSESUMMARY serviceSummary = new SERVICEEXPENSESUMMARY();

                    // The query keeps completion dates between the chosen begin and end values AND
                    // a matching vehicle id, joined by And.
                    serviceSummary.Where.COMPLETION_DATE.BetweenBeginValue = dateForm.dateTimePickerBegin.Value;
                    serviceSummary.Where.COMPLETION_DATE.BetweenEndValue = dateForm.dateTimePickerEnd.Value;
                    serviceSummary.Where.COMPLETION_DATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
                    serviceSummary.Where.COMPLETION_DATE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                    serviceSummary.Where.VEHICLEID.Value = global::VehicleManager.ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
                    serviceSummary.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    serviceSummary.Where.VEHICLEID.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                    serviceSummary.Query.Load();
                    report.DataSource = serviceSummary.DefaultView;
                    // Paper kind starts from the saved setting; the page-settings handler writes
                    // the user's later choice back to it.
                    report.PaperKind = AppSettings.Default.DefaultPaperKind;
                    report.PageHeight = report.DefaultPageHeight;
                    report.PageWidth = report.DefaultPageWidth;
                    report.SizeControlsToFitWidth();
                    report.PrintingSystem.PageSettingsChanged += new EventHandler(PrintingSystem_PageSettingsChanged);
                    using (DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false))
                    {
                      // Whether the preview window saves its state follows
                      // ReportView.RegistryWritePermissions().
                      tool.PreviewForm.SaveState = ReportView.RegistryWritePermissions();
                      tool.ShowPreviewDialog();
                    }
                  }
                  finally
                  {
                    Cursor.Current = Cursors.Default;
                  }
                }
            }
              
          }
          else
          {
            MessageBox.Show("Please select a vehicle before attempting to print a report.");
          }
          break;
        default:
                    
          break;
      }
                    
                    
    }
    /// <summary>
    /// Persists the paper kind chosen in the preview so the next report starts with it.
    /// </summary>
    private void PrintingSystem_PageSettingsChanged(object sender, EventArgs e)
    {
      AppSettings.Default.DefaultPaperKind = ((DevExpress.XtraPrinting.PrintingSystemBase)sender).PageSettings.PaperKind;

    }

    /// <summary>
    /// Mirrors the toolbar's New button, including the focus move.
    /// </summary>
    private void menuItemNew_Click(object sender, EventArgs e)
    {
      ToolBarClick("New");
      this.cboServiceItem.Focus();
    }
    private void menuItemDelete_Click(object sender, EventArgs e)
    {
      ToolBarClick("Delete");
    }
    #endregion
    #region AppSettings Persistance
    /// <summary>
    /// Each sort change is written to AppSettings immediately, and loadUserSettings reads it back
    /// on the next Load.
    /// </summary>
    private void lvServiceEntries_SortColumnChanged(object sender, EventArgs e)
    {
      AppSettings.Default.SLSortColumn = lvServiceEntries.SortColumn;
    }
    private void lvServiceEntries_SortOrderChanged(object sender, EventArgs e)
    {
      AppSettings.Default.SLSortOrder = lvServiceEntries.ColumnSortOrder;
    }
    /// <summary>
    /// Saves all five visible column widths whichever column changed. The hidden ID column is never
    /// stored.
    /// </summary>
    private void lvServiceEntries_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
    {
      AppSettings.Default.SLColDateWidth = this.columnHeaderDate.Width;
      AppSettings.Default.SLColNotesWidth = this.columnHeaderNotes.Width;
      AppSettings.Default.SLColOdometerWidth = this.columnHeaderOdometer.Width;
      AppSettings.Default.SLColServiceWidth = this.columnHeaderServiceItem.Width;
      AppSettings.Default.SLColTotalCostWidth = this.columnHeaderTotalCost.Width;
    }
    #endregion

    /// <summary>
    /// The order matters here: apply the saved settings, then hook the write-back handlers, then
    /// select the first row.
    /// </summary>
    private void ServiceHistoryView_Load(object sender, EventArgs e)
    {
      this.loadUserSettings();
      lvServiceEntries.ColumnWidthChanged += new ColumnWidthChangedEventHandler(lvServiceEntries_ColumnWidthChanged);
      lvServiceEntries.SortOrderChanged += new EventHandler(lvServiceEntries_SortOrderChanged);
      lvServiceEntries.SortColumnChanged += new EventHandler(lvServiceEntries_SortColumnChanged);
      SelectFirstEntryInListViewByKey();

    }

    #endregion

  }

}
