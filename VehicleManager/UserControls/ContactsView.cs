/*
 * Shows one vendor's contacts in a grid, above a panel of text boxes and a vendor drop-down that
 * edit the current grid row. The presenter loads the entity into the grid. BindInputControls then
 * binds each text box to the column named in its Tag, and the drop-down to VENDOR_ID. Toolbar
 * clicks pass the button text to the base class. ShowContactsOf tells the presenter, through
 * RelatedVendorChanged, which vendor to load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Krypton.Toolkit;
using TelreRo.UI.Controls;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.Interfaces;
using TelreRo.VehicleMaintenance.UserControls;

namespace VehicleManager.UserControls {
    /// <summary>
    /// This is the View class for the contacts of one vendor (shown on the Contacts tab of the vendors view).
    /// </summary>
    public class ContactsView : DataEntryControlBase, IContactView {
        private Panel panelToolbar;
        private ToolStrip toolBarContacts;
        private ToolStripButton newButton;
        private ToolStripButton saveButton;
        private ToolStripButton deleteButton;
        private KryptonSplitContainer kryptonSplitContainer1;
        private KZDataGridView kzDataGridViewContacts;
        private DataGridViewTextBoxColumn LASTNAME;
        private DataGridViewTextBoxColumn FIRSTNAME;
        private DataGridViewTextBoxColumn BUSINESSPHONE;
        private DataGridViewTextBoxColumn EMAIL;
        private Panel panelDataEntry;
        private Label label1;
        private HighlightingTextBox txtFirstName;
        private Label label2;
        private HighlightingTextBox txtMiddleName;
        private Label label3;
        private HighlightingTextBox txtLastName;
        private Label lblVendor;
        private TelreRo.Common.Forms.Controls.KZComboBox cboVendor;
        private Label label4;
        private HighlightingTextBox txtBusinessPhone;
        private Label label5;
        private HighlightingTextBox txtMobilePhone;
        private Label label6;
        private HighlightingTextBox txtHomePhone;
        private Label label7;
        private HighlightingTextBox txtEmail;
        private Label label8;
        private HighlightingTextBox txtNotes;

        /// <summary>
        /// Raised when the vendor whose contacts are shown changes.
        /// </summary>
        public event EventHandler RelatedVendorChanged;

        public ContactsView() {
            InitializeComponent();

            // Handing this grid to the base class lets its shared load, save and delete code work
            // on it. Turning off generated columns keeps only the four designer columns.
            EntryGridView = kzDataGridViewContacts;
            EntryGridView.AutoGenerateColumns = false;

            TypeOfEntry = "Contacts";
        }

        #region Properties

        /// <summary>
        /// The vendor whose contacts are shown; -1 when it is not saved yet.
        /// </summary>
        public int RelatedVendorID { get; private set; } = -1;

        public int VendorID {
            get {
                // Both null and DBNull count as no vendor and give -1.
                if(cboVendor.SelectedValue != DBNull.Value && cboVendor.SelectedValue != null) {
                    return Convert.ToInt32(cboVendor.SelectedValue);
                }
                return -1;
            }
            set {
                cboVendor.SelectedValue = value;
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
                // Old bindings are cleared before the new list is set. SelectedValue is bound to
                // the row's VENDOR_ID only when a grid binding source exists; otherwise
                // BindInputControls binds it later.
                cboVendor.DataBindings.Clear();
                cboVendor.DataSource = value.DefaultView;
                cboVendor.DisplayMember = "COMPANYNAME";
                cboVendor.ValueMember = "VENDORID";
                if(GridViewBindingSource != null) {
                    cboVendor.DataBindings.Add("SelectedValue", GridViewBindingSource, "VENDOR_ID", true, DataSourceUpdateMode.OnPropertyChanged);
                }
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
                return txtLastName.Enabled;
            }
            set {
                // The last-name box stands for all inputs; returning when it already matches the
                // new value skips the loop and the recolouring.
                if(txtLastName.Enabled == value) {
                    return;
                }
                foreach(Control c in panelDataEntry.Controls) {
                    if(c is HighlightingTextBox || c is KryptonComboBox) {
                        c.Enabled = value;
                        // Disabled inputs turn light grey and enabled ones white.
                        c.BackColor = (value == true ? Color.White : Color.LightGray);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Show the contacts of this vendor; an unsaved vendor (-1) has none and cannot take any yet.
        /// </summary>
        public void ShowContactsOf(int vendorId) {
            // Only a positive id enables the view, so 0 or -1 disables it. The event fires only
            // when the id changes, so showing the same vendor twice loads nothing.
            Enabled = vendorId > 0;
            if(vendorId != RelatedVendorID) {
                RelatedVendorID = vendorId;
                RelatedVendorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override void BeginNewRecord() {
            txtLastName.Focus();
        }

        public override void BindInputControls() {
            foreach(Control c in panelDataEntry.Controls) {
                if(c is HighlightingTextBox) {
                    c.DataBindings.Clear();
                    // Each text box's Tag names its column, e.g. txtEmail binds to EMAIL.
                    // OnPropertyChanged writes each change to the row as it is typed.
                    c.DataBindings.Add("Text", GridViewBindingSource, (string)c.Tag, true, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
            cboVendor.DataBindings.Clear();
            cboVendor.DataBindings.Add("SelectedValue", GridViewBindingSource, "VENDOR_ID", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        #region Event handlers
        void ToolBarContacts_ButtonClick(object sender, ToolStripItemClickedEventArgs e) {
            // The button text, New, Save or Delete, selects the action in the base class.
            HandleButtonClick(e.ClickedItem.Text);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The Tag set on each text box here is the column name that BindInputControls binds to, so
        /// a new input needs a Tag that matches a CONTACT column.
        /// </summary>
        private void InitializeComponent() {
            panelToolbar = new Panel();
            toolBarContacts = new ToolStrip();
            newButton = new ToolStripButton();
            saveButton = new ToolStripButton();
            deleteButton = new ToolStripButton();
            kryptonSplitContainer1 = new KryptonSplitContainer();
            kzDataGridViewContacts = new KZDataGridView();
            LASTNAME = new DataGridViewTextBoxColumn();
            FIRSTNAME = new DataGridViewTextBoxColumn();
            BUSINESSPHONE = new DataGridViewTextBoxColumn();
            EMAIL = new DataGridViewTextBoxColumn();
            panelDataEntry = new Panel();
            label1 = new Label();
            txtFirstName = new HighlightingTextBox();
            label2 = new Label();
            txtMiddleName = new HighlightingTextBox();
            label3 = new Label();
            txtLastName = new HighlightingTextBox();
            lblVendor = new Label();
            cboVendor = new TelreRo.Common.Forms.Controls.KZComboBox();
            label4 = new Label();
            txtBusinessPhone = new HighlightingTextBox();
            label5 = new Label();
            txtMobilePhone = new HighlightingTextBox();
            label6 = new Label();
            txtHomePhone = new HighlightingTextBox();
            label7 = new Label();
            txtEmail = new HighlightingTextBox();
            label8 = new Label();
            txtNotes = new HighlightingTextBox();
            panelToolbar.SuspendLayout();
            toolBarContacts.SuspendLayout();
            ((ISupportInitialize)kryptonSplitContainer1).BeginInit();
            kryptonSplitContainer1.Panel1.SuspendLayout();
            kryptonSplitContainer1.Panel2.SuspendLayout();
            ((ISupportInitialize)kzDataGridViewContacts).BeginInit();
            panelDataEntry.SuspendLayout();
            ((ISupportInitialize)cboVendor).BeginInit();
            SuspendLayout();
            // 
            // panelToolbar
            // 
            panelToolbar.Controls.Add(toolBarContacts);
            panelToolbar.Dock = DockStyle.Top;
            panelToolbar.Location = new Point(0, 0);
            panelToolbar.Name = "panelToolbar";
            panelToolbar.Size = new Size(443, 34);
            panelToolbar.TabIndex = 0;
            // 
            // toolBarContacts
            // 
            toolBarContacts.BackColor = Color.Transparent;
            toolBarContacts.Dock = DockStyle.Fill;
            toolBarContacts.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            toolBarContacts.GripStyle = ToolStripGripStyle.Hidden;
            toolBarContacts.Items.AddRange(new ToolStripItem[] {
            newButton,
            saveButton,
            deleteButton});
            toolBarContacts.Location = new Point(0, 0);
            toolBarContacts.Name = "toolBarContacts";
            toolBarContacts.Size = new Size(443, 34);
            toolBarContacts.TabIndex = 0;
            toolBarContacts.ItemClicked += ToolBarContacts_ButtonClick;
            // 
            // newButton
            // 
            newButton.Name = "newButton";
            newButton.Text = "New";
            // 
            // saveButton
            // 
            saveButton.Name = "saveButton";
            saveButton.Text = "Save";
            // 
            // deleteButton
            // 
            deleteButton.Name = "deleteButton";
            deleteButton.Text = "Delete";
            // 
            // kryptonSplitContainer1
            // 
            kryptonSplitContainer1.Dock = DockStyle.Fill;
            kryptonSplitContainer1.Location = new Point(0, 34);
            kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            kryptonSplitContainer1.Orientation = Orientation.Horizontal;
            kryptonSplitContainer1.Panel1.Controls.Add(kzDataGridViewContacts);
            kryptonSplitContainer1.Panel2.Controls.Add(panelDataEntry);
            kryptonSplitContainer1.SeparatorStyle = SeparatorStyle.HighInternalProfile;
            kryptonSplitContainer1.Size = new Size(443, 504);
            kryptonSplitContainer1.SplitterDistance = 170;
            kryptonSplitContainer1.TabIndex = 1;
            // 
            // kzDataGridViewContacts
            // 
            kzDataGridViewContacts.AllowUserToAddRows = false;
            kzDataGridViewContacts.AllowUserToDeleteRows = false;
            kzDataGridViewContacts.AllowUserToResizeRows = false;
            kzDataGridViewContacts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            kzDataGridViewContacts.Columns.AddRange(new DataGridViewColumn[] {
            LASTNAME,
            FIRSTNAME,
            BUSINESSPHONE,
            EMAIL});
            kzDataGridViewContacts.Dock = DockStyle.Fill;
            kzDataGridViewContacts.Location = new Point(0, 0);
            kzDataGridViewContacts.Name = "kzDataGridViewContacts";
            kzDataGridViewContacts.ReadOnly = true;
            kzDataGridViewContacts.RowHeadersVisible = false;
            kzDataGridViewContacts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            kzDataGridViewContacts.Size = new Size(443, 170);
            kzDataGridViewContacts.StateCommon.Background.Color1 = Color.FromArgb(241, 239, 226);
            kzDataGridViewContacts.TabIndex = 0;
            // 
            // LASTNAME
            // 
            LASTNAME.DataPropertyName = "LASTNAME";
            LASTNAME.HeaderText = "Last Name";
            LASTNAME.Name = "LASTNAME";
            // 
            // FIRSTNAME
            // 
            FIRSTNAME.DataPropertyName = "FIRSTNAME";
            FIRSTNAME.HeaderText = "First Name";
            FIRSTNAME.Name = "FIRSTNAME";
            // 
            // BUSINESSPHONE
            // 
            BUSINESSPHONE.DataPropertyName = "BUSINESSPHONE";
            BUSINESSPHONE.HeaderText = "Business Phone";
            BUSINESSPHONE.Name = "BUSINESSPHONE";
            // 
            // EMAIL
            // 
            EMAIL.DataPropertyName = "EMAIL";
            EMAIL.HeaderText = "E-mail";
            EMAIL.Name = "EMAIL";
            // 
            // panelDataEntry
            // 
            panelDataEntry.AutoScroll = true;
            panelDataEntry.Controls.Add(label1);
            panelDataEntry.Controls.Add(txtFirstName);
            panelDataEntry.Controls.Add(label2);
            panelDataEntry.Controls.Add(txtMiddleName);
            panelDataEntry.Controls.Add(label3);
            panelDataEntry.Controls.Add(txtLastName);
            panelDataEntry.Controls.Add(lblVendor);
            panelDataEntry.Controls.Add(cboVendor);
            panelDataEntry.Controls.Add(label4);
            panelDataEntry.Controls.Add(txtBusinessPhone);
            panelDataEntry.Controls.Add(label5);
            panelDataEntry.Controls.Add(txtMobilePhone);
            panelDataEntry.Controls.Add(label6);
            panelDataEntry.Controls.Add(txtHomePhone);
            panelDataEntry.Controls.Add(label7);
            panelDataEntry.Controls.Add(txtEmail);
            panelDataEntry.Controls.Add(label8);
            panelDataEntry.Controls.Add(txtNotes);
            panelDataEntry.Dock = DockStyle.Fill;
            panelDataEntry.Location = new Point(0, 0);
            panelDataEntry.Name = "panelDataEntry";
            panelDataEntry.Size = new Size(443, 330);
            panelDataEntry.TabIndex = 0;
            // 
            // label1
            // 
            label1.Location = new Point(7, 10);
            label1.Name = "label1";
            label1.Size = new Size(120, 22);
            label1.Text = "First Name:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtFirstName
            // 
            txtFirstName.FocusColor = Color.FromArgb(255, 255, 192);
            txtFirstName.NormalColor = Color.White;
            txtFirstName.Location = new Point(134, 10);
            txtFirstName.MaxLength = 25;
            txtFirstName.Name = "txtFirstName";
            txtFirstName.Size = new Size(200, 23);
            txtFirstName.TabIndex = 0;
            txtFirstName.Tag = "FIRSTNAME";
            // 
            // label2
            // 
            label2.Location = new Point(7, 40);
            label2.Name = "label2";
            label2.Size = new Size(120, 22);
            label2.Text = "Middle Name:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtMiddleName
            // 
            txtMiddleName.FocusColor = Color.FromArgb(255, 255, 192);
            txtMiddleName.NormalColor = Color.White;
            txtMiddleName.Location = new Point(134, 40);
            txtMiddleName.MaxLength = 25;
            txtMiddleName.Name = "txtMiddleName";
            txtMiddleName.Size = new Size(200, 23);
            txtMiddleName.TabIndex = 1;
            txtMiddleName.Tag = "MIDDLENAME";
            // 
            // label3
            // 
            label3.Location = new Point(7, 70);
            label3.Name = "label3";
            label3.Size = new Size(120, 22);
            label3.Text = "Last Name:";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtLastName
            // 
            txtLastName.FocusColor = Color.FromArgb(255, 255, 192);
            txtLastName.NormalColor = Color.White;
            txtLastName.Location = new Point(134, 70);
            txtLastName.MaxLength = 25;
            txtLastName.Name = "txtLastName";
            txtLastName.Size = new Size(200, 23);
            txtLastName.TabIndex = 2;
            txtLastName.Tag = "LASTNAME";
            // 
            // lblVendor
            // 
            lblVendor.Location = new Point(7, 100);
            lblVendor.Name = "lblVendor";
            lblVendor.Size = new Size(120, 22);
            lblVendor.Text = "Vendor:";
            lblVendor.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboVendor
            // 
            cboVendor.DropDownStyle = ComboBoxStyle.DropDownList;
            cboVendor.Location = new Point(134, 100);
            cboVendor.Name = "cboVendor";
            cboVendor.Size = new Size(200, 21);
            cboVendor.TabIndex = 3;
            // 
            // label4
            // 
            label4.Location = new Point(7, 130);
            label4.Name = "label4";
            label4.Size = new Size(120, 22);
            label4.Text = "Business Phone:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtBusinessPhone
            // 
            txtBusinessPhone.FocusColor = Color.FromArgb(255, 255, 192);
            txtBusinessPhone.NormalColor = Color.White;
            txtBusinessPhone.Location = new Point(134, 130);
            txtBusinessPhone.MaxLength = 25;
            txtBusinessPhone.Name = "txtBusinessPhone";
            txtBusinessPhone.Size = new Size(200, 23);
            txtBusinessPhone.TabIndex = 4;
            txtBusinessPhone.Tag = "BUSINESSPHONE";
            // 
            // label5
            // 
            label5.Location = new Point(7, 160);
            label5.Name = "label5";
            label5.Size = new Size(120, 22);
            label5.Text = "Mobile Phone:";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtMobilePhone
            // 
            txtMobilePhone.FocusColor = Color.FromArgb(255, 255, 192);
            txtMobilePhone.NormalColor = Color.White;
            txtMobilePhone.Location = new Point(134, 160);
            txtMobilePhone.MaxLength = 25;
            txtMobilePhone.Name = "txtMobilePhone";
            txtMobilePhone.Size = new Size(200, 23);
            txtMobilePhone.TabIndex = 5;
            txtMobilePhone.Tag = "MOBILEPHONE";
            // 
            // label6
            // 
            label6.Location = new Point(7, 190);
            label6.Name = "label6";
            label6.Size = new Size(120, 22);
            label6.Text = "Home Phone:";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtHomePhone
            // 
            txtHomePhone.FocusColor = Color.FromArgb(255, 255, 192);
            txtHomePhone.NormalColor = Color.White;
            txtHomePhone.Location = new Point(134, 190);
            txtHomePhone.MaxLength = 25;
            txtHomePhone.Name = "txtHomePhone";
            txtHomePhone.Size = new Size(200, 23);
            txtHomePhone.TabIndex = 6;
            txtHomePhone.Tag = "HOMEPHONE";
            // 
            // label7
            // 
            label7.Location = new Point(7, 220);
            label7.Name = "label7";
            label7.Size = new Size(120, 22);
            label7.Text = "E-mail:";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtEmail
            // 
            txtEmail.FocusColor = Color.FromArgb(255, 255, 192);
            txtEmail.NormalColor = Color.White;
            txtEmail.Location = new Point(134, 220);
            txtEmail.MaxLength = 50;
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(280, 23);
            txtEmail.TabIndex = 7;
            txtEmail.Tag = "EMAIL";
            // 
            // label8
            // 
            label8.Location = new Point(7, 250);
            label8.Name = "label8";
            label8.Size = new Size(120, 22);
            label8.Text = "Notes:";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtNotes
            // 
            txtNotes.FocusColor = Color.FromArgb(255, 255, 192);
            txtNotes.NormalColor = Color.White;
            txtNotes.Location = new Point(134, 250);
            txtNotes.MaxLength = 1024;
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.ScrollBars = ScrollBars.Vertical;
            txtNotes.Size = new Size(280, 70);
            txtNotes.TabIndex = 8;
            txtNotes.Tag = "NOTES";
            // 
            // ContactsView
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(kryptonSplitContainer1);
            Controls.Add(panelToolbar);
            FormHasLoaded = true;
            Name = "ContactsView";
            Size = new Size(443, 538);
            panelToolbar.ResumeLayout(false);
            panelToolbar.PerformLayout();
            toolBarContacts.ResumeLayout(false);
            toolBarContacts.PerformLayout();
            kryptonSplitContainer1.Panel1.ResumeLayout(false);
            kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)kryptonSplitContainer1).EndInit();
            ((ISupportInitialize)kzDataGridViewContacts).EndInit();
            panelDataEntry.ResumeLayout(false);
            panelDataEntry.PerformLayout();
            ((ISupportInitialize)cboVendor).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
