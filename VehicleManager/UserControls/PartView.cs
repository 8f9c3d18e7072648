/*
 * Lets the user browse and edit parts in a Windows Forms control. A read-only grid on the left and
 * an entry panel on the right are both bound to the inherited GridViewBindingSource, so selecting
 * a row shows its fields and each edit is written straight back to that row. VendorDataSource
 * fills the vendor combo box, and BindInputControls then rebinds every input and sets defaults for
 * new rows. Toolbar and context-menu actions are routed by their text to the inherited
 * HandleButtonClick. Searches reposition the binding source, and the splitter position is kept in
 * application settings.
 */
using TelreRo.UI.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.DAL;
using TelreRo.VehicleMaintenance.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using TelreRo.VehicleMaintenance.UserControls;
using FileAttachments = TelreRo.VehicleMaintenance.UserControls.FileAttachments;
using TelreRo.VehicleMaintenance.Interfaces;
using Krypton.Toolkit;

namespace VehicleManager.UserControls {
    /// <summary>
    /// This is the View class for looking at and maintaining part information.
    /// </summary>
    public class PartView : TelreRo.VehicleMaintenance.UserControls.DataEntryControlBase, IPartView {
        private ImageList imageList1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel panel1;
        private Panel panelToolbar;
        private IContainer components;
        private ToolStrip toolBarVendor;
        private ToolStripButton newButton;
        private ToolStripButton saveButton;
        private ToolStripButton deleteButton;
        private ToolStripButton toolBarButtonExport;
        private KryptonSplitContainer kryptonSplitContainer1;
        private Panel panelUpperRightPane;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownQuantity;
        private Label label4;
        private Label lblType;
        private TelreRo.Common.Forms.Controls.KZComboBox cboPartType;
        private Label lblVendor;
        /// <summary>
        /// Lists vendors by company name and holds the vendor id, which is bound to the current
        /// row's VENDOR_ID column.
        /// </summary>
        private TelreRo.Common.Forms.Controls.KZComboBox cboVendor;
        private HighlightingTextBox txtNotes;
        private Label label9;
        private HighlightingTextBox txtManufacturer;
        private Label label8;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown KZNumericUpDownPrice;
        private Label label3;
        private HighlightingTextBox txtNumber;
        private Label label2;
        private HighlightingTextBox txtDescription;
        private Label label1;
        /// <summary>
        /// The designer makes this grid read-only with whole-row selection, so parts are edited
        /// only through the entry panel.
        /// </summary>
        private KZDataGridView kzDataGridViewParts;
        private DataGridViewTextBoxColumn PARTNAME;
        private DataGridViewTextBoxColumn PARTNUMBER;
        private DataGridViewTextBoxColumn PRICE;
        private DataGridViewTextBoxColumn colQuantity;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItemNew;
        private ToolStripMenuItem toolStripMenuItemDelete;
        private ToolStripButton refreshButton;
        private KryptonSearchBox kryptonTextBoxSearch;
        private ToolStripSeparator toolBarButtonSeparator;
        private KryptonButton kryptonButtonSearch;

        #region Properties

        public int VendorID {
            get {
                // With no selection, or a row whose vendor is DBNull, the getter returns -1
                // instead of throwing in Convert.ToInt32.
                if(cboVendor.SelectedValue != DBNull.Value && cboVendor.SelectedValue != null ) {
                    return Convert.ToInt32(cboVendor.SelectedValue);
                } else
                    return -1;
            }
            set {
                cboVendor.SelectedValue = value;
                // The setter also writes the id into the current row directly, so the row changes
                // even before the combo box binding pushes the value.
                if(GridViewBindingSource.Current != null) {
                    ((DataRowView)GridViewBindingSource.Current).Row["VENDOR_ID"] = value;
                }
            }
        }

        public string VendorName {
            get {
                return cboVendor.Text;
            }
            set {
                cboVendor.Text = value;
            }
        }

        public VENDOR VendorDataSource {
            set {
                // This clears the SelectedValue binding, so BindSelectedVendor or
                // BindInputControls must run afterwards to reconnect the combo box to VENDOR_ID.
                cboVendor.DataBindings.Clear();
                cboVendor.DataSource = value.DefaultView;
                cboVendor.DisplayMember = "COMPANYNAME";
                cboVendor.ValueMember = "VENDORID";
            }
        }

        public decimal Quantity {
            get {
                return numericUpDownQuantity.Value;
            }
            set {
                numericUpDownQuantity.Value = value;
            }
        }

