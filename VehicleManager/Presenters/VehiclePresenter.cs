/*
 * Binds the vehicle editing form to vehicle records and keeps the two in step. The constructor
 * subscribes to events from the view, the data classes, the personnel and pick list classes and
 * the main form, fills the combos, then asks the view to load all vehicles. A change of selection
 * goes through LoadViewFromModel, which copies the record into the form and clears the dirty flag.
 * Saves, status toggles, attachment changes and picture changes go through UpdateModel, which
 * checks write permission, copies the form back into a record, writes it, saves attachments and
 * reloads the form. The shared _mode field decides whether UpdateModel updates the selected record
 * or inserts a new one: LoadViewFromModel sets it to Edit and NewVehicle sets it to New.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.DAL;
using TelreRo.VehicleMaintenance.BusinessLogic;
using VehicleManager.Forms;

namespace VehicleManager.Presenters
{
    /// <summary>
    /// Presenter for the vehicle form; it reaches the form only through the static
    /// ViewManager.VehicleView, so it holds no reference to the view itself.
    /// </summary>
    public class VehiclePresenter
    {
        #region Member Variables

        /// <summary>
        /// Record most recently read or written. UpdateModel, DeleteVehicle and both picture
        /// handlers reassign it, so the constructor argument only sets its first value.
        /// </summary>
        private Vehicle _vehicle;
        /// <summary>
        /// Starts at New, the enum's default, so a save made before any vehicle has been loaded
        /// inserts a new record.
        /// </summary>
        private EntryMode _mode;

        #endregion

        #region Construction

        /// <summary>
        /// A null argument is replaced by an empty Vehicle so _vehicle is never null after
        /// construction.
        /// </summary>
        public VehiclePresenter(Vehicle vehicleModel)
        {
            if (null == vehicleModel)
            {
                vehicleModel = new Vehicle();
            }

            _vehicle = vehicleModel;
            // These are static events, so odometer, log and schedule changes made in other screens
            // reach this form.
            VEHICLE.OdometerUpdated += VEHICLE_OdometerUpdated;
            SERVICELOGVIEW.ServiceLogUpdated += SERVICELOGVIEW_ServiceLogUpdated;
            ServiceScheduleWithStatus.ServiceScheduleUpdated += ServiceScheduleWithStatus_ServiceScheduleUpdated;
            ServiceScheduleWithStatus.ServiceScheduleDeleted += ServiceScheduleWithStatus_ServiceScheduleDeleted;

            ViewManager.VehicleView.SetActive += VehicleView_SetActive;
            ViewManager.VehicleView.SetInactive += VehicleView_SetInactive;
            ViewManager.VehicleView.SaveVehicle += UpdateModel;
            ViewManager.VehicleView.NewVehicle += NewVehicle;
            ViewManager.VehicleView.DeleteVehicle += DeleteVehicle;
            ViewManager.VehicleView.SelectedVehicleChanged += LoadViewFromModel;
            ViewManager.VehicleView.PictureAdded += Picture_ImageChanged;
            ViewManager.VehicleView.RemovePictureClicked += Picture_ClearImage;
            ViewManager.VehicleView.BeforeRecordChange += VehicleView_BeforeRecordChange;
            Vehicle.VehicleRemoved += CurrentVehicles_VehicleRemoved;
            Vehicle.VehicleAdded += CurrentVehicles_VehicleAdded;
            ViewManager.VehicleView.FileAttachmentControl.FileAdded += FileAttachmentControl_FileAdded;
            ViewManager.VehicleView.FileAttachmentControl.FileRemoved += FileAttachmentControl_FileRemoved;
            // Combos are filled before LoadAllVehicles runs, so the first LoadViewFromModel can
            // select department, type and driver entries that already exist.
            loadPersonnelCombo();
            loadDepartmentsCombo();
            loadVehicleTypesCombo();
            ViewManager.VehicleView.LoadOdometerUnits();
            ServiceEntry.VehicleOdometerUpdated += VehicleOdometerUpdated;
            PERSONNEL.PersonAdded += PERSONNEL_PersonAdded;
            PERSONNEL.PersonDeleted += PERSONNEL_PersonDeleted;
            PERSONNEL.PersonUpdated += PERSONNEL_PersonUpdated;

            PickListValues.DepartmentChanged += PickListValues_DepartmentChanged;
            PickListValues.VehicleTypeChanged += PickListValues_VehicleTypeChanged;

            MainView.MainFormClosing += MainView_MainFormClosing;
            // Subscribed before LoadAllVehicles on the next line so that the very first load also
            // runs VehicleView_VehiclesLoaded.
            ViewManager.VehicleView.VehiclesLoaded += VehicleView_VehiclesLoaded;
            ViewManager.VehicleView.LoadAllVehicles();
        }

        /// <summary>
        /// After a list load, clears the fields and enables entry, save and delete only when
        /// vehicles exist, then fills the form from the current selection. With no selection,
        /// LoadViewFromModel returns early and the cleared fields stay.
        /// </summary>
        private void VehicleView_VehiclesLoaded(object sender, EventArgs e)
        {
            ClearDataEntryFields();
            ViewManager.VehicleView.EnableDataEntry = ViewManager.VehicleView.HasVehiclesLoaded;
            ViewManager.VehicleView.EnableSave = ViewManager.VehicleView.HasVehiclesLoaded;
            ViewManager.VehicleView.EnableDelete = ViewManager.VehicleView.HasVehiclesLoaded;

            LoadViewFromModel(null, null);
        }

        /// <summary>
        /// Shows an odometer change made elsewhere, but only for the selected vehicle. IsDirty is
        /// saved and restored around the assignments so this outside change is not taken as a user
        /// edit.
        /// </summary>
        private void VEHICLE_OdometerUpdated(object sender, EventArgs e)
        {
            VEHICLE vehicle = (VEHICLE)sender;

            Boolean isDirty = ViewManager.VehicleView.IsDirty;

            if (ViewManager.VehicleView.SelectedVehicle.VEHICLEID == vehicle.VEHICLEID)
            {
                ViewManager.VehicleView.CurrentOdometer = vehicle.ODOMETERREADING;
                ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING = vehicle.ODOMETERREADING;

                ViewManager.VehicleView.IsDirty = isDirty;
            }
        }

        /// <summary>
        /// Refreshes the selected vehicle's status, whichever vehicle the log entry belongs to.
        /// </summary>
        private void SERVICELOGVIEW_ServiceLogUpdated(object sender, EventArgs e)
        {
            ViewManager.VehicleView.RefreshSelectedVehicleStatus(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
        }

        /// <summary>
        /// Unlike the delete handler below, this one refreshes the vehicle named by the schedule
        /// itself.
        /// </summary>
        private void ServiceScheduleWithStatus_ServiceScheduleUpdated(object sender, EventArgs e)
        {
            ServiceScheduleWithStatus schedule = (ServiceScheduleWithStatus)sender;
            ViewManager.VehicleView.RefreshSelectedVehicleStatus(schedule.VEHICLE_ID);
        }

        private void ServiceScheduleWithStatus_ServiceScheduleDeleted(object sender, EventArgs e)
        {
            ViewManager.VehicleView.RefreshSelectedVehicleStatus(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
        }

        /// <summary>
        /// STATUS 0 means inactive, matching LoadViewFromModel, where only STATUS 1 shows as
        /// active. When the list is filtered, it is reloaded so the vehicle can drop out of it;
        /// otherwise only the active box is flipped.
        /// </summary>
        private void VehicleView_SetInactive(object sender, EventArgs e)
        {
            if (null == ViewManager.VehicleView.SelectedVehicle)
            {
                return;
            }

            // The status is set on the selected record before UpdateModel, which in Edit mode
            // writes that same record.
            ViewManager.VehicleView.SelectedVehicle.STATUS = 0;
            UpdateModel(sender, null);

            if (ViewManager.VehicleView.IsFiltered)
            {
                ViewManager.VehicleView.LoadAllVehicles();
            }
            else
            {
                ViewManager.VehicleView.IsActive = false;
            }
        }

        /// <summary>
        /// Mirror of VehicleView_SetInactive with STATUS 1.
        /// </summary>
        private void VehicleView_SetActive(object sender, EventArgs e)
        {
            if (null == ViewManager.VehicleView.SelectedVehicle)
            {
                return;
            }

            ViewManager.VehicleView.SelectedVehicle.STATUS = 1;
            UpdateModel(sender, null);

            if (ViewManager.VehicleView.IsFiltered)
            {
                ViewManager.VehicleView.LoadAllVehicles();
            }
            else
            {
                ViewManager.VehicleView.IsActive = true;
            }
        }

        /// <summary>
        /// Reloading keeps the current selection, because loadVehicleTypesCombo restores it.
        /// </summary>
        private void PickListValues_VehicleTypeChanged(object sender, EventArgs e)
        {
            loadVehicleTypesCombo();
        }

        private void PickListValues_DepartmentChanged(object sender, EventArgs e)
        {
            loadDepartmentsCombo();
        }

        /// <summary>
        /// Removing an attachment saves the whole record at once, so pending field edits are
        /// written too and the write-permission check applies.
        /// </summary>
        private void FileAttachmentControl_FileRemoved(object sender, EventArgs e)
        {
            UpdateModel(null, null);
        }

        private void FileAttachmentControl_FileAdded(object sender, EventArgs e)
        {
            UpdateModel(null, null);
        }

        /// <summary>
        /// The save prompt runs before the temporary files are cleared.
        /// </summary>
        private void MainView_MainFormClosing(object sender, EventArgs e)
        {
            CheckIfFormNeedsSaved();
            TempFileManager.ClearFiles();
        }

        /// <summary>
        /// Offers to save pending changes before the view moves to another record.
        /// </summary>
        private void VehicleView_BeforeRecordChange(object sender, EventArgs e)
        {
            CheckIfFormNeedsSaved();
        }

        /// <summary>
        /// Raised with a Vehicle sender from ServiceEntry. Unlike VEHICLE_OdometerUpdated, only the
        /// form field changes here, not SelectedVehicle's reading, and IsDirty is kept as it was.
        /// </summary>
        private void VehicleOdometerUpdated(object sender, EventArgs e)
        {
            if (ViewManager.VehicleView.SelectedVehicle.VEHICLEID == ((Vehicle)sender).VEHICLEID)
            {
                Boolean isDirty = ViewManager.VehicleView.IsDirty;

                ViewManager.VehicleView.CurrentOdometer = ((Vehicle)sender).ODOMETERREADING;

                ViewManager.VehicleView.IsDirty = isDirty;
            }
        }

        /// <summary>
        /// Loads the selected vehicle's model properties into the actives views controls
        /// </summary>
        private void LoadViewFromModel(object sender, EventArgs e)
        {
            try
            {
                // LoadingVehicleInfo is set before the early return, so the finally block always
                // has a flag to reset.
                Vehicle vehicle = ViewManager.VehicleView.SelectedVehicle;
                ViewManager.VehicleView.LoadingVehicleInfo = true;

                // With no selection or an empty record, the fields are left as they are and _mode
                // keeps its value, but the finally block still clears IsDirty.
                if (null == vehicle || vehicle.RowCount <= 0) return;
                // Any later save updates this record instead of inserting one.
                _mode = EntryMode.Edit;

                ViewManager.VehicleView.VIN = vehicle.VIN;
                ViewManager.VehicleView.Make = vehicle.MAKE;
                ViewManager.VehicleView.Model = vehicle.MODEL;
                ViewManager.VehicleView.MODELYEAR = vehicle.MODELYEAR;
                ViewManager.VehicleView.LicenseNumber = vehicle.LICENSENUMBER;
                ViewManager.VehicleView.ExteriorColor = vehicle.EXTERIORCOLOR;
                ViewManager.VehicleView.OdometerUnit = vehicle.ODOMETERUNIT;
                ViewManager.VehicleView.TireSize = vehicle.TIRESIZE;

                // A null or empty byte array clears the image. Bytes that are not a readable image
                // raise ArgumentException from Bitmap, and then the previous image stays shown.
                if (null != vehicle.PICTURE && vehicle.PICTURE.GetLength(0) > 0)
                {
                    try
                    {
                        Bitmap img = new Bitmap(new MemoryStream(vehicle.PICTURE));
                        // Rotates the bitmap by its orientation data so that photos display
                        // upright.
                        img.NormalizeOrientation();
                        ViewManager.VehicleView.VehicleImage = img;
                    }
                    catch (ArgumentException)
                    {
                        MessageBoxInformation.Show("Vehicle Manager was unable to identify the picture file format. " +
                                                    "Please select a valid picture file.",
                                                    "Invalid picture format");
                    }
                }
                else
                {
                    ViewManager.VehicleView.VehicleImage = null;
                }

                ViewManager.VehicleView.IsActive = vehicle.STATUS == 1;
                ViewManager.VehicleView.LicenseRenewal = vehicle.LICENSERENEWAL;
                ViewManager.VehicleView.INSURANCECOMPANY = vehicle.INSURANCECOMPANY;
                ViewManager.VehicleView.InsuranceAccount = vehicle.INSURANCEACCOUNT;
                ViewManager.VehicleView.InsurancePremium = vehicle.INSURANCEPREMIUM;
                ViewManager.VehicleView.InsuranceDueDate = vehicle.INSURANCEDUEDATE;
                ViewManager.VehicleView.CurrentOdometer = vehicle.ODOMETERREADING;
                ViewManager.VehicleView.ENGINE = vehicle.ENGINE;
                ViewManager.VehicleView.Transmission = vehicle.TRANSMISSION;
                ViewManager.VehicleView.Notes = vehicle.NOTES;
                ViewManager.VehicleView.VehicleNumber = vehicle.VEHICLENUMBER;
                // For example, MODELYEAR 2014, MAKE "Alpha" and MODEL "Beta" give "Selected
                // Vehicle: 2014 Alpha Beta".
                ViewManager.VehicleView.VehicleLabel = "Selected Vehicle: "
                                                        + vehicle.MODELYEAR.ToString(CultureInfo.CurrentCulture)
                                                        + " " + vehicle.MAKE.ToString(CultureInfo.CurrentCulture)
                                                        + " " + vehicle.MODEL.ToString(CultureInfo.CurrentCulture);

                // Invalidate then Update repaints the form at once, before the combos and
                // attachments are set.
                ViewManager.VehicleView.Invalidate();
                ViewManager.VehicleView.Update();
                // Only the ID is given; the display text is left empty.
                ViewManager.VehicleView.SelectedDepartment = new PickListItem(vehicle.DEPT_ID, string.Empty);
                ViewManager.VehicleView.SelectedVehicleType = new PickListItem(vehicle.TYPE_ID, string.Empty);

                // The driver is read from the database by setPersonnelValue, not taken from the
                // in-memory record.
                setPersonnelValue();

                // The attachment control is pointed at this vehicle's ID and rebuilt so that it
                // lists that vehicle's files.
                ViewManager.VehicleView.FileAttachmentControl.RecordNumber = vehicle.VEHICLEID;
                ViewManager.VehicleView.FileAttachmentControl.RecordType = "Vehicle";
                ViewManager.VehicleView.FileAttachmentControl.Build();
                // Releases record locks held under this client's GUID.
                Utilities.ReleaseRecordLocks(AppSettings.Default.ClientGUID);
            }
            finally
            {
                // Runs even on the early return, so programmatic field changes above never leave
                // the form marked dirty.
                ViewManager.VehicleView.LoadingVehicleInfo = false;
                ViewManager.VehicleView.IsDirty = false;
            }
        }

        /// <summary>
        /// Copies the form into a record and writes it. A read-only login shows a message and
        /// returns before anything changes. Invalid premium or odometer text leaves the method by
        /// exception before the write, so callers see InsurancePremiumFormatException or
        /// CurrentOdometerFormatException.
        /// </summary>
        private void UpdateModel(object sender, EventArgs e)
        {
            try
            {
                // The exception is thrown and caught right here, so the message display and the
                // return sit in a single place.
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Vehicle record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // Edit writes into the selected record; New builds an empty one that gets its ID from
            // the insert below.
            if (EntryMode.Edit == _mode)
            {
                _vehicle = ViewManager.VehicleView.SelectedVehicle;

                if (null == _vehicle)
                {
                    MessageBoxInformation.Show("A vehicle must be selected to perform this operation", "Select vehicle");
                    return;
                }
            }
            else
            {
                _vehicle = new Vehicle();
            }

            _vehicle.VIN = ViewManager.VehicleView.VIN;
            _vehicle.MAKE = ViewManager.VehicleView.Make;
            _vehicle.MODEL = ViewManager.VehicleView.Model;

            // After the format message the method carries on and saves the other fields.
            try
            {
                _vehicle.MODELYEAR = ViewManager.VehicleView.MODELYEAR;
            }
            catch (FormatException)
            {
                MessageBoxInformation.Show("Please enter the model year in a 4 digit year format. For example: 2014, 2019, etc.",
                                           "Incorrect format - Model Year");
            }

            _vehicle.LICENSENUMBER = ViewManager.VehicleView.LicenseNumber;
            _vehicle.EXTERIORCOLOR = ViewManager.VehicleView.ExteriorColor;
            _vehicle.LICENSERENEWAL = ViewManager.VehicleView.LicenseRenewal;
            _vehicle.INSURANCECOMPANY = ViewManager.VehicleView.INSURANCECOMPANY;
            _vehicle.INSURANCEACCOUNT = ViewManager.VehicleView.InsuranceAccount;
            _vehicle.ODOMETERUNIT = ViewManager.VehicleView.OdometerUnit;
            _vehicle.TIRESIZE = ViewManager.VehicleView.TireSize;
            _vehicle.TYPE_ID = ViewManager.VehicleView.SelectedVehicleType.PickListValueID;
            _vehicle.DEPT_ID = ViewManager.VehicleView.SelectedDepartment.PickListValueID;

            try
            {
                _vehicle.INSURANCEPREMIUM = ViewManager.VehicleView.InsurancePremium;
            }
            catch (FormatException)
            {
                throw new InsurancePremiumFormatException();
            }

            _vehicle.INSURANCEDUEDATE = ViewManager.VehicleView.InsuranceDueDate;

            try
            {
                _vehicle.ODOMETERREADING = ViewManager.VehicleView.CurrentOdometer;
            }
            catch (FormatException)
            {
                throw new CurrentOdometerFormatException();
            }

            _vehicle.ENGINE = ViewManager.VehicleView.ENGINE;
            _vehicle.TRANSMISSION = ViewManager.VehicleView.Transmission;
            _vehicle.NOTES = ViewManager.VehicleView.Notes;
            _vehicle.VEHICLENUMBER = ViewManager.VehicleView.VehicleNumber;
            _vehicle.PERSONNEL_ID = ViewManager.VehicleView.SelectedPersonItem.PersonnelID;

            // In Edit mode, Update's return value is not used.
            if (EntryMode.Edit == _mode)
            {
                _vehicle.Update();
            }

            // The value returned by Update becomes the new ID, and the vehicle is added to the
            // list. LoadViewFromModel below then switches _mode to Edit when the record has rows,
            // so the next save updates instead of inserting again.
            if (EntryMode.New == _mode)
            {
                _vehicle.VEHICLEID = _vehicle.Update();
                ViewManager.VehicleView.AddVehicleToListView(_vehicle);
            }

            // Attachments are saved against the vehicle ID, which a new vehicle has only after the
            // insert above. When a file is in use, the record itself is already written and only
            // the attachment save is reported.
            try
            {
                ViewManager.VehicleView.FileAttachmentControl.RecordNumber = _vehicle.VEHICLEID;
                ViewManager.VehicleView.FileAttachmentControl.RecordType = "Vehicle";
                ViewManager.VehicleView.FileAttachmentControl.Save(true);
            }
            catch (FileInUseException)
            {
                string title = "File in use.";
                string text = "A file attachment is in use by another application. " +
                                "Please close the file and try again.";
                MessageBoxInformation.Show(text, title);
            }

            // Selects the saved record and reloads the form from it. The odometer is set again and
            // IsDirty cleared last, so the form ends up clean.
            ViewManager.VehicleView.SelectedVehicle = _vehicle;
            LoadViewFromModel(null, null);
            ViewManager.VehicleView.CurrentOdometer = _vehicle.ODOMETERREADING;
            ViewManager.VehicleView.IsDirty = false;
        }

        /// <summary>
        /// Asks the user whether to save, once for field edits and once for changed attachments.
        /// Declining the first prompt does not stop the second from appearing. Nothing is asked
        /// when no vehicle is selected or the record is empty.
        /// </summary>
        private void CheckIfFormNeedsSaved()
        {
            if (null == ViewManager.VehicleView.SelectedVehicle ||
                ViewManager.VehicleView.SelectedVehicle.RowCount == 0)
            {
                return;
            }

            string title = "Save Changes?";
            string text = "The current vehicle has been updated. Would you like to save the changes?";

            if (ViewManager.VehicleView.IsDirty)
            {
                if (DialogResult.Yes == MessageBoxYesNoQuestion.Show(text, title))
                {
                    UpdateModel(null, null);
                }

            }

            if (ViewManager.VehicleView.FileAttachmentControl.ContainsUpdatedFiles)
            {
                text = "A file attachment for the current vehicle has been updated. Would you like to save the changes?";

                if (DialogResult.Yes == MessageBoxYesNoQuestion.Show(text, title))
                {
                    UpdateModel(null, null);
                }
            }
        }

        /// <summary>
        /// Sets the entry mode to new
        /// </summary>
        private void NewVehicle(object sender, EventArgs e)
        {
            // The save prompt comes before the permission check, so pending changes are offered
            // even to a read-only login; UpdateModel then refuses them.
            CheckIfFormNeedsSaved();

            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException(
                        "Cannot save Vehicle record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // Mode is set before clearing, so the next save inserts a new record.
            _mode = EntryMode.New;
            ClearDataEntryFields();
        }

        /// <summary>
        /// Resets every field to blank, or for model year and dates to today's year and date, with
        /// premium and odometer at 0.
        /// </summary>
        private static void ClearDataEntryFields()
        {
            ViewManager.VehicleView.VehicleNumber = String.Empty;
            ViewManager.VehicleView.VIN = String.Empty;
            ViewManager.VehicleView.Make = string.Empty;
            ViewManager.VehicleView.Model = string.Empty;
            ViewManager.VehicleView.MODELYEAR = DateTime.Today.Year;
            ViewManager.VehicleView.LicenseNumber = string.Empty;
            ViewManager.VehicleView.ExteriorColor = string.Empty;
            ViewManager.VehicleView.LicenseRenewal = DateTime.Today;
            ViewManager.VehicleView.INSURANCECOMPANY = string.Empty;
            ViewManager.VehicleView.InsuranceAccount = string.Empty;
            ViewManager.VehicleView.InsurancePremium = 0.00f;
            ViewManager.VehicleView.InsuranceDueDate = DateTime.Today;
            ViewManager.VehicleView.ENGINE = String.Empty;
            ViewManager.VehicleView.Transmission = String.Empty;
            ViewManager.VehicleView.Notes = String.Empty;
            ViewManager.VehicleView.CurrentOdometer = 0.0f;
            ViewManager.VehicleView.VehicleNumber = string.Empty;
            ViewManager.VehicleView.TireSize = string.Empty;
            // Clears VehiclePicture; LoadViewFromModel and the picture handlers set VehicleImage
            // instead.
            ViewManager.VehicleView.VehiclePicture = null;

            // This next step is necessary since we are allowing editing of the page during an edit, and we don't want
            // to leave any holdovers from the previous edit.
            ViewManager.VehicleView.EnableDataEntry = true;

            ViewManager.VehicleView.EnableSave = true;

            // Record number 0 binds the attachment control to the unsaved vehicle until
            // UpdateModel gives it an ID.
            ViewManager.VehicleView.FileAttachmentControl.RecordNumber = 0;
            ViewManager.VehicleView.FileAttachmentControl.RecordType = "Vehicle";
            // Do a rebuild on the control to account for unsaved modifications, if any.
            ViewManager.VehicleView.FileAttachmentControl.Build();
        }

        /// <summary>
        /// Deletes the selected vehicle
        /// </summary>
        private void DeleteVehicle(object sender, EventArgs e)
        {
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Vehicle record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // The buttons are adjusted by CurrentVehicles_VehicleRemoved through the
            // Vehicle.VehicleRemoved event, not here.
            _vehicle = ViewManager.VehicleView.SelectedVehicle;
            _vehicle.Remove();
        }

        /// <summary>
        /// The sender's ToString() is used as the picture's file path. The current fields are saved
        /// first, so the selected record holds the latest values before the picture is attached.
        /// </summary>
        private void Picture_ImageChanged(object sender, EventArgs e)
        {
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Vehicle record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            UpdateModel(null, null);
            _vehicle = ViewManager.VehicleView.SelectedVehicle;

            if (null == _vehicle)
            {
                throw new ApplicationException("Vehicle has not been selected.");
            }

            // A path that does not exist raises ApplicationException instead of showing a message.
            if (!File.Exists(sender.ToString()))
            {
                throw new ApplicationException("The file could not be found");
            }

            try
            {
                // The bitmap is built from PICTURE, not from the path, just after PICTUREFILEPATH
                // is set.
                _vehicle.PICTUREFILEPATH = sender.ToString();
                Bitmap img = new Bitmap(new MemoryStream(_vehicle.PICTURE));
                img.NormalizeOrientation();
                ViewManager.VehicleView.VehicleImage = img;
            }
            catch (ArgumentException)
            {
                MessageBoxInformation.Show("Vehicle Manager was unable to identify the picture file format.  Please select a valid picture file.",
                                            "Invalid picture format");
            }
        }

        private void Picture_ClearImage(object sender, EventArgs e)
        {
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Vehicle record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // A vehicle still in New mode is saved first, so a record exists to clear the picture
            // on.
            if (EntryMode.New == _mode)
            {
                UpdateModel(null, null);
            }

            _vehicle = ViewManager.VehicleView.SelectedVehicle;

            if (null == _vehicle)
            {
                throw new ApplicationException("Vehicle has not been selected.");
            }

            // The cleared picture is written with Save, without going through UpdateModel.
            _vehicle.PICTURE = null;
            _vehicle.Save();
            ViewManager.VehicleView.VehicleImage = null;
        }

        /// <summary>
        /// Data entry, save and delete are disabled only once the last vehicle is gone.
        /// </summary>
        private void CurrentVehicles_VehicleRemoved(object sender, EventArgs e)
        {
            if (!ViewManager.VehicleView.HasVehiclesLoaded)
            {
                ViewManager.VehicleView.EnableDataEntry = false;
                ViewManager.VehicleView.EnableSave = false;
                ViewManager.VehicleView.EnableDelete = false;
            }
        }

        private void CurrentVehicles_VehicleAdded(object sender, EventArgs e)
        {
            ViewManager.VehicleView.EnableDelete = true;
        }

        /// <summary>
        /// Personnel changes reload the driver list and reselect the stored driver. IsDirty is
        /// cleared afterwards because the reselection is not a user edit. The two handlers below do
        /// the same.
        /// </summary>
        private void PERSONNEL_PersonUpdated(object sender, EventArgs e)
        {
            loadPersonnelCombo();
            setPersonnelValue();
            ViewManager.VehicleView.IsDirty = false;
        }

        private void PERSONNEL_PersonDeleted(object sender, EventArgs e)
        {
            loadPersonnelCombo();
            setPersonnelValue();
            ViewManager.VehicleView.IsDirty = false;
        }

        private void PERSONNEL_PersonAdded(object sender, EventArgs e)
        {
            loadPersonnelCombo();
            setPersonnelValue();
            ViewManager.VehicleView.IsDirty = false;
        }

        /// <summary>
        /// Keeps the current selection, loads the types, and adds a blank row with a DBNull ID so
        /// that "no type" can be chosen. Sorting by DisplayText ascending puts the blank first,
        /// since an empty string sorts before any non-empty text; the selection is then restored.
        /// </summary>
        private void loadVehicleTypesCombo()
        {
            PickListItem selection = ViewManager.VehicleView.SelectedVehicleType;
            PickListValues vehTypes = new PickListValues();
            vehTypes.LoadVehicleTypes();
            DataRow row = vehTypes.DefaultView.Table.NewRow();
            row["PickListValueID"] = DBNull.Value;
            row["DisplayText"] = string.Empty;
            vehTypes.DefaultView.Table.Rows.Add(row);
            vehTypes.Sort = "DisplayText ASC";

            ViewManager.VehicleView.LoadVehicleTypeCombo(vehTypes);
            ViewManager.VehicleView.SelectedVehicleType = selection;
        }

        /// <summary>
        /// Same steps as loadVehicleTypesCombo, for departments.
        /// </summary>
        private void loadDepartmentsCombo()
        {
            PickListItem selection = ViewManager.VehicleView.SelectedDepartment;
            PickListValues depts = new PickListValues();
            depts.LoadDepartments();
            DataRow row = depts.DefaultView.Table.NewRow();
            row["PickListValueID"] = DBNull.Value;
            row["DisplayText"] = string.Empty;
            depts.DefaultView.Table.Rows.Add(row);
            depts.Sort = "DisplayText ASC";

            ViewManager.VehicleView.LoadDepartmentCombo(depts);
            ViewManager.VehicleView.SelectedDepartment = selection;
        }

        /// <summary>
        /// Loads only active personnel plus a blank entry. The selection is not restored here;
        /// callers run setPersonnelValue afterwards.
        /// </summary>
        private void loadPersonnelCombo()
        {
            PERSONNELVIEW people = new PERSONNELVIEW();
            people.LoadActive();
            DataRow row = people.DefaultView.Table.NewRow();
            row["PERSONNELID"] = System.DBNull.Value;
            row["DISPLAYNAME"] = string.Empty;
            people.DefaultView.Table.Rows.Add(row);

            people.Sort = "DISPLAYNAME ASC";

            ViewManager.VehicleView.LoadPersonnelCombo(people);
        }

        /// <summary>
        /// Reads only PERSONNEL_ID for the selected vehicle's ID from the database and selects that
        /// driver in the form. It does nothing when no vehicle or an empty record is selected.
        /// </summary>
        private void setPersonnelValue()
        {
            if (ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.RowCount > 0)
            {
                int vehicleID = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
                VEHICLE vehicle = new VEHICLE();
                vehicle.Where.VEHICLEID.Value = vehicleID;
                vehicle.Where.VEHICLEID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

                // Add the column to the select statement.
                vehicle.Query.AddResultColumn("PERSONNEL_ID");
                vehicle.Query.Load();

                ViewManager.VehicleView.SelectedPersonItem = vehicle.DriverOperator.PersonItem;
            }
        }

        #endregion

        #region Enumerations

        /// <summary>
        /// New is the first member, so it is also the value of an unassigned field.
        /// </summary>
        private enum EntryMode
        {
            New,
            Edit
        }

        #endregion
    }
}
