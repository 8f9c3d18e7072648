/*
 * Binds the vehicle view's service-history tab to the service log data. The constructor sets the
 * view's units, fills its service item list and subscribes to view, options, model and static
 * vehicle and part events. It then loads the selected vehicle's log entries into the view.
 * Selecting an entry copies its fields into the view and rebinds file attachments. Saving writes
 * the view's fields into the shared SERVICELOGVIEW, asking for a new service item through a dialog
 * when none is chosen, and then saves attachments. A static flag keeps a nested call to
 * loadViewFromModel from reloading the log while a load is already running.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.DAL;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.Common;
using TelreRo.Common.Forms;
using System.Resources;


namespace VehicleManager.Presenters
{
	/// <summary>
	/// The instance keeps only the selected entry ID. The reload flag, loadViewFromModel and
	/// SetTotalExpenses are static, so they work without an instance, as the constructor's own
	/// final load shows.
	/// </summary>
	public class ServiceHistoryPresenter
	{
		#region Private Variables

        /// <summary>
        /// False while loadViewFromModel is rebuilding the log. A call that arrives in that window
        /// skips the database reload and only resets the mode and the expense total. It is also
        /// false until the constructor has finished subscribing.
        /// </summary>
        private static bool isListening;
        /// <summary>
        /// ID of the entry last chosen through CurrentItemChanged, parsed from that event's sender
        /// text. The attachment handlers pass it to updateModel as sender, but updateModel never
        /// reads its sender.
        /// </summary>
        private int currentServiceEntryID;

		#endregion Private Variables

		#region Constructor

        public ServiceHistoryPresenter()
        {                         
            ViewManager.VehicleView.ServiceHistoryView.CurrencyUnit = UnitOfMeasure.DefaultCurrencyUnit;
            ViewManager.VehicleView.ServiceHistoryView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;
            ViewManager.VehicleView.ServiceHistoryView.VolumeUnitOfMeasure = UnitOfMeasure.DefaultVolumeUnit;            

            // IsLoading is raised around the bulk add. loadServiceEntry checks this flag and skips
            // the expense total while it is set.
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.IsLoading = true;
            foreach (ServiceItem serviceItem in ApplicationModel.CurrentServiceItems)
            {
                ViewManager.VehicleView.ServiceHistoryView.AddServiceItem(serviceItem);
            }
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.IsLoading = false;

            //Event Handling
            ViewManager.VehicleView.SelectedVehicleChanged +=
                new EventHandler(loadViewFromModel);
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.CurrentItemChanged +=
                new EventHandler(loadServiceEntry);
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.NewEntry +=
                new EventHandler(newServiceEntry);
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.DeleteEntry +=
                new EventHandler(deleteServiceEntry);
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.SaveEntry +=
                new EventHandler(updateModel);
            ViewManager.VehicleView.SelectedOdometerUnitChanged +=
                new EventHandler(VehicleView_SelectedOdometerUnitChanged);            
            ViewManager.OptionsView.CurrencyOptionChanged +=
                new EventHandler(OptionsView_CurrencyOptionChanged);
            ViewManager.OptionsView.VolumeOptionChanged +=
                new EventHandler(OptionsView_VolumeOptionChanged);
            ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.FileAdded +=
                new EventHandler(FileAttachmentControl_FileAdded);
            ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.FileRemoved +=
                new EventHandler(FileAttachmentControl_FileRemoved);
            ViewManager.VehicleView.ServiceHistoryView.ExpenseUpdated +=
                new EventHandler(ServiceHistoryView_ExpenseUpdated);
            ApplicationModel.CurrentServiceItems.ServiceItemAdded +=
               new EventHandler(CurrentServiceItems_ServiceItemAdded);
            ApplicationModel.CurrentServiceItems.ServiceItemRemoved +=
                new EventHandler(CurrentServiceItems_ServiceItemRemoved);
            ApplicationModel.CurrentServiceItems.ServiceItemUpdated +=
                new EventHandler(CurrentServiceItems_ServiceItemUpdated);
            Vehicle.VehicleRemoved +=
                new EventHandler(CurrentVehicles_VehicleRemoved);
            PART.PartDeleted +=
                new EventHandler(PART_PartDeleted);

            // The flag is set only after every subscription is in place, so the first load below
            // really reads the database. Both arguments are null because loadViewFromModel ignores
            // them.
            isListening = true;
            loadViewFromModel(null, null);
        }

		#endregion Constructor

		#region Event Handlers

        /// <summary>
        /// Recalculates the running total for the selected vehicle whenever the view reports that
        /// an expense changed.
        /// </summary>
        private void ServiceHistoryView_ExpenseUpdated(object sender, EventArgs e)
        {
            SetTotalExpenses(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
        }

        /// <summary>
        /// Clears the list first, so stale rows never survive a reload. With no selected vehicle,
        /// or one with zero rows, it only disables entry and leaves IsLoading and the total
        /// untouched. Otherwise it reloads the log if no load is running, picks EditOne or Disabled
        /// from the row count, refreshes the total, and then restores both flags.
        /// </summary>
        public static void loadViewFromModel(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.DataEntryView.ClearListViewEntries();

            if (ViewManager.VehicleView.SelectedVehicle == null || ViewManager.VehicleView.SelectedVehicle.RowCount == 0)
            {
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode = DataEntryMode.Disabled;
            }
            else
            {

                //Load vehicle entries.
                if (isListening)
                {
                    isListening = false;
                    ViewManager.VehicleView.ServiceHistoryView.DataEntryView.IsLoading = true;

                    // Need to reset the Odometer Unit here because when we switch vehicles or the user deletes a vehicle we need
                    // to reset the unit back to the Default settings (so that it doesn't stay modified from a previous vehicle).
                    ViewManager.VehicleView.ServiceHistoryView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;

                    // A fresh SERVICELOGVIEW replaces the view's shared collection. Every later
                    // select, save and delete in this class filters this same object.
                    SERVICELOGVIEW serviceEntries = new SERVICELOGVIEW();
                    serviceEntries.LoadByVehicleID(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
                    ViewManager.VehicleView.ServiceHistoryView.ServiceLogEntries = serviceEntries;
                }

                // RowCount follows the collection's current Filter; loadServiceEntry relies on
                // this when it checks for its row. When the reload was skipped, the existing
                // collection is counted with whatever filter it still carries.
                if (ViewManager.VehicleView.ServiceHistoryView.ServiceLogEntries.RowCount > 0)
                {
                    ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode = DataEntryMode.EditOne;
                }
                else
                {
                    ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode = DataEntryMode.Disabled;
                }

                SetTotalExpenses(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);                

                // IsLoading is cleared even when the reload was skipped, so the end of any call
                // leaves the entry view out of loading state.
                isListening = true;
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.IsLoading = false;

            }
        }

        /// <summary>
        /// The sender carries the selected entry's ID as text, and a null sender disables entry
        /// instead. For example, sender "42" sets currentServiceEntryID to 42. The row itself is
        /// looked up by the view's SelectedServiceLogEntryID, while the parsed sender drives the
        /// attachment control.
        /// </summary>
        private void loadServiceEntry(object sender, EventArgs e)
        {
            if (sender != null)
            {
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode = DataEntryMode.EditOne;

                // Convert.ToInt32 with the invariant culture throws FormatException if the
                // sender's text is not an integer.
                currentServiceEntryID = Convert.ToInt32(sender.ToString(), CultureInfo.InvariantCulture);
                SERVICELOGVIEW entry = ViewManager.VehicleView.ServiceHistoryView.ServiceLogEntries;
                // A filter such as "SERVICEID = 42" narrows the shared collection to one row, so
                // the typed properties read below come from that row.
                entry.Filter = "SERVICEID = " + ViewManager.VehicleView.ServiceHistoryView.SelectedServiceLogEntryID.ToString();
                if (entry.RowCount > 0)
                {
                    ViewManager.VehicleView.ServiceHistoryView.Description = entry.DESCRIPTION;
                    ViewManager.VehicleView.ServiceHistoryView.CompletionDate = entry.COMPLETIONDATE;
                    ViewManager.VehicleView.ServiceHistoryView.OdometerReading = entry.ODOMETERREADING;
                    // A new ExpenseCollection is built from the entry's SERVICEID rather than
                    // reused from the previous selection.
                    ViewManager.VehicleView.ServiceHistoryView.Expenses = new ExpenseCollection(entry.SERVICEID);
                    ViewManager.VehicleView.ServiceHistoryView.Notes = entry.NOTES;

                    // During a bulk load the total is skipped, because loadViewFromModel computes
                    // it once at the end.
                    if (!ViewManager.VehicleView.ServiceHistoryView.DataEntryView.IsLoading)
                    {
                        SetTotalExpenses(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
                    }

                    // Attachments are rebuilt only when the record changes. Reselecting entry 42
                    // while the control already shows 42 skips Build().
                    if (currentServiceEntryID != ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordNumber)
                    {
                        ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordNumber = currentServiceEntryID;
                        ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordType = "ServiceLog";
                        ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.Build();
                    }
                }
            }
            else
            {
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode = DataEntryMode.Disabled;
            }
        }

        /// <summary>
        /// Saves the current entry. Authorization failure is raised as an exception and reported by
        /// the catch at the bottom. Nothing is saved until at least one vehicle is loaded.
        /// Non-Unlimited licenses can stop the save at the trial check. The entry view's mode then
        /// decides between updating the filtered row and appending a new one.
        /// </summary>
        private void updateModel(object sender, EventArgs e)
        {
            try
            {
                if (!TelreRo.VehicleManager.BLL.DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new TelreRo.VehicleManager.BLL.AuthorizationFailedException("Cannot save Service Entry record while logged in with read-only access");
                }

                if (ViewManager.VehicleView.HasVehiclesLoaded)  
                {
                    // Runs before any field is read for saving, so the date values taken by
                    // saveServiceLogEntry come after this commit.
                    ViewManager.VehicleView.ServiceHistoryView.CommitDateChanges();

                    if (TelreRo.Common.LicenseManager.CurrentLicense.Type != TelreRo.Common.LicenseType.Unlimited)
                    {
                        // When the trial limit for service log entries is reached, the method
                        // returns before touching the log or the attachments.
                        if (EntryPoint.TrialExceeded("ServiceLog"))
                        {
                            return;
                        }
                    }

                    int serviceEntryID = ViewManager.VehicleView.ServiceHistoryView.SelectedServiceLogEntryID;
                    int serviceItemID = ViewManager.VehicleView.ServiceHistoryView.ServiceItem_Id;

                    SERVICELOGVIEW serviceEntryToUpdate = ViewManager.VehicleView.ServiceHistoryView.ServiceLogEntries;
                    // In EditOne the shared collection is filtered to the selected row and
                    // overwritten, and the save result is not checked. In New a row is appended,
                    // and if the save is declined it is discarded with RejectChanges. Any other
                    // mode writes nothing to the log but still reaches the attachment save below.
                    switch (ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode)
                    {
                        case DataEntryMode.EditOne:
                            serviceEntryToUpdate.Filter = "SERVICEID = " + ViewManager.VehicleView.ServiceHistoryView.SelectedServiceLogEntryID.ToString();

                            saveServiceLogEntry(serviceEntryToUpdate);

                            break;
                        case DataEntryMode.New:
                            serviceEntryToUpdate.AddNew();

                            if (!saveServiceLogEntry(serviceEntryToUpdate))
                            {
                                serviceEntryToUpdate.RejectChanges();
                                return; // EXIT the method here so that we don't re-save it in the above call.
                            }

                            break;
                    }

                    // Attachments are stored under whatever SERVICEID the current row holds after
                    // the save. A file that is in use only produces a message, and the log row
                    // stays saved.
                    try
                    {
                        ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordNumber = serviceEntryToUpdate.SERVICEID;
                        ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordType = "ServiceLog";
                        ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.Save(true);
                    }
                    catch (FileInUseException)
                    {
                        string title = "File in use.";
                        string message = "A file attachment is in use by another application. Please close the file and try again.";
                        MessageBoxInformation.Show(message, title);
                    }
                }
            }
            catch (TelreRo.VehicleManager.BLL.AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();                
            }
            catch (FormatException)
            {
                // A FormatException thrown anywhere in the save path is reported with this message
                // instead of escaping the event handler.
                MessageBoxInformation.Show("Cannot save the record. The data format for one or more of the fields is incorrect. Confirm that the odometer field is set to a numeric value.", "Invalid format");
            }
        }

        /// <summary>
        /// Returns false only when a new service item is needed and its dialog is not confirmed,
        /// before any field has been assigned. Otherwise it copies the view's fields into the row,
        /// saves it, and either adds or updates the list entry. It returns true in that case.
        /// </summary>
        private static bool saveServiceLogEntry(SERVICELOGVIEW logEntryToUpdate)
        {
            // Captured before Save() runs, so the add-or-update choice below reflects the state
            // the row had on entry.
            bool isNew = logEntryToUpdate.RowState() == System.Data.DataRowState.Added;
            int serviceItemID = -1;

            //Set from Service ("New Log Entry") method
            if (ViewManager.VehicleView.ServiceHistoryView.ServiceItem_Id == -1)
            {
                ServiceItem newItem = GetNewServiceItem();
                if (newItem == null)
                    return false; // This is to handle the case where the user hits the red X erronously and we freeze database saves.

                serviceItemID = newItem.ServiceItemId;
            }
            else
            {
                serviceItemID = ViewManager.VehicleView.ServiceHistoryView.ServiceItem_Id;
            }

            logEntryToUpdate.SERVICEITEM_ID = serviceItemID;
            logEntryToUpdate.COMPLETIONDATE = ViewManager.VehicleView.ServiceHistoryView.CompletionDate;
            logEntryToUpdate.ODOMETERREADING = ViewManager.VehicleView.ServiceHistoryView.OdometerReading;
            // The completion odometer always mirrors the entered odometer reading; the view offers
            // no separate value.
            logEntryToUpdate.COMPLETIONODOMETERREADING = logEntryToUpdate.ODOMETERREADING;
            logEntryToUpdate.VEHICLE_ID = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
            logEntryToUpdate.NOTES = ViewManager.VehicleView.ServiceHistoryView.Notes;
            logEntryToUpdate.Save();

            if (isNew)
            {
                ViewManager.VehicleView.ServiceHistoryView.AddServiceLogEntry(logEntryToUpdate);
            }
            else
            {
                ViewManager.VehicleView.ServiceHistoryView.UpdateServiceLogEntry(logEntryToUpdate);
            }

            return true;
        }

        /// <summary>
        /// Prepares the view for a new entry without touching the database. The entry only exists
        /// once updateModel runs in New mode. A read-only login stops here. A null sender leaves
        /// the view unchanged even when vehicles are loaded.
        /// </summary>
        private void newServiceEntry(object sender, EventArgs e)
        {
            if (!UserIsAuthorized())
                return;

            if (ViewManager.VehicleView.HasVehiclesLoaded)                   
            {
                if (sender != null)
                {
                    ViewManager.VehicleView.ServiceHistoryView.DataEntryView.Mode = DataEntryMode.New;
                    ViewManager.VehicleView.ServiceHistoryView.CompletionDate = System.DateTime.Now;
                    ViewManager.VehicleView.ServiceHistoryView.Description = string.Empty;
                    // The odometer is prefilled from the selected vehicle's current reading, and
                    // the completion date from the local clock.
                    ViewManager.VehicleView.ServiceHistoryView.OdometerReading = ViewManager.VehicleView.SelectedVehicle.ODOMETERREADING;
                    ViewManager.VehicleView.ServiceHistoryView.ClearExpenses();
                    ViewManager.VehicleView.ServiceHistoryView.Notes = string.Empty;
                    // Resetting RecordNumber to 0 and rebuilding detaches the attachment control
                    // from the previously shown entry.
                    ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordNumber = 0;
                    ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordType = "ServiceLog";
                    ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.Build();
                }
            }
            else
            {
                MessageBox.Show("Please Save at least one vehicle (on the General tab) before continuing to add service entries.");
            }
        }

        /// <summary>
        /// Removes the selected entry. Unlike saving, it does not check that vehicles are loaded.
        /// The row is deleted and saved first, then the attachment control is detached, and only
        /// then is the list entry removed by ID.
        /// </summary>
        private void deleteServiceEntry(object sender, EventArgs e)
        {
            if (!UserIsAuthorized())
                return;

            int serviceID = ViewManager.VehicleView.ServiceHistoryView.SelectedServiceLogEntryID;
            SERVICELOGVIEW log = ViewManager.VehicleView.ServiceHistoryView.ServiceLogEntries;  
            // The same filtering pattern as selection, so MarkAsDeleted acts only on the row with
            // this SERVICEID.
            log.Filter = "SERVICEID = " + serviceID.ToString();
            log.MarkAsDeleted();
            log.Save();

            ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordNumber = 0;
            ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.RecordType = "ServiceLog";
            ViewManager.VehicleView.ServiceHistoryView.FileAttachmentControl.Build();

            ViewManager.VehicleView.ServiceHistoryView.RemoveServiceLogEntryFromListView(serviceID);
        }

        /// <summary>
        /// The new currency unit arrives as the sender. A full reload follows, which also rewrites
        /// the expense total label.
        /// </summary>
        private void OptionsView_CurrencyOptionChanged(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.CurrencyUnit = (TelreRo.VehicleMaintenance.BusinessLogic.UnitOfMeasure)sender;
            loadViewFromModel(null, null);
        }

        /// <summary>
        /// Unlike a currency change, a volume change only updates the view's unit and does not
        /// reload entries.
        /// </summary>
        private void OptionsView_VolumeOptionChanged(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.VolumeUnitOfMeasure = (TelreRo.VehicleMaintenance.BusinessLogic.UnitOfMeasure)sender;
        }

        /// <summary>
        /// Always resets to the default odometer unit; the sender is ignored.
        /// </summary>
        private void VehicleView_SelectedOdometerUnitChanged(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;
        }

        /// <summary>
        /// Mirrors additions to the shared service item collection into the view's item list.
        /// </summary>
        private void CurrentServiceItems_ServiceItemAdded(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.AddServiceItem((ServiceItem)sender);
        }

        /// <summary>
        /// Removing an item refreshes the total only while a vehicle row is selected. Additions and
        /// updates leave the total alone.
        /// </summary>
        private void CurrentServiceItems_ServiceItemRemoved(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.RemoveServiceItem((ServiceItem)sender);
            if (ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.RowCount > 0)
            {
                SetTotalExpenses(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
            }
        }

        private void CurrentServiceItems_ServiceItemUpdated(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.UpdateServiceItem((ServiceItem)sender);
        }

        /// <summary>
        /// Attachment changes trigger a full updateModel save, so the authorization, trial and mode
        /// rules apply to them too.
        /// </summary>
        private void FileAttachmentControl_FileRemoved(object sender, EventArgs e)
        {
            updateModel(currentServiceEntryID, e);
        }

        private void FileAttachmentControl_FileAdded(object sender, EventArgs e)
        {
            updateModel(currentServiceEntryID, e);
        }

        /// <summary>
        /// The expense grid is refreshed from the view's own data; the sender is not used.
        /// </summary>
        private void PART_PartDeleted(object sender, EventArgs e)
        {
            ViewManager.VehicleView.ServiceHistoryView.RefreshExpenseGrid();
        }

        /// <summary>
        /// Acts only when no vehicles remain. It clears the list, refreshes the record count and
        /// blanks the total with an empty string instead of a formatted zero.
        /// </summary>
        private void CurrentVehicles_VehicleRemoved(object sender, EventArgs e)
        {
            if (!ViewManager.VehicleView.HasVehiclesLoaded)
            {
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.ClearListViewEntries();
                ViewManager.VehicleView.ServiceHistoryView.DataEntryView.UpdateRecordCount();
                ViewManager.VehicleView.ServiceHistoryView.SetTotalExpenses(String.Empty);
            }
        } 

		#endregion Event Handlers

        #region Utilities

        /// <summary>
        /// Shows the authorization-failed message and returns false for a read-only login.
        /// Otherwise it returns true with no side effects.
        /// </summary>
        private bool UserIsAuthorized()
        {
            bool retVal = true;

            try
            {
                if (!TelreRo.VehicleManager.BLL.DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new TelreRo.VehicleManager.BLL.AuthorizationFailedException("Cannot save Service Schedule record while logged in with read-only access");
                }
            }
            catch (TelreRo.VehicleManager.BLL.AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                retVal = false;               
            }

            return retVal;
        }

        /// <summary>
        /// The total stays 0 unless a vehicle row is selected, and the VehicleID argument is only
        /// read after that check. The label is "Total Expenses: " followed by the total formatted
        /// with the current currency format string.
        /// </summary>
        public static void SetTotalExpenses(int VehicleID)
        {
            double total = 0;
            if (ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.RowCount > 0)
            {
                EXPENSE expense = new EXPENSE();
                total = expense.TotalExpenses(VehicleID);
            }

            ViewManager.VehicleView.ServiceHistoryView.SetTotalExpenses(
                "Total Expenses: " + String.Format(UnitOfMeasure.CurrencyFormatString, total));
        }

        /// <summary>
        /// Shows a modal dialog prefilled with default frequencies and the view's current
        /// description. On OK it stores a new service item and adds it to the shared collection,
        /// and it can also create a schedule. It returns the item, or null for any other dialog
        /// result. The using block disposes the form on both paths.
        /// </summary>
        private static ServiceItem GetNewServiceItem()
        {
            using ( NewServiceItemForm newForm = new NewServiceItemForm() )
            {
                newForm.TimeFrequency = "Every 3 Months";
                newForm.Description = ViewManager.VehicleView.ServiceHistoryView.Description;
                newForm.OdometerFrequency = "3000";
            
                newForm.ShowDialog();
                if (newForm.DialogResult == DialogResult.OK)
                {
                    ServiceItem item = new ServiceItem();

                    item.Description = newForm.Description;
                    item.FrequencyOdometer = newForm.OdometerFrequency;
                    item.FrequencyTime = newForm.TimeFrequency;
                    item.ServiceType = newForm.ServiceType;

                    item.Update();                  

                    ApplicationModel.CurrentServiceItems.Add(item);

                    // A schedule is created only when the dialog asks for one and the schedule
                    // trial limit has not been reached. The item itself is kept either way.
                    if (newForm.IsScheduled && !EntryPoint.TrialExceeded("ServiceSchedule"))
                    {
                        ServiceSchedule schedule = new ServiceSchedule();
                        // BuildFromNewItem returns the schedule to save, and that return value
                        // replaces the local instance. The schedule view is then reloaded so it
                        // shows the new schedule.
                        schedule = ServiceSchedulePresenter.BuildFromNewItem(schedule, item);

                        schedule.Update();
                        ServiceSchedulePresenter.loadViewFromModel(null, null);
                    }

                    return item;
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion Utilities

        private enum EntryMode : int
        {
            New = 0,
            Edit = 1,
        }
	}
}
