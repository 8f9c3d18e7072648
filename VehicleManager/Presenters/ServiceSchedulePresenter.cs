/*
 * Connects the service schedule screen to the schedule data of the selected vehicle. The
 * constructor pushes units and service items into the view, subscribes handlers to view, option,
 * service item, vehicle, reminder and service log events, and then loads the list. Selecting an
 * entry copies its row into the editor fields; saving writes those fields back through
 * saveServiceScheduleEntry, creating a service item first when none is chosen, and then saves file
 * attachments under the entry's ID. Changing the frequency or the service item recomputes the
 * next-due date and odometer in updateNextDueFields from the last completion. The static
 * updatingNextDueFields flag is raised while code writes fields, so that the view's
 * ScheduleUpdated event does not start another recalculation.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.BusinessLogic.Schedule;
using TelreRo.VehicleManager.BLL;

namespace VehicleManager.Presenters
{

    /// <summary>
    /// Presenter class; manages interaction between View and Model.
    /// </summary>
    public class ServiceSchedulePresenter
    {
        #region Class Variables

        /// <summary>
        /// Template object used by newServiceEntry. It is created on first use and kept afterwards,
        /// and each new entry gives it the selected vehicle before reading its reminder frequencies
        /// and due frequency as defaults.
        /// </summary>
        ServiceSchedule scheduleEntryToLoadFrom;

        /// <summary>
        /// Static, so one flag is shared by every instance and by the static methods. It is true
        /// while code writes next-due and schedule fields into the view, and
        /// ServiceScheduleView_ScheduleUpdated returns at once while it is set. Every method that
        /// raises it clears it again in a finally block.
        /// </summary>
        private static bool updatingNextDueFields;

        private enum EntryMode
        {
            New = 0,
            Edit = 1
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        ///
        /// Bind events in the view to handlers in this presenter.
        /// </summary>
        public ServiceSchedulePresenter()
        {
            // load currency unit into view
            ViewManager.VehicleView.ServiceScheduleView.CurrencyUnit = UnitOfMeasure.DefaultCurrencyUnit;

            // default to Odometer Readings for now...
            ViewManager.VehicleView.ServiceScheduleView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;

            // set default volume unit
            ViewManager.VehicleView.ServiceScheduleView.VolumeUnitOfMeasure = UnitOfMeasure.DefaultVolumeUnit;

            // push list of service items from the Model into the View
            ViewManager.VehicleView.ServiceScheduleView.AddServiceItems(ApplicationModel.CurrentServiceItems);

            // Selecting another vehicle and clicking Refresh both rebuild the whole list through
            // the same static loader.
            ViewManager.VehicleView.SelectedVehicleChanged += loadViewFromModel;

            ViewManager.VehicleView.ServiceScheduleView.RefreshClicked += loadViewFromModel;
            // Editor events: moving to another entry, starting a new one, deleting and saving.
            // Each one routes to its own handler below.
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.CurrentItemChanged += loadServiceScheduleEntry;
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.NewEntry += newServiceEntry;
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.DeleteEntry += deleteServiceScheduleEntry;
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.SaveEntry += updateModel;
            // Schedule-level actions: completing the selected entries, picking a service item,
            // editing a schedule field, and applying a service template.
            ViewManager.VehicleView.ServiceScheduleView.CompleteServiceSchedule += ServiceScheduleView_CompleteServiceSchedule;
            ViewManager.VehicleView.ServiceScheduleView.ServiceItemChanged += ServiceScheduleView_ServiceItemChanged;
            ViewManager.VehicleView.ServiceScheduleView.ScheduleUpdated += ServiceScheduleView_ScheduleUpdated;
            ViewManager.VehicleView.ServiceScheduleView.ApplyServiceTemplateLinkClicked += ServiceScheduleView_ApplyServiceTemplateLinkClicked;
            // Unit and option changes only re-read the default units into the view; no entry data
            // is reloaded.
            ViewManager.VehicleView.SelectedOdometerUnitChanged += VehicleView_SelectedOdometerUnitChanged;
            ViewManager.OptionsView.CurrencyOptionChanged += OptionsView_CurrencyOptionChanged;
            ViewManager.OptionsView.VolumeOptionChanged += OptionsView_VolumeOptionChanged;

            // Adding or removing an attachment goes through updateModel, so it also saves the
            // entry currently in the editor.
            ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.FileAdded += FileAttachmentControl_FileAdded;
            ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.FileRemoved += FileAttachmentControl_FileRemoved;

            // These keep the service item choices in the view in step with the application's
            // service item list.
            ApplicationModel.CurrentServiceItems.ServiceItemAdded += CurrentServiceItems_ServiceItemAdded;
            ApplicationModel.CurrentServiceItems.ServiceItemRemoved += CurrentServiceItems_ServiceItemRemoved;
            ApplicationModel.CurrentServiceItems.ServiceItemUpdated += CurrentServiceItems_ServiceItemUpdated;

            // Vehicle changes either clear the list when no vehicles remain or reload the entries
            // of the selected vehicle.
            Vehicle.VehicleRemoved += new EventHandler(CurrentVehicles_VehicleRemoved);
            Vehicle.VehicleUpdated += new EventHandler(Vehicle_VehicleUpdated);

            // A skipped reminder carries new due and reminder values, which are copied into the
            // matching loaded entry.
            ReminderCollection.ReminderSkipped += ReminderCollection_ReminderSkipped;

            SERVICELOGVIEW.ServiceLogUpdated += new EventHandler(SERVICELOGVIEW_ServiceLogUpdated);
            VEHICLE.OdometerUpdated += new EventHandler(VEHICLE_OdometerUpdated);

            // load view contents from Model
            loadViewFromModel(null, null);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads the contents of the view from the model, populating controls, switching entry modes, and such.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void loadViewFromModel(object sender, EventArgs e)
        {
            // The try/finally clears the flag even on the early return for a missing vehicle or
            // when an exception occurs.
            try
            {
                // Clear form's listview of all entries
                ViewManager.VehicleView.ServiceScheduleView.DataEntryView.ClearListViewEntries();

                // With no vehicle, or a vehicle set holding no rows, the list stays cleared and
                // the editor is disabled. This return still passes through finally.
                if (ViewManager.VehicleView.SelectedVehicle == null ||
                    ViewManager.VehicleView.SelectedVehicle.RowCount == 0)
                {
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode = DataEntryMode.Disabled;
                    return;
                }

                // Raised before the view receives new entries, so field writes caused by the
                // reload do not trigger ScheduleUpdated's recalculation.
                updatingNextDueFields = true;

                // load odometer unit into view
                ViewManager.VehicleView.ServiceScheduleView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;

                // A fresh collection is loaded for the vehicle and handed to the view, replacing
                // the collection that earlier handlers filtered. Each LoadByVehicleID call in this
                // class passes false as the second argument.
                ServiceScheduleWithStatus serviceScheduleWithStatus = new ServiceScheduleWithStatus();
                serviceScheduleWithStatus.LoadByVehicleID(ViewManager.VehicleView.SelectedVehicle.VEHICLEID, false);
                ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries = serviceScheduleWithStatus;


                // Editing is offered only when the vehicle has at least one entry; an empty list
                // leaves the editor disabled.
                if (ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries.RowCount > 0)
                {
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode = DataEntryMode.EditOne;
                }
                else
                {
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode = DataEntryMode.Disabled;
                }

            }
            finally
            {
                updatingNextDueFields = false;
            }
        }

        /// <summary>
        /// Event handler for when a new service schedule entry is selected from the dataentryview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void loadServiceScheduleEntry(object sender, EventArgs e)
        {
            try
            {

                // Set before any editor field is written, so that values copied from the row do
                // not trigger a recalculation of next-due fields.
                updatingNextDueFields = true;

                // A null sender means no entry is selected, so the editor is disabled instead of
                // loaded.
                if (sender != null)
                {
                    // IsLoading stays true while all the editor fields are written and is cleared
                    // only after the last one.
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = true;
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode = DataEntryMode.EditOne;
                    ServiceScheduleWithStatus theServiceScheduleEntries = ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries;
                    // Narrows the shared collection to the selected entry. For example, selected
                    // ID 17 gives "SERVICESCHEDULEID = 17", and the property reads that follow
                    // take that entry's values. This handler does not clear the filter.
                    theServiceScheduleEntries.Filter = "SERVICESCHEDULEID = " + ViewManager.VehicleView.ServiceScheduleView.SelectedServiceScheduleID.ToString();

                    ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency = theServiceScheduleEntries.ODOMETERFREQUENCY;
                    ViewManager.VehicleView.ServiceScheduleView.ServiceItem_Id = theServiceScheduleEntries.SERVICEITEM_ID;
                    ViewManager.VehicleView.ServiceScheduleView.NextDueDate = theServiceScheduleEntries.NEXTDUEDATE;
                    ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = theServiceScheduleEntries.NEXTDUEODOMETER;
                    // Frequencies are stored as summary strings and wrapped in ReminderFrequency
                    // and ServiceDueFrequency objects for the view.
                    ViewManager.VehicleView.ServiceScheduleView.DateReminderSchedule = new ReminderFrequency(theServiceScheduleEntries.CALENDARREMINDERFREQUENCY);
                    ViewManager.VehicleView.ServiceScheduleView.OdometerReminderFrequency = theServiceScheduleEntries.ODOMETERREMINDERFREQUENCY;
                    ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule = new ServiceDueFrequency(theServiceScheduleEntries.Frequency);
                    ViewManager.VehicleView.ServiceScheduleView.Notes = theServiceScheduleEntries.NOTES;

                    // Schedule settings are hidden only when the due frequency summary is exactly
                    // "As Needed".
                    ViewManager.VehicleView.ServiceScheduleView.DisplayScheduleSettings = (ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule.SummaryDateFrequency != "As Needed");

                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = false;

                    // Attachments are rebuilt only when a different entry is selected, so
                    // selecting the current entry again keeps the attachment list already loaded.
                    if (ViewManager.VehicleView.ServiceScheduleView.SelectedServiceScheduleID != ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordNumber)
                    {
                        ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordNumber = ViewManager.VehicleView.ServiceScheduleView.SelectedServiceScheduleID;
                        ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordType = "ServiceSchedule";
                        ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.Build();
                    }

                }
                else
                {
                    ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode = DataEntryMode.Disabled;
                }

            }
            finally
            {
                updatingNextDueFields = false;
            }
        }

        /// <summary>
        /// Update ServiceSchedule Model instance based on input from View.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void updateModel(object sender, EventArgs e)
        {

            // A read-only user gets a message from UserIsAuthorized, and nothing is saved.
            if (!UserIsAuthorized())
            {
                return;
            }

            // commit any edits that were made while the dtpickers still had focus
            ViewManager.VehicleView.ServiceScheduleView.CommitDateChanges();

            // Without saved vehicles nothing is written, attachments included.
            if (ViewManager.VehicleView.HasVehiclesLoaded)
            {

                // Only non-full licenses go through the trial check; when the check reports the
                // "ServiceSchedule" limit exceeded, nothing is saved.
                if (LicenseManager.CurrentLicense.Type != LicenseType.Full)
                {                                                    
                    if (EntryPoint.TrialExceeded("ServiceSchedule"))
                    {
                        return;
                    }
                }

                ServiceScheduleWithStatus theServiceScheduleEntries = ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries;
                // The editor mode decides the path: EditOne updates the selected row and New
                // appends a row. Any other mode skips the entry save but still reaches the
                // attachment save below.
                switch (ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode)
                {
                    case DataEntryMode.EditOne:
                        // Same filter as in loadServiceScheduleEntry, so the save writes to the
                        // selected entry's row. The return value is not checked here because there
                        // is no added row to undo.
                        theServiceScheduleEntries.Filter = "SERVICESCHEDULEID = " + ViewManager.VehicleView.ServiceScheduleView.SelectedServiceScheduleID.ToString();
                        saveServiceScheduleEntry(theServiceScheduleEntries);
                        break;

                    case DataEntryMode.New:
                        // AddNew adds a blank row for saveServiceScheduleEntry to fill. A false
                        // result means the new service item dialog was cancelled, so RejectChanges
                        // undoes the added row and attachments are not saved.
                        theServiceScheduleEntries.AddNew();
                        if (!saveServiceScheduleEntry(theServiceScheduleEntries))
                        {
                            theServiceScheduleEntries.RejectChanges();
                            return;
                        }
                        break;
                }

                try
                {
                    // Attachments are filed under the entry's SERVICESCHEDULEID, which is read
                    // only after the save step above.
                    ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordNumber = theServiceScheduleEntries.SERVICESCHEDULEID;
                    ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordType  = "ServiceSchedule";
                    ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.Save(true);
                }
                catch (FileInUseException)
                {                    
                    // A locked attachment file only produces a message; the schedule entry was
                    // already saved before this point.
                    string title = "File in use.";
                    string message = "A file attachment is in use by another application. Please close the file and try again.";

                    MessageBoxInformation.Show(message, title);
                }

            }
        }

        private void ReminderCollection_ReminderSkipped(object sender, EventArgs e)
        {
            // The sender is the ReminderCollection of the skipped reminder, holding the new due
            // and reminder values.
            ReminderCollection reminder = (ReminderCollection)sender;
            ServiceScheduleWithStatus scheduleEntries = ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries;
            // Only an entry present in the loaded list is updated. Because that list holds only
            // the selected vehicle's entries, reminders for other vehicles find no row and change
            // nothing.
            scheduleEntries.Filter = "SERVICESCHEDULEID = " + reminder.SERVICESCHEDULEID.ToString();
            if(scheduleEntries.RowCount > 0)
            {
                scheduleEntries.NEXTDUEDATE = reminder.NEXTDUEDATE;
                scheduleEntries.NEXTDUEODOMETER = reminder.NEXTDUEODOMETER;
                scheduleEntries.NEXTREMINDERDATE = reminder.NEXTREMINDERDATE;
                scheduleEntries.NEXTREMINDERODOMETER = reminder.NEXTREMINDERODOMETER;
                scheduleEntries.ServiceStatus = reminder.ServiceStatus;

                // AcceptChanges marks the copied values as the row's current state, so they do not
                // stay as a pending edit. The view then redraws that entry.
                scheduleEntries.AcceptChanges();
                ViewManager.VehicleView.ServiceScheduleView.UpdateServiceSchedule(scheduleEntries);
            }
        }

        #endregion

        #region Private Methods

        private static bool saveServiceScheduleEntry(ServiceScheduleWithStatus scheduleToUpdate)
        {
            // Captured before Save, so the add-or-update choice at the end reflects the state the
            // row had when it was passed in.
            bool isNew = (scheduleToUpdate.RowState() == DataRowState.Added);


            // The -1 is always replaced by one of the two branches below.
            int serviceItemId = -1;
            // if new service item is being created:
            if (ViewManager.VehicleView.ServiceScheduleView.ServiceItem_Id == 0)
            {
                // An ID of 0 means a name was typed but no stored item was chosen. The user
                // creates the item in a dialog first; cancelling returns false so the caller can
                // undo a new row.
                ServiceItem newItem = GetNewServiceItem();
                if (newItem == null) return false;
                serviceItemId = newItem.ServiceItemId;
            }
            else
            {
                serviceItemId = ViewManager.VehicleView.ServiceScheduleView.ServiceItem_Id;
            }

            // Every editor field is copied into the row, together with the selected vehicle's ID.
            scheduleToUpdate.CALENDARFREQUENCY = ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule.SummaryDateFrequency;
            scheduleToUpdate.SERVICEITEM_ID = serviceItemId;
            scheduleToUpdate.NEXTDUEDATE = ViewManager.VehicleView.ServiceScheduleView.NextDueDate;
            scheduleToUpdate.NEXTDUEODOMETER = ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer;
            scheduleToUpdate.ODOMETERFREQUENCY = ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency;
            scheduleToUpdate.VEHICLE_ID = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
            scheduleToUpdate.CALENDARREMINDERFREQUENCY = ViewManager.VehicleView.ServiceScheduleView.DateReminderSchedule.SummaryDateFrequency;
            scheduleToUpdate.ODOMETERREMINDERFREQUENCY = ViewManager.VehicleView.ServiceScheduleView.OdometerReminderFrequency;
            scheduleToUpdate.NOTES = ViewManager.VehicleView.ServiceScheduleView.Notes;

            // Reminder points are derived from the due values. For example, due at 45000 with an
            // odometer reminder frequency of 500 gives a reminder at 44500. The reminder date is
            // the due date moved back by the calendar reminder frequency summary.
            scheduleToUpdate.NEXTREMINDERODOMETER = scheduleToUpdate.NEXTDUEODOMETER - scheduleToUpdate.ODOMETERREMINDERFREQUENCY;            
            scheduleToUpdate.NEXTREMINDERDATE = SERVICESCHEDULES.DecrementDate(scheduleToUpdate.NEXTDUEDATE, scheduleToUpdate.CALENDARREMINDERFREQUENCY);
            
            // The row is saved before the view is told, so the list shows the values that were
            // stored.
            scheduleToUpdate.Save();

            // New rows are appended to the view; existing rows are redrawn in place.
            if (isNew)
            {
                ViewManager.VehicleView.ServiceScheduleView.AddServiceSchedule(scheduleToUpdate);
            }
            else
            {
                ViewManager.VehicleView.ServiceScheduleView.UpdateServiceSchedule(scheduleToUpdate);
            }

            return true;
        }

        void newServiceEntry(object sender, EventArgs e)
        {
            // Starting an entry is refused for read-only users before any field is reset.
            if (!UserIsAuthorized())
            {
                return;
            }

            try
            {
                // Set before the defaults are written, so that they do not trigger
                // ScheduleUpdated's recalculation.
                updatingNextDueFields = true;

                if (ViewManager.VehicleView.HasVehiclesLoaded)
                {
                    // A null sender leaves the editor as it is.
                    if (sender != null)
                    {
                        ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = true;
                        // Defaults for a blank entry: an empty due frequency, due now at the
                        // vehicle's current odometer reading, an odometer frequency of 1000, and
                        // no item or notes.
                        ViewManager.VehicleView.ServiceScheduleView.DataEntryView.Mode = DataEntryMode.New;
                        ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule = new ServiceDueFrequency();
                        ViewManager.VehicleView.ServiceScheduleView.NextDueDate = DateTime.Now;
                        ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = Convert.ToInt64(ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING);
                        ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency = 1000;
                        ViewManager.VehicleView.ServiceScheduleView.ServiceItem = string.Empty;
                        ViewManager.VehicleView.ServiceScheduleView.Notes = string.Empty;

                        // Created only once; later new entries reuse the same object.
                        if (scheduleEntryToLoadFrom == null)
                        {
                            scheduleEntryToLoadFrom = new ServiceSchedule();
                        }

                        // The vehicle is set on every call, so the reminder and due frequencies
                        // read below belong to the vehicle selected now.
                        scheduleEntryToLoadFrom.Vehicle = ViewManager.VehicleView.SelectedVehicle;

                        ViewManager.VehicleView.ServiceScheduleView.DateReminderSchedule = new ReminderFrequency(scheduleEntryToLoadFrom.CalendarReminderFrequency);
                        ViewManager.VehicleView.ServiceScheduleView.OdometerReminderFrequency = scheduleEntryToLoadFrom.OdometerReminderFrequency;

                        ServiceDueFrequency serviceDueFrequency = new ServiceDueFrequency(scheduleEntryToLoadFrom.Frequency);
                        // As in loadServiceScheduleEntry, settings are hidden for "As Needed".
                        // This ServiceDueFrequency is used only for that check; the editor keeps
                        // the empty one set above.
                        ViewManager.VehicleView.ServiceScheduleView.DisplayScheduleSettings = (serviceDueFrequency.SummaryDateFrequency != "As Needed");

                        ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = false;
                    
                        // Record number 0 is used for the entry that has not been saved yet.
                        // updateModel sets the entry's own ID when it saves attachments.
                        ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordNumber = 0;
                        ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordType = "ServiceSchedule";
                        ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.Build();
                    }
                }
                else
                {
                    // Reached when no vehicle is saved; nothing in the editor changes.
                    System.Windows.Forms.MessageBox.Show(
                    "Please Save at least one vehicle (on the General tab) before continuing to add service entries.");
                }
            }
            finally
            {
                updatingNextDueFields = false;
            }
        }

        void deleteServiceScheduleEntry(object sender, EventArgs e)
        {
            if (!UserIsAuthorized())
            {
                return;
            }

            // The ID is captured first so that the list row can be removed after the record is
            // deleted.
            int serviceScheduleIdToDelete = ViewManager.VehicleView.ServiceScheduleView.SelectedServiceScheduleID;

            ServiceScheduleWithStatus theServiceScheduleEntries = ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries;
            // The filter selects the row that MarkAsDeleted marks and that Save then deletes.
            theServiceScheduleEntries.Filter = "SERVICESCHEDULEID = " + ViewManager.VehicleView.ServiceScheduleView.SelectedServiceScheduleID.ToString();
            theServiceScheduleEntries.MarkAsDeleted();
            theServiceScheduleEntries.Save();


            // The attachment control is pointed back at record 0 and rebuilt, so it no longer
            // shows the deleted entry's files.
            ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordNumber = 0;
            ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.RecordType = "ServiceSchedule";
            ViewManager.VehicleView.ServiceScheduleView.FileAttachmentControl.Build();

            ViewManager.VehicleView.ServiceScheduleView.RemoveServiceSchedule(serviceScheduleIdToDelete);
        }

        /// <summary>
        /// The three unit handlers re-read the default odometer, currency and volume units into the
        /// view whenever the related setting changes.
        /// </summary>
        void VehicleView_SelectedOdometerUnitChanged(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceScheduleView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;
        }

        void OptionsView_CurrencyOptionChanged(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceScheduleView.CurrencyUnit = UnitOfMeasure.DefaultCurrencyUnit;
        }

        void OptionsView_VolumeOptionChanged(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceScheduleView.VolumeUnitOfMeasure = UnitOfMeasure.DefaultVolumeUnit;
        }

        void CurrentServiceItems_ServiceItemAdded(object sender, EventArgs e)
        {
            // The sender is the ServiceItem. The view update is bracketed by IsLoading, as with
            // the other field writes made by code in this class.
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = true;
            ViewManager.VehicleView.ServiceScheduleView.AddServiceItem((ServiceItem)sender);
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = false;
        }

        void CurrentServiceItems_ServiceItemRemoved(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = true;
            ViewManager.VehicleView.ServiceScheduleView.RemoveServiceItem((ServiceItem)sender);
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = false;
        }

        void CurrentServiceItems_ServiceItemUpdated(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = true;
            ViewManager.VehicleView.ServiceScheduleView.UpdateServiceItem((ServiceItem)sender);
            ViewManager.VehicleView.ServiceScheduleView.DataEntryView.IsLoading = false;
        }

        void CurrentVehicles_VehicleRemoved(object sender, EventArgs e)
        {
            // The list is emptied and its record count refreshed only when the last vehicle is
            // gone; while vehicles remain, this handler does nothing.
            if (!ViewManager.VehicleView.HasVehiclesLoaded)
            {
                ViewManager.VehicleView.ServiceScheduleView.DataEntryView.ClearListViewEntries();
                ViewManager.VehicleView.ServiceScheduleView.DataEntryView.UpdateRecordCount();
            }
        }

        void SERVICELOGVIEW_ServiceLogUpdated(object sender, EventArgs e)
        {
            // The sender is the service log DataTable. Status and last-completed columns are
            // refreshed from it without reloading the schedule.
            DataTable table = (DataTable)sender;
            ViewManager.VehicleView.ServiceScheduleView.RefreshStatusAndLastCompletedFields(table);
        }
        void VEHICLE_OdometerUpdated(object sender, EventArgs e)
        {
            // Only an odometer change on the selected vehicle reloads its entries and status
            // indicators. The entries are reloaded into the existing collection, not a new one as
            // in loadViewFromModel.
            TelreRo.VehicleManager.BLL.VEHICLE vh = (TelreRo.VehicleManager.BLL.VEHICLE)sender;

            if (ViewManager.VehicleView.SelectedVehicle.VEHICLEID == vh.VEHICLEID)
            {
                ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries.LoadByVehicleID(ViewManager.VehicleView.SelectedVehicle.VEHICLEID, false);
                ViewManager.VehicleView.ServiceScheduleView.RefreshStatusIndicators();
            }
        }

        void Vehicle_VehicleUpdated(object sender, EventArgs e)
        {
            // Same as the odometer handler, except that the sender is cast to Vehicle; updates to
            // other vehicles change nothing.
            Vehicle vh = (Vehicle)sender;

            if (ViewManager.VehicleView.SelectedVehicle.VEHICLEID == vh.VEHICLEID)
            {
                ViewManager.VehicleView.ServiceScheduleView.ServiceScheduleEntries.LoadByVehicleID(ViewManager.VehicleView.SelectedVehicle.VEHICLEID, false);
                ViewManager.VehicleView.ServiceScheduleView.RefreshStatusIndicators();
            }
        }

        void ServiceScheduleView_ServiceItemChanged(object sender, EventArgs e)
        {
            if (ViewManager.VehicleView.HasVehiclesLoaded)
            {
                // The sender is the chosen item; a null item leaves every field unchanged.
                ServiceItem item = (ServiceItem)sender;
                if (item == null)
                {
                    return;
                }

                // The item's own frequencies replace the editor's values first, because
                // updateNextDueFields reads the due frequency and the odometer frequency from the
                // view.
                ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule = new ServiceDueFrequency(item.FrequencyTime);
                ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency = Convert.ToInt64(item.FrequencyOdometer, CultureInfo.CurrentUICulture);
                ViewManager.VehicleView.ServiceScheduleView.OdometerReminderFrequency = Convert.ToInt64(item.OdometerReminderFrequency, CultureInfo.CurrentUICulture);
                ViewManager.VehicleView.ServiceScheduleView.DateReminderSchedule = new ReminderFrequency(item.CalendarReminderFrequency);
                updateNextDueFields(item);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(
                    "Please Save at least one vehicle (on the General tab) before continuing to add service schedule entries.");
            }
        }


        void FileAttachmentControl_FileRemoved(object sender, EventArgs e)
        {
            // Removing a file saves the whole entry, authorization and trial checks included.
            updateModel(sender, e);
        }

        void FileAttachmentControl_FileAdded(object sender, EventArgs e)
        {
            // Adding a file likewise saves the entry, so the attachment is stored with the current
            // schedule values.
            updateModel(sender, e);
        }

        void ServiceScheduleView_ScheduleUpdated(object sender, EventArgs e)
        {
            // Field writes made by code return here, which stops recalculations from feeding back
            // into each other.
            if (updatingNextDueFields)
            {
                return;
            }
            // Either branch hands a non-null item to updateNextDueFields: a stored item is loaded
            // by its ID, while ID 0 gets a bare object.
            int serviceItemId = ViewManager.VehicleView.ServiceScheduleView.ServiceItem_Id;
            // an item typed in but not saved yet has no id and no completions
            updateNextDueFields(serviceItemId == 0 ? new ServiceItem { ServiceItemId = 0 } : new ServiceItem(serviceItemId));
        }

        void ServiceScheduleView_CompleteServiceSchedule(object sender, EventArgs e)
        {
            if (!UserIsAuthorized())
            {
                return;
            }

            // raised when the Complete Service Schedule link is clicked
            if (ViewManager.VehicleView.HasVehiclesLoaded)
            {
                // The sender is the list of selected schedule IDs to complete.
                ArrayList servicescheduleids = (ArrayList)sender;

                using (Complete dlgComplete = new Complete())
                {
                    // The dialog starts with the vehicle's current odometer reading. On OK, its
                    // completion date, reading and notes are passed to Complete.
                    dlgComplete.OdometerReading = ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING;
                    dlgComplete.ShowDialog();

                    if (dlgComplete.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // DoEvents lets pending window messages, such as the repaint after the
                        // dialog closes, run before the wait cursor and query work begin.
                        System.Windows.Forms.Application.DoEvents();

                        try
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                            // Builds a query shaped as (VEHICLE_ID = vehicle) AND
                            // (SERVICESCHEDULEID = a OR SERVICESCHEDULEID = b ...). For example,
                            // vehicle 3 with selected IDs 4 and 9 loads only those two entries of
                            // vehicle 3.
                            TelreRo.VehicleManager.BLL.SERVICESCHEDULE scheduleEntries = new TelreRo.VehicleManager.BLL.SERVICESCHEDULE();
                            scheduleEntries.Query.OpenParenthesis();
                            scheduleEntries.Where.VEHICLE_ID.Value = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
                            scheduleEntries.Where.VEHICLE_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                            scheduleEntries.Query.CloseParenthesis();
                            scheduleEntries.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                            scheduleEntries.Query.OpenParenthesis();
                            foreach (object servicescheduleid in servicescheduleids)
                            {
                                // Each ID gets its own torn-off where parameter, joined to the
                                // others by Or inside the second pair of parentheses.
                                int scheduleIdToComplete = System.Convert.ToInt32(servicescheduleid);
                                MyGeneration.dOOdads.WhereParameter parameter =
                                    scheduleEntries.Where.TearOff.SERVICESCHEDULEID;

                                parameter.Value = scheduleIdToComplete;
                                parameter.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                                parameter.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                            }
                            scheduleEntries.Query.CloseParenthesis();

                            // Complete runs only when the load finds matching rows.
                            if (scheduleEntries.Query.Load())
                            {
                                scheduleEntries.Complete(
                                    dlgComplete.CompletionDate,
                                    dlgComplete.OdometerReading,
                                    dlgComplete.ServiceNotes);
                            }

                            // Only the service history view is reloaded here; this handler does
                            // not reload the schedule list.
                            ServiceHistoryPresenter.loadViewFromModel(null, null);
                        }
                        finally
                        {
                            // The cursor is restored even when loading or completing throws.
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                    }
                }
            }
        }

        void ServiceScheduleView_ApplyServiceTemplateLinkClicked(object sender, EventArgs e)
        {
            if (!UserIsAuthorized())
            {
                return;
            }

            // raised when Apply Service Template link is clicked
            if (ViewManager.VehicleView.HasVehiclesLoaded)
            {
                // The template dialog works on the selected vehicle. The list is rebuilt only when
                // it closes with OK, so the added entries appear.
                using (ApplyServiceTemplateToSelectedVehicle form = new ApplyServiceTemplateToSelectedVehicle(ViewManager.VehicleView.SelectedVehicle))
                {

                    form.ShowDialog();

                    if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        loadViewFromModel(null, null);
                    }
                }
            }
            else
            {
                // Shown when no vehicle is saved; no dialog opens.
                System.Windows.Forms.MessageBox.Show(
                    "There aren't any vehicles saved in this database.  Before applying a template, add a new vehicle and save it (on the General tab).");
            }
        }

        private bool UserIsAuthorized()
        {                        
            bool authorized = true;

            try
            {
                // A failed check is turned into AuthorizationFailedException and caught at once.
                // That exception, whether thrown here or by the check itself, ends in the
                // read-only message and a false result. Other exceptions pass on to the caller.
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Service Schedule record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                authorized = false;
            }

            return authorized;
        }

        /// <summary>
        /// Updates the next due date/mileage based on frequencies and last complete date/mileage.
        /// </summary>
        /// <param name="selectedserviceitem"></param>
        private static void updateNextDueFields(ServiceItem selectedserviceitem)
        {
            try
            {
                // A null item is a no-op, though the finally block still clears the flag.
                if (selectedserviceitem == null)
                {
                    return;
                }

                // With no selected vehicle row, the fields stay as they are.
                if (ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.RowCount > 0)
                {
                    // A recalculation happens only when both last-completed lookups return values
                    // above float.MinValue and DateTime.MinValue; otherwise the entry is due now
                    // at the current odometer reading. The lookups use the business-logic
                    // Vehicle.SelectedVehicle ID, not the view's SelectedVehicle.
                    updatingNextDueFields = true;
                    // attempt to calculate NextDueDate and NextDueMileage, based on selected Service Item and LastCompleted entries
                    if (
                        ServiceItem.LastCompletedOdometer(
                            TelreRo.VehicleMaintenance.BusinessLogic.Vehicle.SelectedVehicle.VEHICLEID,
                            selectedserviceitem.ServiceItemId) > float.MinValue
                        &&
                        ServiceItem.LastCompletedCalendar(
                            TelreRo.VehicleMaintenance.BusinessLogic.Vehicle.SelectedVehicle.VEHICLEID,
                            selectedserviceitem.ServiceItemId) > DateTime.MinValue)
                    {
                        // The due frequency summary is the step that IncrementDate adds to the
                        // last completion date.
                        string freq = ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule.SummaryDateFrequency;

                        ViewManager.VehicleView.ServiceScheduleView.NextDueDate =
                            SERVICESCHEDULE.IncrementDate(
                                ServiceItem.LastCompletedCalendar(
                                TelreRo.VehicleMaintenance.BusinessLogic.Vehicle.SelectedVehicle.VEHICLEID,
                                selectedserviceitem.ServiceItemId), freq);

                        // For example, last completed at 42000 with an odometer frequency of 5000
                        // gives 47000. The float reading is cast to long before the frequency is
                        // added.
                        ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer =
                            (long)ServiceItem.LastCompletedOdometer(
                            TelreRo.VehicleMaintenance.BusinessLogic.Vehicle.SelectedVehicle.VEHICLEID,
                            selectedserviceitem.ServiceItemId) + ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency;

                        // A negative result is clamped, so -200 becomes 0.
                        if (ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer < 0)
                        {
                            ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = 0;
                        }
                    }
                    else
                    {
                        // With no completion history, the entry is due now at the vehicle's
                        // current odometer reading.
                        ViewManager.VehicleView.ServiceScheduleView.NextDueDate = DateTime.Now;
                        ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = Convert.ToInt64(ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING);
                    }
                }


            }
            catch (ArgumentOutOfRangeException)
            {
                // A range failure during the calculation falls back to the same values as having
                // no history.
                ViewManager.VehicleView.ServiceScheduleView.NextDueDate = DateTime.Now;
                ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = Convert.ToInt64(ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING);
            }
            catch(FormatException)
            {
                // A format failure falls back the same way.
                ViewManager.VehicleView.ServiceScheduleView.NextDueDate = DateTime.Now;
                ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer = Convert.ToInt64(ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING);             
            }
            finally
            {
                // The flag is cleared on every path, including the early returns.
                updatingNextDueFields = false;
            }
        }

        private static ServiceItem GetNewServiceItem()
        {

            using (NewServiceItemForm form = new NewServiceItemForm())
            {
                // The dialog is prefilled with the editor's due frequency, typed item name and
                // odometer frequency.
                form.TimeFrequency = ViewManager.VehicleView.ServiceScheduleView.ServiceDueSchedule.SummaryDateFrequency;
                form.Description = ViewManager.VehicleView.ServiceScheduleView.ServiceItem;
                form.OdometerFrequency = ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency.ToString(CultureInfo.CurrentUICulture);

                form.ShowDialog();

                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // On OK, the item is built from the dialog, stored with Update, and added to
                    // the application's list. Cancelling returns null.
                    ServiceItem newItem = new ServiceItem();
                    newItem.Description = form.Description;
                    newItem.FrequencyOdometer = form.OdometerFrequency;
                    newItem.FrequencyTime = form.TimeFrequency;
                    newItem.ServiceType = form.ServiceType;
                    newItem.Update();
                    ApplicationModel.CurrentServiceItems.Add(newItem);

                    return newItem;
                }
            }
            return null;
        }

        public static ServiceSchedule BuildFromNewItem(ServiceSchedule serviceschedule, ServiceItem newitem)
        {
            // The item is checked before the schedule, so when both are null the exception names
            // newitem.
            if (newitem == null)
            {
                throw new ArgumentNullException("newitem");
            }

            if (serviceschedule == null)
            {
                throw new ArgumentNullException("serviceschedule");
            }

            // Item ID, frequency, description and odometer frequency come from the item; the
            // remaining fields come from the view. The passed instance is changed in place and
            // returned.
            serviceschedule.ServiceItemId = newitem.ServiceItemId;
            serviceschedule.CalendarFrequency = newitem.FrequencyTime;
            serviceschedule.ServiceItem = newitem.Description;
            serviceschedule.NextDueDate = ViewManager.VehicleView.ServiceScheduleView.NextDueDate;
            serviceschedule.NextDueOdometer = ViewManager.VehicleView.ServiceScheduleView.NextDueOdometer;
            // This conversion takes no culture argument, unlike the CurrentUICulture conversions
            // elsewhere in this class.
            serviceschedule.OdometerFrequency = Convert.ToInt64(newitem.FrequencyOdometer);
            serviceschedule.Vehicle = ViewManager.VehicleView.SelectedVehicle;
            serviceschedule.CalendarReminderFrequency = ViewManager.VehicleView.ServiceScheduleView.DateReminderSchedule.SummaryDateFrequency;
            serviceschedule.OdometerReminderFrequency = ViewManager.VehicleView.ServiceScheduleView.OdometerReminderFrequency;
            serviceschedule.Notes = ViewManager.VehicleView.ServiceScheduleView.Notes;

            return serviceschedule;
        }

        #endregion



    }
}