        public decimal Price {
            get {
                return KZNumericUpDownPrice.Value;
            }
            set {
                KZNumericUpDownPrice.Value = value;
            }
        }

        public override bool EnableSave {
            get {
                return saveButton.Enabled;
            }
            set {
                saveButton.Enabled = value;
            }
        }

        public override bool EnableNew {
            get {
                return newButton.Enabled;
            }
            set {
                newButton.Enabled = value;
            }
        }

        public override bool EnableDelete {
            get {
                return deleteButton.Enabled;
            }
            set {
                deleteButton.Enabled = value;
            }
        }

        public override bool EnableDataEntry {
            get {
                return txtDescription.Enabled;
            }
            set {
                // The description box stands for the whole panel, so a call with the current state
                // does nothing.
                if(txtDescription.Enabled == value) {
                    return;
                }

                // Enable or disable the data entry controls.
                foreach(Control c in panelUpperRightPane.Controls) {
                    // Labels and any control not of the listed types are skipped and stay as they
                    // are.
                    if(!(c is HighlightingTextBox ||
                        c is TelreRo.Common.Forms.Controls.NullableDateTimePicker ||
                        c is KryptonComboBox ||
                        c is CheckBox ||
                        c is KryptonLinkLabel ||
                        c is LinkLabel ||
                        c is FileAttachments ||
                        c is NumericUpDown ||
                        c is TelreRo.Common.Forms.Controls.KZNumericUpDown)) continue;

                    c.Enabled = value;
                    // Enabled inputs get a white background and disabled ones light gray.
                    c.BackColor = (value == true ? Color.White : Color.LightGray);
                }
            }
        }
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public PartView() {
            InitializeComponent();

            EntryGridView = kzDataGridViewParts;

            TypeOfEntry = "Parts";

            // Columns 2 and 3 are PRICE and colQuantity, in designer order. The currency format
            // set here replaces the designer's N2, so with a symbol of "$" a price of 12.5 shows
            // as "$12.50".
            EntryGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            EntryGridView.Columns[2].DefaultCellStyle.Format = UnitOfMeasure.DefaultCurrencyUnit.Symbol + "0.00";
            EntryGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Stops the grid adding a column for every field of the data source, so only the four
            // designer columns appear.
            EntryGridView.AutoGenerateColumns = false;

            kryptonSplitContainer1.SplitterMoved += KryptonSplitContainer1_SplitterMoved;

            // Registers this instance globally, and DoSearch reaches the binding source through
            // this reference.
            ViewManager.PartView = this;

            kryptonTextBoxSearch.SearchClicked += KryptonTextBoxSearch_SearchClicked;
            kryptonTextBoxSearch.KeyPress += KryptonTextBoxSearch_KeyPress;
        }

        public override void BeginNewRecord() {
            // Puts focus on the name field, the only one ValidateForm requires.
            txtDescription.Focus();
        }

