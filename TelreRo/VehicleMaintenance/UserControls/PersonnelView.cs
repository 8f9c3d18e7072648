/*
 * A Windows Forms user control for personnel records, with a read-only grid above and a tabbed
 * entry panel below. The constructor hands the grid to the base class as EntryGridView and hooks
 * its row and selection events. BindInputControls ties each input to a column of the base class's
 * GridViewBindingSource, so moving the binding source's Position (as SelectPerson does) refreshes
 * every field, and edits flow back on each property change. Toolbar buttons and context-menu items
 * both go through the base HandleButtonClick using a command word. Picture links only raise events
 * for the host to handle, and FormatRow marks expired licenses in bold red.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TelreRo.UI.Controls;
using TelreRo.VehicleMaintenance.BusinessLogic;
using VehicleManager.Properties;
using System.ComponentModel;
using VehicleManager;
using Krypton.Toolkit;

namespace TelreRo.VehicleMaintenance.UserControls;
public class PersonnelView : DataEntryControlBase
{
  private TabPage tabPageAttachments;
  private FileAttachments fileAttachments1;
  /// <summary>
  /// Starts as New; read and written through EntryMode, whose setter also toggles the New button.
  /// </summary>
  private DataEntryMode dataentrymode = DataEntryMode.New;
  private ToolStripSeparator toolBarButtonSeparator;
  /// <summary>
  /// Created in the constructor, so the PersonnelPicture getter returns an empty Picture before any
  /// assignment.
  /// </summary>
  private Picture personnelpicture;
  private ImageList imageList1;
  private ImageList imageList16;
  private Panel panelDataEntry;
  /// <summary>
  /// Raised with a null sender and null args; the host decides how to load a picture.
  /// </summary>
  public event EventHandler AddPictureLinkClicked;
  public event EventHandler RemovePictureLinkClicked;
  public PersonnelView()
  {
    InitializeComponent();
    // Registers this grid with the base class, which the toolbar commands and binding source work
    // against.
    EntryGridView = kzDataGridViewPersonnel;
    TypeOfEntry = "Personnel";
    // Keeps only the designer columns, each matched to the data by its DataPropertyName, e.g.
    // LicenseNumber reads DriversLicenseNumber.
    kzDataGridViewPersonnel.AutoGenerateColumns = false;
    // RowValidated and RowPrePaint both run FormatRow, so the expired-license style is applied
    // before each row paints and again after validation.
    kzDataGridViewPersonnel.RowValidated += KryptonDataGridView1_RowValidated;
    kzDataGridViewPersonnel.RowPrePaint += KryptonDataGridView1_RowPrePaint;
    kzDataGridViewPersonnel.SelectionChanged += KryptonDataGridView1_SelectionChanged;
    personnelpicture = new Picture();
    // Gives the attachments control its own tab page.
    FileAttachmentControl.TabPageControl = tabPageAttachments;
  }
  private IContainer components;
  private global::TelreRo.UI.Controls.HighlightingTextBox txtDriversLicenseNumber;
  private Panel panelEntryForm;
  private Panel panelGrid;
  private ToolStrip toolBarPersonnel;
  private ToolStripButton toolBarButtonNew;
  private ToolStripButton toolBarButtonSave;
  private ToolStripButton toolBarButtonDelete;
  private Panel panelToolbar;
  private Panel panelLine;
  private ToolStripButton toolBarButtonExport;
  private TabControl tabControlPersonnel;
  private TabPage tabPageContact;
  private TabPage tabPageDriverInformation;
  private TabPage tabPageTechnicianInformation;
  private Label labelLastName;
  private HighlightingTextBox highlightingTextBoxLastName;
  private Label labelPersonnelNumber;
  private HighlightingTextBox highlightingTextBoxPersonnelNumber;
  private Label labelPostalCode;
  private HighlightingTextBox highlightingTextBoxPostalCode;
  private Label labelStateProvince;
  private HighlightingTextBox highlightingTextBoxState;
  private Label labelCity;
  private HighlightingTextBox highlightingTextBoxCity;
  private HighlightingTextBox highlightingTextBoxStreetAddress2;
  private Label labelAddress;
  private HighlightingTextBox highlightingTextBoxStreetAddress1;
  private Label labelFirstName;
  private HighlightingTextBox highlightingTextBoxFirstName;
  private Panel picturePanel;
  private LinkLabel AddPictureLink;
  private LinkLabel RemovePictureLink;
  private PictureBox personPictureBox;
  private Label label8;
  private HighlightingTextBox highlightingTextBoxEmergencyContact;
  private Label labelStatus;
  private TelreRo.Common.Forms.Controls.NullableDateTimePicker dateTimePickerHireDate;
  private Label labelHireDate;
  private TelreRo.Common.Forms.Controls.KZComboBox comboBoxEmploymentStatus;
  private KryptonCheckBox checkBoxTechnician;
  private KryptonCheckBox checkBoxDriver;
  private Label labelMobilePhone;
  private HighlightingTextBox highlightingTextBoxMobilePhone;
  private Label labelOfficePhone;
  private HighlightingTextBox highlightingTextBoxOfficePhone;
  private TelreRo.Common.Forms.Controls.NullableDateTimePicker dateTimePickerLicenseExpiration;
  private Label labelExpires;
  private Label labelDriverLicenseNumber;
  private HighlightingTextBox highlightingTextBoxDriverCertifications;
  private Label labelNotesIncidents;
  private HighlightingTextBox highlightingTextBoxDriverNotes;
  private Label labelCertifications;
  private Label labelCerts;
  private HighlightingTextBox highlightingTextBoxTechnicianCertifications;
  private Label labelNotes;
  private HighlightingTextBox highlightingTextBoxTechnicianNotes;
  private KryptonPanel kryptonPanelGridView;
  private KZDataGridView kzDataGridViewPersonnel;
  private KryptonDataGridViewTextBoxColumn PersonnelID;
  private KryptonDataGridViewTextBoxColumn PersonnelNumber;
  private KryptonDataGridViewTextBoxColumn LastName;
  private KryptonDataGridViewTextBoxColumn FirstName;
  private KryptonDataGridViewTextBoxColumn LicenseNumber;
  private KryptonDataGridViewTextBoxColumn LicenseExpiration;
  private KryptonDataGridViewTextBoxColumn OfficeNumber;
  private KryptonDataGridViewTextBoxColumn MobileNumber;
  private KryptonDataGridViewTextBoxColumn HireDate;
  private KryptonDataGridViewTextBoxColumn Status;
  private ContextMenuStrip contextMenuStripPersonnel;
  private ToolStripMenuItem newToolStripMenuItem;
  private ToolStripMenuItem deleteToolStripMenuItem;
  private ToolStripMenuItem exportToolStripMenuItem;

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
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonnelView));
    this.imageList1 = new System.Windows.Forms.ImageList(this.components);
    this.imageList16 = new System.Windows.Forms.ImageList(this.components);
    this.panelEntryForm = new System.Windows.Forms.Panel();
    this.panelDataEntry = new System.Windows.Forms.Panel();
    this.tabControlPersonnel = new System.Windows.Forms.TabControl();
    this.tabPageContact = new System.Windows.Forms.TabPage();
    this.highlightingTextBoxOfficePhone = new TelreRo.UI.Controls.HighlightingTextBox();
    this.highlightingTextBoxPostalCode = new TelreRo.UI.Controls.HighlightingTextBox();
    this.highlightingTextBoxCity = new TelreRo.UI.Controls.HighlightingTextBox();
    this.highlightingTextBoxLastName = new TelreRo.UI.Controls.HighlightingTextBox();
    this.highlightingTextBoxPersonnelNumber = new TelreRo.UI.Controls.HighlightingTextBox();
    this.highlightingTextBoxMobilePhone = new TelreRo.UI.Controls.HighlightingTextBox();
    this.dateTimePickerHireDate = new TelreRo.Common.Forms.Controls.NullableDateTimePicker();
    this.highlightingTextBoxState = new TelreRo.UI.Controls.HighlightingTextBox();
    this.highlightingTextBoxStreetAddress2 = new TelreRo.UI.Controls.HighlightingTextBox();
    this.highlightingTextBoxStreetAddress1 = new TelreRo.UI.Controls.HighlightingTextBox();
    this.highlightingTextBoxFirstName = new TelreRo.UI.Controls.HighlightingTextBox();
    this.labelMobilePhone = new System.Windows.Forms.Label();
    this.labelOfficePhone = new System.Windows.Forms.Label();
    this.checkBoxTechnician = new Krypton.Toolkit.KryptonCheckBox();
    this.checkBoxDriver = new Krypton.Toolkit.KryptonCheckBox();
    this.comboBoxEmploymentStatus = new TelreRo.Common.Forms.Controls.KZComboBox();
    this.labelStatus = new System.Windows.Forms.Label();
    this.labelHireDate = new System.Windows.Forms.Label();
    this.label8 = new System.Windows.Forms.Label();
    this.highlightingTextBoxEmergencyContact = new TelreRo.UI.Controls.HighlightingTextBox();
    this.picturePanel = new System.Windows.Forms.Panel();
    this.AddPictureLink = new System.Windows.Forms.LinkLabel();
    this.RemovePictureLink = new System.Windows.Forms.LinkLabel();
    this.personPictureBox = new System.Windows.Forms.PictureBox();
    this.labelPostalCode = new System.Windows.Forms.Label();
    this.labelStateProvince = new System.Windows.Forms.Label();
    this.labelCity = new System.Windows.Forms.Label();
    this.labelAddress = new System.Windows.Forms.Label();
    this.labelFirstName = new System.Windows.Forms.Label();
    this.labelLastName = new System.Windows.Forms.Label();
    this.labelPersonnelNumber = new System.Windows.Forms.Label();
    this.tabPageDriverInformation = new System.Windows.Forms.TabPage();
    this.highlightingTextBoxDriverCertifications = new TelreRo.UI.Controls.HighlightingTextBox();
    this.txtDriversLicenseNumber = new TelreRo.UI.Controls.HighlightingTextBox();
    this.labelNotesIncidents = new System.Windows.Forms.Label();
    this.highlightingTextBoxDriverNotes = new TelreRo.UI.Controls.HighlightingTextBox();
    this.labelCertifications = new System.Windows.Forms.Label();
    this.dateTimePickerLicenseExpiration = new TelreRo.Common.Forms.Controls.NullableDateTimePicker();
    this.labelExpires = new System.Windows.Forms.Label();
    this.labelDriverLicenseNumber = new System.Windows.Forms.Label();
    this.tabPageTechnicianInformation = new System.Windows.Forms.TabPage();
    this.highlightingTextBoxTechnicianCertifications = new TelreRo.UI.Controls.HighlightingTextBox();
    this.labelNotes = new System.Windows.Forms.Label();
    this.highlightingTextBoxTechnicianNotes = new TelreRo.UI.Controls.HighlightingTextBox();
    this.labelCerts = new System.Windows.Forms.Label();
    this.tabPageAttachments = new System.Windows.Forms.TabPage();
    this.fileAttachments1 = new TelreRo.VehicleMaintenance.UserControls.FileAttachments();
    this.panelLine = new System.Windows.Forms.Panel();
    this.panelToolbar = new System.Windows.Forms.Panel();
    this.toolBarPersonnel = new System.Windows.Forms.ToolStrip();
    this.toolBarButtonNew = new System.Windows.Forms.ToolStripButton();
    this.toolBarButtonSave = new System.Windows.Forms.ToolStripButton();
    this.toolBarButtonDelete = new System.Windows.Forms.ToolStripButton();
    this.toolBarButtonExport = new System.Windows.Forms.ToolStripButton();
    this.panelGrid = new System.Windows.Forms.Panel();
    this.kryptonPanelGridView = new Krypton.Toolkit.KryptonPanel();
    this.kzDataGridViewPersonnel = new KZDataGridView();
    this.PersonnelID = new Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
    this.PersonnelNumber = new Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
    this.LastName = new Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
    this.FirstName = new Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
    this.LicenseNumber = new Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
    this.LicenseExpiration = new Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
    this.OfficeNumber = new Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
    this.MobileNumber = new Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
    this.HireDate = new Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
    this.Status = new Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
    this.contextMenuStripPersonnel = new System.Windows.Forms.ContextMenuStrip(this.components);
    this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.toolBarButtonSeparator = new System.Windows.Forms.ToolStripSeparator();
    this.panelEntryForm.SuspendLayout();
    this.panelDataEntry.SuspendLayout();
    this.tabControlPersonnel.SuspendLayout();
    this.tabPageContact.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.comboBoxEmploymentStatus)).BeginInit();
    this.picturePanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.personPictureBox)).BeginInit();
    this.tabPageDriverInformation.SuspendLayout();
    this.tabPageTechnicianInformation.SuspendLayout();
    this.tabPageAttachments.SuspendLayout();
    this.panelToolbar.SuspendLayout();
    this.toolBarPersonnel.SuspendLayout();
    this.panelGrid.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.kryptonPanelGridView)).BeginInit();
    this.kryptonPanelGridView.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.kzDataGridViewPersonnel)).BeginInit();
    this.contextMenuStripPersonnel.SuspendLayout();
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
    this.panelEntryForm.Location = new System.Drawing.Point(0, 111);
    this.panelEntryForm.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.panelEntryForm.Name = "panelEntryForm";
    this.panelEntryForm.Size = new System.Drawing.Size(974, 295);
    this.panelEntryForm.TabIndex = 20;
    // 
    // panelDataEntry
    // 
    this.panelDataEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.panelDataEntry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(216)))), ((int)(((byte)(192)))));
    this.panelDataEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.panelDataEntry.Controls.Add(this.tabControlPersonnel);
    this.panelDataEntry.Controls.Add(this.panelLine);
    this.panelDataEntry.Controls.Add(this.panelToolbar);
    this.panelDataEntry.Location = new System.Drawing.Point(7, 0);
    this.panelDataEntry.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.panelDataEntry.Name = "panelDataEntry";
    this.panelDataEntry.Size = new System.Drawing.Size(960, 292);
    this.panelDataEntry.TabIndex = 0;
    this.panelDataEntry.Text = "Add or edit parts/materials for this vehicle";
    // 
    // tabControlPersonnel
    // 
    this.tabControlPersonnel.Controls.Add(this.tabPageContact);
    this.tabControlPersonnel.Controls.Add(this.tabPageDriverInformation);
    this.tabControlPersonnel.Controls.Add(this.tabPageTechnicianInformation);
    this.tabControlPersonnel.Controls.Add(this.tabPageAttachments);
    this.tabControlPersonnel.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.tabControlPersonnel.Location = new System.Drawing.Point(0, 47);
    this.tabControlPersonnel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.tabControlPersonnel.Name = "tabControlPersonnel";
    this.tabControlPersonnel.SelectedIndex = 0;
    this.tabControlPersonnel.Size = new System.Drawing.Size(958, 243);
    this.tabControlPersonnel.TabIndex = 0;
    // 
    // tabPageContact
    // 
    this.tabPageContact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(216)))), ((int)(((byte)(192)))));
    this.tabPageContact.Controls.Add(this.highlightingTextBoxOfficePhone);
    this.tabPageContact.Controls.Add(this.highlightingTextBoxPostalCode);
    this.tabPageContact.Controls.Add(this.highlightingTextBoxCity);
    this.tabPageContact.Controls.Add(this.highlightingTextBoxLastName);
    this.tabPageContact.Controls.Add(this.highlightingTextBoxPersonnelNumber);
    this.tabPageContact.Controls.Add(this.highlightingTextBoxMobilePhone);
    this.tabPageContact.Controls.Add(this.dateTimePickerHireDate);
    this.tabPageContact.Controls.Add(this.highlightingTextBoxState);
    this.tabPageContact.Controls.Add(this.highlightingTextBoxStreetAddress2);
    this.tabPageContact.Controls.Add(this.highlightingTextBoxStreetAddress1);
    this.tabPageContact.Controls.Add(this.highlightingTextBoxFirstName);
    this.tabPageContact.Controls.Add(this.labelMobilePhone);
    this.tabPageContact.Controls.Add(this.labelOfficePhone);
    this.tabPageContact.Controls.Add(this.checkBoxTechnician);
    this.tabPageContact.Controls.Add(this.checkBoxDriver);
    this.tabPageContact.Controls.Add(this.comboBoxEmploymentStatus);
    this.tabPageContact.Controls.Add(this.labelStatus);
    this.tabPageContact.Controls.Add(this.labelHireDate);
    this.tabPageContact.Controls.Add(this.label8);
    this.tabPageContact.Controls.Add(this.highlightingTextBoxEmergencyContact);
    this.tabPageContact.Controls.Add(this.picturePanel);
    this.tabPageContact.Controls.Add(this.labelPostalCode);
    this.tabPageContact.Controls.Add(this.labelStateProvince);
    this.tabPageContact.Controls.Add(this.labelCity);
    this.tabPageContact.Controls.Add(this.labelAddress);
    this.tabPageContact.Controls.Add(this.labelFirstName);
    this.tabPageContact.Controls.Add(this.labelLastName);
    this.tabPageContact.Controls.Add(this.labelPersonnelNumber);
    this.tabPageContact.Location = new System.Drawing.Point(4, 24);
    this.tabPageContact.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.tabPageContact.Name = "tabPageContact";
    this.tabPageContact.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.tabPageContact.Size = new System.Drawing.Size(950, 215);
    this.tabPageContact.TabIndex = 0;
    this.tabPageContact.Text = "General Information";
    // 
    // highlightingTextBoxOfficePhone
    // 
    this.highlightingTextBoxOfficePhone.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxOfficePhone.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxOfficePhone.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxOfficePhone.Location = new System.Drawing.Point(112, 66);
    this.highlightingTextBoxOfficePhone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxOfficePhone.MaxLength = 25;
    this.highlightingTextBoxOfficePhone.Name = "highlightingTextBoxOfficePhone";
    this.highlightingTextBoxOfficePhone.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxOfficePhone.PanelNumber = 0;
    this.highlightingTextBoxOfficePhone.Size = new System.Drawing.Size(117, 23);
    this.highlightingTextBoxOfficePhone.StatusBar = null;
    this.highlightingTextBoxOfficePhone.StatusBarText = "";
    this.highlightingTextBoxOfficePhone.TabIndex = 7;
    // 
    // highlightingTextBoxPostalCode
    // 
    this.highlightingTextBoxPostalCode.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxPostalCode.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxPostalCode.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxPostalCode.Location = new System.Drawing.Point(112, 183);
    this.highlightingTextBoxPostalCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxPostalCode.MaxLength = 25;
    this.highlightingTextBoxPostalCode.Name = "highlightingTextBoxPostalCode";
    this.highlightingTextBoxPostalCode.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxPostalCode.PanelNumber = 0;
    this.highlightingTextBoxPostalCode.Size = new System.Drawing.Size(117, 23);
    this.highlightingTextBoxPostalCode.StatusBar = null;
    this.highlightingTextBoxPostalCode.StatusBarText = "Enter the vehicle VIN.";
    this.highlightingTextBoxPostalCode.TabIndex = 14;
    // 
    // highlightingTextBoxCity
    // 
    this.highlightingTextBoxCity.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxCity.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxCity.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxCity.Location = new System.Drawing.Point(112, 153);
    this.highlightingTextBoxCity.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxCity.MaxLength = 15;
    this.highlightingTextBoxCity.Name = "highlightingTextBoxCity";
    this.highlightingTextBoxCity.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxCity.PanelNumber = 0;
    this.highlightingTextBoxCity.Size = new System.Drawing.Size(117, 23);
    this.highlightingTextBoxCity.StatusBar = null;
    this.highlightingTextBoxCity.StatusBarText = "Enter the vehicle VIN.";
    this.highlightingTextBoxCity.TabIndex = 11;
    // 
    // highlightingTextBoxLastName
    // 
    this.highlightingTextBoxLastName.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxLastName.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxLastName.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxLastName.Location = new System.Drawing.Point(112, 36);
    this.highlightingTextBoxLastName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxLastName.MaxLength = 25;
    this.highlightingTextBoxLastName.Name = "highlightingTextBoxLastName";
    this.highlightingTextBoxLastName.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxLastName.PanelNumber = 0;
    this.highlightingTextBoxLastName.Size = new System.Drawing.Size(117, 23);
    this.highlightingTextBoxLastName.StatusBar = null;
    this.highlightingTextBoxLastName.StatusBarText = "Enter the vehicle VIN.";
    this.highlightingTextBoxLastName.TabIndex = 3;
    // 
    // highlightingTextBoxPersonnelNumber
    // 
    this.highlightingTextBoxPersonnelNumber.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxPersonnelNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxPersonnelNumber.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxPersonnelNumber.Location = new System.Drawing.Point(112, 7);
    this.highlightingTextBoxPersonnelNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxPersonnelNumber.MaxLength = 15;
    this.highlightingTextBoxPersonnelNumber.Name = "highlightingTextBoxPersonnelNumber";
    this.highlightingTextBoxPersonnelNumber.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxPersonnelNumber.PanelNumber = 0;
    this.highlightingTextBoxPersonnelNumber.Size = new System.Drawing.Size(117, 23);
    this.highlightingTextBoxPersonnelNumber.StatusBar = null;
    this.highlightingTextBoxPersonnelNumber.StatusBarText = "Enter the vehicle VIN.";
    this.highlightingTextBoxPersonnelNumber.TabIndex = 0;
    // 
    // highlightingTextBoxMobilePhone
    // 
    this.highlightingTextBoxMobilePhone.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxMobilePhone.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxMobilePhone.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxMobilePhone.Location = new System.Drawing.Point(318, 66);
    this.highlightingTextBoxMobilePhone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxMobilePhone.MaxLength = 25;
    this.highlightingTextBoxMobilePhone.Name = "highlightingTextBoxMobilePhone";
    this.highlightingTextBoxMobilePhone.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxMobilePhone.PanelNumber = 0;
    this.highlightingTextBoxMobilePhone.Size = new System.Drawing.Size(124, 23);
    this.highlightingTextBoxMobilePhone.StatusBar = null;
    this.highlightingTextBoxMobilePhone.StatusBarText = "Enter the vehicle VIN.";
    this.highlightingTextBoxMobilePhone.TabIndex = 8;
    // 
    // dateTimePickerHireDate
    // 
    this.dateTimePickerHireDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
    this.dateTimePickerHireDate.Location = new System.Drawing.Point(318, 6);
    this.dateTimePickerHireDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.dateTimePickerHireDate.Name = "dateTimePickerHireDate";
    this.dateTimePickerHireDate.NonNullableValue = new System.DateTime(2021, 8, 24, 19, 41, 25, 599);
    this.dateTimePickerHireDate.Size = new System.Drawing.Size(124, 23);
    this.dateTimePickerHireDate.TabIndex = 1;
    this.dateTimePickerHireDate.Value = new System.DateTime(2021, 8, 24, 19, 41, 25, 599);
    // 
    // highlightingTextBoxState
    // 
    this.highlightingTextBoxState.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxState.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxState.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxState.Location = new System.Drawing.Point(350, 153);
    this.highlightingTextBoxState.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxState.MaxLength = 15;
    this.highlightingTextBoxState.Name = "highlightingTextBoxState";
    this.highlightingTextBoxState.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxState.PanelNumber = 0;
    this.highlightingTextBoxState.Size = new System.Drawing.Size(93, 23);
    this.highlightingTextBoxState.StatusBar = null;
    this.highlightingTextBoxState.StatusBarText = "Enter the vehicle VIN.";
    this.highlightingTextBoxState.TabIndex = 13;
    // 
    // highlightingTextBoxStreetAddress2
    // 
    this.highlightingTextBoxStreetAddress2.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxStreetAddress2.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxStreetAddress2.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxStreetAddress2.Location = new System.Drawing.Point(112, 123);
    this.highlightingTextBoxStreetAddress2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxStreetAddress2.MaxLength = 100;
    this.highlightingTextBoxStreetAddress2.Name = "highlightingTextBoxStreetAddress2";
    this.highlightingTextBoxStreetAddress2.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxStreetAddress2.PanelNumber = 0;
    this.highlightingTextBoxStreetAddress2.Size = new System.Drawing.Size(331, 23);
    this.highlightingTextBoxStreetAddress2.StatusBar = null;
    this.highlightingTextBoxStreetAddress2.StatusBarText = "Enter the vehicle VIN.";
    this.highlightingTextBoxStreetAddress2.TabIndex = 10;
    // 
    // highlightingTextBoxStreetAddress1
    // 
    this.highlightingTextBoxStreetAddress1.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxStreetAddress1.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxStreetAddress1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxStreetAddress1.Location = new System.Drawing.Point(112, 93);
    this.highlightingTextBoxStreetAddress1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxStreetAddress1.MaxLength = 100;
    this.highlightingTextBoxStreetAddress1.Name = "highlightingTextBoxStreetAddress1";
    this.highlightingTextBoxStreetAddress1.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxStreetAddress1.PanelNumber = 0;
    this.highlightingTextBoxStreetAddress1.Size = new System.Drawing.Size(331, 23);
    this.highlightingTextBoxStreetAddress1.StatusBar = null;
    this.highlightingTextBoxStreetAddress1.StatusBarText = "Enter the vehicle VIN.";
    this.highlightingTextBoxStreetAddress1.TabIndex = 9;
    // 
    // highlightingTextBoxFirstName
    // 
    this.highlightingTextBoxFirstName.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxFirstName.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxFirstName.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxFirstName.Location = new System.Drawing.Point(318, 36);
    this.highlightingTextBoxFirstName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxFirstName.MaxLength = 25;
    this.highlightingTextBoxFirstName.Name = "highlightingTextBoxFirstName";
    this.highlightingTextBoxFirstName.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxFirstName.PanelNumber = 0;
    this.highlightingTextBoxFirstName.Size = new System.Drawing.Size(124, 23);
    this.highlightingTextBoxFirstName.StatusBar = null;
    this.highlightingTextBoxFirstName.StatusBarText = "Enter the vehicle VIN.";
    this.highlightingTextBoxFirstName.TabIndex = 4;
    // 
    // labelMobilePhone
    // 
    this.labelMobilePhone.AutoSize = true;
    this.labelMobilePhone.Location = new System.Drawing.Point(253, 69);
    this.labelMobilePhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelMobilePhone.Name = "labelMobilePhone";
    this.labelMobilePhone.Size = new System.Drawing.Size(47, 15);
    this.labelMobilePhone.TabIndex = 38;
    this.labelMobilePhone.Text = "Mobile:";
    // 
    // labelOfficePhone
    // 
    this.labelOfficePhone.AutoSize = true;
    this.labelOfficePhone.Location = new System.Drawing.Point(2, 69);
    this.labelOfficePhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelOfficePhone.Name = "labelOfficePhone";
    this.labelOfficePhone.Size = new System.Drawing.Size(79, 15);
    this.labelOfficePhone.TabIndex = 36;
    this.labelOfficePhone.Text = "Office Phone:";
    // 
    // checkBoxTechnician
    // 
    this.checkBoxTechnician.Location = new System.Drawing.Point(594, 38);
    this.checkBoxTechnician.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.checkBoxTechnician.Name = "checkBoxTechnician";
    this.checkBoxTechnician.Size = new System.Drawing.Size(81, 20);
    this.checkBoxTechnician.TabIndex = 6;
    this.checkBoxTechnician.Values.Text = "Technician";
    // 
    // checkBoxDriver
    // 
    this.checkBoxDriver.Checked = true;
    this.checkBoxDriver.CheckState = System.Windows.Forms.CheckState.Checked;
    this.checkBoxDriver.Location = new System.Drawing.Point(507, 38);
    this.checkBoxDriver.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.checkBoxDriver.Name = "checkBoxDriver";
    this.checkBoxDriver.Size = new System.Drawing.Size(56, 20);
    this.checkBoxDriver.TabIndex = 5;
    this.checkBoxDriver.Values.Text = "Driver";
    // 
    // comboBoxEmploymentStatus
    // 
    this.comboBoxEmploymentStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.comboBoxEmploymentStatus.DropDownWidth = 167;
    this.comboBoxEmploymentStatus.FormattingEnabled = true;
    this.comboBoxEmploymentStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
    this.comboBoxEmploymentStatus.Location = new System.Drawing.Point(518, 7);
    this.comboBoxEmploymentStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.comboBoxEmploymentStatus.Name = "comboBoxEmploymentStatus";
    this.comboBoxEmploymentStatus.Size = new System.Drawing.Size(167, 21);
    this.comboBoxEmploymentStatus.TabIndex = 2;
    this.comboBoxEmploymentStatus.Text = "Active";
    // 
    // labelStatus
    // 
    this.labelStatus.AutoSize = true;
    this.labelStatus.Location = new System.Drawing.Point(450, 10);
    this.labelStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelStatus.Name = "labelStatus";
    this.labelStatus.Size = new System.Drawing.Size(42, 15);
    this.labelStatus.TabIndex = 27;
    this.labelStatus.Text = "Status:";
    // 
    // labelHireDate
    // 
    this.labelHireDate.AutoSize = true;
    this.labelHireDate.Location = new System.Drawing.Point(237, 10);
    this.labelHireDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelHireDate.Name = "labelHireDate";
    this.labelHireDate.Size = new System.Drawing.Size(59, 15);
    this.labelHireDate.TabIndex = 25;
    this.labelHireDate.Text = "Hire Date:";
    // 
    // label8
    // 
    this.label8.AutoSize = true;
    this.label8.Location = new System.Drawing.Point(470, 74);
    this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.label8.Name = "label8";
    this.label8.Size = new System.Drawing.Size(180, 15);
    this.label8.TabIndex = 24;
    this.label8.Text = "Emergency Contact Information:";
    // 
    // highlightingTextBoxEmergencyContact
    // 
    this.highlightingTextBoxEmergencyContact.AcceptsReturn = true;
    this.highlightingTextBoxEmergencyContact.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxEmergencyContact.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxEmergencyContact.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxEmergencyContact.Location = new System.Drawing.Point(474, 96);
    this.highlightingTextBoxEmergencyContact.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxEmergencyContact.MaxLength = 2048;
    this.highlightingTextBoxEmergencyContact.Multiline = true;
    this.highlightingTextBoxEmergencyContact.Name = "highlightingTextBoxEmergencyContact";
    this.highlightingTextBoxEmergencyContact.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxEmergencyContact.PanelNumber = 0;
    this.highlightingTextBoxEmergencyContact.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.highlightingTextBoxEmergencyContact.Size = new System.Drawing.Size(210, 112);
    this.highlightingTextBoxEmergencyContact.StatusBar = null;
    this.highlightingTextBoxEmergencyContact.StatusBarText = "";
    this.highlightingTextBoxEmergencyContact.TabIndex = 15;
    // 
    // picturePanel
    // 
    this.picturePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(216)))), ((int)(((byte)(192)))));
    this.picturePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.picturePanel.Controls.Add(this.AddPictureLink);
    this.picturePanel.Controls.Add(this.RemovePictureLink);
    this.picturePanel.Controls.Add(this.personPictureBox);
    this.picturePanel.Location = new System.Drawing.Point(716, 9);
    this.picturePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.picturePanel.Name = "picturePanel";
    this.picturePanel.Size = new System.Drawing.Size(225, 199);
    this.picturePanel.TabIndex = 16;
    // 
    // AddPictureLink
    // 
    this.AddPictureLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.AddPictureLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.AddPictureLink.Location = new System.Drawing.Point(2, 175);
    this.AddPictureLink.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.AddPictureLink.Name = "AddPictureLink";
    this.AddPictureLink.Size = new System.Drawing.Size(117, 18);
    this.AddPictureLink.TabIndex = 20;
    this.AddPictureLink.TabStop = true;
    this.AddPictureLink.Text = "Change Picture...";
    this.AddPictureLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddPictureLink_LinkClicked);
    // 
    // RemovePictureLink
    // 
    this.RemovePictureLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.RemovePictureLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.RemovePictureLink.Location = new System.Drawing.Point(142, 175);
    this.RemovePictureLink.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.RemovePictureLink.Name = "RemovePictureLink";
    this.RemovePictureLink.Size = new System.Drawing.Size(58, 18);
    this.RemovePictureLink.TabIndex = 20;
    this.RemovePictureLink.TabStop = true;
    this.RemovePictureLink.Text = "Clear...";
    this.RemovePictureLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RemovePictureLink_LinkClicked);
    // 
    // personPictureBox
    // 
    this.personPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.personPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(216)))), ((int)(((byte)(192)))));
    this.personPictureBox.Location = new System.Drawing.Point(4, 2);
    this.personPictureBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.personPictureBox.Name = "personPictureBox";
    this.personPictureBox.Size = new System.Drawing.Size(216, 170);
    this.personPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
    this.personPictureBox.TabIndex = 5;
    this.personPictureBox.TabStop = false;
    // 
    // labelPostalCode
    // 
    this.labelPostalCode.AutoSize = true;
    this.labelPostalCode.Location = new System.Drawing.Point(2, 187);
    this.labelPostalCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelPostalCode.Name = "labelPostalCode";
    this.labelPostalCode.Size = new System.Drawing.Size(73, 15);
    this.labelPostalCode.TabIndex = 21;
    this.labelPostalCode.Text = "Postal Code:";
    // 
    // labelStateProvince
    // 
    this.labelStateProvince.AutoSize = true;
    this.labelStateProvince.Location = new System.Drawing.Point(232, 157);
    this.labelStateProvince.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelStateProvince.Name = "labelStateProvince";
    this.labelStateProvince.Size = new System.Drawing.Size(87, 15);
    this.labelStateProvince.TabIndex = 12;
    this.labelStateProvince.Text = "State/Province:";
    // 
    // labelCity
    // 
    this.labelCity.AutoSize = true;
    this.labelCity.Location = new System.Drawing.Point(49, 157);
    this.labelCity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelCity.Name = "labelCity";
    this.labelCity.Size = new System.Drawing.Size(31, 15);
    this.labelCity.TabIndex = 17;
    this.labelCity.Text = "City:";
    // 
    // labelAddress
    // 
    this.labelAddress.AutoSize = true;
    this.labelAddress.Location = new System.Drawing.Point(24, 97);
    this.labelAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelAddress.Name = "labelAddress";
    this.labelAddress.Size = new System.Drawing.Size(52, 15);
    this.labelAddress.TabIndex = 14;
    this.labelAddress.Text = "Address:";
    // 
    // labelFirstName
    // 
    this.labelFirstName.AutoSize = true;
    this.labelFirstName.Location = new System.Drawing.Point(231, 39);
    this.labelFirstName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelFirstName.Name = "labelFirstName";
    this.labelFirstName.Size = new System.Drawing.Size(67, 15);
    this.labelFirstName.TabIndex = 12;
    this.labelFirstName.Text = "First Name:";
    // 
    // labelLastName
    // 
    this.labelLastName.AutoSize = true;
    this.labelLastName.Location = new System.Drawing.Point(9, 39);
    this.labelLastName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelLastName.Name = "labelLastName";
    this.labelLastName.Size = new System.Drawing.Size(66, 15);
    this.labelLastName.TabIndex = 10;
    this.labelLastName.Text = "Last Name:";
    // 
    // labelPersonnelNumber
    // 
    this.labelPersonnelNumber.AutoSize = true;
    this.labelPersonnelNumber.Location = new System.Drawing.Point(2, 10);
    this.labelPersonnelNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelPersonnelNumber.Name = "labelPersonnelNumber";
    this.labelPersonnelNumber.Size = new System.Drawing.Size(72, 15);
    this.labelPersonnelNumber.TabIndex = 8;
    this.labelPersonnelNumber.Text = "Personnel #:";
    // 
    // tabPageDriverInformation
    // 
    this.tabPageDriverInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(216)))), ((int)(((byte)(192)))));
    this.tabPageDriverInformation.Controls.Add(this.highlightingTextBoxDriverCertifications);
    this.tabPageDriverInformation.Controls.Add(this.txtDriversLicenseNumber);
    this.tabPageDriverInformation.Controls.Add(this.labelNotesIncidents);
    this.tabPageDriverInformation.Controls.Add(this.highlightingTextBoxDriverNotes);
    this.tabPageDriverInformation.Controls.Add(this.labelCertifications);
    this.tabPageDriverInformation.Controls.Add(this.dateTimePickerLicenseExpiration);
    this.tabPageDriverInformation.Controls.Add(this.labelExpires);
    this.tabPageDriverInformation.Controls.Add(this.labelDriverLicenseNumber);
    this.tabPageDriverInformation.Location = new System.Drawing.Point(4, 24);
    this.tabPageDriverInformation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.tabPageDriverInformation.Name = "tabPageDriverInformation";
    this.tabPageDriverInformation.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.tabPageDriverInformation.Size = new System.Drawing.Size(950, 215);
    this.tabPageDriverInformation.TabIndex = 1;
    this.tabPageDriverInformation.Text = "Driver Information";
    // 
    // highlightingTextBoxDriverCertifications
    // 
    this.highlightingTextBoxDriverCertifications.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxDriverCertifications.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxDriverCertifications.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxDriverCertifications.Location = new System.Drawing.Point(149, 37);
    this.highlightingTextBoxDriverCertifications.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxDriverCertifications.MaxLength = 2048;
    this.highlightingTextBoxDriverCertifications.Multiline = true;
    this.highlightingTextBoxDriverCertifications.Name = "highlightingTextBoxDriverCertifications";
    this.highlightingTextBoxDriverCertifications.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxDriverCertifications.PanelNumber = 0;
    this.highlightingTextBoxDriverCertifications.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.highlightingTextBoxDriverCertifications.Size = new System.Drawing.Size(302, 169);
    this.highlightingTextBoxDriverCertifications.StatusBar = null;
    this.highlightingTextBoxDriverCertifications.StatusBarText = "";
    this.highlightingTextBoxDriverCertifications.TabIndex = 3;
    // 
    // txtDriversLicenseNumber
    // 
    this.txtDriversLicenseNumber.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.txtDriversLicenseNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.txtDriversLicenseNumber.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.txtDriversLicenseNumber.Location = new System.Drawing.Point(149, 7);
    this.txtDriversLicenseNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.txtDriversLicenseNumber.MaxLength = 25;
    this.txtDriversLicenseNumber.Name = "txtDriversLicenseNumber";
    this.txtDriversLicenseNumber.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.txtDriversLicenseNumber.PanelNumber = 0;
    this.txtDriversLicenseNumber.Size = new System.Drawing.Size(115, 23);
    this.txtDriversLicenseNumber.StatusBar = null;
    this.txtDriversLicenseNumber.StatusBarText = "Enter the vehicle VIN.";
    this.txtDriversLicenseNumber.TabIndex = 0;
    // 
    // labelNotesIncidents
    // 
    this.labelNotesIncidents.AutoSize = true;
    this.labelNotesIncidents.Location = new System.Drawing.Point(474, 15);
    this.labelNotesIncidents.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelNotesIncidents.Name = "labelNotesIncidents";
    this.labelNotesIncidents.Size = new System.Drawing.Size(94, 15);
    this.labelNotesIncidents.TabIndex = 17;
    this.labelNotesIncidents.Text = "Notes/Incidents:";
    // 
    // highlightingTextBoxDriverNotes
    // 
    this.highlightingTextBoxDriverNotes.AcceptsReturn = true;
    this.highlightingTextBoxDriverNotes.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxDriverNotes.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxDriverNotes.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxDriverNotes.Location = new System.Drawing.Point(477, 37);
    this.highlightingTextBoxDriverNotes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxDriverNotes.MaxLength = 2048;
    this.highlightingTextBoxDriverNotes.Multiline = true;
    this.highlightingTextBoxDriverNotes.Name = "highlightingTextBoxDriverNotes";
    this.highlightingTextBoxDriverNotes.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxDriverNotes.PanelNumber = 0;
    this.highlightingTextBoxDriverNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.highlightingTextBoxDriverNotes.Size = new System.Drawing.Size(347, 169);
    this.highlightingTextBoxDriverNotes.StatusBar = null;
    this.highlightingTextBoxDriverNotes.StatusBarText = "";
    this.highlightingTextBoxDriverNotes.TabIndex = 4;
    // 
    // labelCertifications
    // 
    this.labelCertifications.AutoSize = true;
    this.labelCertifications.Location = new System.Drawing.Point(34, 40);
    this.labelCertifications.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelCertifications.Name = "labelCertifications";
    this.labelCertifications.Size = new System.Drawing.Size(80, 15);
    this.labelCertifications.TabIndex = 15;
    this.labelCertifications.Text = "Certifications:";
    // 
    // dateTimePickerLicenseExpiration
    // 
    this.dateTimePickerLicenseExpiration.Format = System.Windows.Forms.DateTimePickerFormat.Short;
    this.dateTimePickerLicenseExpiration.Location = new System.Drawing.Point(336, 6);
    this.dateTimePickerLicenseExpiration.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.dateTimePickerLicenseExpiration.Name = "dateTimePickerLicenseExpiration";
    this.dateTimePickerLicenseExpiration.NonNullableValue = new System.DateTime(2008, 10, 10, 15, 37, 52, 234);
    this.dateTimePickerLicenseExpiration.Size = new System.Drawing.Size(115, 23);
    this.dateTimePickerLicenseExpiration.TabIndex = 1;
    this.dateTimePickerLicenseExpiration.Value = new System.DateTime(2008, 10, 10, 15, 37, 52, 234);
    // 
    // labelExpires
    // 
    this.labelExpires.AutoSize = true;
    this.labelExpires.Location = new System.Drawing.Point(272, 10);
    this.labelExpires.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelExpires.Name = "labelExpires";
    this.labelExpires.Size = new System.Drawing.Size(46, 15);
    this.labelExpires.TabIndex = 10;
    this.labelExpires.Text = "Expires:";
    // 
    // labelDriverLicenseNumber
    // 
    this.labelDriverLicenseNumber.AutoSize = true;
    this.labelDriverLicenseNumber.Location = new System.Drawing.Point(7, 10);
    this.labelDriverLicenseNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelDriverLicenseNumber.Name = "labelDriverLicenseNumber";
    this.labelDriverLicenseNumber.Size = new System.Drawing.Size(101, 15);
    this.labelDriverLicenseNumber.TabIndex = 9;
    this.labelDriverLicenseNumber.Text = "Driver\'s License #:";
    // 
    // tabPageTechnicianInformation
    // 
    this.tabPageTechnicianInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(216)))), ((int)(((byte)(192)))));
    this.tabPageTechnicianInformation.Controls.Add(this.highlightingTextBoxTechnicianCertifications);
    this.tabPageTechnicianInformation.Controls.Add(this.labelNotes);
    this.tabPageTechnicianInformation.Controls.Add(this.highlightingTextBoxTechnicianNotes);
    this.tabPageTechnicianInformation.Controls.Add(this.labelCerts);
    this.tabPageTechnicianInformation.Location = new System.Drawing.Point(4, 24);
    this.tabPageTechnicianInformation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.tabPageTechnicianInformation.Name = "tabPageTechnicianInformation";
    this.tabPageTechnicianInformation.Size = new System.Drawing.Size(950, 215);
    this.tabPageTechnicianInformation.TabIndex = 2;
    this.tabPageTechnicianInformation.Text = "Technician Information";
    // 
    // highlightingTextBoxTechnicianCertifications
    // 
    this.highlightingTextBoxTechnicianCertifications.AcceptsReturn = true;
    this.highlightingTextBoxTechnicianCertifications.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxTechnicianCertifications.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxTechnicianCertifications.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxTechnicianCertifications.Location = new System.Drawing.Point(119, 8);
    this.highlightingTextBoxTechnicianCertifications.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxTechnicianCertifications.MaxLength = 2048;
    this.highlightingTextBoxTechnicianCertifications.Multiline = true;
    this.highlightingTextBoxTechnicianCertifications.Name = "highlightingTextBoxTechnicianCertifications";
    this.highlightingTextBoxTechnicianCertifications.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxTechnicianCertifications.PanelNumber = 0;
    this.highlightingTextBoxTechnicianCertifications.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.highlightingTextBoxTechnicianCertifications.Size = new System.Drawing.Size(333, 201);
    this.highlightingTextBoxTechnicianCertifications.StatusBar = null;
    this.highlightingTextBoxTechnicianCertifications.StatusBarText = "";
    this.highlightingTextBoxTechnicianCertifications.TabIndex = 0;
    // 
    // labelNotes
    // 
    this.labelNotes.AutoSize = true;
    this.labelNotes.Location = new System.Drawing.Point(460, 12);
    this.labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelNotes.Name = "labelNotes";
    this.labelNotes.Size = new System.Drawing.Size(41, 15);
    this.labelNotes.TabIndex = 19;
    this.labelNotes.Text = "Notes:";
    // 
    // highlightingTextBoxTechnicianNotes
    // 
    this.highlightingTextBoxTechnicianNotes.AcceptsReturn = true;
    this.highlightingTextBoxTechnicianNotes.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
    this.highlightingTextBoxTechnicianNotes.BackColor = System.Drawing.Color.White;
    this.highlightingTextBoxTechnicianNotes.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
    this.highlightingTextBoxTechnicianNotes.Location = new System.Drawing.Point(524, 8);
    this.highlightingTextBoxTechnicianNotes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.highlightingTextBoxTechnicianNotes.MaxLength = 2048;
    this.highlightingTextBoxTechnicianNotes.Multiline = true;
    this.highlightingTextBoxTechnicianNotes.Name = "highlightingTextBoxTechnicianNotes";
    this.highlightingTextBoxTechnicianNotes.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.highlightingTextBoxTechnicianNotes.PanelNumber = 0;
    this.highlightingTextBoxTechnicianNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.highlightingTextBoxTechnicianNotes.Size = new System.Drawing.Size(310, 201);
    this.highlightingTextBoxTechnicianNotes.StatusBar = null;
    this.highlightingTextBoxTechnicianNotes.StatusBarText = "";
    this.highlightingTextBoxTechnicianNotes.TabIndex = 1;
    // 
    // labelCerts
    // 
    this.labelCerts.AutoSize = true;
    this.labelCerts.Location = new System.Drawing.Point(4, 12);
    this.labelCerts.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
    this.labelCerts.Name = "labelCerts";
    this.labelCerts.Size = new System.Drawing.Size(80, 15);
    this.labelCerts.TabIndex = 17;
    this.labelCerts.Text = "Certifications:";
    // 
    // tabPageAttachments
    // 
    this.tabPageAttachments.Controls.Add(this.fileAttachments1);
    this.tabPageAttachments.Location = new System.Drawing.Point(4, 24);
    this.tabPageAttachments.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.tabPageAttachments.Name = "tabPageAttachments";
    this.tabPageAttachments.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.tabPageAttachments.Size = new System.Drawing.Size(950, 215);
    this.tabPageAttachments.TabIndex = 3;
    this.tabPageAttachments.Text = "File Attachments";
    this.tabPageAttachments.UseVisualStyleBackColor = true;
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
    this.fileAttachments1.RecordType = "Personnel";
    this.fileAttachments1.Size = new System.Drawing.Size(942, 209);
    this.fileAttachments1.TabIndex = 0;
    // 
    // panelLine
    // 
    this.panelLine.BackColor = System.Drawing.SystemColors.GrayText;
    this.panelLine.Dock = System.Windows.Forms.DockStyle.Top;
    this.panelLine.Location = new System.Drawing.Point(0, 37);
    this.panelLine.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.panelLine.Name = "panelLine";
    this.panelLine.Size = new System.Drawing.Size(958, 1);
    this.panelLine.TabIndex = 45;
    // 
    // panelToolbar
    // 
    this.panelToolbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelToolbar.BackgroundImage")));
    this.panelToolbar.Controls.Add(this.toolBarPersonnel);
    this.panelToolbar.Dock = System.Windows.Forms.DockStyle.Top;
    this.panelToolbar.Location = new System.Drawing.Point(0, 0);
    this.panelToolbar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.panelToolbar.Name = "panelToolbar";
    this.panelToolbar.Size = new System.Drawing.Size(958, 37);
    this.panelToolbar.TabIndex = 44;
    // 
    // toolBarPersonnel
    // 
    this.toolBarPersonnel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
    this.toolBarPersonnel.BackgroundImage = global::VehicleManager.Properties.Resources.TanGradient32;
    this.toolBarPersonnel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.toolBarPersonnel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    this.toolBarPersonnel.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
    this.toolBarPersonnel.ImageList = this.imageList1;
    this.toolBarPersonnel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarButtonNew,
            this.toolBarButtonSave,
            this.toolBarButtonDelete,
            this.toolBarButtonSeparator,
            this.toolBarButtonExport});
    this.toolBarPersonnel.Location = new System.Drawing.Point(0, 0);
    this.toolBarPersonnel.Name = "toolBarPersonnel";
    this.toolBarPersonnel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
    this.toolBarPersonnel.Size = new System.Drawing.Size(958, 37);
    this.toolBarPersonnel.TabIndex = 43;
    this.toolBarPersonnel.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolBarPersonnel_ButtonClick);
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
    // toolBarButtonExport
    // 
    this.toolBarButtonExport.ImageIndex = 3;
    this.toolBarButtonExport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolBarButtonExport.Name = "toolBarButtonExport";
    this.toolBarButtonExport.Size = new System.Drawing.Size(66, 34);
    this.toolBarButtonExport.Text = "Export";
    // 
    // panelGrid
    // 
    this.panelGrid.Controls.Add(this.kryptonPanelGridView);
    this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
    this.panelGrid.Location = new System.Drawing.Point(0, 0);
    this.panelGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.panelGrid.Name = "panelGrid";
    this.panelGrid.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
    this.panelGrid.Size = new System.Drawing.Size(974, 111);
    this.panelGrid.TabIndex = 22;
    // 
    // kryptonPanelGridView
    // 
    this.kryptonPanelGridView.Controls.Add(this.kzDataGridViewPersonnel);
    this.kryptonPanelGridView.Dock = System.Windows.Forms.DockStyle.Fill;
    this.kryptonPanelGridView.Location = new System.Drawing.Point(6, 0);
    this.kryptonPanelGridView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.kryptonPanelGridView.Name = "kryptonPanelGridView";
    this.kryptonPanelGridView.Padding = new System.Windows.Forms.Padding(1);
    this.kryptonPanelGridView.Size = new System.Drawing.Size(962, 105);
    this.kryptonPanelGridView.StateNormal.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
    this.kryptonPanelGridView.TabIndex = 0;
    // 
    // kzDataGridViewPersonnel
    // 
    this.kzDataGridViewPersonnel.AllowUserToAddRows = false;
    this.kzDataGridViewPersonnel.AllowUserToDeleteRows = false;
    this.kzDataGridViewPersonnel.AllowUserToResizeRows = false;
    this.kzDataGridViewPersonnel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
    this.kzDataGridViewPersonnel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.kzDataGridViewPersonnel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PersonnelID,
            this.PersonnelNumber,
            this.LastName,
            this.FirstName,
            this.LicenseNumber,
            this.LicenseExpiration,
            this.OfficeNumber,
            this.MobileNumber,
            this.HireDate,
            this.Status});
    this.kzDataGridViewPersonnel.ContextMenuStrip = this.contextMenuStripPersonnel;
    this.kzDataGridViewPersonnel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.kzDataGridViewPersonnel.Location = new System.Drawing.Point(1, 1);
    this.kzDataGridViewPersonnel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.kzDataGridViewPersonnel.Name = "kzDataGridViewPersonnel";
    this.kzDataGridViewPersonnel.ReadOnly = true;
    this.kzDataGridViewPersonnel.RowHeadersVisible = false;
    this.kzDataGridViewPersonnel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.kzDataGridViewPersonnel.Size = new System.Drawing.Size(960, 103);
    this.kzDataGridViewPersonnel.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
    this.kzDataGridViewPersonnel.StateCommon.BackStyle = (Krypton.Toolkit.PaletteBackStyle)44;
    this.kzDataGridViewPersonnel.TabIndex = 6;
    // 
    // PersonnelID
    // 
    this.PersonnelID.DataPropertyName = "PersonnelID";
    this.PersonnelID.HeaderText = "";
    this.PersonnelID.Name = "PersonnelID";
    this.PersonnelID.ReadOnly = true;
    this.PersonnelID.Visible = false;
    this.PersonnelID.Width = 100;
    // 
    // PersonnelNumber
    // 
    this.PersonnelNumber.DataPropertyName = "PersonnelNumber";
    this.PersonnelNumber.HeaderText = "Personnel #:";
    this.PersonnelNumber.Name = "PersonnelNumber";
    this.PersonnelNumber.ReadOnly = true;
    this.PersonnelNumber.Width = 107;
    // 
    // LastName
    // 
    this.LastName.DataPropertyName = "LastName";
    this.LastName.HeaderText = "Last Name";
    this.LastName.Name = "LastName";
    this.LastName.ReadOnly = true;
    this.LastName.Width = 106;
    // 
    // FirstName
    // 
    this.FirstName.DataPropertyName = "FirstName";
    this.FirstName.HeaderText = "First Name";
    this.FirstName.Name = "FirstName";
    this.FirstName.ReadOnly = true;
    this.FirstName.Width = 107;
    // 
    // LicenseNumber
    // 
    this.LicenseNumber.DataPropertyName = "DriversLicenseNumber";
    this.LicenseNumber.HeaderText = "License Number";
    this.LicenseNumber.Name = "LicenseNumber";
    this.LicenseNumber.ReadOnly = true;
    this.LicenseNumber.Width = 106;
    // 
    // LicenseExpiration
    // 
    this.LicenseExpiration.DataPropertyName = "DriversLicenseExpiration";
    this.LicenseExpiration.HeaderText = "License Expiration";
    this.LicenseExpiration.Name = "LicenseExpiration";
    this.LicenseExpiration.ReadOnly = true;
    this.LicenseExpiration.Width = 107;
    // 
    // OfficeNumber
    // 
    this.OfficeNumber.DataPropertyName = "OfficePhone";
    this.OfficeNumber.HeaderText = "Office Number";
    this.OfficeNumber.Name = "OfficeNumber";
    this.OfficeNumber.ReadOnly = true;
    this.OfficeNumber.Width = 106;
    // 
    // MobileNumber
    // 
    this.MobileNumber.DataPropertyName = "MobilePhone";
    this.MobileNumber.HeaderText = "Mobile Number";
    this.MobileNumber.Name = "MobileNumber";
    this.MobileNumber.ReadOnly = true;
    this.MobileNumber.Width = 107;
    // 
    // HireDate
    // 
    this.HireDate.DataPropertyName = "HireDate";
    this.HireDate.HeaderText = "Hire Date";
    this.HireDate.Name = "HireDate";
    this.HireDate.ReadOnly = true;
    this.HireDate.Width = 106;
    // 
    // Status
    // 
    this.Status.DataPropertyName = "EmploymentStatus";
    this.Status.HeaderText = "Status";
    this.Status.Name = "Status";
    this.Status.ReadOnly = true;
    this.Status.Width = 107;
    // 
    // contextMenuStripPersonnel
    // 
    this.contextMenuStripPersonnel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
    this.contextMenuStripPersonnel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.exportToolStripMenuItem});
    this.contextMenuStripPersonnel.Name = "contextMenuStrip1";
    this.contextMenuStripPersonnel.Size = new System.Drawing.Size(106, 70);
    // 
    // newToolStripMenuItem
    // 
    this.newToolStripMenuItem.Name = "newToolStripMenuItem";
    this.newToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
    this.newToolStripMenuItem.Text = "New";
    this.newToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItem_Click);
    // 
    // deleteToolStripMenuItem
    // 
    this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
    this.deleteToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
    this.deleteToolStripMenuItem.Text = "Delete";
    this.deleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
    // 
    // exportToolStripMenuItem
    // 
    this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
    this.exportToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
    this.exportToolStripMenuItem.Text = "Export";
    this.exportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItem_Click);
    // 
    // toolBarButtonSeparator
    // 
    this.toolBarButtonSeparator.Name = "toolBarButtonSeparator";
    this.toolBarButtonSeparator.Size = new System.Drawing.Size(6, 37);
    // 
    // PersonnelView
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.AutoScroll = true;
    this.BackColor = System.Drawing.SystemColors.ControlLight;
    this.Controls.Add(this.panelGrid);
    this.Controls.Add(this.panelEntryForm);
    this.FormHasLoaded = true;
    this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
    this.Name = "PersonnelView";
    this.Size = new System.Drawing.Size(974, 406);
    this.Load += new System.EventHandler(this.PersonnelView_Load);
    this.panelEntryForm.ResumeLayout(false);
    this.panelDataEntry.ResumeLayout(false);
    this.tabControlPersonnel.ResumeLayout(false);
    this.tabPageContact.ResumeLayout(false);
    this.tabPageContact.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.comboBoxEmploymentStatus)).EndInit();
    this.picturePanel.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.personPictureBox)).EndInit();
    this.tabPageDriverInformation.ResumeLayout(false);
    this.tabPageDriverInformation.PerformLayout();
    this.tabPageTechnicianInformation.ResumeLayout(false);
    this.tabPageTechnicianInformation.PerformLayout();
    this.tabPageAttachments.ResumeLayout(false);
    this.panelToolbar.ResumeLayout(false);
    this.panelToolbar.PerformLayout();
    this.toolBarPersonnel.ResumeLayout(false);
    this.toolBarPersonnel.PerformLayout();
    this.panelGrid.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.kryptonPanelGridView)).EndInit();
    this.kryptonPanelGridView.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.kzDataGridViewPersonnel)).EndInit();
    this.contextMenuStripPersonnel.ResumeLayout(false);
    this.ResumeLayout(false);
  }

  #endregion

  #region Properties
  /// <summary>
  /// Setting null clears the picture box but keeps the previous Picture in the field, so the getter
  /// still returns that earlier object.
  /// </summary>
  public Picture PersonnelPicture
  {
    get { return personnelpicture; }
    set
    {
      if (value != null)
      {
        personnelpicture = value;
        personPictureBox.Image = personnelpicture.PicturePanelImage;
      }
      else
        personPictureBox.Image = null;
    }
  }
  /// <summary>
  /// Reads and writes the picture box directly, without touching the stored Picture.
  /// </summary>
  public Image PersonnelImage
  {
    get { return personPictureBox.Image; }
    set { personPictureBox.Image = value; }
  }
  public FileAttachments FileAttachmentControl
  {
    get { return fileAttachments1; }
  }
  /// <summary>
  /// Save, New and Delete state map onto the toolbar buttons only; the matching context-menu items
  /// stay enabled regardless.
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
  /// The last-name box serves as the indicator of the whole panel's state, and the setter does
  /// nothing if that box already matches the value.
  /// </summary>
  public override bool EnableDataEntry
  {
    get { return highlightingTextBoxLastName.Enabled; }
    set
    {
      if (highlightingTextBoxLastName.Enabled != value)
      {
        foreach (TabPage t in tabControlPersonnel.TabPages)
        {
          // Only direct children of each tab page are visited, so controls nested in containers
          // are not reached by this loop. Labels and any type not listed are left as they are.
          foreach (Control c in t.Controls)
          {
            if (c is HighlightingTextBox || c is TelreRo.Common.Forms.Controls.NullableDateTimePicker ||
              c is KryptonComboBox || c is KryptonCheckBox || c is KryptonLinkLabel || c is LinkLabel ||
              c is FileAttachments)
            {
              c.Enabled = value;
              // Disabled inputs turn light gray; enabling them again sets white, not each
              // control's designer color.
              c.BackColor = value ? Color.White : Color.LightGray;
            }
          }
        }
        // The picture panel sits inside the contact tab, so its links are not direct children of
        // the page; this loop reaches them and changes only Enabled, not color.
        foreach (Control c in picturePanel.Controls)
        {
          if (c is KryptonLinkLabel || c is LinkLabel)
          {
            c.Enabled = value;
          }
        }
      }
    }
  }
  public bool EnableExport
  {
    get { return toolBarButtonExport.Enabled; }
    set { toolBarButtonExport.Enabled = value; }
  }
  /// <summary>
  /// New focuses the personnel number and disables the New button so a second new record cannot be
  /// started; any other mode re-enables it.
  /// </summary>
  public DataEntryMode EntryMode
  {
    get { return dataentrymode; }
    set
    {
      dataentrymode = value;
      if (value == DataEntryMode.New)
      {
        highlightingTextBoxPersonnelNumber.Focus();
        EnableNew = false;
      }
      else
      {
        EnableNew = true;
      }
    }
  }
  #endregion

  #region Operations
  public override void BindInputControls()
  {
    // Each control's bindings are cleared first because ControlBindingsCollection.Add throws when
    // the same property is bound twice, and this method can run more than once.
    highlightingTextBoxFirstName.DataBindings.Clear();
    highlightingTextBoxLastName.DataBindings.Clear();
    dateTimePickerHireDate.DataBindings.Clear();
    highlightingTextBoxMobilePhone.DataBindings.Clear();
    highlightingTextBoxOfficePhone.DataBindings.Clear();
    highlightingTextBoxPersonnelNumber.DataBindings.Clear();
    comboBoxEmploymentStatus.DataBindings.Clear();
    highlightingTextBoxStreetAddress1.DataBindings.Clear();
    highlightingTextBoxStreetAddress2.DataBindings.Clear();
    highlightingTextBoxCity.DataBindings.Clear();
    highlightingTextBoxState.DataBindings.Clear();
    highlightingTextBoxPostalCode.DataBindings.Clear();
    highlightingTextBoxEmergencyContact.DataBindings.Clear();
    checkBoxDriver.DataBindings.Clear();
    checkBoxTechnician.DataBindings.Clear();
    dateTimePickerLicenseExpiration.DataBindings.Clear();
    highlightingTextBoxDriverCertifications.DataBindings.Clear();
    highlightingTextBoxDriverNotes.DataBindings.Clear();
    highlightingTextBoxTechnicianCertifications.DataBindings.Clear();
    highlightingTextBoxTechnicianNotes.DataBindings.Clear();
    txtDriversLicenseNumber.DataBindings.Clear();
    // Formatting is enabled and OnPropertyChanged pushes each keystroke or pick into the current
    // row at once, not only when focus leaves.
    highlightingTextBoxFirstName.DataBindings.Add("Text", GridViewBindingSource, "FIRSTNAME", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxLastName.DataBindings.Add("Text", GridViewBindingSource, "LASTNAME", true, DataSourceUpdateMode.OnPropertyChanged);
    dateTimePickerHireDate.DataBindings.Add("Value", GridViewBindingSource, "HIREDATE", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxMobilePhone.DataBindings.Add("Text", GridViewBindingSource, "MOBILEPHONE", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxOfficePhone.DataBindings.Add("Text", GridViewBindingSource, "OFFICEPHONE", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxPersonnelNumber.DataBindings.Add("Text", GridViewBindingSource, "PERSONNELNUMBER", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxStreetAddress1.DataBindings.Add("Text", GridViewBindingSource, "STREETADDRESS1", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxStreetAddress2.DataBindings.Add("Text", GridViewBindingSource, "STREETADDRESS2", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxCity.DataBindings.Add("Text", GridViewBindingSource, "CITY", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxState.DataBindings.Add("Text", GridViewBindingSource, "STATEPROVINCE", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxPostalCode.DataBindings.Add("Text", GridViewBindingSource, "POSTALCODE", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxEmergencyContact.DataBindings.Add("Text", GridViewBindingSource, "EMERGENCYCONTACTINFORMATION", true, DataSourceUpdateMode.OnPropertyChanged);
    checkBoxDriver.DataBindings.Add("Checked", GridViewBindingSource, "ISDRIVER", true, DataSourceUpdateMode.OnPropertyChanged);
    checkBoxTechnician.DataBindings.Add("Checked", GridViewBindingSource, "ISTECHNICIAN", true, DataSourceUpdateMode.OnPropertyChanged);
    dateTimePickerLicenseExpiration.DataBindings.Add("Value", GridViewBindingSource, "DRIVERSLICENSEEXPIRATION", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxDriverCertifications.DataBindings.Add("Text", GridViewBindingSource, "DRIVERCERTIFICATIONS", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxDriverNotes.DataBindings.Add("Text", GridViewBindingSource, "DRIVERNOTES", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxTechnicianCertifications.DataBindings.Add("Text", GridViewBindingSource, "TECHCERTIFICATIONS", true, DataSourceUpdateMode.OnPropertyChanged);
    highlightingTextBoxTechnicianNotes.DataBindings.Add("Text", GridViewBindingSource, "TECHNOTES", true, DataSourceUpdateMode.OnPropertyChanged);
    txtDriversLicenseNumber.DataBindings.Add("Text", GridViewBindingSource, "DRIVERSLICENSENUMBER", true, DataSourceUpdateMode.OnPropertyChanged);
    // The combo is bound by Text against a drop-down list of "Active" and "Inactive", so a stored
    // status outside that list may not show.
    comboBoxEmploymentStatus.DataBindings.Add("Text", GridViewBindingSource, "EMPLOYMENTSTATUS", true, DataSourceUpdateMode.OnPropertyChanged);
  }
  /// <summary>
  /// Focuses the last name, whereas setting EntryMode to New focuses the personnel number.
  /// </summary>
  public override void BeginNewRecord()
  {
    highlightingTextBoxLastName.Focus();
  }
  /// <summary>
  /// Does nothing before a binding source exists. Find returns -1 when no row has that ID, and the
  /// position then stays where it was. A match moves the current row, which refreshes every bound
  /// input.
  /// </summary>
  public void SelectPerson(int PersonnelID)
  {
    if (GridViewBindingSource == null)
      return;
    int index = GridViewBindingSource.Find("PERSONNELID", PersonnelID);
    if (index > -1)
    {
      GridViewBindingSource.Position = index;
    }
  }
  private void FormatRow(int rowNumber)
  {
    // Rows past the binding source's count are skipped. With 5 items, rows 0 to 4 are formatted
    // and row 5 returns early.
    if (rowNumber > GridViewBindingSource.Count - 1)
      return;
    // A missing expiration date leaves the cell in its default style.
    if (((DataRowView)kzDataGridViewPersonnel.Rows[rowNumber].DataBoundItem)["DRIVERSLICENSEEXPIRATION"] == System.DBNull.Value)
      return;
    var dt = Convert.ToDateTime(((DataRowView)kzDataGridViewPersonnel.Rows[rowNumber].DataBoundItem)["DRIVERSLICENSEEXPIRATION"]);
    // Compares against the current date and time, so an expiration stored at midnight counts as
    // expired from that midnight on.
    if (dt < System.DateTime.Now)
    {
      kzDataGridViewPersonnel.Rows[rowNumber].Cells["LicenseExpiration"].Style.Font = new Font(kzDataGridViewPersonnel.Font, FontStyle.Bold);
      kzDataGridViewPersonnel.Rows[rowNumber].Cells["LicenseExpiration"].Style.ForeColor = Color.Red;
    }
  }
  #region Event Handling
  private void KryptonDataGridView1_RowValidated(object sender, DataGridViewCellEventArgs e)
  {
    int rowNumber = e.RowIndex;
    FormatRow(rowNumber);
  }
  private void KryptonDataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
  {
    int rowNumber = e.RowIndex;
    FormatRow(rowNumber);
  }
  /// <summary>
  /// Focus moves to the tab control before the command runs, and the clicked item's Text is the
  /// command word. Renaming New, Save, Delete or Export changes what HandleButtonClick receives.
  /// </summary>
  private void ToolBarPersonnel_ButtonClick(object sender, ToolStripItemClickedEventArgs e)
  {
    tabControlPersonnel.Focus();
    HandleButtonClick(e.ClickedItem.Text);
  }
  /// <summary>
  /// Context-menu items pass fixed words that match the toolbar button texts, so both paths reach
  /// the same command.
  /// </summary>
  private void NewToolStripMenuItem_Click(object sender, System.EventArgs e)
  {
    HandleButtonClick("New");
  }
  private void DeleteToolStripMenuItem_Click(object sender, System.EventArgs e)
  {
    HandleButtonClick("Delete");
  }
  private void ExportToolStripMenuItem_Click(object sender, EventArgs e)
  {
    HandleButtonClick("Export");
  }
  /// <summary>
  /// Clears IsDirty once the control loads, so a freshly loaded view starts unchanged.
  /// </summary>
  private void PersonnelView_Load(object sender, EventArgs e)
  {
    IsDirty = false;
  }
  /// <summary>
  /// The picture links show only while at least one grid row is selected.
  /// </summary>
  private void KryptonDataGridView1_SelectionChanged(object sender, EventArgs e)
  {
    AddPictureLink.Visible = kzDataGridViewPersonnel.SelectedRows.Count > 0;
    RemovePictureLink.Visible = kzDataGridViewPersonnel.SelectedRows.Count > 0;
  }
  /// <summary>
  /// Checks for subscribers before raising the event, and passes null for both sender and args.
  /// </summary>
  private void AddPictureLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
    if (AddPictureLinkClicked != null)
      AddPictureLinkClicked(null, null);
  }
  private void RemovePictureLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
    if (RemovePictureLinkClicked != null)
      RemovePictureLinkClicked(null, null);
  }
  #endregion
  #endregion
}
