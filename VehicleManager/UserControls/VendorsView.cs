/*
 * Vendor screen built on DataEntryControlBase, with a read-only grid of vendors on the left and
 * two tabs on the right: a Vendor tab of text boxes and a Contacts tab holding a ContactsView. The
 * constructor hands the grid to the base class as EntryGridView and names the entry type.
 * BindInputControls binds each text box to GridViewBindingSource through the column name held in
 * its Tag. Toolbar clicks reach HandleButtonClick by button text, and LoadRelatedContacts reads
 * the current row's vendor id to fill the contacts view.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Krypton.Toolkit;
using TelreRo.UI.Controls;
using TelreRo.VehicleMaintenance.Interfaces;
using TelreRo.VehicleMaintenance.UserControls;

namespace VehicleManager.UserControls {
    /// <summary>
    /// This is the View class for looking at and maintaining vendors and, on the Contacts tab, the selected vendor's contacts.
    /// </summary>
    public class VendorsView : DataEntryControlBase, IVendorView {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel panel1;
        private Panel panelToolbar;
        private ToolStrip toolBarVendor;
        private ToolStripButton newButton;
        private ToolStripButton saveButton;
        private ToolStripButton deleteButton;
        private ToolStripSeparator toolBarButtonSeparator;
        private ToolStripButton toolBarButtonExport;
        private KryptonSplitContainer kryptonSplitContainer1;
        private KZDataGridView kzDataGridViewVendors;
        private DataGridViewTextBoxColumn COMPANYNAME;
        private DataGridViewTextBoxColumn PHONENUMBER;
        private DataGridViewTextBoxColumn CITY;
        private TabControl tabControlVendor;
        private TabPage tabPageVendor;
        private TabPage tabPageContacts;
        private ContactsView contactsView1;
        private Label label1;
        private HighlightingTextBox txtCompanyName;
        private Label label2;
        private HighlightingTextBox txtStreetAddress1;
        private HighlightingTextBox txtStreetAddress2;
        private Label label3;
        private HighlightingTextBox txtCity;
        private Label label4;
        private HighlightingTextBox txtState;
        private Label label5;
        private HighlightingTextBox txtPostalCode;
        private Label label6;
        private HighlightingTextBox txtPhoneNumber;
        private Label label7;
        private HighlightingTextBox txtWebSite;
        private Label label8;
        private HighlightingTextBox txtNotes;

        public VendorsView() {
            InitializeComponent();

            EntryGridView = kzDataGridViewVendors;
            // Only the three designer columns are shown, each bound by its DataPropertyName.
            EntryGridView.AutoGenerateColumns = false;

            TypeOfEntry = "Vendors";
        }

        /// <summary>
        /// The contacts grid of the Contacts tab (its presenter is a ContactPresenter).
        /// </summary>
        public ContactsView ContactsView {
            get {
                return contactsView1;
            }
        }

        /// <summary>
        /// Each of the New, Save and Delete switches maps onto one toolbar button, and
        /// EnableDataEntry maps onto the Vendor tab's text boxes.
        /// </summary>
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
                return txtCompanyName.Enabled;
            }
            set {
                // The company name box stands for every field, so if it already has the requested
                // state the loop is skipped.
                if(txtCompanyName.Enabled == value) {
                    return;
                }
                // Only HighlightingTextBox controls on the Vendor tab change, and labels and the
                // Contacts tab are left alone.
                foreach(Control c in tabPageVendor.Controls) {
                    if(c is HighlightingTextBox) {
                        c.Enabled = value;
                        c.BackColor = (value == true ? Color.White : Color.LightGray);
                    }
                }
            }
        }

        public override void BeginNewRecord() {
            // Switches to the Vendor tab before focusing, because the name box sits on that page.
            tabControlVendor.SelectedTab = tabPageVendor;
            txtCompanyName.Focus();
        }

        public override void BindInputControls() {
            foreach(Control c in tabPageVendor.Controls) {
                if(c is HighlightingTextBox) {
                    // Existing bindings are cleared first, since adding a second binding for the
                    // same Text property would throw.
                    c.DataBindings.Clear();
                    // Tag holds the column name, so txtCity binds Text to CITY. Formatting is on,
                    // and the source updates as the Text property changes rather than when the box
                    // is left.
                    c.DataBindings.Add("Text", GridViewBindingSource, (string)c.Tag, true, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }

        public void selectContactTab() {
            tabControlVendor.SelectedTab = tabPageContacts;
        }

        /// <summary>
        /// Show the contacts of the selected vendor (none for a vendor that is not saved yet).
        /// </summary>
        public void LoadRelatedContacts() {
            // With no binding source or no current row the id is null.
            object vendorId = GridViewBindingSource == null || GridViewBindingSource.Current == null ? null : ((DataRowView)GridViewBindingSource.Current)["VENDORID"];
            // A value that is not an int, such as null or DBNull for an unsaved row, becomes -1.
            contactsView1.ShowContactsOf(vendorId is int ? (int)vendorId : -1);
        }

        #region Event handlers
        void ToolBarVendor_ButtonClick(object sender, ToolStripItemClickedEventArgs e) {
            // The clicked item's Text (New, Save, Delete or Export) is the command passed on.
            HandleButtonClick(e.ClickedItem.Text);
        }
        #endregion

        #region Component Designer generated code

        private void InitializeComponent() {
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            panel1 = new Panel();
            kryptonSplitContainer1 = new KryptonSplitContainer();
            kzDataGridViewVendors = new KZDataGridView();
            COMPANYNAME = new DataGridViewTextBoxColumn();
            PHONENUMBER = new DataGridViewTextBoxColumn();
            CITY = new DataGridViewTextBoxColumn();
            tabControlVendor = new TabControl();
            tabPageVendor = new TabPage();
            tabPageContacts = new TabPage();
            contactsView1 = new ContactsView();
            label1 = new Label();
            txtCompanyName = new HighlightingTextBox();
            label2 = new Label();
            txtStreetAddress1 = new HighlightingTextBox();
            txtStreetAddress2 = new HighlightingTextBox();
            label3 = new Label();
            txtCity = new HighlightingTextBox();
            label4 = new Label();
            txtState = new HighlightingTextBox();
            label5 = new Label();
            txtPostalCode = new HighlightingTextBox();
            label6 = new Label();
            txtPhoneNumber = new HighlightingTextBox();
            label7 = new Label();
            txtWebSite = new HighlightingTextBox();
            label8 = new Label();
            txtNotes = new HighlightingTextBox();
            panelToolbar = new Panel();
            toolBarVendor = new ToolStrip();
            newButton = new ToolStripButton();
            saveButton = new ToolStripButton();
            deleteButton = new ToolStripButton();
            toolBarButtonSeparator = new ToolStripSeparator();
            toolBarButtonExport = new ToolStripButton();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)kryptonSplitContainer1).BeginInit();
            kryptonSplitContainer1.Panel1.SuspendLayout();
            kryptonSplitContainer1.Panel2.SuspendLayout();
            ((ISupportInitialize)kzDataGridViewVendors).BeginInit();
            tabControlVendor.SuspendLayout();
            tabPageVendor.SuspendLayout();
            tabPageContacts.SuspendLayout();
            panelToolbar.SuspendLayout();
            toolBarVendor.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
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
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new Size(785, 612);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "All Vendors";
            // 
            // panel1
            // 
            panel1.Controls.Add(kryptonSplitContainer1);
            panel1.Controls.Add(panelToolbar);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(785, 612);
            panel1.TabIndex = 13;
            // 
            // kryptonSplitContainer1
            // 
            kryptonSplitContainer1.Dock = DockStyle.Fill;
            kryptonSplitContainer1.Location = new Point(0, 46);
            kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            kryptonSplitContainer1.Panel1.Controls.Add(kzDataGridViewVendors);
            kryptonSplitContainer1.Panel2.Controls.Add(tabControlVendor);
            kryptonSplitContainer1.SeparatorStyle = SeparatorStyle.HighInternalProfile;
            kryptonSplitContainer1.Size = new Size(785, 566);
            kryptonSplitContainer1.SplitterDistance = 330;
            kryptonSplitContainer1.TabIndex = 11;
            // 
            // kzDataGridViewVendors
            // 
            kzDataGridViewVendors.AllowUserToAddRows = false;
            kzDataGridViewVendors.AllowUserToDeleteRows = false;
            kzDataGridViewVendors.AllowUserToResizeRows = false;
            kzDataGridViewVendors.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            kzDataGridViewVendors.Columns.AddRange(new DataGridViewColumn[] {
            COMPANYNAME,
            PHONENUMBER,
            CITY});
            kzDataGridViewVendors.Dock = DockStyle.Fill;
            kzDataGridViewVendors.Location = new Point(0, 0);
            kzDataGridViewVendors.Name = "kzDataGridViewVendors";
            kzDataGridViewVendors.ReadOnly = true;
            kzDataGridViewVendors.RowHeadersVisible = false;
            kzDataGridViewVendors.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            kzDataGridViewVendors.Size = new Size(330, 566);
            kzDataGridViewVendors.StateCommon.Background.Color1 = Color.FromArgb(241, 239, 226);
            kzDataGridViewVendors.TabIndex = 2;
            // 
            // COMPANYNAME
            // 
            COMPANYNAME.DataPropertyName = "COMPANYNAME";
            COMPANYNAME.HeaderText = "Company Name";
            COMPANYNAME.Name = "COMPANYNAME";
            // 
            // PHONENUMBER
            // 
            PHONENUMBER.DataPropertyName = "PHONENUMBER";
            PHONENUMBER.HeaderText = "Phone";
            PHONENUMBER.Name = "PHONENUMBER";
            // 
            // CITY
            // 
            CITY.DataPropertyName = "CITY";
            CITY.HeaderText = "City";
            CITY.Name = "CITY";
            // 
            // tabControlVendor
            // 
            tabControlVendor.Controls.Add(tabPageVendor);
            tabControlVendor.Controls.Add(tabPageContacts);
            tabControlVendor.Dock = DockStyle.Fill;
            tabControlVendor.Location = new Point(0, 0);
            tabControlVendor.Name = "tabControlVendor";
            tabControlVendor.SelectedIndex = 0;
            tabControlVendor.Size = new Size(451, 566);
            tabControlVendor.TabIndex = 0;
            // 
            // tabPageVendor
            // 
            tabPageVendor.Controls.Add(label1);
            tabPageVendor.Controls.Add(txtCompanyName);
            tabPageVendor.Controls.Add(label2);
            tabPageVendor.Controls.Add(txtStreetAddress1);
            tabPageVendor.Controls.Add(txtStreetAddress2);
            tabPageVendor.Controls.Add(label3);
            tabPageVendor.Controls.Add(txtCity);
            tabPageVendor.Controls.Add(label4);
            tabPageVendor.Controls.Add(txtState);
            tabPageVendor.Controls.Add(label5);
            tabPageVendor.Controls.Add(txtPostalCode);
            tabPageVendor.Controls.Add(label6);
            tabPageVendor.Controls.Add(txtPhoneNumber);
            tabPageVendor.Controls.Add(label7);
            tabPageVendor.Controls.Add(txtWebSite);
            tabPageVendor.Controls.Add(label8);
            tabPageVendor.Controls.Add(txtNotes);
            tabPageVendor.Location = new Point(4, 24);
            tabPageVendor.Name = "tabPageVendor";
            tabPageVendor.Size = new Size(443, 538);
            tabPageVendor.TabIndex = 0;
            tabPageVendor.Text = "Vendor";
            // 
            // tabPageContacts
            // 
            tabPageContacts.Controls.Add(contactsView1);
            tabPageContacts.Location = new Point(4, 24);
            tabPageContacts.Name = "tabPageContacts";
            tabPageContacts.Size = new Size(443, 538);
            tabPageContacts.TabIndex = 1;
            tabPageContacts.Text = "Contacts";
            // 
            // contactsView1
            // 
            contactsView1.Dock = DockStyle.Fill;
            contactsView1.Location = new Point(0, 0);
            contactsView1.Name = "contactsView1";
            contactsView1.Size = new Size(443, 538);
            contactsView1.TabIndex = 0;
            // 
            // label1
            // 
            label1.Location = new Point(7, 10);
            label1.Name = "label1";
            label1.Size = new Size(120, 22);
            label1.Text = "Company Name:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCompanyName
            // 
            txtCompanyName.FocusColor = Color.FromArgb(255, 255, 192);
            txtCompanyName.NormalColor = Color.White;
            txtCompanyName.Location = new Point(134, 10);
            txtCompanyName.MaxLength = 50;
            txtCompanyName.Name = "txtCompanyName";
            txtCompanyName.Size = new Size(280, 23);
            txtCompanyName.TabIndex = 0;
            txtCompanyName.Tag = "COMPANYNAME";
            // 
            // label2
            // 
            label2.Location = new Point(7, 40);
            label2.Name = "label2";
            label2.Size = new Size(120, 22);
            label2.Text = "Address:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtStreetAddress1
            // 
            txtStreetAddress1.FocusColor = Color.FromArgb(255, 255, 192);
            txtStreetAddress1.NormalColor = Color.White;
            txtStreetAddress1.Location = new Point(134, 40);
            txtStreetAddress1.MaxLength = 50;
            txtStreetAddress1.Name = "txtStreetAddress1";
            txtStreetAddress1.Size = new Size(280, 23);
            txtStreetAddress1.TabIndex = 1;
            txtStreetAddress1.Tag = "STREETADDRESS1";
            // 
            // txtStreetAddress2
            // 
            txtStreetAddress2.FocusColor = Color.FromArgb(255, 255, 192);
            txtStreetAddress2.NormalColor = Color.White;
            txtStreetAddress2.Location = new Point(134, 70);
            txtStreetAddress2.MaxLength = 50;
            txtStreetAddress2.Name = "txtStreetAddress2";
            txtStreetAddress2.Size = new Size(280, 23);
            txtStreetAddress2.TabIndex = 2;
            txtStreetAddress2.Tag = "STREETADDRESS2";
            // 
            // label3
            // 
            label3.Location = new Point(7, 100);
            label3.Name = "label3";
            label3.Size = new Size(120, 22);
            label3.Text = "City:";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCity
            // 
            txtCity.FocusColor = Color.FromArgb(255, 255, 192);
            txtCity.NormalColor = Color.White;
            txtCity.Location = new Point(134, 100);
            txtCity.MaxLength = 25;
            txtCity.Name = "txtCity";
            txtCity.Size = new Size(280, 23);
            txtCity.TabIndex = 3;
            txtCity.Tag = "CITY";
            // 
            // label4
            // 
            label4.Location = new Point(7, 130);
            label4.Name = "label4";
            label4.Size = new Size(120, 22);
            label4.Text = "State/Province:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtState
            // 
            txtState.FocusColor = Color.FromArgb(255, 255, 192);
            txtState.NormalColor = Color.White;
            txtState.Location = new Point(134, 130);
            txtState.MaxLength = 25;
            txtState.Name = "txtState";
            txtState.Size = new Size(140, 23);
            txtState.TabIndex = 4;
            txtState.Tag = "STATE";
            // 
            // label5
            // 
            label5.Location = new Point(7, 160);
            label5.Name = "label5";
            label5.Size = new Size(120, 22);
            label5.Text = "Postal Code:";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtPostalCode
            // 
            txtPostalCode.FocusColor = Color.FromArgb(255, 255, 192);
            txtPostalCode.NormalColor = Color.White;
            txtPostalCode.Location = new Point(134, 160);
            txtPostalCode.MaxLength = 10;
            txtPostalCode.Name = "txtPostalCode";
            txtPostalCode.Size = new Size(140, 23);
            txtPostalCode.TabIndex = 5;
            txtPostalCode.Tag = "POSTALCODE";
            // 
            // label6
            // 
            label6.Location = new Point(7, 190);
            label6.Name = "label6";
            label6.Size = new Size(120, 22);
            label6.Text = "Phone:";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtPhoneNumber
            // 
            txtPhoneNumber.FocusColor = Color.FromArgb(255, 255, 192);
            txtPhoneNumber.NormalColor = Color.White;
            txtPhoneNumber.Location = new Point(134, 190);
            txtPhoneNumber.MaxLength = 25;
            txtPhoneNumber.Name = "txtPhoneNumber";
            txtPhoneNumber.Size = new Size(140, 23);
            txtPhoneNumber.TabIndex = 6;
            txtPhoneNumber.Tag = "PHONENUMBER";
            // 
            // label7
            // 
            label7.Location = new Point(7, 220);
            label7.Name = "label7";
            label7.Size = new Size(120, 22);
            label7.Text = "Web Site:";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtWebSite
            // 
            txtWebSite.FocusColor = Color.FromArgb(255, 255, 192);
            txtWebSite.NormalColor = Color.White;
            txtWebSite.Location = new Point(134, 220);
            txtWebSite.MaxLength = 255;
            txtWebSite.Name = "txtWebSite";
            txtWebSite.Size = new Size(280, 23);
            txtWebSite.TabIndex = 7;
            txtWebSite.Tag = "WEBSITE";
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
            txtNotes.Size = new Size(280, 180);
            txtNotes.TabIndex = 8;
            txtNotes.Tag = "NOTES";
            // 
            // panelToolbar
            // 
            panelToolbar.BackColor = Color.FromArgb(241, 239, 226);
            panelToolbar.Controls.Add(toolBarVendor);
            panelToolbar.Dock = DockStyle.Top;
            panelToolbar.Location = new Point(0, 0);
            panelToolbar.Name = "panelToolbar";
            panelToolbar.Padding = new Padding(6);
            panelToolbar.Size = new Size(785, 46);
            panelToolbar.TabIndex = 7;
            // 
            // toolBarVendor
            // 
            toolBarVendor.BackColor = Color.Transparent;
            toolBarVendor.Dock = DockStyle.Fill;
            toolBarVendor.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            toolBarVendor.GripStyle = ToolStripGripStyle.Hidden;
            toolBarVendor.Items.AddRange(new ToolStripItem[] {
            newButton,
            saveButton,
            deleteButton,
            toolBarButtonSeparator,
            toolBarButtonExport});
            toolBarVendor.Location = new Point(6, 6);
            toolBarVendor.Name = "toolBarVendor";
            toolBarVendor.Size = new Size(773, 34);
            toolBarVendor.TabIndex = 0;
            toolBarVendor.ItemClicked += ToolBarVendor_ButtonClick;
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
            // toolBarButtonSeparator
            // 
            toolBarButtonSeparator.Name = "toolBarButtonSeparator";
            // 
            // toolBarButtonExport
            // 
            toolBarButtonExport.Name = "toolBarButtonExport";
            toolBarButtonExport.Text = "Export";
            // 
            // VendorsView
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(241, 239, 226);
            Controls.Add(tabControl1);
            FormHasLoaded = true;
            Name = "VendorsView";
            Size = new Size(793, 640);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            kryptonSplitContainer1.Panel1.ResumeLayout(false);
            kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)kryptonSplitContainer1).EndInit();
            ((ISupportInitialize)kzDataGridViewVendors).EndInit();
            tabControlVendor.ResumeLayout(false);
            tabPageVendor.ResumeLayout(false);
            tabPageVendor.PerformLayout();
            tabPageContacts.ResumeLayout(false);
            panelToolbar.ResumeLayout(false);
            panelToolbar.PerformLayout();
            toolBarVendor.ResumeLayout(false);
            toolBarVendor.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
