/*
 * Keeps a vehicle's parts list, the part and vendor combo boxes and the part entry form in step
 * with the database. The constructor fills both combo boxes and hooks view events such as save,
 * new and delete. It also hooks add, update and delete events from the part, vendor, vehicle-part
 * and vehicle objects, so changes made elsewhere rebind the lists here. Saving may first create a
 * vendor from a typed name, then saves the part and links it to the selected vehicle. Deleting
 * unlinks the selected parts from the vehicle instead of removing the parts.
 */
using System;
using System.Collections;
using System.Data;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleManager.DAL;

namespace VehicleManager.Presenters
{
    public partial class VehiclePartPresenter
    {
        public VehiclePartPresenter()
        {
            // local methods
            bindVendorComboBox();
            // The combo boxes are filled before any grid load, so the grid and entry form have
            // their lists ready.
            bindPartComboBox();
            
            // event listeners on the view
            ViewManager.VehicleView.SelectedVehicleChanged += loadViewFromModel;
            ViewManager.VehicleView.VehiclePartView.DataEntryView.NewEntry += DataEntryView_NewEntry;
            ViewManager.VehicleView.VehiclePartView.DataEntryView.DeleteEntry += deletePartEntry;
            ViewManager.VehicleView.VehiclePartView.SaveEntry += updateModel;

            // Event listeners on the business objects
            PART.PartAdded += PART_PartAdded;
            PART.PartDeleted += PART_PartDeleted;
            PART.PartUpdated += PART_PartUpdated;
            VENDOR.VendorAdded += CurrentVendors_VendorAdded;
            VENDOR.VendorDeleted += CurrentVendors_VendorRemoved;
            VENDOR.VendorUpdated += CurrentVendors_VendorUpdated;
            VEHICLEPART.PartLinkedToVehicle += VEHICLEPART_PartLinkedToVehicle;
            VEHICLEPART.PartUnlinkedFromVehicle += VEHICLEPART_PartUnlinkedFromVehicle;
            Vehicle.VehicleRemoved += Vehicle_VehicleRemoved;

            // load the view based on the model
            if (Vehicle.SelectedVehicle == null)
                ViewManager.VehicleView.VehiclePartView.DataEntryView.Mode = DataEntryMode.Disabled;
            else
                loadViewFromModel(null, null);
        }

        private enum EntryMode
        {
            New,
            Edit
        }

        private void bindVendorComboBox()
        {
            // The selection is read first and restored last, because replacing the data source
            // would otherwise lose it.
            int currentValue = ViewManager.VehicleView.VehiclePartView.Vendor_Id;
            VENDOR oCollection = new VENDOR();
            oCollection.LoadAll();
            // A blank row with a null id gives the combo box an empty choice; sorting by name
            // ascending puts its empty name ahead of the real names.
            DataRow oRow = oCollection.DefaultView.Table.NewRow();
            oRow["VENDORID"] = DBNull.Value;
            oRow["COMPANYNAME"] = string.Empty;
            oCollection.DefaultView.Table.Rows.Add(oRow);
            oCollection.Sort = "COMPANYNAME ASC";
            ViewManager.VehicleView.VehiclePartView.VendorDataSource = oCollection;
            ViewManager.VehicleView.VehiclePartView.Vendor_Id = currentValue;
        }

        private void bindPartComboBox()
        {
            int currentValue = ViewManager.VehicleView.VehiclePartView.Part_Id;
            PARTSVIEW oCollection = new PARTSVIEW();
            oCollection.LoadAll();
            // Same blank-row pattern as the vendor list: the null PARTID row with an empty name
            // sorts to the top.
            DataRow oRow = oCollection.DefaultView.Table.NewRow();
            oRow["PARTID"] = DBNull.Value;
            oRow["PARTNAMEANDNUMBER"] = string.Empty;
            oCollection.DefaultView.Table.Rows.Add(oRow);
            oCollection.Sort = "PARTNAMEANDNUMBER ASC";
            ViewManager.VehicleView.VehiclePartView.PartDataSource = oCollection;
            ViewManager.VehicleView.VehiclePartView.Part_Id = currentValue;
        }

        private void addNewVendor()
        {
            // A new vendor is created only when no existing vendor is chosen (-1) and a name has
            // been typed; an empty name creates nothing.
            if (ViewManager.VehicleView.VehiclePartView.VendorID == -1 && ViewManager.VehicleView.VehiclePartView.VendorName.Length > 0)
            {
                VENDOR oVendor = new VENDOR();
                oVendor.AddNew();
                oVendor.COMPANYNAME = ViewManager.VehicleView.VehiclePartView.VendorName;
                oVendor.Save();
                // The list is rebound after saving so the new vendor exists in the data source
                // before its id is selected.
                bindVendorComboBox();
                ViewManager.VehicleView.VehiclePartView.VendorID = oVendor.VENDORID;
            }
        }

