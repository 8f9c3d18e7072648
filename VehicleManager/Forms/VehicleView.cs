/*
 * Windows Forms view that lists vehicles on the left and edits the selected one across tabbed
 * pages. It keeps no save or delete logic of its own: it exposes field values as properties and
 * raises events such as SaveVehicle, NewVehicle and DeleteVehicle for outside handlers to act on.
 * List rows are keyed by each vehicle's ID string. Selection flows from the list into the shared
 * static Vehicle.SelectedVehicle and back through SelectedVehicle, and loadingListView keeps the
 * two directions from looping. Static Vehicle and ReminderCollection events keep rows current,
 * edits on the General tab set IsDirty, and column widths, sort and splitter position are restored
 * from AppSettings on Load and saved as the user changes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreRo.UI.Controls;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.Interfaces;
using MyGeneration.dOOdads;

namespace VehicleManager.Forms
{
    /// <summary>
    /// Implements IVehicleView. Record fields are read and written through the text boxes and combo
    /// boxes, and every user action is handed to event subscribers.
    /// </summary>
    public class VehicleView : Form, IVehicleView
    {
        public VehicleView()
        {
            InitializeComponent();

            // The header colour comes from application settings, so it replaces the colour set in
            // InitializeComponent.
            lblTabTitle.ForeColor = TelreRo.Common.AppSettings.Default.HeaderColor;

            // Created before its ImageCleared handler is attached further down. If the
            // VehiclePicture setter later replaces it, the handler stays on this first instance.
            vehiclepicture = new Picture();
            // Index 0 is "Show Active" in the designer's item order. It is set before the
            // SelectedIndexChanged handler is attached further down, so construction does not call
            // LoadAllVehicles.
            comboBoxVehicleStatus.SelectedIndex = 0;
            Shown += VehicleView_Shown;
            vehiclecollection = new Vehicle();
            // These are static events on the types. The subscriptions therefore keep working after
            // LoadAllVehicles replaces vehiclecollection.
            Vehicle.VehicleRemoved += vehiclecollection_VehicleRemoved;
            Vehicle.VehicleUpdated += vehiclecollection_VehicleUpdated;
            ReminderCollection.ReminderSkipped += vehiclecollection_ReminderSkipped;
            lvVehicles.SelectedIndexChanged += lvVehicles_SelectedIndexChanged;
            lvVehicles.MouseDown += lvVehicles_MouseDown;
            comboBoxOdometerUnits.SelectedIndexChanged += comboBoxOdometerUnits_SelectedIndexChanged;
            // Finds the fuel log control in its tab page's Controls and publishes it through
            // ViewManager as IFuelLogView. If the control were not in that page, IndexOf would
            // return -1 and the indexer would throw.
            ViewManager.FuelLogView = (IFuelLogView)tabPageFuelLog.Controls[tabPageFuelLog.Controls.IndexOf(FuelLogView)];
            vehiclepicture.ImageCleared += vehiclepicture_ImageCleared;
            tabControl1.SelectedTab = tabPageGeneral;
            loadingListView = false;
            Load += VehicleView_Load;
            comboBoxVehicleStatus.SelectedIndexChanged += comboBoxVehicleStatus_SelectedIndexChanged;
            // Each child view is told which tab page hosts it.
            FileAttachmentControl.TabPageControl = tabPageFileAttachments;
            FuelLogView.TabPageControl = tabPageFuelLog;
            ServiceHistoryView.TabPageControl = tabPageServiceLog;
            ServiceScheduleView.TabPageControl = tabPageServiceSchedule;
            VehiclePartView.TabPageControl = tabPagePartsMaterials;
            // Replaces the designer's HideSelection = false and switches the list to owner
            // drawing.
            lvVehicles.HideSelection = true;
            lvVehicles.OwnerDraw = true;
            // Dirty tracking covers only the controls of the first tab page (General). Edits on
            // the other tabs or in the search box do not set IsDirty.
            WireUpChangedListener(tabControl1.TabPages[0].Controls);
        }

        #region VehicleView members

        /// <summary>
        /// These events are raised with null EventArgs, and the sender differs per event. The
        /// toolbar actions pass this form, PictureAdded passes the file path, and
        /// RemovePictureClicked passes the selected vehicle.
        /// </summary>
        public event EventHandler SaveVehicle;
        public event EventHandler NewVehicle;
        public event EventHandler DeleteVehicle;
        public event EventHandler PictureAdded;
        public event EventHandler RemovePictureClicked;
        /// <summary>
        /// SelectedVehicleChanged passes the new Vehicle as sender, or null after LoadAllVehicles
        /// refills the list.
        /// </summary>
        public event EventHandler SelectedVehicleChanged;

        /// <summary>
        /// Hooks the raw list event, so the handler also runs when the selection is cleared or
        /// reset during refills. It runs after lvVehicles_SelectedIndexChanged, which the
        /// constructor attached first.
        /// </summary>
        public void AddSelectedVehicleChangedListener(EventHandler eventHandler)
        {
            lvVehicles.SelectedIndexChanged += eventHandler;
        }

        public TelreRo.VehicleManager.BLL.PickListItem SelectedVehicleType
        {
            // Falls back to an empty PickListItem when nothing is selected, so callers get an
            // object rather than null.
            get => (TelreRo.VehicleManager.BLL.PickListItem)comboBoxVehicleType.SelectedItem ??
                   new TelreRo.VehicleManager.BLL.PickListItem();
            set
            {
                // IndexOf matches with Equals. A value that is not in the list leaves the current
                // selection unchanged rather than clearing it.
                var index = comboBoxVehicleType.Items.IndexOf(value);
                if (index > -1)
                {
                    comboBoxVehicleType.SelectedItem = comboBoxVehicleType.Items[index];
                }
            }
        }

        public TelreRo.VehicleManager.BLL.PickListItem SelectedDepartment
        {
            // Same null fallback as SelectedVehicleType.
            get => (TelreRo.VehicleManager.BLL.PickListItem)comboBoxDepartment.SelectedItem ??
                   new TelreRo.VehicleManager.BLL.PickListItem();
            set
            {
                // Same rule as for vehicle types: an unknown department keeps the previous
                // selection.
                var index = comboBoxDepartment.Items.IndexOf(value);
                if (index > -1)
                {
                    comboBoxDepartment.SelectedItem = comboBoxDepartment.Items[index];
                }
            }
        }

        /// <summary>
        /// SetFormDirty sets this to true on any tracked edit. Nothing in this class resets it, so
        /// it stays true until outside code assigns false.
        /// </summary>
        public bool IsDirty
        {
            get => isDirty;
            set => isDirty = value;
        }

        public string OdometerUnit
        {
            // Calls ToString on SelectedItem directly, so it throws NullReferenceException when no
            // unit is selected.
            get => comboBoxOdometerUnits.SelectedItem.ToString();
            // FindStringExact returns -1 for an unknown unit name, which clears the selection.
            // comboBoxOdometerUnits_SelectedIndexChanged then falls back to the first item.
            set => comboBoxOdometerUnits.SelectedIndex = comboBoxOdometerUnits.FindStringExact(value);
        }

        public string VIN
        {
            get => txtVIN.Text;
            set => txtVIN.Text = value;
        }

        public string VehicleNumber
        {
            get => txtVehicleNumber.Text;
            set => txtVehicleNumber.Text = value;
        }

        public string Make
        {
            get => txtMake.Text;
            set => txtMake.Text = value;
        }

        public string Model
        {
            get => txtModel.Text;
            set => txtModel.Text = value;
        }

        public int MODELYEAR
        {
            get
            {
                // An empty box maps to int.MinValue, the sentinel for no year. For example, ""
                // gives int.MinValue and "2014" gives 2014.
                if (txtMODELYEAR.Text != null && txtMODELYEAR.Text.Length == 0)
                {
                    return int.MinValue;
                }

                // Parsed with the current culture. Text that is not a whole number makes
                // Convert.ToInt32 throw FormatException.
                return Convert.ToInt32(txtMODELYEAR.Text, System.Globalization.CultureInfo.CurrentCulture);
            }

            set
            {
                // Mirrors the getter: int.MinValue writes an empty box, so an empty year survives
                // a read and write unchanged.
                if (value == int.MinValue)
                {
                    txtMODELYEAR.Text = string.Empty;
                }
                else
                {
                    txtMODELYEAR.Text = value.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }
            }
        }

        public string LicenseNumber
        {
            get => txtLicenseNumber.Text;
            set => txtLicenseNumber.Text = value;
        }

        public string ExteriorColor
        {
            get => txtExteriorColor.Text;
            set => txtExteriorColor.Text = value;
        }

        public Picture VehiclePicture
        {
            get => vehiclepicture;
            set
            {
                // A null picture clears only the displayed image. The previous Picture object
                // stays in vehiclepicture and the getter still returns it.
                if (value != null)
                {
                    vehiclepicture = value;
                    vehiclePictureBox.Image = vehiclepicture.PicturePanelImage;
                }
                else
                {
                    vehiclePictureBox.Image = null;
                }
            }
        }

        public Image VehicleImage
        {
            // Reads and writes the picture box directly, without touching the vehiclepicture
            // field.
            get => vehiclePictureBox.Image;
            set => vehiclePictureBox.Image = value;
        }

        public string VehicleLabel
        {
            // Write-only. It assumes this form sits two parent levels below a MainView; otherwise
            // the cast or the Parent access throws.
            set => ((MainView)Parent.Parent).MainViewSubHeaderLabelText = value;
        }

        /// <summary>
        /// Returns the collection created by the most recent LoadAllVehicles. A reference taken
        /// earlier keeps pointing at the older query result.
        /// </summary>
        public Vehicle Vehicles => vehiclecollection;

        public Vehicle SelectedVehicle
        {
            get
            {
                // The selection lives in the static Vehicle.SelectedVehicle, which other code
                // shares. It reads as null while the list has no rows.
                if (HasVehiclesLoaded)
                {
                    return Vehicle.SelectedVehicle;
                }

                return null;
            }

            set
            {
                if (value != null)
                {
                    // Uses reference comparison. Assigning the same instance does nothing, but a
                    // newly built Vehicle for the same ID passes, which the picture handlers rely
                    // on to reload. Null and empty vehicles (RowCount 0) are ignored.
                    if (Vehicle.SelectedVehicle != value && value.RowCount > 0)
                    {
                        Vehicle.SelectedVehicle = value;

                        // While selectVehicleInListView is moving the list selection,
                        // loadingListView is true and the list is not touched again. This stops
                        // the list handler and this setter from calling each other in a loop.
                        if (!loadingListView)
                        {
                            selectVehicleInListView(Vehicle.SelectedVehicle);
                        }

                        // Raised only after the shared selection and the list have both been
                        // updated, with the vehicle as sender.
                        if (SelectedVehicleChanged != null)
                        {
                            SelectedVehicleChanged(value, null);
                        }
                    }
                }
            }
        }

        public string INSURANCECOMPANY
        {
            get => txtINSURANCECOMPANYName.Text;
            set => txtINSURANCECOMPANYName.Text = value;
        }

        public string InsuranceAccount
        {
            get => txtAccountNumber.Text;
            set => txtAccountNumber.Text = value;
        }

        public string ENGINE
        {
            get => txtENGINESize.Text;
            set => txtENGINESize.Text = value;
        }

        public string Transmission
        {
            get => txtTransmission.Text;
            set => txtTransmission.Text = value;
        }

        public string Notes
        {
            get => txtNotes.Text;
            set => txtNotes.Text = value;
        }

        public DateTime LicenseRenewal
        {
            get => DateTimePickerRenewalDate.Value;
            set => DateTimePickerRenewalDate.Value = value;
        }

        public DateTime InsuranceDueDate
        {
            get => dateTimePickerInsuranceDue.Value;
            set => dateTimePickerInsuranceDue.Value = value;
        }

        public float InsurancePremium
        {
            get
            {
                if (txtPremium.Text != null && txtPremium.Text.Length == 0)
                {
                    return 0;
                }

                // Parsed with the current culture, so "12.50" reads as 12.5 where the decimal
                // separator is a point. Empty text reads as 0, so callers cannot tell an empty box
                // from an entered 0.
                return Convert.ToSingle(txtPremium.Text, System.Globalization.CultureInfo.CurrentCulture);
            }

            set
            {
                // NaN writes an empty box, but 0 writes "0", so the getter and setter are not
                // exact inverses.
                if (!float.IsNaN(value))
                {
                    txtPremium.Text = value.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }
                else
                {
                    txtPremium.Text = string.Empty;
                }
            }
        }

        public float CurrentOdometer
        {
            get
            {
                if (txtOdometer.Text != null && txtOdometer.Text.Length == 0)
                {
                    return 0;
                }

                // Same parsing as InsurancePremium: empty text reads as 0.
                return Convert.ToSingle(txtOdometer.Text, System.Globalization.CultureInfo.CurrentCulture);
            }

            set
            {
                // After writing the box, the setter copies the text into the MainView status bar,
                // for example "Current Odometer: 12345", or "Current Odometer: " for NaN.
                // TopLevelControl must be a MainView or the cast throws.
                if (!float.IsNaN(value))
                {
                    txtOdometer.Text = value.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }
                else
                {
                    txtOdometer.Text = string.Empty;
                }

                ((MainView)TopLevelControl).CurrentOdometerStatusBarText =
                    "Current Odometer: " + txtOdometer.Text;
            }
        }

        /// <summary>
        /// Each of the three child views is found by locating its designer field in its tab page's
        /// Controls and casting it to the interface. A control missing from that page gives IndexOf
        /// -1 and makes the indexer throw.
        /// </summary>
        public IVehiclePartView VehiclePartView =>
            (IVehiclePartView)tabPagePartsMaterials
                .Controls[tabPagePartsMaterials.Controls.IndexOf(vehiclePartView1)];

        public IServiceHistoryView ServiceHistoryView =>
            (IServiceHistoryView)tabPageServiceLog.Controls[tabPageServiceLog.Controls.IndexOf(serviceHistoryView1)];

        public IServiceScheduleView ServiceScheduleView =>
            (IServiceScheduleView)tabPageServiceSchedule
                .Controls[tabPageServiceSchedule.Controls.IndexOf(serviceScheduleView1)];

        public string TireSize
        {
            get => txtTireSize.Text;
            set => txtTireSize.Text = value;
        }

        public bool EnableSave
        {
            get => saveButton.Enabled;
            set => saveButton.Enabled = value;
        }

        public bool EnableNew
        {
            get => newButton.Enabled;
            set => newButton.Enabled = value;
        }

        public bool EnableDelete
        {
            get => deleteButton.Enabled;
            set
            {
                // The two picture links follow the delete button's state rather than having a
                // switch of their own.
                deleteButton.Enabled = value;
                AddPictureLink.Enabled = value;
                RemovePictureLink.Enabled = value;
            }
        }

        public bool EnableDataEntry
        {
            // The getter reports only txtMake's state and treats it as standing for all the fields
            // set below.
            get => txtMake.Enabled;
            set
            {
                txtExteriorColor.Enabled = value;
                txtLicenseNumber.Enabled = value;
                txtMake.Enabled = value;
                txtModel.Enabled = value;
                txtMODELYEAR.Enabled = value;
                txtVIN.Enabled = value;
                txtOdometer.Enabled = value;
                comboBoxDriverOperator.Enabled = value;
                comboBoxOdometerUnits.Enabled = value;
                txtTireSize.Enabled = value;
                comboBoxDepartment.Enabled = value;
                comboBoxVehicleType.Enabled = value;
                txtVehicleNumber.Enabled = value;
                txtENGINESize.Enabled = value;
                txtNotes.Enabled = value;
                txtINSURANCECOMPANYName.Enabled = value;
                txtAccountNumber.Enabled = value;
                txtPremium.Enabled = value;
                txtTransmission.Enabled = value;
                dateTimePickerInsuranceDue.Enabled = value;
                DateTimePickerRenewalDate.Enabled = value;
                // Disabled fields are greyed by hand. The two date pickers change Enabled but keep
                // their colour, because neither list below includes them.
                if (!value)
                {
                    txtExteriorColor.BackColor = Color.LightGray;
                    txtLicenseNumber.BackColor = Color.LightGray;
                    txtMake.BackColor = Color.LightGray;
                    txtModel.BackColor = Color.LightGray;
                    txtMODELYEAR.BackColor = Color.LightGray;
                    txtVIN.BackColor = Color.LightGray;
                    txtOdometer.BackColor = Color.LightGray;
                    comboBoxDriverOperator.BackColor = Color.LightGray;
                    comboBoxOdometerUnits.BackColor = Color.LightGray;
                    txtTireSize.BackColor = Color.LightGray;
                    comboBoxVehicleType.BackColor = Color.LightGray;
                    comboBoxDepartment.BackColor = Color.LightGray;
                    txtVehicleNumber.BackColor = Color.LightGray;
                    txtENGINESize.BackColor = Color.LightGray;
                    txtNotes.BackColor = Color.LightGray;
                    txtINSURANCECOMPANYName.BackColor = Color.LightGray;
                    txtAccountNumber.BackColor = Color.LightGray;
                    txtPremium.BackColor = Color.LightGray;
                    txtTransmission.BackColor = Color.LightGray;
                }
                else
                {
                    txtExteriorColor.BackColor = Color.White;
                    txtLicenseNumber.BackColor = Color.White;
                    txtMake.BackColor = Color.White;
                    txtModel.BackColor = Color.White;
                    txtMODELYEAR.BackColor = Color.White;
                    txtVIN.BackColor = Color.White;
                    txtOdometer.BackColor = Color.White;
                    comboBoxDriverOperator.BackColor = Color.White;
                    comboBoxOdometerUnits.BackColor = Color.White;
                    txtTireSize.BackColor = Color.White;
                    comboBoxVehicleType.BackColor = Color.White;
                    comboBoxDepartment.BackColor = Color.White;
                    txtVehicleNumber.BackColor = Color.White;
                    txtENGINESize.BackColor = Color.White;
                    txtNotes.BackColor = Color.White;
                    txtINSURANCECOMPANYName.BackColor = Color.White;
                    txtAccountNumber.BackColor = Color.White;
                    txtPremium.BackColor = Color.White;
                    txtTransmission.BackColor = Color.White;
                }
            }
        }

        #region Methods

        /// <summary>
        /// Moves the list selection to the given vehicle's row without re-entering the selection
        /// logic. loadingListView stays true for the whole step, and the finally resets it on every
        /// path, including the early return.
        /// </summary>
        private void selectVehicleInListView(Vehicle vehicle)
        {
            try
            {
                string keyName = vehicle.VEHICLEID.ToString();
                loadingListView = true;

                // Select the vehicle in the list view
                if (lvVehicles.SelectedItems.Count > 0)
                {
                    // SubItems[1] is the zero-width VehicleId column. If its text equals the ID,
                    // the row is already selected and nothing more is done.
                    if (lvVehicles.SelectedItems[0].SubItems[1].Text == keyName)
                    {
                        return;
                    }
                }

                lvVehicles.BeginUpdate();
                SelectEntryInListViewByKey(keyName);
            }
            finally
            {
                lvVehicles.EndUpdate();
                loadingListView = false;
            }
        }

        /// <summary>
        /// Rows are keyed by the VEHICLEID string stored in ListViewItem.Name. The selection is
        /// cleared first, so an unknown key leaves no row selected; a known key is selected and
        /// scrolled into view.
        /// </summary>
        public void SelectEntryInListViewByKey(string KeyValue)
        {
            lvVehicles.SelectedItems.Clear();
            if (lvVehicles.Items.ContainsKey(KeyValue))
            {
                lvVehicles.Items[KeyValue].Selected = true;
                lvVehicles.Items[KeyValue].EnsureVisible();
            }
        }

        /// <summary>
        /// Returns 0 rather than -1 for a missing ID, so a caller cannot tell a missing row from
        /// the first row.
        /// </summary>
        private int getListIndex(int vehicleid)
        {
            string vID = vehicleid.ToString();
            if (lvVehicles.Items.ContainsKey(vID))
            {
                return lvVehicles.Items[vID].Index;
            }

            return 0;
        }

        /// <summary>
        /// Returns null when the ID has no row.
        /// </summary>
        private ListViewItem findVehicleListItem(int vehicleid)
        {
            string vID = vehicleid.ToString();
            if (lvVehicles.Items.ContainsKey(vID))
            {
                return lvVehicles.Items[vID];
            }

            return null;
        }

        /// <summary>
        /// Refreshes the selected vehicle's status icon shown in the vehicle list view.
        /// </summary>
        /// <param name="vehicleID"></param>
        public void RefreshSelectedVehicleStatus(int vehicleID)
        {
            try
            {
                // The string indexer returns null for an unknown key. The first property access on
                // lvi then throws NullReferenceException, which the empty catch swallows, so an ID
                // without a row is ignored.
                ListViewItem lvi = lvVehicles.Items[vehicleID.ToString()];
                // A new Vehicle is built from the ID, and its Status is read from that object.
                Vehicle vc = new Vehicle(vehicleID);
                // Each status sets an imageList2 index and a Text: PastDue gives 2 and two spaces,
                // Upcoming gives 1 and one space, UpToDate gives 0 and empty text. This gives each
                // status a distinct value in the status column. Any other status leaves the row as
                // it was.
                switch (vc.Status)
                {
                    case "PastDue":
                        lvi.ImageIndex = 2;
                        lvi.Text = "  ";
                        break;
                    case "Upcoming":
                        lvi.ImageIndex = 1;
                        lvi.Text = " ";
                        break;
                    case "UpToDate":
                        lvi.ImageIndex = 0;
                        lvi.Text = string.Empty;
                        break;
                }
            }
            catch (NullReferenceException)
            {
            }
        }

        private void updateVehicleInListView(Vehicle vehicle)
        {
            // Only existing rows are updated; a vehicle without a row is ignored. SubItems 2 and 3
            // are the number and description columns, and the ID column is left alone.
            string vID = vehicle.VEHICLEID.ToString();
            if (lvVehicles.Items.ContainsKey(vID))
            {
                ListViewItem lvi = lvVehicles.Items[vID];
                lvi.SubItems[2].Text = vehicle.VEHICLENUMBER;
                lvi.SubItems[3].Text = vehicle.ShortDescription;

                switch (vehicle.Status)
                {
                    case "PastDue":
                        lvi.ImageIndex = 2;
                        lvi.Text = "  ";
                        break;
                    case "Upcoming":
                        lvi.ImageIndex = 1;
                        lvi.Text = " ";
                        break;
                    case "UpToDate":
                        lvi.ImageIndex = 0;
                        lvi.Text = string.Empty;
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the type list by reading the collection's current row and advancing with
        /// MoveNext. The do-while expects the cursor to start on the first row, and the RowCount
        /// check keeps an empty collection from being read.
        /// </summary>
        public void LoadVehicleTypeCombo(TelreRo.VehicleManager.BLL.PickListValues VehicleTypes)
        {
            comboBoxVehicleType.Items.Clear();
            // Items are added directly rather than data-bound, so SelectedItem returns the
            // PickListItem object itself.
            comboBoxVehicleType.DisplayMember = "DisplayText";
            comboBoxVehicleType.ValueMember = "PickListValueID";
            try
            {
                if (VehicleTypes.RowCount > 0)
                {
                    comboBoxVehicleType.BeginUpdate();
                    do
                    {
                        comboBoxVehicleType.Items.Add(VehicleTypes.PickListItem);
                    } while (VehicleTypes.MoveNext());
                }
            }
            finally
            {
                comboBoxVehicleType.EndUpdate();
            }
        }

        /// <summary>
        /// Same pattern as LoadVehicleTypeCombo, for departments.
        /// </summary>
        public void LoadDepartmentCombo(TelreRo.VehicleManager.BLL.PickListValues Departments)
        {
            comboBoxDepartment.Items.Clear();
            comboBoxDepartment.DisplayMember = "DisplayText";
            comboBoxDepartment.ValueMember = "PickListValueID";
            try
            {
                if (Departments.RowCount > 0)
                {
                    comboBoxDepartment.BeginUpdate();
                    do
                    {
                        comboBoxDepartment.Items.Add(Departments.PickListItem);
                    } while (Departments.MoveNext());
                }
            }
            finally
            {
                comboBoxDepartment.EndUpdate();
            }
        }

        /// <summary>
        /// Shows the form, clears any selection and selects the first row. That selection raises
        /// SelectedIndexChanged, which loads the first vehicle into SelectedVehicle. With no rows,
        /// nothing is selected.
        /// </summary>
        public void Display()
        {
            Show();
            lvVehicles.Focus();
            foreach (ListViewItem lvi in lvVehicles.Items)
            {
                lvi.Selected = false;
            }

            if (lvVehicles.Items.Count > 0)
            {
                lvVehicles.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Clears all vehicle entries from the list view.
        /// </summary>
        private void ClearVehicleListViewEntries()
        {
            // Empties the vehicle list and the rows of the service history, service schedule and
            // fuel log child views, then refreshes their record counts. This leaves no child view
            // showing rows for a vehicle that is no longer listed.
            try
            {
                lvVehicles.BeginUpdate();
                lvVehicles.Items.Clear();

                ServiceHistoryView.DataEntryView.ClearListViewEntries();
                ServiceHistoryView.ClearExpenses();

                ServiceScheduleView.DataEntryView.ClearListViewEntries();

                FuelLogView.DataEntryView.ClearListViewEntries();

                ServiceHistoryView.DataEntryView.UpdateRecordCount();

                ServiceHistoryView.ClearExpenses();

                ServiceScheduleView.DataEntryView.UpdateRecordCount();

                FuelLogView.UpdateRecordCount();
            }
            finally
            {
                lvVehicles.EndUpdate();
            }
        }

        /// <summary>
        /// Queries vehicles under the status filter, rebuilds the list in one AddRange and selects
        /// the first row, then raises VehiclesLoaded and SelectedVehicleChanged with a null sender.
        /// The finally restores the cursor even if the query throws.
        /// </summary>
        public void LoadAllVehicles()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                vehiclecollection = new Vehicle();

                // Only these five columns are requested for the list rows.
                vehiclecollection.Query.AddResultColumn("VEHICLEID");
                vehiclecollection.Query.AddResultColumn("VEHICLENUMBER");
                vehiclecollection.Query.AddResultColumn("MAKE");
                vehiclecollection.Query.AddResultColumn("MODEL");
                vehiclecollection.Query.AddResultColumn("MODELYEAR");

                // Maps the filter text to STATUS: "Show Inactive" gives STATUS = 0, "Show Active"
                // gives STATUS = 1, and "Show All" adds no condition. The strings must match the
                // combo items exactly.
                if (comboBoxVehicleStatus.SelectedItem.ToString() != "Show All")
                {
                    if (comboBoxVehicleStatus.SelectedItem.ToString() == "Show Inactive")
                    {
                        vehiclecollection.Where.STATUS.Value = 0;
                    }

                    if (comboBoxVehicleStatus.SelectedItem.ToString() == "Show Active")
                    {
                        vehiclecollection.Where.STATUS.Value = 1;
                    }

                    vehiclecollection.Where.STATUS.Operator = WhereParameter.Operand.Equal;
                }

                vehiclecollection.Query.Load();

                // Rows are built into an array first. The old entries are cleared only after the
                // query has run, and the new rows are added in one call.
                var li = new ListViewItem[vehiclecollection.RowCount];

                for (int i = 0; i < vehiclecollection.RowCount; i++)
                {
                    li[i] = new ListViewItem(string.Empty);

                    // Name is the key that ContainsKey and the string indexer use elsewhere. The
                    // second column repeats the ID for code that reads SubItems[1].
                    li[i].Name = vehiclecollection.VEHICLEID.ToString();

                    li[i].SubItems.Add(vehiclecollection.VEHICLEID.ToString(System.Globalization.CultureInfo.CurrentCulture));
                    li[i].SubItems.Add(vehiclecollection.VEHICLENUMBER);
                    li[i].SubItems.Add(vehiclecollection.ShortDescription);

                    switch (vehiclecollection.Status)
                    {
                        case "PastDue":
                            li[i].ImageIndex = 2;
                            li[i].Text = "  ";
                            break;
                        case "Upcoming":
                            li[i].ImageIndex = 1;
                            li[i].Text = " ";
                            break;
                        case "UpToDate":
                            li[i].ImageIndex = 0;
                            li[i].Text = string.Empty;
                            break;
                    }

                    // Advances the collection cursor so the next pass reads the next row. The loop
                    // count comes from RowCount, not from MoveNext's result.
                    vehiclecollection.MoveNext();
                }

                //clear entries and refill list
                ClearVehicleListViewEntries();
                // Because the list is cleared only after the query, the old list stays in place if
                // the query throws.
                lvVehicles.Items.AddRange(li);

                // Display selects the first row, which sets SelectedVehicle before the two events
                // below are raised.
                Display();

                if (VehiclesLoaded != null)
                {
                    VehiclesLoaded(null, null);
                }

                if (SelectedVehicleChanged != null)
                {
                    SelectedVehicleChanged(null, null);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same pattern for drivers, with PersonItem objects shown by DisplayName.
        /// </summary>
        public void LoadPersonnelCombo(TelreRo.VehicleManager.BLL.PERSONNELVIEW Personnel)
        {
            comboBoxDriverOperator.Items.Clear();
            comboBoxDriverOperator.DisplayMember = "DisplayName";
            comboBoxDriverOperator.ValueMember = "PersonnelID";
            try
            {
                if (Personnel.RowCount > 0)
                {
                    comboBoxDriverOperator.BeginUpdate();
                    do
                    {
                        comboBoxDriverOperator.Items.Add(Personnel.PersonItem);
                    } while (Personnel.MoveNext());
                }
            }
            finally
            {
                comboBoxDriverOperator.EndUpdate();
            }
        }

        /// <summary>
        /// Adds every odometer unit and selects the one flagged Default; if several are flagged,
        /// the last one wins. The combo is not cleared first. Selecting an item raises
        /// comboBoxOdometerUnits_SelectedIndexChanged, which updates the global default unit and
        /// settings.
        /// </summary>
        public void LoadOdometerUnits()
        {
            var ouc = new UnitOfMeasureCollection("Odometer");
            try
            {
                comboBoxOdometerUnits.BeginUpdate();
                foreach (UnitOfMeasure uom in ouc)
                {
                    comboBoxOdometerUnits.Items.Add(uom);
                    if (uom.Default) comboBoxOdometerUnits.SelectedItem = uom;
                }
            }
            finally
            {
                comboBoxOdometerUnits.EndUpdate();
            }
        }

        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the control tree. Code elsewhere relies on several values set here. The status
        /// combo items are Show Active, Show Inactive, Show All at indices 0 to 2. The VehicleId
        /// column has zero width and is read as SubItems[1]. The toolbar button texts are matched
        /// in toolBar1_ButtonClick, and General is the first tab page.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VehicleView));
            txtVIN = new TelreRo.UI.Controls.HighlightingTextBox();
            txtOdometer = new TelreRo.UI.Controls.HighlightingTextBox();
            lvVehicles = new TelreRo.UI.Controls.KZListView();
            columnHeaderStatus = new ColumnHeader();
            columnHeader1 = new ColumnHeader();
            columnHeaderVehicleNumber = new ColumnHeader();
            columnHeaderVehicleDescription = new ColumnHeader();
            contextMenuVehicle = new ContextMenuStrip();
            menuItemNewVehicle = new ToolStripMenuItem();
            menuItemDeleteVehicle = new ToolStripMenuItem();
            imageList2 = new ImageList(components);
            imageList16 = new ImageList(components);
            tabControl1 = new TabControl();
            tabPageGeneral = new TabPage();
            groupBoxMechanical = new GroupBox();
            lblENGINESize = new Label();
            lblTransmission = new Label();
            txtENGINESize = new TelreRo.UI.Controls.HighlightingTextBox();
            txtTransmission = new TelreRo.UI.Controls.HighlightingTextBox();
            groupBoxLicense = new GroupBox();
            lblLicenseNumber = new Label();
            lblRenewalDate = new Label();
            txtLicenseNumber = new TelreRo.UI.Controls.HighlightingTextBox();
            DateTimePickerRenewalDate = new DateTimePicker();
            groupBoxNotes = new GroupBox();
            txtNotes = new TelreRo.UI.Controls.HighlightingTextBox();
            groupBoxInsurance = new GroupBox();
            lblDue = new Label();
            dateTimePickerInsuranceDue = new DateTimePicker();
            txtPremium = new TelreRo.UI.Controls.HighlightingTextBox();
            lblPremium = new Label();
            txtAccountNumber = new TelreRo.UI.Controls.HighlightingTextBox();
            lblAccountNumber = new Label();
            txtINSURANCECOMPANYName = new TelreRo.UI.Controls.HighlightingTextBox();
            lblCompanyName = new Label();
            InformationGroupBox = new GroupBox();
            label6 = new LinkLabel();
            txtVehicleNumber = new TelreRo.UI.Controls.HighlightingTextBox();
            label1 = new Label();
            txtExteriorColor = new TelreRo.UI.Controls.HighlightingTextBox();
            label5 = new Label();
            txtMake = new TelreRo.UI.Controls.HighlightingTextBox();
            txtModel = new TelreRo.UI.Controls.HighlightingTextBox();
            txtMODELYEAR = new TelreRo.UI.Controls.HighlightingTextBox();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            lblVIN = new Label();
            labelVehicleType = new LinkLabel();
            labelDepartment = new LinkLabel();
            lblOdometer = new Label();
            picturePanel = new Panel();
            AddPictureLink = new LinkLabel();
            RemovePictureLink = new LinkLabel();
            vehiclePictureBox = new PictureBox();
            toolBar1 = new ToolStrip();
            newButton = new ToolStripButton();
            saveButton = new ToolStripButton();
            deleteButton = new ToolStripButton();
            imageList1 = new ImageList(components);
            panel1 = new Panel();
            lblTabTitle = new Label();
            tabPageFuelLog = new TabPage();
            FuelLogView = new VehicleManager.UserControls.FuelLogView();
            tabPageServiceSchedule = new TabPage();
            serviceScheduleView1 = new TelreRo.VehicleMaintenance.UserControls.ServiceScheduleView();
            fileAttachmentsView1 = new TelreRo.VehicleMaintenance.UserControls.FileAttachmentsView();
            tabPageServiceLog = new TabPage();
            tabPageFileAttachments = new TabPage();
            serviceHistoryView1 = new TelreRo.VehicleMaintenance.UserControls.ServiceHistoryView();
            tabPagePartsMaterials = new TabPage();
            vehiclePartView1 = new TelreRo.VehicleMaintenance.UserControls.VehiclePartView();
            splitter1 = new Splitter();
            openFileDialog1 = new OpenFileDialog();
            textBox1 = new TelreRo.UI.Controls.HighlightingTextBox();
            txtSearch = new TextBox();
            btnSearch = new Button();
            lvPanel = new Panel();
            comboBoxDriverOperator = new Krypton.Toolkit.KryptonComboBox();
            comboBoxOdometerUnits = new Krypton.Toolkit.KryptonComboBox();
            comboBoxVehicleType = new Krypton.Toolkit.KryptonComboBox();
            comboBoxDepartment = new Krypton.Toolkit.KryptonComboBox();
            comboBoxVehicleStatus = new Krypton.Toolkit.KryptonComboBox();
            labelTireSize = new Label();
            txtTireSize = new TelreRo.UI.Controls.HighlightingTextBox();
            toolBarButtonSetStatus = new ToolStripButton();
            panelLine = new Panel();
            panelToolbar = new Panel();
            tabControl1.SuspendLayout();
            tabPageGeneral.SuspendLayout();
            groupBoxMechanical.SuspendLayout();
            groupBoxLicense.SuspendLayout();
            groupBoxNotes.SuspendLayout();
            groupBoxInsurance.SuspendLayout();
            InformationGroupBox.SuspendLayout();
            picturePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)vehiclePictureBox).BeginInit();
            panelToolbar.SuspendLayout();
            panel1.SuspendLayout();
            tabPageFuelLog.SuspendLayout();
            tabPageServiceSchedule.SuspendLayout();
            tabPageServiceLog.SuspendLayout();
            tabPagePartsMaterials.SuspendLayout();
            lvPanel.SuspendLayout();
            SuspendLayout();
            // 
            // txtVIN
            // 
            txtVIN.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            txtVIN.BackColor = Color.FromArgb(255, 255, 255);
            txtVIN.FocusColor = Color.FromArgb(255, 255, 192);
            txtVIN.Location = new Point(142, 78);
            txtVIN.MaxLength = 25;
            txtVIN.Name = "txtVIN";
            txtVIN.NormalColor = Color.FromArgb(255, 255, 255);
            txtVIN.PanelNumber = 0;
            txtVIN.Size = new Size(149, 20);
            txtVIN.StatusBar = null;
            txtVIN.StatusBarText = "Enter the vehicle VIN.";
            txtVIN.TabIndex = 6;
            // 
            // txtOdometer
            // 
            txtOdometer.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Number;
            txtOdometer.BackColor = Color.FromArgb(255, 255, 255);
            txtOdometer.FocusColor = Color.FromArgb(255, 255, 192);
            txtOdometer.Location = new Point(142, 34);
            txtOdometer.MaxLength = 10;
            txtOdometer.Name = "txtOdometer";
            txtOdometer.NormalColor = Color.FromArgb(255, 255, 255);
            txtOdometer.PanelNumber = 0;
            txtOdometer.Size = new Size(52, 20);
            txtOdometer.StatusBar = null;
            txtOdometer.StatusBarText = "Enter the current Odometer reading.";
            txtOdometer.TabIndex = 5;
            // 
            // comboBoxOdometerUnits
            // 
            comboBoxOdometerUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxOdometerUnits.FormattingEnabled = true;
            comboBoxOdometerUnits.Location = new Point(197, 34);
            comboBoxOdometerUnits.Name = "comboBoxOdometerUnits";
            comboBoxOdometerUnits.Size = new Size(94, 21);
            comboBoxOdometerUnits.TabIndex = 6;
            // 
            // comboBoxVehicleStatus
            // 
            comboBoxVehicleStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxVehicleStatus.FormattingEnabled = true;
            comboBoxVehicleStatus.Items.Add("Show Active");
            comboBoxVehicleStatus.Items.Add("Show Inactive");
            comboBoxVehicleStatus.Items.Add("Show All");
            comboBoxVehicleStatus.Location = new Point(0, 0);
            comboBoxVehicleStatus.Name = "comboBoxVehicleStatus";
            comboBoxVehicleStatus.Size = new Size(95, 21);
            comboBoxVehicleStatus.TabIndex = 0;
            // 
            // lvVehicles
            // 
            lvVehicles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvVehicles.BackColor = Color.FromArgb(241, 239, 226);
            lvVehicles.BorderStyle = BorderStyle.FixedSingle;
            lvVehicles.Columns.AddRange(new ColumnHeader[] { columnHeaderStatus, columnHeader1, columnHeaderVehicleNumber, columnHeaderVehicleDescription });
            lvVehicles.ColumnSortOrder = SortOrder.None;
            lvVehicles.ContextMenuStrip = contextMenuVehicle;
            lvVehicles.EvenColor = Color.FromArgb(241, 239, 226);
            lvVehicles.FullRowSelect = true;
            lvVehicles.GridLines = true;
            lvVehicles.HideSelection = false;
            lvVehicles.Location = new Point(0, 25);
            lvVehicles.MultiSelect = false;
            lvVehicles.Name = "lvVehicles";
            lvVehicles.OddColor = Color.FromArgb(241, 239, 226);
            lvVehicles.Size = new Size(250, 545);
            lvVehicles.SmallImageList = imageList2;
            lvVehicles.SortColumn = -1;
            lvVehicles.TabIndex = 4;
            lvVehicles.UseCompatibleStateImageBehavior = false;
            lvVehicles.View = View.Details;
            lvVehicles.KeyDown += lvVehicles_KeyDown;
            // 
            // columnHeaderStatus
            // 
            columnHeaderStatus.Text = "";
            columnHeaderStatus.Width = 16;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "VehicleId";
            columnHeader1.Width = 0;
            // 
            // columnHeaderVehicleNumber
            // 
            columnHeaderVehicleNumber.Text = "Vehicle #";
            columnHeaderVehicleNumber.Width = 82;
            // 
            // columnHeaderVehicleDescription
            // 
            columnHeaderVehicleDescription.Text = "Vehicle";
            columnHeaderVehicleDescription.Width = 130;
            // 
            // contextMenuVehicle
            // 
            contextMenuVehicle.Items.AddRange(new ToolStripItem[] { menuItemNewVehicle, menuItemDeleteVehicle });
            // 
            // menuItemNewVehicle
            // 
            menuItemNewVehicle.Text = "New Vehicle...";
            menuItemNewVehicle.Click += menuItemNewVehicle_Click;
            // 
            // menuItemDeleteVehicle
            // 
            menuItemDeleteVehicle.Text = "Delete Vehicle...";
            menuItemDeleteVehicle.Click += menuItemDeleteVehicle_Click;
            // 
            // imageList2
            // 
            imageList2.ImageStream = (ImageListStreamer)resources.GetObject("imageList2.ImageStream");
            imageList2.TransparentColor = Color.Transparent;
            imageList2.Images.SetKeyName(0, "");
            imageList2.Images.SetKeyName(1, "");
            imageList2.Images.SetKeyName(2, "");
            // 
            // imageList16
            // 
            imageList16.ImageStream = (ImageListStreamer)resources.GetObject("imageList16.ImageStream");
            imageList16.TransparentColor = Color.Transparent;
            imageList16.Images.SetKeyName(0, "");
            imageList16.Images.SetKeyName(1, "");
            imageList16.Images.SetKeyName(2, "");
            imageList16.Images.SetKeyName(3, "");
            imageList16.Images.SetKeyName(4, "FuelPumpIcon16.png");
            imageList16.Images.SetKeyName(5, "kcontrol.png");
            imageList16.Images.SetKeyName(6, "alarmd.png");
            imageList16.Images.SetKeyName(7, "misc.png");
            imageList16.Images.SetKeyName(8, "karm16.png");
            imageList16.Images.SetKeyName(9, "attach16.png");
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPageGeneral);
            tabControl1.Controls.Add(tabPageFuelLog);
            tabControl1.Controls.Add(tabPageServiceSchedule);
            tabControl1.Controls.Add(tabPageServiceLog);
            tabControl1.Controls.Add(tabPagePartsMaterials);
            tabControl1.Controls.Add(tabPageFileAttachments);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.ImageList = imageList16;
            tabControl1.Location = new Point(255, 5);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(530, 570);
            tabControl1.TabIndex = 5;
            // 
            // tabPageGeneral
            // 
            tabPageGeneral.AutoScroll = true;
            tabPageGeneral.BackColor = Color.FromArgb(241, 239, 226);
            tabPageGeneral.Controls.Add(groupBoxMechanical);
            tabPageGeneral.Controls.Add(groupBoxLicense);
            tabPageGeneral.Controls.Add(groupBoxNotes);
            tabPageGeneral.Controls.Add(groupBoxInsurance);
            tabPageGeneral.Controls.Add(InformationGroupBox);
            tabPageGeneral.Controls.Add(panelToolbar);
            tabPageGeneral.Controls.Add(panel1);
            tabPageGeneral.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabPageGeneral.Location = new Point(4, 22);
            tabPageGeneral.Name = "tabPageGeneral";
            tabPageGeneral.Size = new Size(522, 544);
            tabPageGeneral.TabIndex = 0;
            tabPageGeneral.Text = "General";
            // 
            // groupBoxMechanical
            // 
            groupBoxMechanical.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBoxMechanical.Controls.Add(lblENGINESize);
            groupBoxMechanical.Controls.Add(lblTransmission);
            groupBoxMechanical.Controls.Add(txtENGINESize);
            groupBoxMechanical.Controls.Add(txtTransmission);
            groupBoxMechanical.Controls.Add(txtTireSize);
            groupBoxMechanical.Controls.Add(labelTireSize);
            groupBoxMechanical.FlatStyle = FlatStyle.System;
            groupBoxMechanical.Location = new Point(264, 312);
            groupBoxMechanical.Name = "groupBoxMechanical";
            groupBoxMechanical.Size = new Size(248, 99);
            groupBoxMechanical.TabIndex = 19;
            groupBoxMechanical.TabStop = false;
            groupBoxMechanical.Text = "Mechanical";
            // 
            // lblENGINESize
            // 
            lblENGINESize.BackColor = Color.FromArgb(241, 239, 226);
            lblENGINESize.ForeColor = Color.Black;
            lblENGINESize.Location = new Point(8, 19);
            lblENGINESize.Name = "lblENGINESize";
            lblENGINESize.Size = new Size(72, 16);
            lblENGINESize.TabIndex = 13;
            lblENGINESize.Text = "Engine:";
            // 
            // lblTransmission
            // 
            lblTransmission.BackColor = Color.FromArgb(241, 239, 226);
            lblTransmission.ForeColor = Color.Black;
            lblTransmission.Location = new Point(8, 46);
            lblTransmission.Name = "lblTransmission";
            lblTransmission.Size = new Size(76, 16);
            lblTransmission.TabIndex = 13;
            lblTransmission.Text = "Transmission:";
            // 
            // txtENGINESize
            // 
            txtENGINESize.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            txtENGINESize.FocusColor = Color.FromArgb(255, 255, 192);
            txtENGINESize.Location = new Point(86, 19);
            txtENGINESize.MaxLength = 25;
            txtENGINESize.Name = "txtENGINESize";
            txtENGINESize.NormalColor = Color.FromArgb(255, 255, 255);
            txtENGINESize.PanelNumber = 0;
            txtENGINESize.Size = new Size(136, 20);
            txtENGINESize.StatusBar = null;
            txtENGINESize.StatusBarText = "";
            txtENGINESize.TabIndex = 12;
            // 
            // txtTransmission
            // 
            txtTransmission.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            txtTransmission.FocusColor = Color.FromArgb(255, 255, 192);
            txtTransmission.Location = new Point(86, 46);
            txtTransmission.MaxLength = 25;
            txtTransmission.Name = "txtTransmission";
            txtTransmission.NormalColor = Color.FromArgb(255, 255, 255);
            txtTransmission.PanelNumber = 0;
            txtTransmission.Size = new Size(136, 20);
            txtTransmission.StatusBar = null;
            txtTransmission.StatusBarText = "";
            txtTransmission.TabIndex = 13;
            // 
            // groupBoxLicense
            // 
            groupBoxLicense.Controls.Add(lblLicenseNumber);
            groupBoxLicense.Controls.Add(lblRenewalDate);
            groupBoxLicense.Controls.Add(txtLicenseNumber);
            groupBoxLicense.Controls.Add(DateTimePickerRenewalDate);
            groupBoxLicense.FlatStyle = FlatStyle.System;
            groupBoxLicense.Location = new Point(8, 312);
            groupBoxLicense.Name = "groupBoxLicense";
            groupBoxLicense.Size = new Size(240, 79);
            groupBoxLicense.TabIndex = 17;
            groupBoxLicense.TabStop = false;
            groupBoxLicense.Text = "License/Registration";
            // 
            // lblLicenseNumber
            // 
            lblLicenseNumber.ForeColor = Color.Black;
            lblLicenseNumber.Location = new Point(8, 19);
            lblLicenseNumber.Name = "lblLicenseNumber";
            lblLicenseNumber.Size = new Size(70, 16);
            lblLicenseNumber.TabIndex = 18;
            lblLicenseNumber.Text = "Plate/Tag #:";
            // 
            // lblRenewalDate
            // 
            lblRenewalDate.BackColor = Color.FromArgb(241, 239, 226);
            lblRenewalDate.ForeColor = Color.Black;
            lblRenewalDate.Location = new Point(8, 45);
            lblRenewalDate.Name = "lblRenewalDate";
            lblRenewalDate.Size = new Size(76, 16);
            lblRenewalDate.TabIndex = 13;
            lblRenewalDate.Text = "Renewal:";
            // 
            // txtLicenseNumber
            // 
            txtLicenseNumber.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            txtLicenseNumber.FocusColor = Color.FromArgb(255, 255, 192);
            txtLicenseNumber.Location = new Point(86, 19);
            txtLicenseNumber.MaxLength = 25;
            txtLicenseNumber.Name = "txtLicenseNumber";
            txtLicenseNumber.NormalColor = Color.FromArgb(255, 255, 255);
            txtLicenseNumber.PanelNumber = 0;
            txtLicenseNumber.Size = new Size(136, 20);
            txtLicenseNumber.StatusBar = null;
            txtLicenseNumber.StatusBarText = "";
            txtLicenseNumber.TabIndex = 6;
            // 
            // DateTimePickerRenewalDate
            // 
            DateTimePickerRenewalDate.Format = DateTimePickerFormat.Short;
            DateTimePickerRenewalDate.Location = new Point(86, 45);
            DateTimePickerRenewalDate.Name = "DateTimePickerRenewalDate";
            DateTimePickerRenewalDate.Size = new Size(136, 20);
            DateTimePickerRenewalDate.TabIndex = 7;
            // 
            // groupBoxNotes
            // 
            groupBoxNotes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBoxNotes.Controls.Add(txtNotes);
            groupBoxNotes.FlatStyle = FlatStyle.System;
            groupBoxNotes.Location = new Point(264, 417);
            groupBoxNotes.Name = "groupBoxNotes";
            groupBoxNotes.Size = new Size(248, 110);
            groupBoxNotes.TabIndex = 20;
            groupBoxNotes.TabStop = false;
            groupBoxNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            txtNotes.Dock = DockStyle.Fill;
            txtNotes.Location = new Point(3, 16);
            txtNotes.MaxLength = 4096;
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.ScrollBars = ScrollBars.Vertical;
            txtNotes.Size = new Size(242, 91);
            txtNotes.TabIndex = 0;
            // 
            // groupBoxInsurance
            // 
            groupBoxInsurance.Controls.Add(lblDue);
            groupBoxInsurance.Controls.Add(dateTimePickerInsuranceDue);
            groupBoxInsurance.Controls.Add(txtPremium);
            groupBoxInsurance.Controls.Add(lblPremium);
            groupBoxInsurance.Controls.Add(txtAccountNumber);
            groupBoxInsurance.Controls.Add(lblAccountNumber);
            groupBoxInsurance.Controls.Add(txtINSURANCECOMPANYName);
            groupBoxInsurance.Controls.Add(lblCompanyName);
            groupBoxInsurance.FlatStyle = FlatStyle.System;
            groupBoxInsurance.Location = new Point(9, 397);
            groupBoxInsurance.Name = "groupBoxInsurance";
            groupBoxInsurance.Size = new Size(239, 127);
            groupBoxInsurance.TabIndex = 18;
            groupBoxInsurance.TabStop = false;
            groupBoxInsurance.Text = "Insurance";
            // 
            // lblDue
            // 
            lblDue.Location = new Point(24, 104);
            lblDue.Name = "lblDue";
            lblDue.Size = new Size(30, 16);
            lblDue.TabIndex = 12;
            lblDue.Text = "Due:";
            // 
            // dateTimePickerInsuranceDue
            // 
            dateTimePickerInsuranceDue.Format = DateTimePickerFormat.Short;
            dateTimePickerInsuranceDue.Location = new Point(64, 100);
            dateTimePickerInsuranceDue.Name = "dateTimePickerInsuranceDue";
            dateTimePickerInsuranceDue.Size = new Size(95, 20);
            dateTimePickerInsuranceDue.TabIndex = 11;
            // 
            // txtPremium
            // 
            txtPremium.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Decimal;
            txtPremium.BackColor = Color.FromArgb(255, 255, 255);
            txtPremium.FocusColor = Color.FromArgb(255, 255, 192);
            txtPremium.Location = new Point(64, 74);
            txtPremium.MaxLength = 25;
            txtPremium.Name = "txtPremium";
            txtPremium.NormalColor = Color.FromArgb(255, 255, 255);
            txtPremium.PanelNumber = 0;
            txtPremium.Size = new Size(46, 20);
            txtPremium.StatusBar = null;
            txtPremium.StatusBarText = "Enter the vehicle VIN.";
            txtPremium.TabIndex = 10;
            txtPremium.TextChanged += txtPremium_TextChanged;
            txtPremium.Leave += txtPremium_Leave;
            // 
            // lblPremium
            // 
            lblPremium.Location = new Point(8, 74);
            lblPremium.Name = "lblPremium";
            lblPremium.Size = new Size(56, 16);
            lblPremium.TabIndex = 9;
            lblPremium.Text = "Premium:";
            // 
            // txtAccountNumber
            // 
            txtAccountNumber.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            txtAccountNumber.BackColor = Color.FromArgb(255, 255, 255);
            txtAccountNumber.FocusColor = Color.FromArgb(255, 255, 192);
            txtAccountNumber.Location = new Point(64, 46);
            txtAccountNumber.MaxLength = 25;
            txtAccountNumber.Name = "txtAccountNumber";
            txtAccountNumber.NormalColor = Color.FromArgb(255, 255, 255);
            txtAccountNumber.PanelNumber = 0;
            txtAccountNumber.Size = new Size(165, 20);
            txtAccountNumber.StatusBar = null;
            txtAccountNumber.StatusBarText = "Enter the vehicle VIN.";
            txtAccountNumber.TabIndex = 9;
            // 
            // lblAccountNumber
            // 
            lblAccountNumber.Location = new Point(8, 46);
            lblAccountNumber.Name = "lblAccountNumber";
            lblAccountNumber.Size = new Size(60, 16);
            lblAccountNumber.TabIndex = 7;
            lblAccountNumber.Text = "Account #:";
            // 
            // txtINSURANCECOMPANYName
            // 
            txtINSURANCECOMPANYName.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            txtINSURANCECOMPANYName.BackColor = Color.FromArgb(255, 255, 255);
            txtINSURANCECOMPANYName.FocusColor = Color.FromArgb(255, 255, 192);
            txtINSURANCECOMPANYName.Location = new Point(64, 20);
            txtINSURANCECOMPANYName.MaxLength = 25;
            txtINSURANCECOMPANYName.Name = "txtINSURANCECOMPANYName";
            txtINSURANCECOMPANYName.NormalColor = Color.FromArgb(255, 255, 255);
            txtINSURANCECOMPANYName.PanelNumber = 0;
            txtINSURANCECOMPANYName.Size = new Size(165, 20);
            txtINSURANCECOMPANYName.StatusBar = null;
            txtINSURANCECOMPANYName.StatusBarText = "Enter the vehicle VIN.";
            txtINSURANCECOMPANYName.TabIndex = 8;
            // 
            // lblCompanyName
            // 
            lblCompanyName.Location = new Point(8, 20);
            lblCompanyName.Name = "lblCompanyName";
            lblCompanyName.Size = new Size(56, 16);
            lblCompanyName.TabIndex = 2;
            lblCompanyName.Text = "Company:";
            // 
            // InformationGroupBox
            // 
            InformationGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            InformationGroupBox.Controls.Add(comboBoxDriverOperator);
            InformationGroupBox.Controls.Add(comboBoxVehicleType);
            InformationGroupBox.Controls.Add(comboBoxDepartment);
            InformationGroupBox.Controls.Add(comboBoxOdometerUnits);
            InformationGroupBox.Controls.Add(label6);
            InformationGroupBox.Controls.Add(txtVehicleNumber);
            InformationGroupBox.Controls.Add(label1);
            InformationGroupBox.Controls.Add(labelDepartment);
            InformationGroupBox.Controls.Add(labelVehicleType);
            InformationGroupBox.Controls.Add(txtExteriorColor);
            InformationGroupBox.Controls.Add(label5);
            InformationGroupBox.Controls.Add(txtMake);
            InformationGroupBox.Controls.Add(txtModel);
            InformationGroupBox.Controls.Add(txtVIN);
            InformationGroupBox.Controls.Add(txtOdometer);
            InformationGroupBox.Controls.Add(txtMODELYEAR);
            InformationGroupBox.Controls.Add(label4);
            InformationGroupBox.Controls.Add(label3);
            InformationGroupBox.Controls.Add(label2);
            InformationGroupBox.Controls.Add(lblVIN);
            InformationGroupBox.Controls.Add(lblOdometer);
            InformationGroupBox.Controls.Add(picturePanel);
            InformationGroupBox.Controls.Add(panelLine);
            InformationGroupBox.Controls.Add(toolBar1);
            InformationGroupBox.FlatStyle = FlatStyle.System;
            InformationGroupBox.Location = new Point(6, 69);
            InformationGroupBox.Name = "InformationGroupBox";
            InformationGroupBox.Size = new Size(506, 239);
            InformationGroupBox.TabIndex = 15;
            InformationGroupBox.TabStop = false;
            InformationGroupBox.Text = "Vehicle Information";
            // 
            // label6
            // 
            label6.FlatStyle = FlatStyle.Flat;
            label6.Location = new Point(142, 153);
            label6.Name = "label6";
            label6.Size = new Size(92, 16);
            label6.TabIndex = 0;
            label6.TabStop = true;
            label6.Text = "Driver/Operator:";
            label6.LinkClicked += PersonnelLink_Clicked;
            // 
            // txtVehicleNumber
            // 
            txtVehicleNumber.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            txtVehicleNumber.FocusColor = Color.FromArgb(255, 255, 192);
            txtVehicleNumber.Location = new Point(142, 123);
            txtVehicleNumber.MaxLength = 15;
            txtVehicleNumber.Name = "txtVehicleNumber";
            txtVehicleNumber.NormalColor = Color.FromArgb(255, 255, 255);
            txtVehicleNumber.PanelNumber = 0;
            txtVehicleNumber.Size = new Size(149, 20);
            txtVehicleNumber.StatusBar = null;
            txtVehicleNumber.StatusBarText = "";
            txtVehicleNumber.TabIndex = 7;
            // 
            // label1
            // 
            label1.BackColor = Color.FromArgb(241, 239, 226);
            label1.ForeColor = Color.Black;
            label1.Location = new Point(142, 108);
            label1.Name = "label1";
            label1.Size = new Size(72, 16);
            label1.TabIndex = 18;
            label1.Text = "Vehicle #:";
            // 
            // labelVehicleType
            // 
            labelVehicleType.BackColor = Color.FromArgb(241, 239, 226);
            labelVehicleType.Click += labelVehicleType_Click;
            labelVehicleType.ForeColor = Color.Black;
            labelVehicleType.Location = new Point(10, 195);
            labelVehicleType.Name = "labelVehicleType";
            labelVehicleType.Size = new Size(72, 16);
            labelVehicleType.TabIndex = 0;
            labelVehicleType.Text = "Type:";
            // 
            // labelDepartment
            // 
            labelDepartment.BackColor = Color.FromArgb(241, 239, 226);
            labelDepartment.Click += labelDepartment_Click;
            labelDepartment.ForeColor = Color.Black;
            labelDepartment.Location = new Point(142, 195);
            labelDepartment.Name = "labelDepartment";
            labelDepartment.Size = new Size(72, 16);
            labelDepartment.TabIndex = 0;
            labelDepartment.Text = "Department:";
            // 
            // txtExteriorColor
            // 
            txtExteriorColor.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            txtExteriorColor.FocusColor = Color.FromArgb(255, 255, 192);
            txtExteriorColor.Location = new Point(11, 167);
            txtExteriorColor.MaxLength = 25;
            txtExteriorColor.Name = "txtExteriorColor";
            txtExteriorColor.NormalColor = Color.FromArgb(255, 255, 255);
            txtExteriorColor.PanelNumber = 0;
            txtExteriorColor.Size = new Size(117, 20);
            txtExteriorColor.StatusBar = null;
            txtExteriorColor.StatusBarText = "";
            txtExteriorColor.TabIndex = 3;
            // 
            // label5
            // 
            label5.ForeColor = Color.Black;
            label5.Location = new Point(11, 153);
            label5.Name = "label5";
            label5.Size = new Size(56, 16);
            label5.TabIndex = 16;
            label5.Text = "Color:";
            // 
            // txtMake
            // 
            txtMake.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            txtMake.FocusColor = Color.FromArgb(255, 255, 192);
            txtMake.Location = new Point(11, 78);
            txtMake.MaxLength = 25;
            txtMake.Name = "txtMake";
            txtMake.NormalColor = Color.FromArgb(255, 255, 255);
            txtMake.PanelNumber = 0;
            txtMake.Size = new Size(117, 20);
            txtMake.StatusBar = null;
            txtMake.StatusBarText = "";
            txtMake.TabIndex = 1;
            // 
            // txtModel
            // 
            txtModel.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            txtModel.FocusColor = Color.FromArgb(255, 255, 192);
            txtModel.Location = new Point(10, 123);
            txtModel.MaxLength = 25;
            txtModel.Name = "txtModel";
            txtModel.NormalColor = Color.FromArgb(255, 255, 255);
            txtModel.PanelNumber = 0;
            txtModel.Size = new Size(117, 20);
            txtModel.StatusBar = null;
            txtModel.StatusBarText = "";
            txtModel.TabIndex = 2;
            // 
            // txtMODELYEAR
            // 
            txtMODELYEAR.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            txtMODELYEAR.FocusColor = Color.FromArgb(255, 255, 192);
            txtMODELYEAR.Location = new Point(10, 34);
            txtMODELYEAR.MaxLength = 4;
            txtMODELYEAR.Name = "txtMODELYEAR";
            txtMODELYEAR.NormalColor = Color.FromArgb(255, 255, 255);
            txtMODELYEAR.PanelNumber = 0;
            txtMODELYEAR.Size = new Size(117, 20);
            txtMODELYEAR.StatusBar = null;
            txtMODELYEAR.StatusBarText = "";
            txtMODELYEAR.TabIndex = 0;
            txtMODELYEAR.KeyPress += txtMODELYEAR_KeyPress;
            // 
            // label4
            // 
            label4.BackColor = Color.FromArgb(241, 239, 226);
            label4.ForeColor = Color.Black;
            label4.Location = new Point(11, 19);
            label4.Name = "label4";
            label4.Size = new Size(72, 16);
            label4.TabIndex = 13;
            label4.Text = "Model Year:";
            // 
            // label3
            // 
            label3.ForeColor = Color.Black;
            label3.Location = new Point(12, 63);
            label3.Name = "label3";
            label3.Size = new Size(56, 16);
            label3.TabIndex = 11;
            label3.Text = "Make:";
            // 
            // label2
            // 
            label2.ForeColor = Color.Black;
            label2.Location = new Point(12, 108);
            label2.Name = "label2";
            label2.Size = new Size(56, 16);
            label2.TabIndex = 10;
            label2.Text = "Model:";
            // 
            // lblVIN
            // 
            lblVIN.ForeColor = Color.Black;
            lblVIN.Location = new Point(142, 63);
            lblVIN.Name = "lblVIN";
            lblVIN.Size = new Size(56, 16);
            lblVIN.TabIndex = 9;
            lblVIN.Text = "VIN #:";
            // 
            // lblOdometer
            // 
            lblOdometer.ForeColor = Color.Black;
            lblOdometer.Location = new Point(142, 19);
            lblOdometer.Name = "lblOdometer";
            lblOdometer.Size = new Size(72, 16);
            lblOdometer.TabIndex = 10;
            lblOdometer.Text = "Odometer:";
            // 
            // picturePanel
            // 
            picturePanel.BackColor = Color.FromArgb(241, 239, 226);
            picturePanel.BorderStyle = BorderStyle.FixedSingle;
            picturePanel.Controls.Add(AddPictureLink);
            picturePanel.Controls.Add(RemovePictureLink);
            picturePanel.Controls.Add(vehiclePictureBox);
            picturePanel.Location = new Point(310, 22);
            picturePanel.Name = "picturePanel";
            picturePanel.Size = new Size(224, 209);
            picturePanel.TabIndex = 14;
            // 
            // AddPictureLink
            // 
            AddPictureLink.FlatStyle = FlatStyle.Flat;
            AddPictureLink.Location = new Point(5, 187);
            AddPictureLink.Name = "AddPictureLink";
            AddPictureLink.Size = new Size(100, 16);
            AddPictureLink.TabIndex = 0;
            AddPictureLink.TabStop = true;
            AddPictureLink.Text = "Change Picture...";
            AddPictureLink.LinkClicked += AddPictureLink_LinkClicked;
            // 
            // RemovePictureLink
            // 
            RemovePictureLink.FlatStyle = FlatStyle.Flat;
            RemovePictureLink.Location = new Point(125, 187);
            RemovePictureLink.Name = "RemovePictureLink";
            RemovePictureLink.Size = new Size(100, 16);
            RemovePictureLink.TabIndex = 0;
            RemovePictureLink.TabStop = true;
            RemovePictureLink.Text = "Clear...";
            RemovePictureLink.LinkClicked += RemovePictureLink_LinkClicked;
            // 
            // vehiclePictureBox
            // 
            vehiclePictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vehiclePictureBox.BackColor = Color.FromArgb(241, 239, 226);
            vehiclePictureBox.Location = new Point(3, 3);
            vehiclePictureBox.Name = "vehiclePictureBox";
            vehiclePictureBox.Size = new Size(219, 179);
            vehiclePictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            vehiclePictureBox.TabIndex = 5;
            vehiclePictureBox.TabStop = false;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "");
            imageList1.Images.SetKeyName(1, "");
            imageList1.Images.SetKeyName(2, "");
            imageList1.Images.SetKeyName(3, "player_play.png");
            imageList1.Images.SetKeyName(4, "player_pause.png");
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(241, 239, 226);
            panel1.Controls.Add(lblTabTitle);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5);
            panel1.Size = new Size(522, 33);
            panel1.TabIndex = 6;
            // 
            // lblTabTitle
            // 
            lblTabTitle.Dock = DockStyle.Top;
            lblTabTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTabTitle.ForeColor = Color.FromArgb(110, 110, 145);
            lblTabTitle.Location = new Point(5, 5);
            lblTabTitle.Name = "lblTabTitle";
            lblTabTitle.Size = new Size(512, 23);
            lblTabTitle.TabIndex = 1;
            lblTabTitle.Text = "General Specifications";
            // 
            // panelToolbar
            // 
            panelToolbar.BackgroundImage = (Image)resources.GetObject("panelToolbar.BackgroundImage");
            panelToolbar.Controls.Add(panelLine);
            panelToolbar.Controls.Add(toolBar1);
            panelToolbar.Dock = DockStyle.Top;
            panelToolbar.Location = new Point(0, 33);
            panelToolbar.Name = "panelToolbar";
            panelToolbar.Size = new Size(522, 32);
            panelToolbar.TabIndex = 20;
            // 
            // panelLine
            // 
            panelLine.BackColor = SystemColors.ControlLight;
            panelLine.Dock = DockStyle.Top;
            panelLine.Location = new Point(0, 31);
            panelLine.Name = "panelLine";
            panelLine.Size = new Size(522, 1);
            panelLine.TabIndex = 21;
            // 
            // toolBar1
            // 
            toolBar1.BackColor = Color.FromArgb(241, 239, 226);
            toolBar1.BackgroundImage = global::VehicleManager.Properties.Resources.TanGradient32;
            toolBar1.Items.AddRange(new ToolStripItem[] { newButton, saveButton, deleteButton, toolBarButtonSetStatus });
            toolBar1.Dock = DockStyle.Fill;
            toolBar1.GripStyle = ToolStripGripStyle.Hidden;
            toolBar1.ImageList = imageList1;
            toolBar1.Location = new Point(0, 0);
            toolBar1.Name = "toolBar1";
            toolBar1.RenderMode = ToolStripRenderMode.System;
            toolBar1.Size = new Size(200, 31);
            toolBar1.TabIndex = 0;
            toolBar1.ItemClicked += toolBar1_ButtonClick;
            // 
            // newButton
            // 
            newButton.ImageIndex = 0;
            newButton.ImageScaling = ToolStripItemImageScaling.None;
            newButton.Name = "newButton";
            newButton.Text = "New";
            // 
            // saveButton
            // 
            saveButton.ImageIndex = 1;
            saveButton.ImageScaling = ToolStripItemImageScaling.None;
            saveButton.Name = "saveButton";
            saveButton.Text = "Save";
            // 
            // deleteButton
            // 
            deleteButton.ImageIndex = 2;
            deleteButton.ImageScaling = ToolStripItemImageScaling.None;
            deleteButton.Name = "deleteButton";
            deleteButton.Text = "Delete";
            // 
            // tabPageFuelLog
            // 
            tabPageFuelLog.BackColor = Color.FromArgb(241, 239, 226);
            tabPageFuelLog.Controls.Add(FuelLogView);
            tabPageFuelLog.ImageIndex = 4;
            tabPageFuelLog.Location = new Point(4, 22);
            tabPageFuelLog.Name = "tabPageFuelLog";
            tabPageFuelLog.Size = new Size(522, 544);
            tabPageFuelLog.TabIndex = 2;
            tabPageFuelLog.Text = "Fuel Log";
            // 
            // FuelLogView
            // 
            FuelLogView.BackColor = Color.FromArgb(241, 239, 226);
            FuelLogView.Dock = DockStyle.Fill;
            FuelLogView.Location = new Point(0, 0);
            FuelLogView.Name = "fuelLogView1";
            FuelLogView.Size = new Size(588, 544);
            FuelLogView.TabIndex = 0;
            // 
            // tabPageServiceSchedule
            // 
            tabPageServiceSchedule.BackColor = Color.FromArgb(241, 239, 226);
            tabPageServiceSchedule.Controls.Add(serviceScheduleView1);
            tabPageServiceSchedule.ImageIndex = 8;
            tabPageServiceSchedule.Location = new Point(4, 22);
            tabPageServiceSchedule.Name = "tabPageServiceSchedule";
            tabPageServiceSchedule.Size = new Size(588, 544);
            tabPageServiceSchedule.TabIndex = 3;
            tabPageServiceSchedule.Text = "Service Schedule";
            // 
            // serviceScheduleView1
            // 
            serviceScheduleView1.BackColor = Color.FromArgb(241, 239, 226);
            serviceScheduleView1.Dock = DockStyle.Fill;
            serviceScheduleView1.Location = new Point(0, 0);
            serviceScheduleView1.Name = "serviceScheduleView1";
            serviceScheduleView1.Size = new Size(588, 544);
            serviceScheduleView1.TabIndex = 0;
            // 
            // tabPageServiceLog
            // 
            tabPageServiceLog.BackColor = Color.FromArgb(241, 239, 226);
            tabPageServiceLog.Controls.Add(serviceHistoryView1);
            tabPageServiceLog.ImageIndex = 5;
            tabPageServiceLog.Location = new Point(4, 22);
            tabPageServiceLog.Name = "tabPageServiceLog";
            tabPageServiceLog.Size = new Size(588, 544);
            tabPageServiceLog.TabIndex = 1;
            tabPageServiceLog.Text = "Service Log";
            // 
            // tabPageFileAttachments
            // 
            tabPageFileAttachments.BackColor = Color.FromArgb(241, 239, 226);
            tabPageFileAttachments.Controls.Add(fileAttachmentsView1);
            tabPageFileAttachments.ImageIndex = 9;
            tabPageFileAttachments.Location = new Point(4, 22);
            tabPageFileAttachments.Name = "tabPageFileAttachments";
            tabPageFileAttachments.Size = new Size(588, 544);
            tabPageFileAttachments.TabIndex = 1;
            tabPageFileAttachments.Text = "File Attachments";
            // 
            // serviceHistoryView1
            // 
            serviceHistoryView1.BackColor = Color.FromArgb(241, 239, 226);
            serviceHistoryView1.Dock = DockStyle.Fill;
            serviceHistoryView1.Location = new Point(0, 0);
            serviceHistoryView1.Name = "serviceHistoryView1";
            serviceHistoryView1.Size = new Size(588, 544);
            serviceHistoryView1.TabIndex = 0;
            // 
            // tabPagePartsMaterials
            // 
            tabPagePartsMaterials.BackColor = Color.FromArgb(241, 239, 226);
            tabPagePartsMaterials.Controls.Add(vehiclePartView1);
            tabPagePartsMaterials.ImageIndex = 7;
            tabPagePartsMaterials.Location = new Point(4, 22);
            tabPagePartsMaterials.Name = "tabPagePartsMaterials";
            tabPagePartsMaterials.Size = new Size(588, 544);
            tabPagePartsMaterials.TabIndex = 5;
            tabPagePartsMaterials.Text = "Parts/Materials";
            // 
            // vehiclePartView1
            // 
            vehiclePartView1.BackColor = Color.FromArgb(241, 239, 226);
            vehiclePartView1.Dock = DockStyle.Fill;
            vehiclePartView1.Location = new Point(0, 0);
            vehiclePartView1.Name = "vehiclePartView1";
            vehiclePartView1.Size = new Size(588, 544);
            vehiclePartView1.TabIndex = 0;
            // 
            // splitter1
            // 
            splitter1.Location = new Point(320, 5);
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(3, 570);
            splitter1.TabIndex = 6;
            splitter1.TabStop = false;
            // 
            // openFileDialog1
            // 
            openFileDialog1.Title = "Select a picture";
            // 
            // textBox1
            // 
            textBox1.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            textBox1.FocusColor = Color.FromArgb(255, 255, 192);
            textBox1.Location = new Point(0, 0);
            textBox1.Name = "textBox1";
            textBox1.NormalColor = Color.FromArgb(255, 255, 255);
            textBox1.PanelNumber = 0;
            textBox1.Size = new Size(100, 20);
            textBox1.StatusBar = null;
            textBox1.StatusBarText = "";
            textBox1.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.Location = new Point(50, 0);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(100, 20);
            txtSearch.TabIndex = 0;
            txtSearch.KeyPress += txtSearch_KeyPress;
            // 
            // btnSearch
            // 
            btnSearch.FlatStyle = FlatStyle.Flat;
            btnSearch.ImageIndex = 3;
            btnSearch.ImageList = imageList16;
            btnSearch.Location = new Point(0, 0);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(30, 20);
            btnSearch.TabIndex = 1;
            btnSearch.Click += btnSearch_Click;
            // 
            // lvPanel
            // 
            lvPanel.Controls.Add(txtSearch);
            lvPanel.Controls.Add(btnSearch);
            lvPanel.Controls.Add(lvVehicles);
            lvPanel.Controls.Add(comboBoxVehicleStatus);
            lvPanel.Dock = DockStyle.Left;
            lvPanel.Location = new Point(5, 5);
            lvPanel.Name = "lvPanel";
            lvPanel.Size = new Size(250, 570);
            lvPanel.TabIndex = 7;
            // 
            // comboBoxDriverOperator
            // 
            comboBoxDriverOperator.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDriverOperator.FormattingEnabled = true;
            comboBoxDriverOperator.Location = new Point(142, 167);
            comboBoxDriverOperator.Name = "comboBoxDriverOperator";
            comboBoxDriverOperator.Size = new Size(149, 21);
            comboBoxDriverOperator.TabIndex = 8;
            // 
            // comboBoxVehicleType
            // 
            comboBoxVehicleType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxVehicleType.FormattingEnabled = true;
            comboBoxVehicleType.Location = new Point(10, 211);
            comboBoxVehicleType.Name = "comboBoxVehicleType";
            comboBoxVehicleType.Size = new Size(117, 21);
            comboBoxVehicleType.TabIndex = 4;
            // 
            // comboBoxDepartment
            // 
            comboBoxDepartment.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDepartment.FormattingEnabled = true;
            comboBoxDepartment.Location = new Point(142, 211);
            comboBoxDepartment.Name = "comboBoxDepartment";
            comboBoxDepartment.Size = new Size(149, 21);
            comboBoxDepartment.TabIndex = 8;
            // 
            // labelTireSize
            // 
            labelTireSize.BackColor = Color.FromArgb(241, 239, 226);
            labelTireSize.ForeColor = Color.Black;
            labelTireSize.Location = new Point(8, 75);
            labelTireSize.Name = "labelTireSize";
            labelTireSize.Size = new Size(76, 16);
            labelTireSize.TabIndex = 14;
            labelTireSize.Text = "Tire Size:";
            // 
            // txtTireSize
            // 
            txtTireSize.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            txtTireSize.FocusColor = Color.FromArgb(255, 255, 192);
            txtTireSize.Location = new Point(86, 72);
            txtTireSize.MaxLength = 25;
            txtTireSize.Name = "txtTireSize";
            txtTireSize.NormalColor = Color.FromArgb(255, 255, 255);
            txtTireSize.PanelNumber = 0;
            txtTireSize.Size = new Size(136, 20);
            txtTireSize.StatusBar = null;
            txtTireSize.StatusBarText = "";
            txtTireSize.TabIndex = 15;
            // 
            // toolBarButtonSetStatus
            // 
            toolBarButtonSetStatus.ImageIndex = 4;
            toolBarButtonSetStatus.ImageScaling = ToolStripItemImageScaling.None;
            toolBarButtonSetStatus.Name = "toolBarButtonSetStatus";
            toolBarButtonSetStatus.Text = "Set Inactive";
            // 
            // fileAttachmentsView1
            // 
            fileAttachmentsView1.Dock = DockStyle.Fill;
            // 
            // VehicleView
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = Color.FromArgb(241, 239, 226);
            ClientSize = new Size(790, 580);
            Controls.Add(splitter1);
            Controls.Add(tabControl1);
            Controls.Add(lvPanel);
            FormBorderStyle = FormBorderStyle.None;
            Name = "VehicleView";
            Padding = new Padding(5);
            Text = "VehicleView";
            tabControl1.ResumeLayout(false);
            tabPageGeneral.ResumeLayout(false);
            groupBoxMechanical.ResumeLayout(false);
            groupBoxMechanical.PerformLayout();
            groupBoxLicense.ResumeLayout(false);
            groupBoxLicense.PerformLayout();
            groupBoxNotes.ResumeLayout(false);
            groupBoxNotes.PerformLayout();
            groupBoxInsurance.ResumeLayout(false);
            groupBoxInsurance.PerformLayout();
            InformationGroupBox.ResumeLayout(false);
            InformationGroupBox.PerformLayout();
            picturePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)vehiclePictureBox).EndInit();
            panelToolbar.ResumeLayout(false);
            panelToolbar.PerformLayout();
            panel1.ResumeLayout(false);
            tabPageFuelLog.ResumeLayout(false);
            tabPageServiceSchedule.ResumeLayout(false);
            tabPageServiceLog.ResumeLayout(false);
            tabPagePartsMaterials.ResumeLayout(false);
            lvPanel.ResumeLayout(false);
            lvPanel.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Lets through only backspace and characters that char.IsNumber accepts; anything else is
        /// marked handled and does not reach the box. Together with MaxLength 4, this limits typed
        /// input to four characters.
        /// </summary>
        private void txtMODELYEAR_KeyPress(object sender, KeyPressEventArgs e)
        {
            const char Backspace = (char)8;
            if (e.KeyChar != Backspace)
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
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

        #region Designer generated fields

        private TelreRo.UI.Controls.HighlightingTextBox txtVIN;
        private TelreRo.UI.Controls.HighlightingTextBox txtOdometer;
        private TelreRo.UI.Controls.KZListView lvVehicles;
        private TabControl tabControl1;
        private TabPage tabPageGeneral;
        private TabPage tabPageServiceLog;
        private TabPage tabPagePartsMaterials;
        private TabPage tabPageFileAttachments;
        private System.Windows.Forms.Splitter splitter1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeaderVehicleNumber;
        private ImageList imageList1;
        private Panel panel1;
        private System.Windows.Forms.ImageList imageList2;
        private ColumnHeader columnHeaderVehicleDescription;
        private TelreRo.UI.Controls.HighlightingTextBox txtModel;
        private TelreRo.UI.Controls.HighlightingTextBox txtMake;
        private System.Windows.Forms.Label lblVIN;
        private System.Windows.Forms.Label lblOdometer;
        private Label label2;
        private Label label3;
        private Label label4;
        private System.Windows.Forms.LinkLabel labelVehicleType;
        private System.Windows.Forms.LinkLabel labelDepartment;
        private TelreRo.UI.Controls.HighlightingTextBox txtMODELYEAR;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Query result behind the list; LoadAllVehicles replaces it on every call.
        /// </summary>
        private Vehicle vehiclecollection;
        private PictureBox vehiclePictureBox;
        private Panel picturePanel;
        private LinkLabel AddPictureLink;
        private LinkLabel RemovePictureLink;
        private OpenFileDialog openFileDialog1;
        private GroupBox InformationGroupBox;
        private Label label5;
        private Label lblLicenseNumber;
        private TelreRo.UI.Controls.HighlightingTextBox txtLicenseNumber;
        private TelreRo.UI.Controls.HighlightingTextBox txtExteriorColor;
        private ImageList imageList16;
        private ColumnHeader columnHeaderStatus;
        private GroupBox groupBoxMechanical;
        private GroupBox groupBoxLicense;
        private GroupBox groupBoxNotes;
        private GroupBox groupBoxInsurance;
        private TabPage tabPageFuelLog;
        private ToolStrip toolBar1;
        private ToolStripButton newButton;
        private ToolStripButton saveButton;
        private ToolStripButton deleteButton;
        private UserControls.FuelLogView FuelLogView;
        private TelreRo.VehicleMaintenance.UserControls.VehiclePartView vehiclePartView1;
        private TelreRo.VehicleMaintenance.UserControls.ServiceHistoryView serviceHistoryView1;
        private TelreRo.VehicleMaintenance.UserControls.ServiceScheduleView serviceScheduleView1;
        private TelreRo.VehicleMaintenance.UserControls.FileAttachmentsView fileAttachmentsView1;
        private TabPage tabPageServiceSchedule;
        /// <summary>
        /// Picture of the selected vehicle. Its ImageCleared event blanks vehiclePictureBox.
        /// </summary>
        private Picture vehiclepicture;
        private System.Windows.Forms.Label lblTabTitle;
        private System.Windows.Forms.ContextMenuStrip contextMenuVehicle;
        private System.Windows.Forms.ToolStripMenuItem menuItemNewVehicle;
        private System.Windows.Forms.ToolStripMenuItem menuItemDeleteVehicle;
        private TextBox txtNotes;
        private TelreRo.UI.Controls.HighlightingTextBox textBox1;
        private TelreRo.UI.Controls.HighlightingTextBox txtENGINESize;
        private TelreRo.UI.Controls.HighlightingTextBox txtTransmission;
        private Label lblENGINESize;
        private Label lblTransmission;
        private Label lblCompanyName;
        private TelreRo.UI.Controls.HighlightingTextBox txtINSURANCECOMPANYName;
        private TelreRo.UI.Controls.HighlightingTextBox txtAccountNumber;
        private Label lblAccountNumber;
        private TelreRo.UI.Controls.HighlightingTextBox txtPremium;
        private Label lblPremium;
        private DateTimePicker dateTimePickerInsuranceDue;
        private Label lblDue;
        private Label lblRenewalDate;
        private DateTimePicker DateTimePickerRenewalDate;
        private Panel lvPanel;
        private TextBox txtSearch;
        private HighlightingTextBox txtVehicleNumber;
        private Label label1;
        private Button btnSearch;
        private LinkLabel label6;
        private Krypton.Toolkit.KryptonComboBox comboBoxDriverOperator;
        private Krypton.Toolkit.KryptonComboBox comboBoxOdometerUnits;
        private Krypton.Toolkit.KryptonComboBox comboBoxVehicleType;
        private Krypton.Toolkit.KryptonComboBox comboBoxDepartment;
        private Krypton.Toolkit.KryptonComboBox comboBoxVehicleStatus;
        private HighlightingTextBox txtTireSize;
        private Label labelTireSize;
        private ToolStripButton toolBarButtonSetStatus;
        private Panel panelToolbar;
        private Panel panelLine;

        #endregion

        /// <summary>
        /// True while selectVehicleInListView changes the list selection, so the SelectedVehicle
        /// setter does not sync the list back.
        /// </summary>
        private bool loadingListView;
        /// <summary>
        /// Exposed through LoadingVehicleInfo; this class only stores it.
        /// </summary>
        private bool loadingVehicleInfo;
        /// <summary>
        /// Raised with the unit name as sender after the default odometer unit changes.
        /// </summary>
        public event EventHandler SelectedOdometerUnitChanged;
        private bool isDirty;

        /// <summary>
        /// BeforeRecordChange fires on mouse presses in the list. SetActive and SetInactive come
        /// from the toolbar status button, and VehiclesLoaded follows each LoadAllVehicles.
        /// </summary>
        public event EventHandler BeforeRecordChange;
        public event EventHandler SetActive;
        public event EventHandler SetInactive;
        public event EventHandler VehiclesLoaded;

        private void labelDepartment_Click(object sender, EventArgs e)
        {
            // Opens the selection field manager as a modal dialog. The type and department combos
            // are not reloaded here after it closes.
            var sfm = new TelreRo.VehicleManager.Forms.SelectionFieldsManager(4);
            sfm.ShowDialog();
        }

        private void labelVehicleType_Click(object sender, EventArgs e)
        {
            var sfm = new TelreRo.VehicleManager.Forms.SelectionFieldsManager(3);
            sfm.ShowDialog();
        }

        private void comboBoxVehicleStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every filter change queries the database again and resets the selection to the first
            // row.
            LoadAllVehicles();
        }

        private void VehicleView_Shown(object sender, EventArgs e)
        {
            // Records this form as the current view in the shared ViewManager each time it is
            // shown.
            ViewManager.CurrentViewName = "VehicleView";
        }

        private void lvVehicles_MouseDown(object sender, MouseEventArgs e)
        {
            // Raised for any mouse press in the list, including right clicks and clicks on empty
            // space. Keyboard navigation changes the selection without raising it.
            if (BeforeRecordChange != null)
            {
                BeforeRecordChange(this, null);
            }
        }

        private void comboBoxOdometerUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection has been cleared, for example by OdometerUnit being set to an
            // unknown name, the first unit is selected instead. An empty combo would throw here.
            if (comboBoxOdometerUnits.SelectedItem == null) comboBoxOdometerUnits.SelectedItem = comboBoxOdometerUnits.Items[0];
            // Builds a new global default unit from the selected name and recomputes the fuel
            // efficiency unit from it and the current efficiency unit. The name is then stored as
            // the most recently used unit.
            UnitOfMeasure.DefaultOdometerUnit = new UnitOfMeasure("Odometer", comboBoxOdometerUnits.SelectedItem.ToString());
            FuelEfficiencyCalculator.UpdateEfficiencyUnit(UnitOfMeasure.DefaultOdometerUnit, UnitOfMeasure.DefaultEfficiencyUnit);
            TelreRo.Common.AppSettings.Default.MRUOdometerUnit = comboBoxOdometerUnits.SelectedItem.ToString();

            if (SelectedOdometerUnitChanged != null)
            {
                SelectedOdometerUnitChanged(comboBoxOdometerUnits.SelectedItem.ToString(), null);
            }
        }

        private void VehicleView_Load(object sender, EventArgs e)
        {
            // Saved settings are applied before the persistence handlers are attached, so
            // restoring widths and sort does not write the same values back.
            LoadUserSettings();
            splitter1.SplitterMoved += splitter1_SplitterMoved;
            lvVehicles.ColumnWidthChanged += lvVehicles_ColumnWidthChanged;
            lvVehicles.SortColumnChanged += lvVehicles_SortColumnChanged;
            lvVehicles.SortOrderChanged += lvVehicles_SortOrderChanged;
            // The search button sits flush right, and the text box starts at x = 100 and ends 5 px
            // before the button. With a 250 px panel and a 30 px button, the button is at x = 220
            // and the box is 250 - 30 - 105 = 115 wide, spanning 100 to 215.
            btnSearch.Location = new Point(lvPanel.Width - btnSearch.Width, 0);
            txtSearch.Location = new Point(100, 0);
            txtSearch.Size = new Size(lvPanel.Width - btnSearch.Width - 105, 25);
        }

        /// <summary>
        /// Sort order and sort column are saved as they change, so LoadUserSettings can restore
        /// them on the next load.
        /// </summary>
        private void lvVehicles_SortOrderChanged(object sender, EventArgs e)
        {
            TelreRo.Common.AppSettings.Default.VEHSortOrder = lvVehicles.ColumnSortOrder;
        }

        private void lvVehicles_SortColumnChanged(object sender, EventArgs e)
        {
            TelreRo.Common.AppSettings.Default.VEHSortColumn = lvVehicles.SortColumn;
        }

        /// <summary>
        /// Saves all three visible column widths whenever any column changes width. The hidden
        /// VehicleId column's width is not saved.
        /// </summary>
        private void lvVehicles_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            TelreRo.Common.AppSettings.Default.VEHColStatusWidth = columnHeaderStatus.Width;
            TelreRo.Common.AppSettings.Default.VEHColVehicleDescriptionWidth = columnHeaderVehicleDescription.Width;
            TelreRo.Common.AppSettings.Default.VEHColVehicleNumberWidth = columnHeaderVehicleNumber.Width;
        }

        private void lvVehicles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty selections, which occur while the list is cleared or reselected, are ignored.
            if (lvVehicles.SelectedItems.Count > 0)
            {
                // A new Vehicle is loaded only when the selected row's ID differs from the current
                // one. For example, with vehicle 7 current, selecting row ID 7 does nothing and
                // selecting row ID 9 loads vehicle 9.
                bool vehicleIsNotAlreadySelected = SelectedVehicle == null || SelectedVehicle.RowCount == 0;
                if (!vehicleIsNotAlreadySelected)
                {
                    vehicleIsNotAlreadySelected = SelectedVehicle.VEHICLEID.ToString() != lvVehicles.SelectedItems[0].SubItems[1].Text;
                }

                if (vehicleIsNotAlreadySelected)
                {
                    // Assigns through the SelectedVehicle setter, which also raises
                    // SelectedVehicleChanged.
                    SelectedVehicle = new Vehicle(Convert.ToInt32(lvVehicles.SelectedItems[0].SubItems[1].Text, System.Globalization.CultureInfo.CurrentCulture));
                }
            }
        }

        private void vehiclepicture_ImageCleared(object sender, EventArgs e)
        {
            // Keeps the displayed image in step when the Picture object clears itself.
            vehiclePictureBox.Image = null;
        }

        private void lvVehicles_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key runs the same confirmed delete as the toolbar and the context menu.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedVehicle();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search text is lower-cased and escaped for use in a filter expression before it
            // is placed inside the LIKE patterns.
            var filterString = TelreRo.Common.Utilities.EscapeSpecialCharactersFilter(txtSearch.Text.ToLower());

            // Loads every row of the driver view with 14 columns and no database condition;
            // matching happens afterwards in memory through Filter.
            var vehicles = new TelreRo.VehicleManager.BLL.VEHICLEDRIVERVIEW();
            vehicles.Query.AddResultColumn("VEHICLEID");
            vehicles.Query.AddResultColumn("MAKE");
            vehicles.Query.AddResultColumn("MODEL");
            vehicles.Query.AddResultColumn("MODELYEAR");
            vehicles.Query.AddResultColumn("VEHICLENUMBER");
            vehicles.Query.AddResultColumn("VIN");
            vehicles.Query.AddResultColumn("LICENSENUMBER");
            vehicles.Query.AddResultColumn("ENGINE");
            vehicles.Query.AddResultColumn("TRANSMISSION");
            vehicles.Query.AddResultColumn("DISPLAYNAME");
            vehicles.Query.AddResultColumn("DEPARTMENT");
            vehicles.Query.AddResultColumn("VEHICLETYPE");
            vehicles.Query.AddResultColumn("NOTES");
            vehicles.Query.AddResultColumn("STATUS");
            vehicles.Query.Load();
            // A row matches when the text appears anywhere in any of the 11 listed columns. For
            // example, "f15" matches a MODEL or VEHICLENUMBER containing it. STATUS and MODELYEAR
            // are fetched but not searched.
            vehicles.Filter = "MAKE Like '%" + filterString + "%' OR " +
                      "MODEL Like '%" + filterString + "%' OR " +
                      "VEHICLENUMBER Like '%" + filterString + "%' OR " +
                      "VIN Like '%" + filterString + "%' OR " +
                      "LICENSENUMBER Like '%" + filterString + "%' OR " +
                      "ENGINE Like '%" + filterString + "%' OR " +
                      "TRANSMISSION Like '%" + filterString + "%' OR " +
                      "DISPLAYNAME Like '%" + filterString + "%' OR " +
                      "DEPARTMENT Like '%" + filterString + "%' OR " +
                      "VEHICLETYPE Like '%" + filterString + "%' OR " +
                      "NOTES Like '%" + filterString + "%'";

            // If any match would be hidden by the list filter (an inactive vehicle under Show
            // Active, or the reverse), the filter switches to Show All at index 2. That change
            // reloads the list through comboBoxVehicleStatus_SelectedIndexChanged, and later rows
            // then match no case. STATUS here is the text Active or Inactive, not the 0 or 1 used
            // by LoadAllVehicles.
            if (vehicles.RowCount > 0)
            {
                do
                {
                    switch (comboBoxVehicleStatus.SelectedItem.ToString())
                    {
                        case "Show Active":
                            if (vehicles.STATUS == "Inactive")
                            {
                                comboBoxVehicleStatus.SelectedIndex = 2;
                            }
                            break;

                        case "Show Inactive":
                            if (vehicles.STATUS == "Active")
                            {
                                comboBoxVehicleStatus.SelectedIndex = 2;
                            }
                            break;
                    }
                } while (vehicles.MoveNext());
            }

            // A single match is selected directly, with no dialog.
            if (vehicles.RowCount == 1)
            {
                SelectedVehicle = new Vehicle(vehicles.VEHICLEID);
            }
            else
            {
                // Zero or several matches open the results dialog. With zero matches it only
                // reports that nothing matched, and OK then selects nothing.
                using (VehicleSearchResult vsr = new VehicleSearchResult(vehicles))
                {
                    if (vehicles.RowCount > 0)
                    {
                        vsr.Message = "Select a vehicle from the search results listed below:";
                    }
                    else
                    {
                        vsr.Message = "Your search did not match any vehicles.";
                    }

                    vsr.ShowDialog();
                    if (vsr.DialogResult == DialogResult.OK)
                    {
                        if (vehicles.RowCount > 0)
                        {
                            SelectedVehicle = vsr.SelectedVehicle;
                        }
                    }

                    vsr.Close();
                }
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For Enter key press
            if (e.KeyChar == '\r')
            {
                // Enter runs the search; the key press is not marked handled.
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Returns true for empty text or text that float.Parse accepts. Otherwise it shows a
        /// message, focuses the box, selects its text and returns false. AllowDecimalPoint alone
        /// permits only digits and the culture's decimal separator, so under a point-separator
        /// culture "12.5" passes while "-5", "1,000" and " 5" fail.
        /// </summary>
        private bool validateSingle(TextBox textBox, string labelName)
        {
            if (textBox.Text.Length != 0)
            {
                try
                {
                    var number = float.Parse(textBox.Text, System.Globalization.NumberStyles.AllowDecimalPoint);
                    return true;
                }
                catch
                {
                    MessageBox.Show("The \'" + labelName + "\' value (" + textBox.Text +
                                  ") does not appear to be a valid number.  Please enter a valid number in the \'" +
                                  labelName + "\' field.");
                    textBox.Focus();
                    textBox.SelectAll();
                    return false;
                }
            }

            return true;
        }

        private void txtPremium_TextChanged(object sender, EventArgs e)
        {
            // Validation runs on every text change as well as on leaving the box, so each
            // keystroke that leaves invalid text shows the message. Neither handler uses the
            // result.
            validateSingle((TextBox)sender, "Insurance Premium");
        }

        private void txtPremium_Leave(object sender, EventArgs e)
        {
            validateSingle((TextBox)sender, "Insurance Premium");
        }

        private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Same layout as in VehicleView_Load, recomputed for the new panel width; the split
            // position is then saved.
            btnSearch.Location = new Point(lvPanel.Width - btnSearch.Width, 0);
            txtSearch.Size = new Size(lvPanel.Width - btnSearch.Width - 105, 25);
            TelreRo.Common.AppSettings.Default.SplitPosition = splitter1.SplitPosition;
        }

        private void vehiclecollection_VehicleUpdated(object sender, EventArgs e)
        {
            // Vehicle.VehicleUpdated passes the changed Vehicle as sender.
            var vehicle = (Vehicle)sender;
            updateVehicleInListView(vehicle);
        }

        private void vehiclecollection_ReminderSkipped(object sender, EventArgs e)
        {
            // ReminderSkipped passes the ReminderCollection as sender, and the row of its Vehicle
            // is refreshed, including the status icon.
            var rc = (ReminderCollection)sender;
            updateVehicleInListView(rc.Vehicle);
        }

        /// <summary>
        /// Appends one row built the same way as in LoadAllVehicles: key, ID, number, description
        /// and status icon. It does not select the row or check for an existing row with the same
        /// key.
        /// </summary>
        public void AddVehicleToListView(Vehicle VehicleToAdd)
        {
            var v = VehicleToAdd;
            ListViewItem lvi = new ListViewItem(string.Empty);

            lvi.Name = v.VEHICLEID.ToString();

            lvi.SubItems.Add(v.VEHICLEID.ToString(System.Globalization.CultureInfo.CurrentCulture));
            lvi.SubItems.Add(v.VEHICLENUMBER.ToString(System.Globalization.CultureInfo.CurrentCulture));
            lvi.SubItems.Add(v.ShortDescription);

            switch (v.Status)
            {
                case "PastDue":
                    lvi.ImageIndex = 2;
                    lvi.Text = "  ";
                    break;
                case "Upcoming":
                    lvi.ImageIndex = 1;
                    lvi.Text = " ";
                    break;
                case "UpToDate":
                    lvi.ImageIndex = 0;
                    lvi.Text = string.Empty;
                    break;
            }

            lvVehicles.Items.Add(lvi);
        }

        private void vehiclecollection_VehicleRemoved(object sender, EventArgs e)
        {
            // Vehicle.VehicleRemoved passes the removed vehicle's ID, boxed, as the sender.
            int vehicleID = (int)sender;
            // The index is taken before removal. Afterwards the row that moved into that slot is
            // selected, or the previous row if the removed one was last. With five rows, removing
            // index 4 leaves four and selects index 3; removing index 1 selects the new index 1.
            int currentItemIndex = getListIndex(vehicleID);
            lvVehicles.Items.Remove(findVehicleListItem(vehicleID));

            if (currentItemIndex < lvVehicles.Items.Count)
            {
                lvVehicles.Items[currentItemIndex].Selected = true;
            }
            else
            {
                if (lvVehicles.Items.Count > 0)
                {
                    lvVehicles.Items[currentItemIndex - 1].Selected = true;
                }
            }
        }

        private void menuItemNewVehicle_Click(object sender, EventArgs e)
        {
            EnterNewVehicle();
        }

        private void menuItemDeleteVehicle_Click(object sender, EventArgs e)
        {
            DeleteSelectedVehicle();
        }

        private void toolBar1_ButtonClick(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                switch (e.ClickedItem.Text)
                {
                    // Dispatches on the button text, which IsActive switches between "Set
                    // Inactive" and "Set Active".
                    case "New":
                        // New raises NewVehicle and then SaveVehicle straight away, so subscribers
                        // are asked to save immediately after the new record is set up.
                        EnterNewVehicle();
                        if (SaveVehicle != null)
                        {
                            SaveVehicle(this, null);
                        }

                        break;

                    case "Save":
                        if (SaveVehicle != null)
                        {
                            SaveVehicle(this, null);
                        }

                        break;

                    case "Delete":
                        DeleteSelectedVehicle();
                        break;

                    case "Set Inactive":
                        if (SetInactive != null)
                        {
                            SetInactive(this, null);
                        }

                        break;

                    case "Set Active":
                        if (SetActive != null)
                        {
                            SetActive(this, null);
                        }

                        break;
                }
            }
            catch (VehicleManager.Presenters.ModelYearFormatException)
            {
                // These format exceptions come from the event subscribers. Each one shows a
                // message and selects the text of the field in error.
                TelreRo.Common.Forms.MessageBoxInformation.Show(
                    "Please enter the model year in a 4 digit year format. For example: 2014, 2019, etc.", 
                    "Incorrect format - Model Year");
                
                txtMODELYEAR.SelectAll();
            }
            catch (VehicleManager.Presenters.InsurancePremiumFormatException)
            {
                TelreRo.Common.Forms.MessageBoxInformation.Show(
                    "Please enter the insurance premium in a number format.", 
                    "Incorrect format - Insurance Premium");

                txtPremium.SelectAll();
            }
            catch (VehicleManager.Presenters.CurrentOdometerFormatException)
            {
                TelreRo.Common.Forms.MessageBoxInformation.Show(
                    "Please enter the odometer in a number format.", 
                    "Incorrect format - Odometer");

                txtOdometer.SelectAll();
            }
        }

        private void EnterNewVehicle()
        {
            // After subscribers set up the new record, focus moves to the model year box, which is
            // first in tab order.
            if (NewVehicle != null)
            {
                NewVehicle(this, null);
            }

            txtMODELYEAR.Focus();
        }

        private void DeleteSelectedVehicle()
        {
            // Checks for rows through the shared ViewManager.VehicleView rather than this
            // instance. The confirmation defaults to No (Button2).
            if (ViewManager.VehicleView.HasVehiclesLoaded)
            {
                DialogResult dr = MessageBox.Show("Are you sure you want to delete this vehicle and all related service information?",
                                                  "Delete vehicle?",
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    DeleteVehicle(this, null);
                }
            }
            else
            {
                MessageBox.Show("There are 0 vehicles in the database to delete.");
            }
        }

        private void AddPictureLink_LinkClicked(object sender,
                                                LinkLabelLinkClickedEventArgs e)
        {
            // A new dialog is built on each click, limited to JPEG, PNG and BMP files.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Select a picture";
            openFileDialog.Filter = "Image Files|*.jpg;*.png;*.bmp;*.jpeg";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (PictureAdded != null)
                    {
                        // The chosen path is passed as sender. The exceptions caught below are
                        // those the handler throws while reading or saving the file.
                        PictureAdded(openFileDialog.FileName, null);
                        // A new Vehicle for the same ID is assigned so that the setter's reference
                        // check passes and SelectedVehicleChanged fires for the reloaded record.
                        SelectedVehicle = new Vehicle(SelectedVehicle.VEHICLEID);
                    }
                }
                catch (System.IO.IOException)
                {
                    MessageBox.Show("Unable to read the file due to an IO exception.",
                                    "Cannot read file",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
                catch (UnauthorizedAccessException)
                {
                    MessageBox.Show("Unable to read the file due to an unauthorized access exception. You may not have permission to the selected file.",
                                    "Cannot read file",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
                catch (ArgumentException)
                {
                    MessageBox.Show("Unable to add the file. The file may be corrupt or in an invalid format.",
                                    "Cannot add file",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
                catch (ApplicationException)
                {
                    MessageBox.Show("Unable to save the picture. Confirm that you have access to the file and that you have a saved vehicle selected.",
                                    "Cannot save picture",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                }
            }
        }

        private void RemovePictureLink_LinkClicked(object sender,
                                                LinkLabelLinkClickedEventArgs e)
        {
            string Message = "Are you sure you want to remove this picture?";
            string Caption = "Confirm";

            // After confirmation, subscribers get the selected vehicle as sender, and the vehicle
            // is then reloaded the same way as after adding a picture.
            if (TelreRo.Common.Forms.MessageBoxYesNoQuestion.Show(Message, Caption) == DialogResult.Yes)
            {
                if (RemovePictureClicked != null)
                {
                    RemovePictureClicked(SelectedVehicle, null);
                    SelectedVehicle = new Vehicle(SelectedVehicle.VEHICLEID);
                }
            }
        }

        /// <summary>
        /// Opens the personnel view on the selected driver. With no driver selected,
        /// SelectedPersonItem supplies an empty PersonItem and its PersonnelID is passed.
        /// </summary>
        void PersonnelLink_Clicked(object sender,
                                               LinkLabelLinkClickedEventArgs e)
        {
            ((MainView)TopLevelControl).ShowPersonnelView(SelectedPersonItem.PersonnelID);
        }

        #region Private methods

        private void LoadUserSettings()
        {
            // Restores the splitter, the three column widths and the sort settings; SortByColumn
            // then applies the restored sort.
            splitter1.SplitPosition = TelreRo.Common.AppSettings.Default.SplitPosition;
            columnHeaderStatus.Width = TelreRo.Common.AppSettings.Default.VEHColStatusWidth;
            columnHeaderVehicleDescription.Width = TelreRo.Common.AppSettings.Default.VEHColVehicleDescriptionWidth;
            columnHeaderVehicleNumber.Width = TelreRo.Common.AppSettings.Default.VEHColVehicleNumberWidth;
            lvVehicles.SortColumn = TelreRo.Common.AppSettings.Default.VEHSortColumn;
            lvVehicles.ColumnSortOrder = TelreRo.Common.AppSettings.Default.VEHSortOrder;
            lvVehicles.SortByColumn(lvVehicles.SortColumn, false);
        }

        /// <summary>
        /// Recursively attaches SetFormDirty to value-change events. A control with child controls
        /// is only descended into and never subscribed itself, and labels and buttons match no
        /// check. A control that matches more than one check gets more than one subscription, which
        /// only sets the flag repeatedly.
        /// </summary>
        private void WireUpChangedListener(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c.HasChildren)
                {
                    WireUpChangedListener(c.Controls);
                    continue;
                }

                if (c is HighlightingTextBox)
                {
                    c.TextChanged += SetFormDirty;
                }
                if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndexChanged += SetFormDirty;
                }
                if (c is DateTimePicker)
                {
                    ((DateTimePicker)c).ValueChanged += SetFormDirty;
                }
                if (c is Krypton.Toolkit.KryptonComboBox)
                {
                    ((Krypton.Toolkit.KryptonComboBox)c).SelectedIndexChanged += SetFormDirty;
                }
                if (c is Krypton.Toolkit.KryptonTextBox)
                {
                    ((Krypton.Toolkit.KryptonTextBox)c).TextChanged += SetFormDirty;
                }
            }
        }

        /// <summary>
        /// Any tracked change sets the flag, including changes code makes when it fills the fields
        /// for a record.
        /// </summary>
        private void SetFormDirty(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        #endregion

        #region Public properties

        public bool IsActive
        {
            // The active state is read from the button caption: "Set Inactive" means the vehicle
            // is active.
            get { return toolBarButtonSetStatus.Text == "Set Inactive"; }
            set
            {
                // True shows "Set Inactive" with imageList1 index 4, and false shows "Set Active"
                // with index 3. toolBar1_ButtonClick dispatches on this caption.
                if (value)
                {
                    toolBarButtonSetStatus.Text = "Set Inactive";
                    toolBarButtonSetStatus.ImageIndex = 4;
                }
                else
                {
                    toolBarButtonSetStatus.Text = "Set Active";
                    toolBarButtonSetStatus.ImageIndex = 3;
                }
            }
        }

        public bool IsFiltered
        {
            get
            {
                // True for Show Active or Show Inactive.
                return comboBoxVehicleStatus.SelectedItem.ToString() != "Show All";
            }
        }

        /// <summary>
        /// Exposes the attachment control hosted by fileAttachmentsView1.
        /// </summary>
        public TelreRo.VehicleMaintenance.UserControls.FileAttachments FileAttachmentControl => fileAttachmentsView1.FileAttachmentControl;

        public string SelectedTabName => tabControl1.SelectedTab.Name;

        public TelreRo.VehicleManager.BLL.PersonItem SelectedPersonItem
        {
            // Same null fallback and lookup rule as SelectedVehicleType, for drivers.
            get => (TelreRo.VehicleManager.BLL.PersonItem)comboBoxDriverOperator.SelectedItem ??
                   new TelreRo.VehicleManager.BLL.PersonItem();
            set
            {
                var index = comboBoxDriverOperator.Items.IndexOf(value);
                if (index >= 0)
                {
                    comboBoxDriverOperator.SelectedItem = comboBoxDriverOperator.Items[index];
                }
            }
        }

        public bool LoadingVehicleInfo
        {
            get => loadingVehicleInfo;
            set => loadingVehicleInfo = value;
        }

        /// <summary>
        /// Based on the visible list rows, not on the database. Under a filter with no matching
        /// rows it is false, and SelectedVehicle then returns null.
        /// </summary>
        public bool HasVehiclesLoaded => lvVehicles.Items.Count > 0;

        /// <summary>
        /// Counts visible rows, so the value depends on the status filter.
        /// </summary>
        public int VehicleCount => lvVehicles.Items.Count;

        #endregion
    }
}