        public override void BindInputControls() {

            // Bindings are cleared before they are added, because adding a second binding for the
            // same property of a control throws.
            txtDescription.DataBindings.Clear();
            txtManufacturer.DataBindings.Clear();
            txtNumber.DataBindings.Clear();
            KZNumericUpDownPrice.DataBindings.Clear();
            numericUpDownQuantity.DataBindings.Clear();
            txtNotes.DataBindings.Clear();
            cboPartType.DataBindings.Clear();
            
            // OnPropertyChanged writes into the row on every change, not only when the control
            // loses focus.
            txtDescription.DataBindings.Add("Text", GridViewBindingSource, "PARTNAME", true, DataSourceUpdateMode.OnPropertyChanged);
            txtManufacturer.DataBindings.Add("Text", GridViewBindingSource, "MANUFACTURER", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNumber.DataBindings.Add("Text", GridViewBindingSource, "PARTNUMBER", true, DataSourceUpdateMode.OnPropertyChanged);
            KZNumericUpDownPrice.DataBindings.Add("Value", GridViewBindingSource, "PRICE", true, DataSourceUpdateMode.OnPropertyChanged);
            numericUpDownQuantity.DataBindings.Add("Value", GridViewBindingSource, "QUANTITY", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNotes.DataBindings.Add("Text", GridViewBindingSource, "NOTES", true, DataSourceUpdateMode.OnPropertyChanged);
            cboPartType.DataBindings.Add("Text", GridViewBindingSource, "PARTTYPE", true, DataSourceUpdateMode.OnPropertyChanged);
            BindSelectedVendor();
            // Must run after GridViewBindingSource has a PART table as its DataSource, or the cast
            // in ConfigureDefaultValues fails.
            ConfigureDefaultValues();
        }

        public void BindSelectedVendor() {
            // Binds the vendor only when a binding source exists, so calling this before data is
            // loaded does nothing.
            if (GridViewBindingSource != null) {
                cboVendor.DataBindings.Clear();
                cboVendor.DataBindings.Add("SelectedValue", GridViewBindingSource, "VENDOR_ID", true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        public bool ValidateForm() {
            
            // A description is required.
            if(txtDescription.Text.Length == 0) {
                // Only an empty name is rejected; a name of just spaces passes.
                MessageBoxInformation.Show("Please enter a Description before saving.", "Enter Description");
                txtDescription.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resize all gridview columns so they fill the width evenly.
        /// </summary>
        public void AutoResizeColumns() {
            EntryGridView.FillColumnsEvenly();
        }
        
        /// <summary>
        /// Set the position of the data entry control.
        /// </summary>
        public void SetSplitPosition() {
            // -1 means no position has been saved yet, so the splitter starts at half the width,
            // for example 793 / 2 = 396 with integer division.
            if(AppSettings.Default.PartsSplitPosition == -1) {
                AppSettings.Default.PartsSplitPosition = Width / 2;
            }

            kryptonSplitContainer1.SplitterDistance = AppSettings.Default.PartsSplitPosition;
        }

        /// <summary>
        /// Do a search.
        /// </summary>
        /// <param name="SearchText">Text to search for.</param>
        public void DoSearch(string SearchText) {
            // Builds the search from the given text. If the result already has a single match id
            // it jumps there; otherwise it shows the dialog and jumps only when the user confirms.
            PartSearchResult result = new PartSearchResult(SearchText);

            if(result.SelectedPartID != -1) {
                ViewManager.PartView.GridViewBindingSource.Position = ViewManager.PartView.GridViewBindingSource.Find("PARTID", result.SelectedPartID);
            } else if(result.ShowDialog() == DialogResult.OK) {
                ViewManager.PartView.GridViewBindingSource.Position = ViewManager.PartView.GridViewBindingSource.Find("PARTID", result.SelectedPartID);
            }

            // Puts the placeholder text back so the box is ready for the next search.
            kryptonTextBoxSearch.Text = kryptonTextBoxSearch.DefaultText;

            kzDataGridViewParts.Focus();
        }

        /// <summary>
        /// Set the default values used for new part rows.
        /// </summary>
        void ConfigureDefaultValues() {
            PART p = (PART)GridViewBindingSource.DataSource;
            // These defaults apply to rows added to the table later. "Part" matches one of the two
            // fixed items in cboPartType.
            p.DefaultView.Table.Columns["PRICE"].DefaultValue = 0;
            p.DefaultView.Table.Columns["QUANTITY"].DefaultValue = 1;
            p.DefaultView.Table.Columns["PARTTYPE"].DefaultValue = "Part";
        }

        #region Event handlers
        void ToolBarVendor_ButtonClick(object sender, ToolStripItemClickedEventArgs e) {
            // The clicked item's Text is the action key, so renaming a toolbar button changes
            // which action runs.
            HandleButtonClick(e.ClickedItem.Text);
        }

        void ToolStripMenuItemDelete_Click(object sender, EventArgs e) {
            // The context menu passes the same keys the toolbar buttons carry in their text.
            HandleButtonClick("Delete");
        }

        void ToolStripMenuItemNew_Click(object sender, EventArgs e) {
            HandleButtonClick("New");
        }

        void KryptonButtonSearch_Click(object sender, EventArgs e) {
            DoSearch(kryptonTextBoxSearch.Text);
        }

        void KryptonTextBoxSearch_SearchClicked(object sender, EventArgs e) {
            DoSearch(kryptonTextBoxSearch.Text);
        }

        void KryptonTextBoxSearch_KeyPress(object sender, KeyPressEventArgs e) {
            // Handle return keypress as if the search was clicked.
            if(e.KeyChar == '\r') {
                // The event arguments are not used, so nulls are passed.
                KryptonTextBoxSearch_SearchClicked(null, null);
                // Marks the Enter key as handled so the search box does not process the carriage
                // return itself.
                e.Handled = true;
            }
        }

        void KryptonSplitContainer1_SplitterMoved(object sender, SplitterEventArgs e) {
            // Saves every splitter move so SetSplitPosition can restore it later.
            AppSettings.Default.PartsSplitPosition = kryptonSplitContainer1.SplitterDistance;
        }

        #endregion

        protected override void Dispose(bool disposing) {
            // Disposes the components container, which owns the image list and the context menu.
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout: a toolbar panel docked at the top holding the action strip and search
        /// box, and a split container filling the rest, with the parts grid in Panel1 and the entry
        /// fields in Panel2. The image list indices link the buttons to icons: New 0, Save 1,
        /// Delete 2, Export 3, Refresh 4.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PartView));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            imageList1 = new ImageList(components);
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            panel1 = new Panel();
            kryptonSplitContainer1 = new KryptonSplitContainer();
            kzDataGridViewParts = new KZDataGridView();
            PARTNAME = new DataGridViewTextBoxColumn();
            PARTNUMBER = new DataGridViewTextBoxColumn();
            PRICE = new DataGridViewTextBoxColumn();
            colQuantity = new DataGridViewTextBoxColumn();
            contextMenuStrip1 = new ContextMenuStrip(components);
            toolStripMenuItemNew = new ToolStripMenuItem();
            toolStripMenuItemDelete = new ToolStripMenuItem();
            panelUpperRightPane = new Panel();
            numericUpDownQuantity = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            label4 = new Label();
            lblType = new Label();
            cboPartType = new TelreRo.Common.Forms.Controls.KZComboBox();
            lblVendor = new Label();
            cboVendor = new TelreRo.Common.Forms.Controls.KZComboBox();
            txtNotes = new HighlightingTextBox();
            label9 = new Label();
            txtManufacturer = new HighlightingTextBox();
            label8 = new Label();
            KZNumericUpDownPrice = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            label3 = new Label();
            txtNumber = new HighlightingTextBox();
            label2 = new Label();
            txtDescription = new HighlightingTextBox();
            label1 = new Label();
            panelToolbar = new Panel();
            kryptonTextBoxSearch = new KryptonSearchBox();
            kryptonButtonSearch = new KryptonButton();
            toolBarVendor = new ToolStrip();
            newButton = new ToolStripButton();
            saveButton = new ToolStripButton();
            deleteButton = new ToolStripButton();
            refreshButton = new ToolStripButton();
            toolBarButtonExport = new ToolStripButton();
            toolBarButtonSeparator = new ToolStripSeparator();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)kryptonSplitContainer1).BeginInit();
            ((ISupportInitialize)kryptonSplitContainer1.Panel1).BeginInit();
            kryptonSplitContainer1.Panel1.SuspendLayout();
            ((ISupportInitialize)kryptonSplitContainer1.Panel2).BeginInit();
            kryptonSplitContainer1.Panel2.SuspendLayout();
            ((ISupportInitialize)kzDataGridViewParts).BeginInit();
            contextMenuStrip1.SuspendLayout();
            panelUpperRightPane.SuspendLayout();
            ((ISupportInitialize)cboPartType).BeginInit();
            ((ISupportInitialize)cboVendor).BeginInit();
            panelToolbar.SuspendLayout();
            toolBarVendor.SuspendLayout();
            SuspendLayout();
            // 
            // imageList1
            // 
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "");
            imageList1.Images.SetKeyName(1, "");
            imageList1.Images.SetKeyName(2, "");
            imageList1.Images.SetKeyName(3, "");
            imageList1.Images.SetKeyName(4, "reload.png");
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
            tabControl1.Margin = new Padding(4, 3, 4, 3);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(793, 640);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = Color.FromArgb(241, 239, 226);
            tabPage1.Controls.Add(panel1);
            tabPage1.Location = new Point(4, 24);
            tabPage1.Margin = new Padding(4, 3, 4, 3);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new Size(785, 612);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "All Parts";
            // 
            // panel1
            // 
            panel1.Controls.Add(kryptonSplitContainer1);
            panel1.Controls.Add(panelToolbar);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(4, 3, 4, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(785, 612);
            panel1.TabIndex = 13;
            // 
            // kryptonSplitContainer1
            // 
            kryptonSplitContainer1.Cursor = Cursors.Default;
            kryptonSplitContainer1.Dock = DockStyle.Fill;
            kryptonSplitContainer1.Location = new Point(0, 46);
            kryptonSplitContainer1.Margin = new Padding(4, 3, 4, 3);
            kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer1.Panel1
            // 
            kryptonSplitContainer1.Panel1.Controls.Add(kzDataGridViewParts);
            kryptonSplitContainer1.Panel1.StateCommon.Color1 = Color.FromArgb(241, 239, 226);
            // 
            // kryptonSplitContainer1.Panel2
            // 
            kryptonSplitContainer1.Panel2.Controls.Add(panelUpperRightPane);
            kryptonSplitContainer1.Panel2.StateCommon.Color1 = Color.FromArgb(241, 239, 226);
            kryptonSplitContainer1.SeparatorStyle = SeparatorStyle.HighInternalProfile;
            kryptonSplitContainer1.Size = new Size(785, 566);
            kryptonSplitContainer1.SplitterDistance = 359;
            kryptonSplitContainer1.StateCommon.Back.Color1 = Color.FromArgb(241, 239, 226);
            kryptonSplitContainer1.TabIndex = 11;
            // 
            // kzDataGridViewParts
            // 
            kzDataGridViewParts.AllowUserToAddRows = false;
            kzDataGridViewParts.AllowUserToDeleteRows = false;
            kzDataGridViewParts.AllowUserToResizeRows = false;
            kzDataGridViewParts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            kzDataGridViewParts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            kzDataGridViewParts.Columns.AddRange(new DataGridViewColumn[] {
            PARTNAME,
            PARTNUMBER,
            PRICE,
            colQuantity});
            kzDataGridViewParts.ContextMenuStrip = contextMenuStrip1;
            kzDataGridViewParts.Dock = DockStyle.Fill;
            kzDataGridViewParts.Location = new Point(0, 0);
            kzDataGridViewParts.Margin = new Padding(4, 3, 4, 3);
            kzDataGridViewParts.Name = "kzDataGridViewParts";
            kzDataGridViewParts.ReadOnly = true;
            kzDataGridViewParts.RowHeadersVisible = false;
            kzDataGridViewParts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            kzDataGridViewParts.Size = new Size(359, 566);
            kzDataGridViewParts.StateCommon.Background.Color1 = Color.FromArgb(241, 239, 226);
            kzDataGridViewParts.StateCommon.BackStyle = PaletteBackStyle.ControlClient;
            kzDataGridViewParts.TabIndex = 2;
            // 
            // PARTNAME
            // 
            PARTNAME.DataPropertyName = "PARTNAME";
            PARTNAME.HeaderText = "Part Name";
            PARTNAME.Name = "PARTNAME";
            PARTNAME.ReadOnly = true;
            // 
            // PARTNUMBER
            // 
            PARTNUMBER.DataPropertyName = "PARTNUMBER";
            PARTNUMBER.HeaderText = "Part Number";
            PARTNUMBER.Name = "PARTNUMBER";
            PARTNUMBER.ReadOnly = true;
            // 
            // PRICE
            // 
            PRICE.DataPropertyName = "PRICE";
            dataGridViewCellStyle1.Format = "N2";
            PRICE.DefaultCellStyle = dataGridViewCellStyle1;
            PRICE.HeaderText = "Price";
            PRICE.Name = "PRICE";
            PRICE.ReadOnly = true;
            // 
            // colQuantity
            // 
            colQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle2.Format = "N2";
            colQuantity.DefaultCellStyle = dataGridViewCellStyle2;
            colQuantity.HeaderText = "Quantity";
            colQuantity.Name = "colQuantity";
            colQuantity.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            toolStripMenuItemNew,
            toolStripMenuItemDelete});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(106, 48);
            // 
            // toolStripMenuItemNew
            // 
            toolStripMenuItemNew.Image = Properties.Resources.NewDocumentHS;
            toolStripMenuItemNew.Name = "toolStripMenuItemNew";
            toolStripMenuItemNew.Size = new Size(105, 22);
            toolStripMenuItemNew.Text = "New";
            toolStripMenuItemNew.Click += ToolStripMenuItemNew_Click;
            // 
            // toolStripMenuItemDelete
            // 
            toolStripMenuItemDelete.Image = Properties.Resources.DeleteHS;
            toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            toolStripMenuItemDelete.Size = new Size(105, 22);
            toolStripMenuItemDelete.Text = "Delete";
            toolStripMenuItemDelete.Click += ToolStripMenuItemDelete_Click;
            // 
            // panelUpperRightPane
            // 
            panelUpperRightPane.BorderStyle = BorderStyle.FixedSingle;
            panelUpperRightPane.Controls.Add(numericUpDownQuantity);
            panelUpperRightPane.Controls.Add(label4);
            panelUpperRightPane.Controls.Add(lblType);
            panelUpperRightPane.Controls.Add(cboPartType);
            panelUpperRightPane.Controls.Add(lblVendor);
            panelUpperRightPane.Controls.Add(cboVendor);
            panelUpperRightPane.Controls.Add(txtNotes);
            panelUpperRightPane.Controls.Add(label9);
            panelUpperRightPane.Controls.Add(txtManufacturer);
            panelUpperRightPane.Controls.Add(label8);
            panelUpperRightPane.Controls.Add(KZNumericUpDownPrice);
            panelUpperRightPane.Controls.Add(label3);
            panelUpperRightPane.Controls.Add(txtNumber);
            panelUpperRightPane.Controls.Add(label2);
            panelUpperRightPane.Controls.Add(txtDescription);
            panelUpperRightPane.Controls.Add(label1);
            panelUpperRightPane.Dock = DockStyle.Fill;
            panelUpperRightPane.Location = new Point(0, 0);
            panelUpperRightPane.Margin = new Padding(4, 3, 4, 3);
            panelUpperRightPane.Name = "panelUpperRightPane";
            panelUpperRightPane.Size = new Size(421, 566);
            panelUpperRightPane.TabIndex = 0;
            // 
            // numericUpDownQuantity
            // 
            numericUpDownQuantity.DecimalPlaces = 2;
            numericUpDownQuantity.Location = new Point(134, 189);
            numericUpDownQuantity.Margin = new Padding(4, 3, 4, 3);
            numericUpDownQuantity.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            numericUpDownQuantity.Name = "numericUpDownQuantity";
            numericUpDownQuantity.Size = new Size(105, 22);
            numericUpDownQuantity.TabIndex = 6;
            numericUpDownQuantity.TextAlign = HorizontalAlignment.Left;
            numericUpDownQuantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            label4.Location = new Point(7, 189);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(117, 21);
            label4.TabIndex = 46;
            label4.Text = "Quantity:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblType
            // 
            lblType.Location = new Point(7, 159);
            lblType.Margin = new Padding(4, 0, 4, 0);
            lblType.Name = "lblType";
            lblType.Size = new Size(115, 21);
            lblType.TabIndex = 45;
            lblType.Text = "Type:";
            lblType.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboPartType
            // 
            cboPartType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPartType.DropDownWidth = 90;
            cboPartType.FormattingEnabled = true;
            cboPartType.Items.AddRange(new object[] {
            "Part",
            "Material"});
            cboPartType.Location = new Point(134, 159);
            cboPartType.Margin = new Padding(4, 3, 4, 3);
            cboPartType.MaxLength = 25;
            cboPartType.Name = "cboPartType";
            cboPartType.Size = new Size(105, 21);
            cboPartType.TabIndex = 5;
            cboPartType.Text = "Part";
            // 
            // lblVendor
            // 
            lblVendor.Location = new Point(7, 102);
            lblVendor.Margin = new Padding(4, 0, 4, 0);
            lblVendor.Name = "lblVendor";
            lblVendor.Size = new Size(115, 22);
            lblVendor.TabIndex = 43;
            lblVendor.Text = "Vendor:";
            lblVendor.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboVendor
            // 
            cboVendor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboVendor.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboVendor.DropDownWidth = 211;
            cboVendor.Location = new Point(134, 100);
            cboVendor.Margin = new Padding(4, 3, 4, 3);
            cboVendor.MaxLength = 50;
            cboVendor.Name = "cboVendor";
            cboVendor.Size = new Size(246, 21);
            cboVendor.TabIndex = 3;
            // 
            // txtNotes
            // 
            txtNotes.AllowKeysType = EnforcedDataType.Any;
            txtNotes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNotes.BackColor = Color.FromArgb(255, 255, 255);
            txtNotes.FocusColor = Color.FromArgb(255, 255, 192);
            txtNotes.Location = new Point(134, 218);
            txtNotes.Margin = new Padding(4, 3, 4, 3);
            txtNotes.MaxLength = 1024;
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.NormalColor = Color.FromArgb(255, 255, 255);
            txtNotes.PanelNumber = 0;
            txtNotes.ScrollBars = ScrollBars.Vertical;
            txtNotes.Size = new Size(280, 224);
            txtNotes.StatusBar = null;
            txtNotes.StatusBarText = "";
            txtNotes.TabIndex = 7;
            // 
            // label9
            // 
            label9.Location = new Point(7, 218);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new Size(128, 21);
            label9.TabIndex = 40;
            label9.Text = "Notes:";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtManufacturer
            // 
            txtManufacturer.AllowKeysType = EnforcedDataType.Any;
            txtManufacturer.BackColor = Color.FromArgb(255, 255, 255);
            txtManufacturer.FocusColor = Color.FromArgb(255, 255, 192);
            txtManufacturer.Location = new Point(134, 70);
            txtManufacturer.Margin = new Padding(4, 3, 4, 3);
            txtManufacturer.MaxLength = 100;
            txtManufacturer.Name = "txtManufacturer";
            txtManufacturer.NormalColor = Color.FromArgb(255, 255, 255);
            txtManufacturer.PanelNumber = 0;
            txtManufacturer.Size = new Size(245, 23);
            txtManufacturer.StatusBar = null;
            txtManufacturer.StatusBarText = "Enter the vehicle VIN.";
            txtManufacturer.TabIndex = 2;
            // 
            // label8
            // 
            label8.Location = new Point(7, 70);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(128, 22);
            label8.TabIndex = 38;
            label8.Text = "Manufacturer:";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // KZNumericUpDownPrice
            // 
            KZNumericUpDownPrice.DecimalPlaces = 2;
            KZNumericUpDownPrice.Location = new Point(134, 130);
            KZNumericUpDownPrice.Margin = new Padding(4, 3, 4, 3);
            KZNumericUpDownPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            KZNumericUpDownPrice.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            KZNumericUpDownPrice.Name = "KZNumericUpDownPrice";
            KZNumericUpDownPrice.Size = new Size(105, 22);
            KZNumericUpDownPrice.TabIndex = 4;
            KZNumericUpDownPrice.TextAlign = HorizontalAlignment.Left;
            // 
            // label3
            // 
            label3.Location = new Point(7, 130);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(128, 21);
            label3.TabIndex = 28;
            label3.Text = "Price:";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtNumber
            // 
            txtNumber.AllowKeysType = EnforcedDataType.Any;
            txtNumber.BackColor = Color.FromArgb(255, 255, 255);
            txtNumber.FocusColor = Color.FromArgb(255, 255, 192);
            txtNumber.Location = new Point(134, 40);
            txtNumber.Margin = new Padding(4, 3, 4, 3);
            txtNumber.MaxLength = 100;
            txtNumber.Name = "txtNumber";
            txtNumber.NormalColor = Color.FromArgb(255, 255, 255);
            txtNumber.PanelNumber = 0;
            txtNumber.Size = new Size(245, 23);
            txtNumber.StatusBar = null;
            txtNumber.StatusBarText = "Enter the vehicle VIN.";
            txtNumber.TabIndex = 1;
            // 
            // label2
            // 
            label2.Location = new Point(7, 40);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(128, 21);
            label2.TabIndex = 26;
            label2.Text = "Number:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            txtDescription.AllowKeysType = EnforcedDataType.Any;
            txtDescription.BackColor = Color.FromArgb(255, 255, 255);
            txtDescription.FocusColor = Color.FromArgb(255, 255, 192);
            txtDescription.Location = new Point(134, 10);
            txtDescription.Margin = new Padding(4, 3, 4, 3);
            txtDescription.MaxLength = 255;
            txtDescription.Name = "txtDescription";
            txtDescription.NormalColor = Color.FromArgb(255, 255, 255);
            txtDescription.PanelNumber = 0;
            txtDescription.Size = new Size(245, 23);
            txtDescription.StatusBar = null;
            txtDescription.StatusBarText = "Enter the vehicle VIN.";
            txtDescription.TabIndex = 0;
            // 
            // label1
            // 
            label1.Location = new Point(7, 10);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(128, 22);
            label1.TabIndex = 0;
            label1.Text = "Name:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panelToolbar
            // 
            panelToolbar.BackColor = Color.FromArgb(241, 239, 226);
            panelToolbar.BackgroundImage = (Image)resources.GetObject("panelToolbar.BackgroundImage");
            panelToolbar.Controls.Add(kryptonTextBoxSearch);
            panelToolbar.Controls.Add(kryptonButtonSearch);
            panelToolbar.Controls.Add(toolBarVendor);
            panelToolbar.Dock = DockStyle.Top;
            panelToolbar.Location = new Point(0, 0);
            panelToolbar.Margin = new Padding(4, 3, 4, 3);
            panelToolbar.Name = "panelToolbar";
            panelToolbar.Padding = new Padding(6);
            panelToolbar.Size = new Size(785, 46);
            panelToolbar.TabIndex = 7;
            // 
            // kryptonTextBoxSearch
            // 
            kryptonTextBoxSearch.DefaultText = " Search...";
            kryptonTextBoxSearch.ForeColor = Color.DarkGray;
            kryptonTextBoxSearch.Location = new Point(421, 10);
            kryptonTextBoxSearch.Margin = new Padding(4, 3, 4, 3);
            kryptonTextBoxSearch.Name = "kryptonTextBoxSearch";
            kryptonTextBoxSearch.Size = new Size(134, 23);
            kryptonTextBoxSearch.StateCommon.Content.Color1 = Color.Gray;
            kryptonTextBoxSearch.TabIndex = 2;
            kryptonTextBoxSearch.Text = " Search...";
            kryptonTextBoxSearch.WordWrap = false;
            // 
            // kryptonButtonSearch
            // 
            kryptonButtonSearch.Location = new Point(559, 9);
            kryptonButtonSearch.Margin = new Padding(4, 3, 4, 3);
            kryptonButtonSearch.Name = "kryptonButtonSearch";
            kryptonButtonSearch.Size = new Size(26, 25);
            kryptonButtonSearch.TabIndex = 1;
            kryptonButtonSearch.Values.Image = Properties.Resources.viewmag16;
            kryptonButtonSearch.Values.Text = "";
            kryptonButtonSearch.Click += KryptonButtonSearch_Click;
            // 
            // toolBarVendor
            // 
            toolBarVendor.BackColor = Color.Transparent;
            toolBarVendor.Dock = DockStyle.Fill;
            toolBarVendor.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            toolBarVendor.GripStyle = ToolStripGripStyle.Hidden;
            toolBarVendor.ImageList = imageList1;
            toolBarVendor.Items.AddRange(new ToolStripItem[] {
            newButton,
            saveButton,
            deleteButton,
            toolBarButtonSeparator,
            refreshButton,
            toolBarButtonExport});
            toolBarVendor.Location = new Point(6, 6);
            toolBarVendor.Name = "toolBarVendor";
            toolBarVendor.Size = new Size(773, 34);
            toolBarVendor.TabIndex = 0;
            toolBarVendor.ItemClicked += ToolBarVendor_ButtonClick;
            // 
            // newButton
            // 
            newButton.ImageIndex = 0;
            newButton.ImageScaling = ToolStripItemImageScaling.None;
            newButton.Name = "newButton";
            newButton.Size = new Size(57, 31);
            newButton.Text = "New";
            // 
            // saveButton
            // 
            saveButton.ImageIndex = 1;
            saveButton.ImageScaling = ToolStripItemImageScaling.None;
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(57, 31);
            saveButton.Text = "Save";
            // 
            // deleteButton
            // 
            deleteButton.ImageIndex = 2;
            deleteButton.ImageScaling = ToolStripItemImageScaling.None;
            deleteButton.Name = "deleteButton";
            deleteButton.Size = new Size(66, 31);
            deleteButton.Text = "Delete";
            // 
            // refreshButton
            // 
            refreshButton.ImageIndex = 4;
            refreshButton.ImageScaling = ToolStripItemImageScaling.None;
            refreshButton.Name = "refreshButton";
            refreshButton.Size = new Size(72, 31);
            refreshButton.Text = "Refresh";
            // 
            // toolBarButtonExport
            // 
            toolBarButtonExport.ImageIndex = 3;
            toolBarButtonExport.ImageScaling = ToolStripItemImageScaling.None;
            toolBarButtonExport.Name = "toolBarButtonExport";
            toolBarButtonExport.Size = new Size(66, 31);
            toolBarButtonExport.Text = "Export";
            // 
            // toolBarButtonSeparator
            // 
            toolBarButtonSeparator.Name = "toolBarButtonSeparator";
            toolBarButtonSeparator.Size = new Size(6, 34);
            // 
            // PartView
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = Color.FromArgb(241, 239, 226);
            Controls.Add(tabControl1);
            FormHasLoaded = true;
            Margin = new Padding(4, 3, 4, 3);
            Name = "PartView";
            Size = new Size(793, 640);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)kryptonSplitContainer1.Panel1).EndInit();
            kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)kryptonSplitContainer1.Panel2).EndInit();
            kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)kryptonSplitContainer1).EndInit();
            ((ISupportInitialize)kzDataGridViewParts).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            panelUpperRightPane.ResumeLayout(false);
            panelUpperRightPane.PerformLayout();
            ((ISupportInitialize)cboPartType).EndInit();
            ((ISupportInitialize)cboVendor).EndInit();
            panelToolbar.ResumeLayout(false);
            panelToolbar.PerformLayout();
            toolBarVendor.ResumeLayout(false);
            toolBarVendor.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
