/*
 * Runs the parts data-entry screen: it loads every part into the grid, fills the vendor list and
 * saves, deletes and reloads parts in answer to view and model events. Saving first adds a vendor
 * that was typed in but not yet listed, then saves the PART data source and recovers from
 * duplicate or missing-name errors. SaveInProgress is raised around the presenter's own saves and
 * deletes so the PartAdded and PartUpdated handlers skip a reload that would rebind the grid
 * mid-save. The chosen grid sort is written back to the settings the constructor reads.
 */
namespace VehicleManager.Presenters
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Windows.Forms;
    using TelreRo.VehicleManager.BLL;
    using VehicleManager.UserControls;
    using TelreRo.Common.Forms;
    using TelreRo.Common;

    #endregion Using Directives

    public class PartPresenter : DataEntryControlPresenterBase
    {
        public PartPresenter(PartView partView)
            : base(partView)
        {
            IdColumnName = "PARTID";
            RecordType = "Parts";
            // The sort comes from the value that KzDataGridView_Sorted stores, so the grid reopens
            // in the user's last order.
            SortExpression = AppSettings.Default.SortExpressionParts;
            // The vendor list is bound before the grid is loaded.
            BindVendorComboBox();
            LoadDataAndGridView(null);

            // These are events on the VENDOR and PART types rather than on one instance, so vendor
            // or part changes made through other instances also reach this presenter.
            VENDOR.VendorAdded += CurrentVendors_VendorChanged;
            VENDOR.VendorDeleted += CurrentVendors_VendorChanged;
            VENDOR.VendorUpdated += CurrentVendors_VendorChanged;

            DataEntryView.SaveEntry += UpdateModel;
            DataEntryView.DeleteEntry += DeletePartEntry;

            DataEntryView.EntryGridView.Sorted += KzDataGridView_Sorted;
            DataEntryView.RefreshClicked += DataEntryView_RefreshClicked;

            PART.PartAdded += PART_PartAdded;
            PART.PartUpdated += PART_PartUpdated;
        }

        private void BindVendorComboBox()
        {
            // Reloads every vendor on each call, so the list reflects adds, edits and deletes made
            // elsewhere.
            var vendors = new VENDOR();
            vendors.LoadAll();
            DataRow blankRow;
            // Adds a row with a DBNull id and an empty name so the combo can show "no vendor";
            // sorting by COMPANYNAME places it ahead of the non-empty names.
            blankRow = vendors.DefaultView.Table.NewRow();
            blankRow["VENDORID"] = System.DBNull.Value;
            blankRow["COMPANYNAME"] = string.Empty;
            vendors.DefaultView.Table.Rows.Add(blankRow);
            vendors.Sort = "COMPANYNAME ASC";
            ((PartView)DataEntryView).VendorDataSource = vendors;
            ((PartView)DataEntryView).BindSelectedVendor();
        }

        private void AddVendorIfNew()
        {
            // A VendorID of -1 together with non-blank text means the user typed a name that
            // matches no listed vendor; blank or whitespace-only text adds nothing.
            if (((PartView)DataEntryView).VendorID == -1 && ((PartView)DataEntryView).VendorName.Trim().Length > 0)
            {
                VENDOR newVendor = new VENDOR();
                newVendor.AddNew();
                newVendor.COMPANYNAME = ((PartView)DataEntryView).VendorName;
                newVendor.Save();
                // Rebinding first puts the saved vendor into the combo's data source, so the
                // VendorID assigned next can be selected.
                BindVendorComboBox();
                ((PartView)DataEntryView).VendorID = newVendor.VENDORID;
            }
        }

        private void LoadDataAndGridView(int? partid)
        {
            var parts = new PART();
            parts.LoadAll();
            this.LoadGridView(parts);
            // With a null id the grid is reloaded without moving the selection.
            if (partid != null)
            {
                try
                {
                    // Any exception from the lookup or the position change is swallowed, so a part
                    // that cannot be found leaves the freshly loaded grid as it is.
                    DataEntryView.GridViewBindingSource.Position = DataEntryView.GridViewBindingSource.Find("partid", partid);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Queries EXPENSE rows whose PART_ID equals the given id; a single match is enough to
        /// count the part as used.
        /// </summary>
        private bool PartIsUsedOnExpense(int partID)
        {
            var expenses = new EXPENSE();
            expenses.Where.PART_ID.Value = partID;
            expenses.Where.PART_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            expenses.Query.Load();
            return (expenses.RowCount > 0);
        }

        private bool ConfirmPartDelete()
        {
            string caption = "Delete part and related expenses?";
            string message = "This part is used on existing expenses in the service log." + System.Environment.NewLine + "If you delete the part, the expenses will be removed also." + System.Environment.NewLine + "Are you sure you want to delete this part and all related expenses?";
            return MessageBoxYesNoQuestion.Show(message, caption) == DialogResult.Yes ;
        }

        /// <summary>
        /// Validation runs before the authorization check, so an invalid form shows no permission
        /// message.
        /// </summary>
        private void UpdateModel(object sender, EventArgs e)
        {
            if (!((PartView)DataEntryView).ValidateForm())
            {
                return;
            }

            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }

            try
            {
                // A new vendor is saved before the part, so the part can refer to the vendor's
                // assigned id.
                AddVendorIfNew();
                // The current record is remembered so the same row can be selected again once Save
                // has run.
                LastSelectedRecord = DataEntryView.GridViewBindingSource.Current;

                DataEntryView.SaveInProgress = true;
                // EndEdit commits the row still being edited; without it, those edits would not be
                // part of the Save.
                DataEntryView.GridViewBindingSource.EndEdit();
                ReloadGrid = false;

                ((PART)DataEntryView.GridViewBindingSource.DataSource).Save();
                DataEntryView.IsDirty = false;
                // IndexOf returns -1 when the record is no longer in the list, and the position is
                // then left alone.
                int index = DataEntryView.GridViewBindingSource.CurrencyManager.List.IndexOf(LastSelectedRecord);
                if (0 <= index)
                {
                    DataEntryView.GridViewBindingSource.Position = index;
                }
            }
            catch (DuplicatePartNameAndNumberException)
            {
                string message = "A matching part name and number has already been entered in the database. Duplicate entries cannot be added.";
                string title = "Duplicate Part Name and Number";
                MessageBoxInformation.Show(message, title);
            }
            catch (DuplicatePartNumberException)
            {
                string title = "Duplicate Part Number";
                string message = "A matching part number already exists in the database. Are you sure you want to add this entry to the database?";
                DialogResult userResponse = MessageBoxYesNoQuestion.Show(message, title);

                // Yes turns off the duplicate-number check on this PART and saves again; No leaves
                // the edits unsaved and the view still dirty.
                if (userResponse == DialogResult.Yes)
                {
                    ((PART)DataEntryView.GridViewBindingSource.DataSource).ThrowErrorOnDuplicatePartNumber = false;
                    ((PART)DataEntryView.GridViewBindingSource.DataSource).Save();
                    DataEntryView.IsDirty = false;
                }
            }
            catch (MissingPartNameException)
            {
                string title = "Missing Part Name";
                string message = "All Parts must have a part name. Fill in any missing part names, and then Save again.";
                MessageBoxInformation.Show(message, title);
            }
            finally
            {
                // Runs on success and on every caught error, so the reload and event handling come
                // back on.
                ReloadGrid = true;
                DataEntryView.SaveInProgress = false;
            }
        }

        private void DeletePartEntry(Object sender, EventArgs e)
        {
            // Holds off the PartAdded/PartUpdated reload while rows are removed and saved.
            DataEntryView.SaveInProgress = true;
            try
            {
                // The sender is the grid's collection of selected rows.
                foreach (DataGridViewRow row in (DataGridViewSelectedRowCollection)sender)
                {
                    // Check for New ("to be added") rows
                    var isNewRow = ((DataRowView)row.DataBoundItem)[0].Equals(DBNull.Value);
                    // Column 0 holds the id; DBNull marks a row that was never saved, so it is
                    // only taken out of the grid.
                    if (isNewRow == true)
                    {
                        ((DataGridView)DataEntryView.EntryGridView).Rows.Remove(row);
                    }
                    else
                    {
                        bool cancelDelete = false;
                        int partID = Convert.ToInt32(((DataRowView)row.DataBoundItem)[0]);
                        if (PartIsUsedOnExpense(partID))
                        {
                            // Declining the confirmation keeps that part; the loop then goes on to
                            // the remaining selected rows.
                            if (!ConfirmPartDelete())
                            {
                                cancelDelete = true;
                            }
                        }
                        // Find the correct ID if there is a grid filter applied
                        int index = DataEntryView.GridViewBindingSource.Find(this.IdColumnName, ((DataRowView)row.DataBoundItem)[IdColumnName]);
                        // Find returns -1 when no match exists, so the range check also skips rows
                        // the binding source no longer holds.
                        if (DataEntryView.GridViewBindingSource.Count > index && index >= 0 && !cancelDelete)
                        {
                            DataEntryView.GridViewBindingSource.RemoveAt(index);
                        }
                    }
                }
                ((PART)DataEntryView.GridViewBindingSource.DataSource).Save();
            }
            catch (AuthorizationFailedException)
            {
                // On an authorization failure the removals are discarded and the rows come back;
                // the finally block still runs after this return.
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                DataEntryView.GridViewBindingSource.CancelEdit();
                ((PART)DataEntryView.GridViewBindingSource.DataSource).RejectChanges();
                return;
            }
            finally
            {
                DataEntryView.SaveInProgress = false;
                // Clears the dirty flag whether the delete succeeded or failed.
                DataEntryView.IsDirty = false;
            }
        }

        private void CurrentVendors_VendorChanged(object sender, EventArgs e)
        {
            // Make sure new vendors are available in the vendor dropdown list
            BindVendorComboBox();
        }

        /// <summary>
        /// A sort is not an edit, so the dirty flag is cleared, and the new order is stored for the
        /// constructor to read next time.
        /// </summary>
        private void KzDataGridView_Sorted(object sender, EventArgs e)
        {
            DataEntryView.IsDirty = false;
            if (DataEntryView.GridViewBindingSource != null)
            {
                AppSettings.Default.SortExpressionParts = ((PART)DataEntryView.GridViewBindingSource.DataSource).Sort;
            }
        }

        private void DataEntryView_RefreshClicked(object sender, EventArgs e)
        {
            LoadDataAndGridView(null);
        }

        /// <summary>
        /// The sender is taken to be a DataTable whose first row holds the new PARTID; with a null
        /// sender the grid is reloaded without selecting a row.
        /// </summary>
        private void PART_PartAdded(object sender, EventArgs e)
        {
            int? partID = null;
            if (sender != null)
            {
                var row = ((DataTable)sender).Rows[0];
                partID = Convert.ToInt32(row["PARTID"]);
            }
            // This presenter's own saves already show in the grid, so only saves made elsewhere
            // cause a reload.
            if (!DataEntryView.SaveInProgress)
            {
                LoadDataAndGridView(partID);
            }
        }

        /// <summary>
        /// Follows the same steps as PART_PartAdded: read the id from the first row of the sender,
        /// then reload and select it unless a save is under way.
        /// </summary>
        private void PART_PartUpdated(object sender, EventArgs e)
        {
            int? partID = null;
            if (sender != null)
            {
                var row = ((DataTable)sender).Rows[0];
                partID = Convert.ToInt32(row["PARTID"]);
            }
            if (!DataEntryView.SaveInProgress)
            {
                LoadDataAndGridView(partID);
            }
        }
    }
}
