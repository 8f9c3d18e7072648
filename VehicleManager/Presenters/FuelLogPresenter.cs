/*
 * Coordinates the fuel log tab. It listens to events from the vehicle, options and data entry
 * views and from the personnel, pick list and vehicle classes, and copies fuel log records between
 * the business objects and ViewManager.FuelLogView. Selecting an entry loads a FuelLog by id into
 * the form and switches to edit mode, New fills the form with defaults and switches to new mode,
 * and Save writes the form back through FuelLog.Update in whichever mode was set last. After each
 * load, save or delete, SetTotals recomputes total cost and average efficiency from aggregate
 * queries. The static _mode and the _isListening flag are the state the handlers share, and New,
 * Save and Delete each check write authorization first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.UserControls;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance;

namespace VehicleManager.Presenters
{
    /// <summary>
    /// Does its work through the static ViewManager views, so an instance holds only the re-entry
    /// flag; constructing it wires up all the handlers.
    /// </summary>
    public class FuelLogPresenter
    {
        /// <summary>
        /// False while LoadViewFromModel rebuilds the entry collection; a call that arrives then
        /// skips the rebuild but still selects and totals. It starts false and is set true only
        /// after the constructor has filled the combos.
        /// </summary>
        private bool _isListening;
        /// <summary>
        /// Decides whether Save updates the selected record (Edit) or inserts a new one (New).
        /// </summary>
        enum EntryMode
        {
            New,
            Edit
        }
        /// <summary>
        /// Static, so it is shared by every presenter instance and by the static mode setters;
        /// SetNothingSelectedMode leaves it unchanged, so it keeps the last New or Edit value.
        /// </summary>
        private static EntryMode _mode;

        /// <summary>
        /// Sets the view's units and column headings before subscribing, so the first load uses the
        /// current defaults. Vehicle.VehicleRemoved gets two handlers, and both act only when no
        /// vehicles remain.
        /// </summary>
        public FuelLogPresenter()
        {            
            ViewManager.FuelLogView.CurrencyUnit = UnitOfMeasure.DefaultCurrencyUnit;
            ViewManager.FuelLogView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;
            ViewManager.FuelLogView.VolumeUnitOfMeasure = UnitOfMeasure.DefaultVolumeUnit;
            ViewManager.FuelLogView.SetDefaultColumnText();
            ViewManager.FuelLogView.DataEntryView.NewEntry += new EventHandler(newFuelLogEntry);
            ViewManager.FuelLogView.DataEntryView.DeleteEntry += new EventHandler(deleteFuelLogEntry);
            ViewManager.FuelLogView.DataEntryView.SaveEntry += new EventHandler(UpdateModel);
            ViewManager.VehicleView.SelectedVehicleChanged += new EventHandler(LoadViewFromModel);
            ViewManager.FuelLogView.DataEntryView.CurrentItemChanged += new EventHandler(loadFuelEntry);
            ViewManager.VehicleView.SelectedOdometerUnitChanged += new EventHandler(VehicleView_SelectedOdometerUnitChanged);
            ViewManager.OptionsView.CurrencyOptionChanged += new EventHandler(OptionsView_CurrencyOptionChanged);
            ViewManager.OptionsView.VolumeOptionChanged += new EventHandler(OptionsView_VolumeOptionChanged);
            ViewManager.OptionsView.EfficiencyOptionChanged += new EventHandler(OptionsView_EfficiencyOptionChanged);
            PERSONNEL.PersonAdded += new EventHandler(PERSONNEL_PersonAdded);
            PERSONNEL.PersonDeleted += new EventHandler(PERSONNEL_PersonDeleted);
            PERSONNEL.PersonUpdated += new EventHandler(PERSONNEL_PersonUpdated);
            Vehicle.VehicleRemoved += new EventHandler(CurrentVehicles_VehicleRemoved);
            PickListValues.StateProvinceChanged += new EventHandler(PickListValues_StateProvinceChanged);
            PickListValues.FuelGradeChanged += new EventHandler(PickListValues_FuelGradeChanged);
            PickListValues.BrandChanged += new EventHandler(PickListValues_BrandChanged);
            Vehicle.VehicleRemoved += new EventHandler(Vehicle_VehicleRemoved);
            // Combos are filled while _isListening is still false. With no selected vehicle the
            // form starts disabled; otherwise the selected vehicle's entries are loaded.
            LoadPickListCombos();                        
            _isListening = true;
            if (Vehicle.SelectedVehicle == null)
            {
                SetNothingSelectedMode();
            }
            else
            {
                LoadViewFromModel(null, null);
            }
        }

        /// <summary>
        /// Rebuilds the displayed entries for the selected vehicle and selects the first one; it is
        /// also called directly with null arguments whenever a unit or efficiency option changes.
        /// Does nothing when no vehicle is selected or the selected vehicle object has no rows.
        /// </summary>
        public void LoadViewFromModel(object sender, EventArgs e)
        {
            if (ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.RowCount > 0)
            {
                if (_isListening)
                {
                    _isListening = false;
                    // IsLoading stays true across the rebuild and is reset at the end, after
                    // totals are computed.
                    ViewManager.FuelLogView.IsLoading = true;
                    ViewManager.FuelLogView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;
                    ViewManager.FuelLogView.SetDefaultColumnText();
                    // Building the collection from the selected vehicle supplies that vehicle's
                    // entries; the odometer unit and headings are reset first so the list is built
                    // with them.
                    ViewManager.FuelLogView.FuelLogEntries = new FuelLogCollection(ViewManager.VehicleView.SelectedVehicle);
                    ViewManager.FuelLogView.AlternateListViewColors();
                }

                // With entries, the first one is selected in the list view by its id; with none,
                // the form is disabled and only New stays enabled.
                if (ViewManager.FuelLogView.FuelLogEntries.Count > 0)
                {
                    ViewManager.FuelLogView.SelectFuelLogEntryInListView(ViewManager.FuelLogView.FuelLogEntries[0].FuelLogId);
                }
                else
                {
                    SetNothingSelectedMode();
                }
                SetTotals(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
                _isListening = true;
                ViewManager.FuelLogView.IsLoading = false;
            }
        }

        /// <summary>
        /// Handles CurrentItemChanged. The sender's text is the selected entry's id, parsed with
        /// the current culture; a null sender means nothing is selected.
        /// </summary>
        private void loadFuelEntry(object sender, EventArgs e)
        {
            if (sender != null)
            {
                SetEditMode();

                // A new FuelLog is constructed from that id, and each of its fields is copied into
                // the form.
                TelreRo.VehicleMaintenance.BusinessLogic.FuelLog tempFuel = new TelreRo.VehicleMaintenance.BusinessLogic.FuelLog(Convert.ToInt32(sender.ToString()));
                ViewManager.FuelLogView.SelectedFuelLogEntry = tempFuel;
                ViewManager.FuelLogView.BeginOdometer = tempFuel.BeginOdometer;
                ViewManager.FuelLogView.EndOdometer = tempFuel.EndOdometer;
                ViewManager.FuelLogView.FuelLogDate = tempFuel.FillupDate;
                ViewManager.FuelLogView.OdometerChange = tempFuel.OdometerChange;
                ViewManager.FuelLogView.Total = tempFuel.Total;
                ViewManager.FuelLogView.Volume = tempFuel.Volume;
                ViewManager.FuelLogView.IsBusinessExpense = tempFuel.IsBusinessExpense;
                ViewManager.FuelLogView.IsCompleteFillUp = tempFuel.IsCompleteFillUp;
                // Pick list and driver selections are passed as items carrying only the id, with
                // empty display text.
                ViewManager.FuelLogView.SelectedBrand = new PickListItem(tempFuel.Brand_ID, String.Empty);
                ViewManager.FuelLogView.SelectedFuelGrade = new PickListItem(tempFuel.FuelGrade_ID, String.Empty);
                ViewManager.FuelLogView.SelectedStateProvince = new PickListItem(tempFuel.StateProvince_ID, String.Empty);
                ViewManager.FuelLogView.SelectedPersonItem = new PersonItem(tempFuel.Driver_ID, String.Empty);
                ViewManager.FuelLogView.Notes = tempFuel.Notes;

                // Totals are skipped while the data entry view reports loading; LoadViewFromModel
                // computes them once itself at the end.
                if (!ViewManager.FuelLogView.DataEntryView.IsLoading)
                {
                    SetTotals(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
                }
            }
            else
            {
                SetNothingSelectedMode();
            }
        }

        /// <summary>
        /// Handles SaveEntry. Authorization is checked by throwing and catching
        /// AuthorizationFailedException locally, so a read-only user gets the message and nothing
        /// is saved.
        /// </summary>
        private void UpdateModel(object sender, EventArgs e)
        {
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Fuel Log record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            // Pending date edits are committed first, so FuelLogDate below reads the edited value.
            ViewManager.FuelLogView.CommitDateChanges();

            if (ViewManager.VehicleView.HasVehiclesLoaded)
            {
                // Only non-permanent licenses are checked against the trial limit for fuel log
                // records; when it is exceeded, the save stops here.
                if (LicenseManager.CurrentLicense.Type != LicenseType.PermanentLocal)
                {
                    if (EntryPoint.TrialExceeded("FuelLog"))
                    {
                        return;
                    }
                }
                // Edit path: the sender's text is the record id, parsed with the invariant
                // culture. Every form field is copied onto a FuelLog built from it, and FuelLogId
                // is then taken from the selected entry.
                if (_mode == EntryMode.Edit)
                {
                    TelreRo.VehicleMaintenance.BusinessLogic.FuelLog tempFuel = new TelreRo.VehicleMaintenance.BusinessLogic.FuelLog(Convert.ToInt32(sender.ToString(), CultureInfo.InvariantCulture));
                    tempFuel.BeginOdometer = ViewManager.FuelLogView.BeginOdometer;
                    tempFuel.EndOdometer = ViewManager.FuelLogView.EndOdometer;
                    tempFuel.FillupDate = ViewManager.FuelLogView.FuelLogDate;
                    tempFuel.FuelLogId = ViewManager.FuelLogView.SelectedFuelLogEntry.FuelLogId;
                    tempFuel.OdometerChange = ViewManager.FuelLogView.OdometerChange;
                    tempFuel.Volume = ViewManager.FuelLogView.Volume;
                    tempFuel.Total = ViewManager.FuelLogView.Total;
                    tempFuel.IsBusinessExpense = ViewManager.FuelLogView.IsBusinessExpense;
                    tempFuel.IsCompleteFillUp = ViewManager.FuelLogView.IsCompleteFillUp;
                    tempFuel.StateProvince_ID = ViewManager.FuelLogView.SelectedStateProvince.PickListValueID;
                    tempFuel.FuelGrade_ID = ViewManager.FuelLogView.SelectedFuelGrade.PickListValueID;
                    tempFuel.Brand_ID = ViewManager.FuelLogView.SelectedBrand.PickListValueID;
                    tempFuel.Driver_ID = ViewManager.FuelLogView.SelectedPersonItem.PersonnelID;
                    tempFuel.Notes = ViewManager.FuelLogView.Notes;
                    tempFuel.Update();

                    // Replace the edited instance in the collection with
                    // the updated one
                    ViewManager.FuelLogView.FuelLogEntries[ViewManager.FuelLogView.FuelLogEntries.IndexOf(tempFuel)] = tempFuel;               
                }
                // New path: with no selected entry, newFuelLogEntry runs first. Authorization and
                // loaded vehicles are already checked, so it creates the selected entry and resets
                // the form fields, and its FuelLogId can then be read below.
                if (_mode == EntryMode.New)
                {
                    if (ViewManager.FuelLogView.SelectedFuelLogEntry == null)
                    {
                        newFuelLogEntry(null, null);
                    }
                    // IsLoading is true while the record is inserted and added to the collection,
                    // and false again before the entry is replaced in place.
                    ViewManager.FuelLogView.IsLoading = true;

                    TelreRo.VehicleMaintenance.BusinessLogic.FuelLog newFuel = new TelreRo.VehicleMaintenance.BusinessLogic.FuelLog();
                    newFuel.BeginOdometer = ViewManager.FuelLogView.BeginOdometer;
                    newFuel.EndOdometer = ViewManager.FuelLogView.EndOdometer;
                    newFuel.FillupDate = ViewManager.FuelLogView.FuelLogDate;
                    newFuel.FuelLogId = ViewManager.FuelLogView.SelectedFuelLogEntry.FuelLogId;
                    newFuel.OdometerChange = ViewManager.FuelLogView.OdometerChange;
                    newFuel.Volume = ViewManager.FuelLogView.Volume;
                    newFuel.Total = ViewManager.FuelLogView.Total;
                    // VehicleId is read from the form view here, whereas newFuelLogEntry sets the
                    // selected entry's VehicleId from the selected vehicle.
                    newFuel.VehicleId = ViewManager.FuelLogView.VehicleId;
                    newFuel.IsBusinessExpense = ViewManager.FuelLogView.IsBusinessExpense;
                    newFuel.IsCompleteFillUp = ViewManager.FuelLogView.IsCompleteFillUp;
                    newFuel.StateProvince_ID = ViewManager.FuelLogView.SelectedStateProvince.PickListValueID;
                    newFuel.FuelGrade_ID = ViewManager.FuelLogView.SelectedFuelGrade.PickListValueID;
                    newFuel.Brand_ID = ViewManager.FuelLogView.SelectedBrand.PickListValueID;
                    newFuel.Driver_ID = ViewManager.FuelLogView.SelectedPersonItem.PersonnelID;
                    newFuel.Notes = ViewManager.FuelLogView.Notes;

                    // The value Update returns becomes the record's id, replacing the id copied
                    // from the selected entry, before the record is added to the list.
                    newFuel.FuelLogId = newFuel.Update();
                    ViewManager.FuelLogView.FuelLogEntries.Add(newFuel);

                    ViewManager.FuelLogView.IsLoading = false;
                    ViewManager.FuelLogView.FuelLogEntries[ViewManager.FuelLogView.FuelLogEntries.IndexOf(newFuel)] = newFuel;

                }
                // Totals are recalculated after either path, as long as vehicles are loaded.
                SetTotals(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
            }
        }

        /// <summary>
        /// Handles NewEntry and is also called by UpdateModel. It needs write authorization and at
        /// least one loaded vehicle.
        /// </summary>
        private void newFuelLogEntry(object sender, EventArgs e)
        {
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Fuel Log record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            if (ViewManager.VehicleView.HasVehiclesLoaded)
            {
                _mode = EntryMode.New;
                SetNewMode();
                // A blank entry for the selected vehicle becomes the selection: the date is now,
                // the reimbursement flag is 1, the begin odometer comes from the vehicle's
                // MaxFuelEndOdometer, and the readings not yet entered are NaN.
                ViewManager.FuelLogView.SelectedFuelLogEntry = new TelreRo.VehicleMaintenance.BusinessLogic.FuelLog();
                ViewManager.FuelLogView.SelectedFuelLogEntry.VehicleId = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
                ViewManager.FuelLogView.SelectedFuelLogEntry.FillupDate = DateTime.Now;
                ViewManager.FuelLogView.SelectedFuelLogEntry.ReimbursementFlag = 1;
                ViewManager.FuelLogView.SelectedFuelLogEntry.BeginOdometer = ViewManager.VehicleView.SelectedVehicle.MaxFuelEndOdometer;
                ViewManager.FuelLogView.SelectedFuelLogEntry.EndOdometer = float.NaN;
                ViewManager.FuelLogView.SelectedFuelLogEntry.OdometerChange = float.NaN;
                ViewManager.FuelLogView.SelectedFuelLogEntry.Total = float.NaN;
                ViewManager.FuelLogView.SelectedFuelLogEntry.Volume = float.NaN;
                // The form fields get the same defaults and the notes are cleared; the pick list
                // and driver selections are not changed here.
                ViewManager.FuelLogView.BeginOdometer = ViewManager.VehicleView.SelectedVehicle.MaxFuelEndOdometer;
                ViewManager.FuelLogView.EndOdometer = float.NaN;
                ViewManager.FuelLogView.FuelLogDate = DateTime.Now;
                ViewManager.FuelLogView.OdometerChange = float.NaN;
                ViewManager.FuelLogView.Total = float.NaN;
                ViewManager.FuelLogView.Volume = float.NaN;                
                ViewManager.FuelLogView.Notes = String.Empty;
            }
            else
            {
                MessageBox.Show("Please Save at least one vehicle (on the General tab) before continuing to add fuel log entries.");
            }
        }

        /// <summary>
        /// Handles DeleteEntry. The sender's text is the id to delete, parsed with the invariant
        /// culture; the record is removed through FuelLog.Remove, then from the displayed
        /// collection, and totals are recomputed.
        /// </summary>
        private void deleteFuelLogEntry(object sender, EventArgs e)
        {
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Fuel Log record while logged in with read-only access");
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            TelreRo.VehicleMaintenance.BusinessLogic.FuelLog tempFuel = 
                new TelreRo.VehicleMaintenance.BusinessLogic.FuelLog(Convert.ToInt32(sender.ToString(),CultureInfo.InvariantCulture));
            tempFuel.Remove();

            ViewManager.FuelLogView.FuelLogEntries.Remove(tempFuel);
            SetTotals(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
        }

        /// <summary>
        /// Reloads the brand, grade, state/province and driver combos; each loader re-applies the
        /// current entry's value afterwards.
        /// </summary>
        private void LoadPickListCombos()
        {
            LoadFuelBrandsCombo();
            LoadFuelGradeCombo();
            LoadStateProvinceCombo();
            LoadPersonnelCombo();
        }

        /// <summary>
        /// Loads active personnel and adds a row with a null id and an empty name, so the combo can
        /// show no driver. Sorting by name puts that empty row first, and the current entry's
        /// driver is then reselected.
        /// </summary>
        private void LoadPersonnelCombo()
        {
            PERSONNELVIEW people = new PERSONNELVIEW();
            people.LoadActive();
            DataRow defaultRow = people.DefaultView.Table.NewRow();
            defaultRow["PERSONNELID"] = DBNull.Value;
            defaultRow["DISPLAYNAME"] = String.Empty;
            people.DefaultView.Table.Rows.Add(defaultRow);
            people.Sort = "DISPLAYNAME ASC";
            ViewManager.FuelLogView.LoadPersonnelCombo(people);
            setCurrentDriver();
        }

        /// <summary>
        /// Same pattern for states and provinces: a blank row with a null PickListValueID, sorting
        /// by DisplayText, then reselecting the current value.
        /// </summary>
        private void LoadStateProvinceCombo()
        {
            PickListValues stateProvinces = new PickListValues();
            stateProvinces.LoadStatesProvinces();
            DataRow defaultRow = stateProvinces.DefaultView.Table.NewRow();
            defaultRow["PickListValueID"] = DBNull.Value;
            defaultRow["DisplayText"] = String.Empty;
            stateProvinces.DefaultView.Table.Rows.Add(defaultRow);
            stateProvinces.Sort = "DisplayText ASC";
            ViewManager.FuelLogView.LoadStateProvinceCombo(stateProvinces);
            setCurrentStateProvince();
        }

        /// <summary>
        /// Same blank-row, sort and reselect pattern for fuel grades.
        /// </summary>
        private void LoadFuelGradeCombo()
        {
            PickListValues fuelGrades = new PickListValues();
            fuelGrades.LoadFuelGrades();
            DataRow defaultRow = fuelGrades.DefaultView.Table.NewRow();
            defaultRow["PickListValueID"] = DBNull.Value;
            defaultRow["DisplayText"] = String.Empty;
            fuelGrades.DefaultView.Table.Rows.Add(defaultRow);
            fuelGrades.Sort = "DisplayText ASC";
            ViewManager.FuelLogView.LoadFuelGradeCombo(fuelGrades);
            setCurrentFuelGrade();
        }

        /// <summary>
        /// Same blank-row, sort and reselect pattern for fuel brands.
        /// </summary>
        private void LoadFuelBrandsCombo()
        {
            PickListValues fuelBrands = new PickListValues();
            fuelBrands.LoadFuelBrands();
            DataRow defaultRow = fuelBrands.DefaultView.Table.NewRow();
            defaultRow["PickListValueID"] = DBNull.Value;
            defaultRow["DisplayText"] = String.Empty;
            fuelBrands.DefaultView.Table.Rows.Add(defaultRow);
            fuelBrands.Sort = "DisplayText ASC";
            ViewManager.FuelLogView.LoadBrandCombo(fuelBrands);
            setCurrentBrand();
        }

        /// <summary>
        /// Each setCurrent method does nothing when no entry is selected; otherwise it passes the
        /// entry's stored id, with empty display text, to the view.
        /// </summary>
        private void setCurrentBrand()
        {
            if (ViewManager.FuelLogView.SelectedFuelLogEntry != null)
            {
                ViewManager.FuelLogView.SelectedBrand = 
                    new PickListItem(ViewManager.FuelLogView.SelectedFuelLogEntry.Brand_ID, String.Empty);
            }
        }

        private void setCurrentFuelGrade()
        {
            if (ViewManager.FuelLogView.SelectedFuelLogEntry != null)
            {
                ViewManager.FuelLogView.SelectedFuelGrade = 
                    new PickListItem(ViewManager.FuelLogView.SelectedFuelLogEntry.FuelGrade_ID, String.Empty);
            }
        }

        private void setCurrentDriver()
        {
            if (ViewManager.FuelLogView.SelectedFuelLogEntry!=null)
            {
                ViewManager.FuelLogView.SelectedPersonItem = 
                    new PersonItem(ViewManager.FuelLogView.SelectedFuelLogEntry.Driver_ID, String.Empty);
            }
        }

        private void setCurrentStateProvince()
        {
            if (ViewManager.FuelLogView.SelectedFuelLogEntry != null)
            {
                ViewManager.FuelLogView.SelectedStateProvince = 
                    new PickListItem(ViewManager.FuelLogView.SelectedFuelLogEntry.StateProvince_ID, String.Empty);
            }
        }

        /// <summary>
        /// Public and static so it can be called with just a vehicle id. With no selected vehicle,
        /// or one with no rows, both labels show zero.
        /// </summary>
        public static void SetTotals(int vehicleId)
        {
            double totalFuelCost = 0;
            double averageEfficiency = 0;
            if (ViewManager.VehicleView.SelectedVehicle != null && ViewManager.VehicleView.SelectedVehicle.RowCount > 0)
            {
                FUELLOG fuelLogDB = new FUELLOG();

                // Aggregate queries give the summed odometer change, volume and cost over the
                // vehicle's fuel log.
                fuelLogDB.GetAggregateData(vehicleId);
                double totalDistance = fuelLogDB.TotalOdometerChange();
                double totalVolume = fuelLogDB.TotalVolume();
                totalFuelCost = fuelLogDB.TotalFuelCost();

                // If the latest record was not a complete fill-up, its distance and volume are
                // taken out of the efficiency figures, but its cost stays in the total cost.
                // Example: totals of 1000 distance and 50 volume, with a last partial fill of 200
                // and 8, give 800 and 42.
                fuelLogDB.GetLastFuelLog(vehicleId);
                if (fuelLogDB.RowCount > 0)
                {
                     if (!fuelLogDB.ISCOMPLETEFILLUP)
                    {
                        totalDistance -= fuelLogDB.ODOMETERCHANGE;
                        totalVolume -= fuelLogDB.VOLUME;
                    }
                }

                // Distance and volume go to FuelEfficiencyCalculator as decimals, and the result
                // is rounded to one decimal place.
                averageEfficiency = Math.Round(Convert.ToDouble(
                        FuelEfficiencyCalculator.GetEfficiencyValue(Convert.ToDecimal(totalDistance, CultureInfo.InvariantCulture),
                        Convert.ToDecimal(totalVolume, CultureInfo.InvariantCulture))), 1);
            }
            // The cost uses the currency format string from UnitOfMeasure; an efficiency that
            // formats as NaN shows as blank text after its label.
            ViewManager.FuelLogView.SetTotalFuelCost("Total Fuel Cost: " + String.Format(UnitOfMeasure.CurrencyFormatString, totalFuelCost));
            ViewManager.FuelLogView.SetAverageFuelEfficiency("Average Fuel Efficiency: " + averageEfficiency.ToString(CultureInfo.CurrentCulture).Replace("NaN", String.Empty));
        }

        /// <summary>
        /// New and Delete are disabled while a new entry is being typed, and entry and Save are
        /// enabled.
        /// </summary>
        private static void SetNewMode()
        {
            ViewManager.FuelLogView.EnableDataEntry = true;
            ViewManager.FuelLogView.EnableDelete = false;
            ViewManager.FuelLogView.EnableNew = false;
            ViewManager.FuelLogView.EnableSave = true;
            _mode = EntryMode.New;
        }

        /// <summary>
        /// All four controls are enabled, and Save will update the selected record.
        /// </summary>
        private static void SetEditMode()
        {
            ViewManager.FuelLogView.EnableDataEntry = true;
            ViewManager.FuelLogView.EnableDelete = true;
            ViewManager.FuelLogView.EnableNew = true;
            ViewManager.FuelLogView.EnableSave = true;
            _mode = EntryMode.Edit;
        }

        /// <summary>
        /// Disables entry and Save, leaves only New enabled, and does not touch _mode.
        /// </summary>
        private static void SetNothingSelectedMode()
        {
            ViewManager.FuelLogView.EnableDataEntry = false;
            ViewManager.FuelLogView.EnableDelete = false;
            ViewManager.FuelLogView.EnableNew = true;
            ViewManager.FuelLogView.EnableSave = false;
        }


        
        /// <summary>
        /// When the last vehicle is removed, clears the data entry view's list entries and record
        /// count.
        /// </summary>
        void Vehicle_VehicleRemoved(object sender, EventArgs e)
        {
            if (!ViewManager.VehicleView.HasVehiclesLoaded)
            {
                ViewManager.FuelLogView.DataEntryView.ClearListViewEntries();
                ViewManager.FuelLogView.DataEntryView.UpdateRecordCount();
            }
        }

        /// <summary>
        /// Ignored while the vehicle view is loading vehicle info; otherwise the entries are
        /// reloaded in the new default odometer unit and the headings reset.
        /// </summary>
        private void VehicleView_SelectedOdometerUnitChanged(object sender, EventArgs e)
        {
            if (ViewManager.VehicleView.LoadingVehicleInfo)
            {
                return;
            }
            ViewManager.FuelLogView.OdometerUnit = UnitOfMeasure.DefaultOdometerUnit;
            LoadViewFromModel(null, null);
            ViewManager.FuelLogView.SetDefaultColumnText();
        }

        /// <summary>
        /// Second handler for the same removal event: with no vehicles left, it clears the list
        /// through the DataEntryControlBase cast, disables the form and blanks both total labels.
        /// </summary>
        void CurrentVehicles_VehicleRemoved(object sender, EventArgs e)
        {
            if (!ViewManager.VehicleView.HasVehiclesLoaded)
            {
                ((DataEntryControlBase)ViewManager.FuelLogView).ClearListViewEntries();
                SetNothingSelectedMode();
                ViewManager.FuelLogView.SetAverageFuelEfficiency(string.Empty);
                ViewManager.FuelLogView.SetTotalFuelCost(String.Empty);
            }
        }

        /// <summary>
        /// The sender is the newly chosen UnitOfMeasure; the entries are reloaded so they show in
        /// it.
        /// </summary>
        private void OptionsView_CurrencyOptionChanged(object sender, EventArgs e)
        {
            ViewManager.FuelLogView.CurrencyUnit = (UnitOfMeasure)sender;
            LoadViewFromModel(null, null);
        }

        /// <summary>
        /// The sender is the chosen volume unit; reloading and resetting the headings show it in
        /// the list.
        /// </summary>
        private void OptionsView_VolumeOptionChanged(object sender, EventArgs e)
        {
            ViewManager.FuelLogView.VolumeUnitOfMeasure = (UnitOfMeasure)sender;
            LoadViewFromModel(null, null);
            ViewManager.FuelLogView.SetDefaultColumnText();
        }

        /// <summary>
        /// No unit is passed here; reloading and resetting the headings pick up the new efficiency
        /// option.
        /// </summary>
        private void OptionsView_EfficiencyOptionChanged(object sender, EventArgs e)
        {
            LoadViewFromModel(null, null);
            ViewManager.FuelLogView.SetDefaultColumnText();
        }

        /// <summary>
        /// Any personnel change reloads only the driver combo.
        /// </summary>
        void PERSONNEL_PersonUpdated(object sender, EventArgs e)
        {
            LoadPersonnelCombo();
        }

        void PERSONNEL_PersonDeleted(object sender, EventArgs e)
        {
            LoadPersonnelCombo();
        }

        void PERSONNEL_PersonAdded(object sender, EventArgs e)
        {
            LoadPersonnelCombo();
        }

        /// <summary>
        /// Any brand, grade or state/province change reloads all four combos, including the driver
        /// combo.
        /// </summary>
        void PickListValues_BrandChanged(object sender, EventArgs e)
        {
            LoadPickListCombos();
        }

        void PickListValues_FuelGradeChanged(object sender, EventArgs e)
        {
            LoadPickListCombos();
        }

        void PickListValues_StateProvinceChanged(object sender, EventArgs e)
        {
            LoadPickListCombos();
        }        
    }
}