        private void loadViewFromModel(object sender, EventArgs e)
        {
            // -1 asks the grid to load without selecting a particular part, and data entry is
            // enabled only while the vehicle has at least one part listed.
            ViewManager.VehicleView.VehiclePartView.SetGridBindingSource(-1);
            ViewManager.VehicleView.VehiclePartView.EnableDataEntry = ViewManager.VehicleView.VehiclePartView.ListViewCount > 0;
        }

        private void updateModel(object sender, EventArgs e)
        {
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                    throw new AuthorizationFailedException("Cannot save Part record while logged in with read-only access");
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            // The vendor is created first so that a vendor typed into the form exists before the
            // part refers to it.
            addNewVendor();
            // SavePart returns -1 when no new part id is produced, and in that case nothing is
            // linked.
            int newPartID = ViewManager.VehicleView.VehiclePartView.SavePart();
            if (newPartID != -1)
            {
                VEHICLEPART.LinkPartToVehicle(newPartID, ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
            }
        }

        private void DataEntryView_NewEntry(object sender, EventArgs e)
        {
            ViewManager.VehicleView.VehiclePartView.EnableDataEntry = true;
        }

        private void Vehicle_VehicleRemoved(object sender, EventArgs e)
        {
            // The grid is cleared only when no vehicles remain, since otherwise another vehicle's
            // parts may still be shown.
            if (!ViewManager.VehicleView.HasVehiclesLoaded)
                ViewManager.VehicleView.VehiclePartView.ClearGridView();
        }

        private void deletePartEntry(object sender, EventArgs e)
        {
            try
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                    throw new AuthorizationFailedException("Cannot save Part record while logged in with read-only access");
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            Hashtable partsToDelete = new Hashtable();
            // The sender is the grid's selected row collection, and each row is bound to a
            // DataRowView whose PARTID is read.
            foreach (System.Windows.Forms.DataGridViewRow row in ((System.Windows.Forms.DataGridViewSelectedRowCollection)sender))
            {
                object partId = ((System.Data.DataRowView)row.DataBoundItem).Row["PARTID"];
                // Rows with a null PARTID, such as the blank entry, have no part to unlink and are
                // skipped.
                if (partId != System.DBNull.Value)
                {
                    int partID = Convert.ToInt32(partId);
                    partsToDelete.Add(partID, partID);
                }
            }
            
            // Only the link to the selected vehicle is removed, so the part itself stays in the
            // database.
            foreach (int partId in partsToDelete.Keys)
                VEHICLEPART.UnlinkPartFromVehicle(partId, ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
        }


        #region Event Handlers

        private void PART_PartUpdated(object sender, EventArgs e)
        {
            // The current part is read before rebinding so the grid can keep it selected
            // afterwards.
            int currentValue = ViewManager.VehicleView.VehiclePartView.Part_Id;
            bindPartComboBox();
            ViewManager.VehicleView.VehiclePartView.SetGridBindingSource(currentValue);
        }

        private void PART_PartDeleted(object sender, EventArgs e)
        {
            bindPartComboBox();
            // The deleted part can no longer be selected, so the grid reloads with no particular
            // part (-1).
            ViewManager.VehicleView.VehiclePartView.SetGridBindingSource(-1);
        }

        private void PART_PartAdded(object sender, EventArgs e)
        {
            // The sender is a DataTable whose first row holds the new part, so the grid moves to
            // its PARTID after the combo box is rebound.
            int newValue = Convert.ToInt32(((DataTable)sender).Rows[0]["PARTID"]);
            bindPartComboBox();
            ViewManager.VehicleView.VehiclePartView.SetGridBindingSource(newValue);
        }


        private void CurrentVendors_VendorAdded(object sender, EventArgs e)
        {
            // Every vendor change triggers the same rebind, which keeps the current vendor
            // selected if it still exists.
            bindVendorComboBox();
        }

        private void CurrentVendors_VendorRemoved(object sender, EventArgs e)
        {
            bindVendorComboBox();
        }

        private void CurrentVendors_VendorUpdated(object sender, EventArgs e)
        {
            bindVendorComboBox();
        }


        private void VEHICLEPART_PartUnlinkedFromVehicle(object sender, EventArgs e)
        {
            // The grid is reloaded around the current part so the unlinked row drops out of the
            // list while the selection is kept.
            int currentValue = ViewManager.VehicleView.VehiclePartView.Part_Id;
            ViewManager.VehicleView.VehiclePartView.SetGridBindingSource(currentValue);
        }

        #endregion
    }
}
