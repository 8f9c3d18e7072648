/*
 * Shows the parts linked to the currently selected vehicle in a read-only grid and edits them
 * through input fields bound to the grid's current row. SetGridBindingSource loads the vehicle's
 * rows into a static binding source and binds both the grid and the input controls to it. The
 * binding flag is set when binding completes and cleared when the current row changes or a new
 * entry starts. cboPartName_SelectedIndexChanged uses it to tell a binding-driven selection from a
 * user choice, filling the other fields from the PARTS table only for the latter. The Save button
 * raises SaveEntry for the parent. SavePart, a separate public entry point, inserts or updates a
 * PART depending on whether the name and number pair exists, shows a message for each save
 * exception and returns -1 on failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreRo.UI.Controls;
using TelreRo.VehicleManager.BLL;
using TelreRo.Common;
using TelreRo.Common.Forms.Controls;
using TelreRo.Common.Forms;
using VehicleManager.Presenters;

namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// Provides the user interface necessary to display vehicle parts and provide input fields for 
    /// editing existing parts or adding new parts to the vehicle parts list.
    /// </summary>
    public class VehiclePartView : DataEntryControlBase, TelreRo.VehicleMaintenance.Interfaces.IVehiclePartView
    {
        #region Windows Controls

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList16;
        private System.Windows.Forms.Panel panelDataEntry;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private HighlightingTextBox txtPartNumber;
        private KZNumericUpDown txtPrice;
        private KZComboBox cboPartType;
        private System.Windows.Forms.Label label1;
        private HighlightingTextBox txtManufacturer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuVehiclePart;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNewPartLink;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeletePartLink;
        private System.Windows.Forms.Panel panelEntryForm;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.ToolStrip toolBar2;
        private System.Windows.Forms.ToolStripButton toolBarButtonNew;
        private System.Windows.Forms.ToolStripButton toolBarButtonSave;
        private System.Windows.Forms.ToolStripButton toolBarButtonDelete;
        private System.Windows.Forms.Label lblTabTitle;
        private System.Windows.Forms.Panel panelToolbar;
        private System.Windows.Forms.Panel panelLine;
        private System.Windows.Forms.ToolStripButton toolBarButtonExport;
        private KZComboBox cboPartName;
        private KZComboBox cboVendorName;
        /// <summary>
        /// Assigned to EntryGridView in the constructor. Its column order comes from the AddRange
        /// call in InitializeComponent (part name, part number, manufacturer, price, type), so
        /// index 3 used there is the Price column.
        /// </summary>
        private KZDataGridView kzDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manufacturer;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartNameColumn;

        #endregion Windows Controls
        #region private fields

        /// <summary>
        /// These fields are static, so every instance of this control shares the same list and
        /// binding objects. Each SetGridBindingSource call replaces them. The New handlers
        /// dereference bindingSource and currencyManager, so SetGridBindingSource must have loaded
        /// a vehicle before New is used.
        /// </summary>
        private static BindingSource bindingSource;
        private static CurrencyManager currencyManager;
        private static VEHICLEPARTSVIEW parts;

        #endregion private fields
        #region events

        /// <summary>
        /// Raised with this control as sender and null event args when the Save toolbar button is
        /// clicked, and only if a handler is attached.
        /// </summary>
        public event EventHandler SaveEntry;

        #endregion events

        private System.Windows.Forms.ToolStripSeparator toolBarButtonSeparator;
        /// <summary>
        /// True after the currency manager finishes a binding pass; false after the current row
        /// changes or after New. cboPartName_SelectedIndexChanged returns early while it is true.
        /// </summary>
        private bool binding;

        public VehiclePartView()
            : base()
        {
            // Must run first, because every following line reads or changes controls that this
            // call creates.
            this.InitializeComponent();
            // set the colors of the labels from the AppSettings file
            this.lblTabTitle.ForeColor = TelreRo.Common.AppSettings.Default.HeaderColor;
            // The Export button stays in the toolbar but is hidden for this view.
            this.toolBarButtonExport.Visible = false;
            this.TypeOfEntry = "Parts for vehicle";
            // Hands the grid to the base class, which the record count and toolbar handling in the
            // base presumably act on.
            this.EntryGridView = this.kzDataGridView1;
            // align item price column to the right
            this.EntryGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Builds a custom numeric format with the currency symbol as a literal prefix; for
            // example, a symbol of "$" shows a price of 12.5 as "$12.50".
            this.EntryGridView.Columns[3].DefaultCellStyle.Format = TelreRo.VehicleMaintenance.BusinessLogic.UnitOfMeasure.DefaultCurrencyUnit.Symbol + "0.00";
            this.kzDataGridView1.AutoGenerateColumns = false; // we setup the columns in the Windows Designer
            // The Sorted handler stores the grid's sort so SetGridBindingSource can restore it the
            // next time it runs.
            this.kzDataGridView1.Sorted += new EventHandler(kzDataGridViewParts_Sorted);
            // Adding or removing rows, including a full rebind, refreshes the record count kept by
            // the base class.
            this.kzDataGridView1.RowsAdded += new DataGridViewRowsAddedEventHandler(kzDataGridView1_RowsAdded);
            this.kzDataGridView1.RowsRemoved += new DataGridViewRowsRemovedEventHandler(kzDataGridView1_RowsRemoved);
            // Goes through the override below, which also enables Save and Delete and gives the
            // inputs white backgrounds.
            this.EnableDataEntry = true;
        }

        void kzDataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            this.UpdateRecordCount();
        }

        void kzDataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            this.UpdateRecordCount();
        }

        /// <summary>
        /// Disposes the designer container, which owns the two image lists and the context menu,
        /// before the base cleanup.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelreRo.VehicleMaintenance.UserControls.VehiclePartView));
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTabTitle = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList16 = new System.Windows.Forms.ImageList(this.components);
            this.panelEntryForm = new System.Windows.Forms.Panel();
            this.panelDataEntry = new System.Windows.Forms.Panel();
            this.panelLine = new System.Windows.Forms.Panel();
            this.panelToolbar = new System.Windows.Forms.Panel();
            this.toolBar2 = new System.Windows.Forms.ToolStrip();
            this.toolBarButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolBarButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolBarButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolBarButtonSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarButtonExport = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboVendorName = new KZComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboPartType = new KZComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPrice = new KZNumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cboPartName = new KZComboBox();
            this.txtManufacturer = new TelreRo.UI.Controls.HighlightingTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPartNumber = new TelreRo.UI.Controls.HighlightingTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.kzDataGridView1 = new KZDataGridView();
            this.PartNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuVehiclePart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemNewPartLink = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeletePartLink = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.panelEntryForm.SuspendLayout();
            this.panelDataEntry.SuspendLayout();
            this.panelToolbar.SuspendLayout();
            this.toolBar2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartType)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartName)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kzDataGridView1)).BeginInit();
            this.contextMenuVehiclePart.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.panel2.Controls.Add(this.lblTabTitle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(6);
            this.panel2.Size = new System.Drawing.Size(644, 37);
            this.panel2.TabIndex = 19;
            // 
            // lblTabTitle
            // 
            this.lblTabTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTabTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(145)))));
            this.lblTabTitle.Location = new System.Drawing.Point(6, 6);
            this.lblTabTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTabTitle.Name = "lblTabTitle";
            this.lblTabTitle.Size = new System.Drawing.Size(632, 27);
            this.lblTabTitle.TabIndex = 2;
            this.lblTabTitle.Text = "Parts and Materials";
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
            // 
            // imageList16
            // 
            this.imageList16.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList16.ImageStream")));
            this.imageList16.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList16.Images.SetKeyName(0, "");
            // 
            // panelEntryForm
            // 
            this.panelEntryForm.Controls.Add(this.panelDataEntry);
            this.panelEntryForm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEntryForm.Location = new System.Drawing.Point(0, 240);
            this.panelEntryForm.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelEntryForm.Name = "panelEntryForm";
            this.panelEntryForm.Size = new System.Drawing.Size(644, 166);
            this.panelEntryForm.TabIndex = 20;
            // 
            // panelDataEntry
            // 
            this.panelDataEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDataEntry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(216)))), ((int)(((byte)(192)))));
            this.panelDataEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDataEntry.Controls.Add(this.panelLine);
            this.panelDataEntry.Controls.Add(this.panelToolbar);
            this.panelDataEntry.Controls.Add(this.panel1);
            this.panelDataEntry.Controls.Add(this.panel3);
            this.panelDataEntry.Location = new System.Drawing.Point(7, 0);
            this.panelDataEntry.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelDataEntry.Name = "panelDataEntry";
            this.panelDataEntry.Size = new System.Drawing.Size(630, 157);
            this.panelDataEntry.TabIndex = 0;
            this.panelDataEntry.Text = "Add or edit parts/materials for this vehicle";
            // 
            // panelLine
            // 
            this.panelLine.BackColor = System.Drawing.SystemColors.GrayText;
            this.panelLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLine.Location = new System.Drawing.Point(0, 37);
            this.panelLine.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelLine.Name = "panelLine";
            this.panelLine.Size = new System.Drawing.Size(628, 1);
            this.panelLine.TabIndex = 45;
            // 
            // panelToolbar
            // 
            this.panelToolbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelToolbar.BackgroundImage")));
            this.panelToolbar.Controls.Add(this.toolBar2);
            this.panelToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToolbar.Location = new System.Drawing.Point(0, 0);
            this.panelToolbar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelToolbar.Name = "panelToolbar";
            this.panelToolbar.Size = new System.Drawing.Size(628, 37);
            this.panelToolbar.TabIndex = 44;
            // 
            // toolBar2
            // 
            this.toolBar2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.toolBar2.BackgroundImage = global::VehicleManager.Properties.Resources.TanGradient32;
            this.toolBar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBar2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolBar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar2.ImageList = this.imageList1;
            this.toolBar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarButtonNew,
            this.toolBarButtonSave,
            this.toolBarButtonDelete,
            this.toolBarButtonSeparator,
            this.toolBarButtonExport});
            this.toolBar2.Location = new System.Drawing.Point(0, 0);
            this.toolBar2.Name = "toolBar2";
            this.toolBar2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar2.Size = new System.Drawing.Size(628, 37);
            this.toolBar2.TabIndex = 43;
            this.toolBar2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolBar2_ButtonClick_1);
            // 
            // toolBarButtonNew
            // 
            this.toolBarButtonNew.ImageIndex = 0;
            this.toolBarButtonNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBarButtonNew.Name = "toolBarButtonNew";
            this.toolBarButtonNew.Size = new System.Drawing.Size(57, 34);
            this.toolBarButtonNew.Text = "New";
            // 
            // toolBarButtonSave
            // 
            this.toolBarButtonSave.ImageIndex = 1;
            this.toolBarButtonSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBarButtonSave.Name = "toolBarButtonSave";
            this.toolBarButtonSave.Size = new System.Drawing.Size(57, 34);
            this.toolBarButtonSave.Text = "Save";
            // 
            // toolBarButtonDelete
            // 
            this.toolBarButtonDelete.ImageIndex = 2;
            this.toolBarButtonDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBarButtonDelete.Name = "toolBarButtonDelete";
            this.toolBarButtonDelete.Size = new System.Drawing.Size(66, 34);
            this.toolBarButtonDelete.Text = "Delete";
            // 
            // toolBarButtonSeparator
            // 
            this.toolBarButtonSeparator.Name = "toolBarButtonSeparator";
            this.toolBarButtonSeparator.Size = new System.Drawing.Size(6, 37);
            // 
            // toolBarButtonExport
            // 
            this.toolBarButtonExport.ImageIndex = 3;
            this.toolBarButtonExport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBarButtonExport.Name = "toolBarButtonExport";
            this.toolBarButtonExport.Size = new System.Drawing.Size(66, 34);
            this.toolBarButtonExport.Text = "Export";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cboVendorName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cboPartType);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtPrice);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Location = new System.Drawing.Point(372, 55);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(244, 92);
            this.panel1.TabIndex = 1;
            // 
            // cboVendorName
            // 
            this.cboVendorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboVendorName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVendorName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVendorName.DropDownWidth = 190;
            this.cboVendorName.Location = new System.Drawing.Point(62, 7);
            this.cboVendorName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboVendorName.MaxLength = 50;
            this.cboVendorName.Name = "cboVendorName";
            this.cboVendorName.Size = new System.Drawing.Size(178, 21);
            this.cboVendorName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 37);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 18);
            this.label1.TabIndex = 41;
            this.label1.Text = "Price:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPartType
            // 
            this.cboPartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPartType.DropDownWidth = 89;
            this.cboPartType.Items.AddRange(new object[] {
            "Part",
            "Material"});
            this.cboPartType.Location = new System.Drawing.Point(62, 62);
            this.cboPartType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboPartType.Name = "cboPartType";
            this.cboPartType.Size = new System.Drawing.Size(104, 21);
            this.cboPartType.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(2, 65);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 18);
            this.label7.TabIndex = 39;
            this.label7.Text = "Type:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrice
            // 
            this.txtPrice.DecimalPlaces = 2;
            this.txtPrice.Location = new System.Drawing.Point(62, 35);
            this.txtPrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPrice.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(104, 22);
            this.txtPrice.TabIndex = 1;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(7, 10);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 18);
            this.label14.TabIndex = 37;
            this.label14.Text = "Vendor:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cboPartName);
            this.panel3.Controls.Add(this.txtManufacturer);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.txtPartNumber);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Location = new System.Drawing.Point(2, 55);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(363, 92);
            this.panel3.TabIndex = 0;
            // 
            // cboPartName
            // 
            this.cboPartName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPartName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPartName.DropDownWidth = 250;
            this.cboPartName.Location = new System.Drawing.Point(93, 7);
            this.cboPartName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboPartName.Name = "cboPartName";
            this.cboPartName.Size = new System.Drawing.Size(266, 21);
            this.cboPartName.TabIndex = 0;
            this.cboPartName.SelectedIndexChanged += new System.EventHandler(this.cboPartName_SelectedIndexChanged);
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            this.txtManufacturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtManufacturer.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtManufacturer.Location = new System.Drawing.Point(93, 62);
            this.txtManufacturer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtManufacturer.MaxLength = 100;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtManufacturer.PanelNumber = 0;
            this.txtManufacturer.Size = new System.Drawing.Size(265, 23);
            this.txtManufacturer.StatusBar = null;
            this.txtManufacturer.StatusBarText = "Enter the vehicle VIN.";
            this.txtManufacturer.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(7, 65);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 18);
            this.label2.TabIndex = 42;
            this.label2.Text = "Manufacturer:";
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            this.txtPartNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPartNumber.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPartNumber.Location = new System.Drawing.Point(93, 35);
            this.txtPartNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtPartNumber.MaxLength = 100;
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPartNumber.PanelNumber = 0;
            this.txtPartNumber.Size = new System.Drawing.Size(265, 23);
            this.txtPartNumber.StatusBar = null;
            this.txtPartNumber.StatusBarText = "Enter the vehicle VIN.";
            this.txtPartNumber.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(7, 10);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 18);
            this.label16.TabIndex = 34;
            this.label16.Text = "Part Name:";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(7, 37);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 18);
            this.label17.TabIndex = 33;
            this.label17.Text = "Part Number:";
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.kzDataGridView1);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 37);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.panelGrid.Size = new System.Drawing.Size(644, 203);
            this.panelGrid.TabIndex = 22;
            // 
            // kzDataGridView1
            // 
            this.kzDataGridView1.AllowUserToAddRows = false;
            this.kzDataGridView1.AllowUserToDeleteRows = false;
            this.kzDataGridView1.AllowUserToOrderColumns = true;
            this.kzDataGridView1.AllowUserToResizeRows = false;
            this.kzDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.kzDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kzDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PartNameColumn,
            this.PartNumber,
            this.Manufacturer,
            this.Price,
            this.PartType});
            this.kzDataGridView1.ContextMenuStrip = this.contextMenuVehiclePart;
            this.kzDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kzDataGridView1.GridStyles.Style = Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.kzDataGridView1.GridStyles.StyleBackground = Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kzDataGridView1.Location = new System.Drawing.Point(6, 0);
            this.kzDataGridView1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kzDataGridView1.Name = "kzDataGridView1";
            this.kzDataGridView1.ReadOnly = true;
            this.kzDataGridView1.RowHeadersVisible = false;
            this.kzDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kzDataGridView1.Size = new System.Drawing.Size(632, 197);
            this.kzDataGridView1.TabIndex = 1;
            // 
            // PartNameColumn
            // 
            this.PartNameColumn.DataPropertyName = "PARTNAME";
            this.PartNameColumn.HeaderText = "Part Name";
            this.PartNameColumn.Name = "PartNameColumn";
            this.PartNameColumn.ReadOnly = true;
            // 
            // PartNumber
            // 
            this.PartNumber.DataPropertyName = "PARTNUMBER";
            this.PartNumber.HeaderText = "Part Number";
            this.PartNumber.Name = "PartNumber";
            this.PartNumber.ReadOnly = true;
            // 
            // Manufacturer
            // 
            this.Manufacturer.DataPropertyName = "MANUFACTURER";
            this.Manufacturer.HeaderText = "Manufacturer";
            this.Manufacturer.Name = "Manufacturer";
            this.Manufacturer.ReadOnly = true;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "PRICE";
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // PartType
            // 
            this.PartType.DataPropertyName = "PARTTYPE";
            this.PartType.HeaderText = "Type";
            this.PartType.Name = "PartType";
            this.PartType.ReadOnly = true;
            // 
            // contextMenuVehiclePart
            // 
            this.contextMenuVehiclePart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuVehiclePart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNewPartLink,
            this.toolStripMenuItemDeletePartLink});
            this.contextMenuVehiclePart.Name = "contextMenuVehiclePart";
            this.contextMenuVehiclePart.Size = new System.Drawing.Size(106, 48);
            // 
            // toolStripMenuItemNewPartLink
            // 
            this.toolStripMenuItemNewPartLink.Image = global::VehicleManager.Properties.Resources.NewDocumentHS;
            this.toolStripMenuItemNewPartLink.Name = "toolStripMenuItemNewPartLink";
            this.toolStripMenuItemNewPartLink.Size = new System.Drawing.Size(105, 22);
            this.toolStripMenuItemNewPartLink.Text = "New";
            this.toolStripMenuItemNewPartLink.Click += new System.EventHandler(this.toolStripMenuItemNewPartLink_Click);
            // 
            // toolStripMenuItemDeletePartLink
            // 
            this.toolStripMenuItemDeletePartLink.Image = global::VehicleManager.Properties.Resources.DeleteHS;
            this.toolStripMenuItemDeletePartLink.Name = "toolStripMenuItemDeletePartLink";
            this.toolStripMenuItemDeletePartLink.Size = new System.Drawing.Size(105, 22);
            this.toolStripMenuItemDeletePartLink.Text = "Delete";
            this.toolStripMenuItemDeletePartLink.Click += new System.EventHandler(this.toolStripMenuItemDeletePartLink_Click);
            // 
            // VehiclePartView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelEntryForm);
            this.Controls.Add(this.panel2);
            this.FormHasLoaded = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "VehiclePartView";
            this.Size = new System.Drawing.Size(644, 406);
            this.panel2.ResumeLayout(false);
            this.panelEntryForm.ResumeLayout(false);
            this.panelDataEntry.ResumeLayout(false);
            this.panelToolbar.ResumeLayout(false);
            this.panelToolbar.PerformLayout();
            this.toolBar2.ResumeLayout(false);
            this.toolBar2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboVendorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartType)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartName)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kzDataGridView1)).EndInit();
            this.contextMenuVehiclePart.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region public properties

        /// <summary>
        /// Gets the VEndor ID (from the VENDORS table) for the part selected in the parts list.
        /// </summary>
        public int VendorID
        {
            // Returns -1 when no vendor is selected, including the DBNull that SelectedValue
            // yields for an empty or unselected bound list; otherwise converts the VENDORID value
            // to int.
            get
            {
                if (this.cboVendorName.SelectedValue != System.DBNull.Value && this.cboVendorName.SelectedValue != null)
                {
                    return Convert.ToInt32(this.cboVendorName.SelectedValue);
                }
                return -1;
            }
            set
            {
                this.cboVendorName.SelectedValue = value;
            }
        }

        /// <summary>
        /// Returns whatever text the vendor combo currently displays, which is the COMPANYNAME
        /// display member when an item is selected.
        /// </summary>
        public string VendorName
        {
            get { return this.cboVendorName.Text; }
        }

        /// <summary>
        /// Each Enable* override maps straight onto the Enabled state of one toolbar button.
        /// </summary>
        public override bool EnableSave
        {
            get
            {
                return this.toolBarButtonSave.Enabled;
            }
            set
            {
                this.toolBarButtonSave.Enabled = value;
            }
        }

        public override bool EnableNew
        {
            get
            {
                return this.toolBarButtonNew.Enabled;
            }
            set
            {
                this.toolBarButtonNew.Enabled = value;
            }
        }

        public override bool EnableDelete
        {
            get
            {
                return this.toolBarButtonDelete.Enabled;
            }
            set
            {
                this.toolBarButtonDelete.Enabled = value;
            }
        }

        /// <summary>
        /// The getter reads only txtPrice.Enabled, on the assumption that the setter below keeps
        /// all six inputs in the same state.
        /// </summary>
        public override bool EnableDataEntry
        {
            get
            {
                return this.txtPrice.Enabled;
            }
            set
            {
                this.txtPrice.Enabled = value;
                this.txtManufacturer.Enabled = value;
                this.txtPartNumber.Enabled = value;
                this.cboPartName.Enabled = value;
                this.cboPartType.Enabled = value;
                this.cboVendorName.Enabled = value;

                // Save and Delete follow the data entry state, but New is left alone so a new
                // entry can still be started while the inputs are disabled.
                this.EnableSave = value;
                this.EnableDelete = value;

                // Greys the input backgrounds to show they are disabled, and turns them back to
                // white when they are enabled again.
                if (!value)
                {
                    this.txtPrice.BackColor = Color.LightGray;
                    this.txtManufacturer.BackColor = Color.LightGray;
                    this.txtPartNumber.BackColor = Color.LightGray;
                    this.cboPartName.BackColor = Color.LightGray;
                    this.cboPartType.BackColor = Color.LightGray;
                    this.cboVendorName.BackColor = Color.LightGray;
                }
                else
                {
                    this.txtPrice.BackColor = Color.White;
                    this.txtManufacturer.BackColor = Color.White;
                    this.txtPartNumber.BackColor = Color.White;
                    this.cboPartName.BackColor = Color.White;
                    this.cboPartType.BackColor = Color.White;
                    this.cboVendorName.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Sets the Datasource for the Vendors ComboBox control.
        /// </summary>
        public VENDOR VendorDataSource
        {
            set
            {
                // Existing bindings are cleared before the data source is swapped. The vendor rows
                // are then listed by company name, and their VENDORID is exposed as SelectedValue.
                this.cboVendorName.DataBindings.Clear();
                this.cboVendorName.DataSource = value.DefaultView;
                this.cboVendorName.DisplayMember = "COMPANYNAME";
                this.cboVendorName.ValueMember = "VENDORID";
            }
        }

        /// <summary>
        /// Sets the Datasource for the parts ComboBox control.
        /// </summary>
        public PARTSVIEW PartDataSource
        {
            set
            {
                this.cboPartName.DataBindings.Clear();
                // The combo shows PARTNAMEANDNUMBER text, which is why the PartName property
                // strips a trailing " (number)" suffix from it.
                this.cboPartName.DisplayMember = "PARTNAMEANDNUMBER";
                this.cboPartName.ValueMember = "PARTID";
                this.cboPartName.DataSource = value.DefaultView;
            }
        }

        /// <summary>
        /// Gets or sets the Part ID (from the Parts table) for the part selected in the parts list.
        /// </summary>
        public int Part_Id
        {
            get
            {
                // Also returns -1 while ValueMember is still empty, that is, before PartDataSource
                // has been assigned, so SelectedValue is never read as an id in that state.
                if (this.cboPartName.SelectedValue == System.DBNull.Value || this.cboPartName.SelectedValue == null || this.cboPartName.ValueMember == string.Empty)
                {
                    return -1;
                }
                return Convert.ToInt32(this.cboPartName.SelectedValue);
            }
            set
            {
                this.cboPartName.SelectedValue = value;
            }
        }

        /// <summary>
        /// Gets the part name entered in the parts list, without the trailing part number.
        /// </summary>
        public string PartName
        {
            get
            {
                // Example: with combo text "Brake Pad (BP-12)" and part number "BP-12", the suffix
                // is " (BP-12)" and the result is "Brake Pad". Typed text that lacks the suffix is
                // returned unchanged.
                string partNumberSuffix = " (" + this.txtPartNumber.Text + ")";
                if (this.cboPartName.Text.ToString().EndsWith(partNumberSuffix))
                {
                    // IndexOf finds the first place the suffix occurs, and everything before it
                    // becomes the name.
                    return this.cboPartName.Text.Substring(0, this.cboPartName.Text.IndexOf(partNumberSuffix));
                }
                else
                {
                    return this.cboPartName.Text;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Vendor ID (from the Vendors table) for the part selected in the parts list.
        /// </summary>
        public int Vendor_Id
        {
            get
            {
                // Same rules as Part_Id: DBNull, null or an unset ValueMember all yield -1.
                if (this.cboVendorName.SelectedValue == System.DBNull.Value || this.cboVendorName.SelectedValue == null || this.cboVendorName.ValueMember == string.Empty)
                {
                    return -1;
                }
                return Convert.ToInt32(this.cboVendorName.SelectedValue);
            }
            set
            {
                this.cboVendorName.SelectedValue = value;
            }
        }

        /// <summary>
        /// Gets the number of rows in the grid view.
        /// </summary>
        /// <remarks>This can be useful when trying to tell if the value of the DataBoundItem is null.</remarks>
        public int ListViewCount
        {
            // The grid disallows user-added rows, so this counts only the rows that come from the
            // bound list.
            get { return this.kzDataGridView1.Rows.Count; }
        }

        #endregion public properties
        #region public methods

        /// <summary>
        /// Clears the grid view of all entries.
        /// </summary>
        public void ClearGridView()
        {
            try
            {
                // When the grid is data bound, clearing rows directly raises ArgumentException,
                // and the catch below ignores it.
                this.EntryGridView.Rows.Clear();
            }
            catch (System.ArgumentException)
            {
                // clearing the rows throws when the grid is data bound
            }
        }

        /// <summary>
        /// Sets the grid view binding source.  Passed in is the VEHICLESPARTS.PART_ID value that should be selected once the individual entry has been selected,
        /// and this method is complete.
        /// </summary>
        /// <param name="PartID"></param>
        public void SetGridBindingSource(int PartID)
        {
            // Nothing is loaded when no vehicle view exists, or when it has no selected vehicle
            // with rows; the grid keeps its previous binding in those cases.
            if (global::VehicleManager.ViewManager.VehicleView == null)
            {
                // this method can be called before the vehicle view is displayed, so just return rather than error
                // due to accessing a null reference to VehicleView.SelectedVehicle
                return;
            }
            else
            {
                if (global::VehicleManager.ViewManager.VehicleView.SelectedVehicle == null || global::VehicleManager.ViewManager.VehicleView.SelectedVehicle.RowCount == 0)
                {
                    return;
                }
                // Keeps the requested id so the position can be restored after the new binding
                // source resets the list to its first row.
                int savePartId = PartID;
                // setup the vehicle parts grid
                VehiclePartView.parts = new VEHICLEPARTSVIEW();
                // Filters the parts view to rows whose VEHICLE_ID equals the selected vehicle's
                // VEHICLEID.
                parts.Where.VEHICLE_ID.Value = global::VehicleManager.ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
                parts.Where.VEHICLE_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                parts.Query.Load(); // don't need to call LoadAll() since LoadAll will be called by the binding source object
                try
                {
                    // an invalid sort expression in the user settings is reset
                    parts.Sort = AppSettings.Default.SortExpressionVehicleParts;
                }
                catch
                {
                    AppSettings.Default.SortExpressionVehicleParts = string.Empty;
                }
                // Binds to the DefaultView member of parts, so grid sorting works on that view.
                bindingSource = new BindingSource(parts, "DefaultView");
                // used to avoid changing the Binding state when clicking the New button.
                bindingSource.CurrentChanged += new EventHandler(bindingSource_CurrentChanged);
                bindingSource.CurrencyManager.BindingComplete += new BindingCompleteEventHandler(CurrencyManager_BindingComplete);
                // Cached so the New handlers can call AddNew on the same currency manager that the
                // grid and inputs use.
                VehiclePartView.currencyManager = bindingSource.CurrencyManager;
                this.kzDataGridView1.DataSource = VehiclePartView.bindingSource;
                // Must come after the static bindingSource is replaced, because bindInputControls
                // binds every input to that field.
                this.bindInputControls();
                // restore the position in the list to that of the passed in PartID value
                // but only if the passed in value is not -1.  Yes, -1 is a valid PartID, 
                // but the only reason for passing -1 is to set the position to the first item in the list.
                // bindingSource.Position is already set to 0 so do nothing in this case.
                if (savePartId != -1)
                {
                    // Find returns the index of the row whose PARTID matches, and the grid and the
                    // bound inputs move to that row.
                    bindingSource.Position = bindingSource.Find("PARTID", savePartId);
                }
                // Spreads the columns evenly, then refreshes the record count for the newly bound
                // rows.
                this.kzDataGridView1.FillColumnsEvenly();
                this.UpdateRecordCount();
            }
        }

        /// <summary>
        /// Marks that the input controls have been updated by data binding.
        /// </summary>
        private void CurrencyManager_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Marks the next part-name selection change as coming from binding rather than from
            // the user.
            this.binding = true;
        }

        /// <summary>
        /// Ensures that binding is not triggered when new records are created.
        /// This is due to the fact that if new records are created the data
        /// controls should not strictly be tied to the data of some existing
        /// record.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // A new current row, for example after AddNew, means the next part-name change should
            // be treated as user input.
            this.binding = false;
        }

        /// <summary>
        /// Returns the PARTID that was saved, or -1 when a message box ended the save. New or
        /// existing is decided by name and number through isNewPart, not by Part_Id.
        /// </summary>
        public int SavePart()
        {
            int id = -1;
            if (this.isNewPart())
            {
                id = this.addNewPart();
            }
            else
            {
                id = this.updatePart();
            }
            return id;
        }

        /// <summary>
        /// Determines if the part name and number exists in the PARTS table.
        /// </summary>
        /// <returns></returns>
        public bool isNewPart()
        {
            // to determine if this is a new vehicle, it is only necessary to determine if the part name and number already exists
            return !PART.PartNameAndNumberExists(this.PartName, this.txtPartNumber.Text);
        }
        #endregion public methods
        #region private methods

        /// <summary>
        /// This method called when a user has entered data that has not already been entered for a Part Name and Part Number Combination.
        /// </summary>
        /// <returns></returns>
        private int addNewPart()
        {
            // AddNew starts a new row in the PART object. The control values are then copied in
            // and a single Save inserts it.
            PART p = new PART();
            p.AddNew();
            p.MANUFACTURER = this.txtManufacturer.Text;
            p.PARTNAME = this.PartName;
            p.PARTNUMBER = this.txtPartNumber.Text;
            // Convert.ToString turns a null SelectedItem into an empty string, so an unselected
            // type is saved as "".
            p.PARTTYPE = Convert.ToString(this.cboPartType.SelectedItem);
            // The NumericUpDown holds a decimal, while PRICE is stored as float, so the value is
            // narrowed here.
            p.PRICE = Convert.ToSingle(this.txtPrice.Value);
            // new parts have a default quantity of 1.
            p.QUANTITY = 1;
            // VENDOR_ID is assigned only when a vendor is selected; otherwise the new row keeps
            // whatever value AddNew gave it.
            if (this.cboVendorName.SelectedValue != System.DBNull.Value && this.cboVendorName.SelectedValue != null)
            {
                p.VENDOR_ID = Convert.ToInt32(this.cboVendorName.SelectedValue);
            }
            try
            {
                // Save throws a separate exception type for each rule it enforces; each catch
                // below shows a message and, except for a confirmed duplicate part number, returns
                // -1.
                p.Save();
            }
            catch (AuthorizationFailedException)
            {
                // let the user know what happened. Log in as a different user or stop the change with the database administrator.
                global::VehicleManager.Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return -1; // don't need to continue execution of this method. exit returning an invalid result
            }
            catch (DuplicatePartNameAndNumberException)
            {
                MessageBoxInformation.Show("A matching part name and number has already been entered in the database. Duplicate entries cannot be added.", "Duplicate Part Name and Number");
                return -1;
            }
            catch (DuplicatePartNumberException)
            {
                string title = "Duplicate Part Number";
                string question = "A matching part number already exists in the database. Are you sure you want to add this entry to the database?";
                DialogResult dr = Common.Forms.MessageBoxYesNoQuestion.Show(question, title);
                if (dr == DialogResult.Yes)
                {
                    // Turning the flag off lets the second Save accept a duplicate part number.
                    // Any exception from this retry is not caught here.
                    p.ThrowErrorOnDuplicatePartNumber = false;
                    p.Save();
                }
                else
                {
                    return -1;
                }
            }
            catch (MissingPartNameException)
            {
                MessageBoxInformation.Show("Please select or enter a Part Name.", "Missing part name");
                this.cboPartName.Focus();
                return -1;
            }
            // After a successful insert, PARTID holds the id of the newly saved row.
            return p.PARTID;
        }

        /// <summary>
        /// Loads the PART by the selected id, or by part name and number when no id is selected,
        /// and saves the values of the input controls to it.
        /// </summary>
        private int updatePart()
        {
            // This fresh PART is used for the id lookup. For the name-and-number lookup, it is
            // replaced by the object GetPartByNameAndNumber returns.
            PART part = new PART();
            // try and load by id first, if not available (else clause)
            // load by part and number
            if (this.Part_Id != -1)
            {
                part.LoadByPrimaryKey(this.Part_Id);
            }
            else
            {
                part = PART.GetPartByNameAndNumber(this.PartName, txtPartNumber.Text);
            }
            // All editable fields are overwritten from the controls, including the name and number
            // used to find the record. QUANTITY is not touched on update.
            part.MANUFACTURER = this.txtManufacturer.Text;
            part.PARTNAME = this.PartName;
            part.PARTNUMBER = this.txtPartNumber.Text;
            part.PARTTYPE = Convert.ToString(this.cboPartType.SelectedItem);
            part.PRICE = Convert.ToSingle(this.txtPrice.Value);
            if (this.cboVendorName.SelectedValue != System.DBNull.Value && this.cboVendorName.SelectedValue != null)
            {
                part.VENDOR_ID = Convert.ToInt32(this.cboVendorName.SelectedValue);
            }
            try
            {
                // Same exception handling as addNewPart, except when the user declines the
                // duplicate-number prompt.
                part.Save();
            }
            catch (AuthorizationFailedException)
            {
                // let the user know what happened. Log in as a different user or stop the change with the database administrator.
                global::VehicleManager.Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return -1; // don't need to continue execution of this method. exit returning an invalid result
            }
            catch (DuplicatePartNameAndNumberException)
            {
                MessageBoxInformation.Show("A matching part name and number has already been entered in the database. Duplicate entries cannot be added.", "Duplicate Part Name and Number");
                return -1;
            }
            catch (DuplicatePartNumberException)
            {
                string title = "Duplicate Part Number";
                string question = "A matching part number already exists in the database. Are you sure you want to add this entry to the database?";
                DialogResult dr = Common.Forms.MessageBoxYesNoQuestion.Show(question, title);
                if (dr == DialogResult.Yes)
                {
                    // ignore duplicate part number exceptions and save the part
                    part.ThrowErrorOnDuplicatePartNumber = false;
                    // The second Save runs with the duplicate-number check turned off.
                    part.Save();
                }
                // if the user says NO, do nothing; fall to the return statement at the end of method.
            }
            catch (MissingPartNameException)
            {
                MessageBoxInformation.Show("Please select or enter a Part Name.", "Missing part name");
                this.cboPartName.Focus();
                return -1;
            }

            // Reached on success, after a confirmed retry, or after a declined duplicate-number
            // prompt. In the last case, the loaded part's existing id is returned even though
            // nothing was saved.
            return part.PARTID;
        }


        /// <summary>
        /// Resets the inputs for a new entry. If any step throws, for example SelectedIndex = 0 on
        /// an empty combo, the empty catch skips the remaining steps.
        /// </summary>
        private void clearInputControls()
        {
            try
            {
                this.txtManufacturer.Clear();
                this.txtPartNumber.Clear();
                this.txtPrice.Value = 0;
                this.cboPartName.SelectedIndex = 0;
                this.cboPartType.SelectedIndex = 0;
                this.cboVendorName.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Text and price bindings format values; both combo bindings bind to SelectedValue with
        /// formatting off, and PARTTYPE binds to SelectedItem of a fixed "Part"/"Material" list.
        /// </summary>
        private void bindInputControls()
        {
            // bind the controls to the part entry from the view, VEHICLEPARTSVIEW.
            this.txtManufacturer.DataBindings.Clear();
            this.txtPartNumber.DataBindings.Clear();
            this.txtPrice.DataBindings.Clear();
            this.cboPartName.DataBindings.Clear();
            this.cboPartType.DataBindings.Clear();
            this.cboVendorName.DataBindings.Clear();
            this.txtManufacturer.DataBindings.Add("text", VehiclePartView.bindingSource, "MANUFACTURER", true);
            this.txtPartNumber.DataBindings.Add("text", VehiclePartView.bindingSource, "PARTNUMBER", true);
            this.txtPrice.DataBindings.Add("value", VehiclePartView.bindingSource, "PRICE", true);
            this.cboPartType.DataBindings.Add("SelectedItem", VehiclePartView.bindingSource, "PARTTYPE", true);
            this.cboVendorName.DataBindings.Add("SelectedValue", VehiclePartView.bindingSource, "VENDORID", false);
            // DataSourceUpdateMode.Never means choosing a different part in the combo never writes
            // PARTID back into the grid row.
            this.cboPartName.DataBindings.Add("SelectedValue", VehiclePartView.bindingSource, "PARTID", false, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Saves the sort expression of the parts list to the application settings.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kzDataGridViewParts_Sorted(object sender, EventArgs e)
        {
            // parts is null until SetGridBindingSource has loaded a vehicle. After that, the sort
            // is read back from parts and saved to the settings.
            if (VehiclePartView.parts != null)
            {
                AppSettings.Default.SortExpressionVehicleParts = VehiclePartView.parts.Sort;
            }
        }

        /// <summary>
        /// Sends "Delete" to the base class handler, the same as the toolbar and context-menu
        /// Delete.
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            this.ToolBarClick("Delete");
        }

        /// <summary>
        /// Must override the base save and add new methods.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBar2_ButtonClick_1(object sender, ToolStripItemClickedEventArgs e)
        {
            // No toolbar action runs until a vehicle with rows is selected in the vehicle view.
            if (global::VehicleManager.ViewManager.VehicleView.SelectedVehicle == null || global::VehicleManager.ViewManager.VehicleView.SelectedVehicle.RowCount == 0)
            {
                return;
            }

            // note that we are using the display text, not the internal names of the buttons
            // save the data entry and restart the data grid
            if (e.ClickedItem.Text == "Save")
            {
                // raise the event to bubble up the request to the parent so the cost fields can be updated.
                if (this.SaveEntry != null)
                {
                    // Only the event is raised here; this handler does not call SavePart.
                    this.SaveEntry(this, null);
                }
            }
            // deleting a part from a vehicle is handled by the base class
            if (e.ClickedItem.Text == "Delete")
            {
                // Base ToolBarClick receives the button's display text, so the text must stay
                // "Delete".
                this.ToolBarClick(e.ClickedItem.Text);
            }
            // create a new part working entry
            if (e.ClickedItem.Text == "New")
            {
                // Order matters: discard pending edits to the current row, append and move to a
                // blank row, reset the inputs, let the base handle "New", and finally clear the
                // flag so the next part-name choice fills the fields.
                bindingSource.CancelEdit(); // don't save any changes prior to adding a new entry
                currencyManager.AddNew();
                this.clearInputControls();
                this.cboPartName.Focus();
                this.ToolBarClick(e.ClickedItem.Text);
                this.binding = false;
            }
        }

        private void toolStripMenuItemDeletePartLink_Click(object sender, EventArgs e)
        {
            this.ToolBarClick("Delete");
        }

        /// <summary>
        /// Same sequence as the toolbar New button, started from the grid's context menu.
        /// </summary>
        private void toolStripMenuItemNewPartLink_Click(object sender, EventArgs e)
        {
            bindingSource.CancelEdit(); // don't save any changes prior to adding a new entry
            currencyManager.AddNew();
            this.clearInputControls();
            this.cboPartName.Focus();
            this.ToolBarClick("New");
            this.binding = false;
        }

        /// <summary>
        /// Update the fields with the latest part entry.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboPartName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // do not proceed if this method call is due to binding the selected index of the cboPartName control.
            if (this.binding)
            {
                // Selection changes made by binding keep the bound row's values instead of
                // reloading them from the PARTS table.
                return;
            }
            // protect from exceptions when the list is empty, SelectedValue will be System.DBNull
            if ((this.cboPartName.SelectedValue != System.DBNull.Value) && this.cboPartName.SelectedValue != null)
            {
                // Looks up the chosen part by id. A typed name that matches no item gives DBNull
                // or null above and skips the lookup.
                PART p = new PART();
                p.LoadByPrimaryKey(this.Part_Id);
                if (p.RowCount > 0) // new parts will not be in the database, so do not update the controls when no record was found
                {
                    this.txtPartNumber.Text = p.PARTNUMBER;
                    txtManufacturer.Text = p.MANUFACTURER;
                    // NaN never equals itself, so float.NaN == float.NaN is false. Comparing
                    // string forms detects a NaN price, and in that case the current price field
                    // is left as it is.
                    if (p.PRICE.ToString() != float.NaN.ToString())
                    {
                        this.txtPrice.Value = Convert.ToDecimal(p.PRICE);
                    }
                    // sometimes the PARTTYPE is simply blank, so the combobox does not recognize this part type
                    cboPartType.SelectedItem = p.PARTTYPE;

                    // The vendor is changed only when the part has one; otherwise the current
                    // vendor selection stays.
                    if (!p.IsColumnNull("VENDOR_ID"))
                    {
                        cboVendorName.SelectedValue = p.VENDOR_ID;
                    }
                }
            }
            // Focus moves to the part number after every non-binding selection change, whether or
            // not any fields were filled.
            txtPartNumber.Focus();
        }

        #endregion private methods

    }
}
