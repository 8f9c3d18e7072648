/*
 * Connects the vendors data-entry view to the VENDOR business object. The constructor loads all
 * vendors into the grid, applies the saved sort, and hooks the view's save, delete, sort and
 * selection events plus the static VENDOR.VendorAdded event. Saves and deletes write through the
 * VENDOR object bound to the grid, with SaveInProgress raised meanwhile so VendorAdded does not
 * reload the grid under them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using TelreRo.VehicleManager.BLL;

using VehicleManager.UserControls;

namespace VehicleManager.Presenters
{
    public class VendorPresenter : DataEntryControlPresenterBase
    {
        #region Constructors

        public VendorPresenter(VendorsView vendorView) : base(vendorView)
        {
            this.IdColumnName   = "VENDORID";
           
            this.RecordType     = "Vendors";

            // Read from user settings, which the Sorted handler updates, so the last sort carries
            // over to the next presenter.
            this.SortExpression = TelreRo.Common.AppSettings.Default.SortExpressionVendors;

            TelreRo.VehicleManager.BLL.VENDOR vendors = new TelreRo.VehicleManager.BLL.VENDOR();
            vendors.LoadAll();

            this.LoadGridView(vendors);

            ((VendorsView)(this.DataEntryView)).LoadRelatedContacts();

            this.DataEntryView.SaveEntry += new EventHandler(this.UpdateModel);

            this.DataEntryView.DeleteEntry += new EventHandler(this.DeleteVendorEntry);

            this.DataEntryView.EntryGridView.Sorted += new EventHandler(KzDataGridView_Sorted);

            this.DataEntryView.CurrentItemChanged += new EventHandler(Vendorview_SelectedItemChanged);

            // A static event, so the handler fires for vendors added anywhere in the process.
            VENDOR.VendorAdded += new EventHandler(VENDOR_VendorAdded);
        }

        #endregion

        #region Private methods

        private void UpdateModel(object sender, EventArgs e)
        {
            // Without authorization nothing is committed and the view stays dirty.
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
            else
            {
                try
                {
                    // Remembered so the same row can be reselected after the save.
                    this.LastSelectedRecord   = this.DataEntryView.GridViewBindingSource.Current;
                    this.DataEntryView.SaveInProgress = true;

                    // Commits pending cell edits into the current row before saving.
                    this.DataEntryView.GridViewBindingSource.EndEdit();

                    DataRowState state        = ((DataRowView)this.DataEntryView.GridViewBindingSource.Current).Row.RowState;
                    this.ReloadGrid = false;
                    ((VENDOR)this.DataEntryView.GridViewBindingSource.DataSource).Save();

                    // IndexOf gives -1 if the row is no longer in the list, in which case the
                    // position is left unchanged.
                    int index = this.DataEntryView.GridViewBindingSource.CurrencyManager.List.IndexOf(this.LastSelectedRecord);
                    if (index >= 0)
                    {
                        this.DataEntryView.GridViewBindingSource.Position = index;
                    }

                }
                finally
                {
                    // Runs even if Save throws, so the flags never stay set and the view is marked
                    // clean either way.
                    this.ReloadGrid = true;
                    this.DataEntryView.SaveInProgress = false;
                    this.DataEntryView.IsDirty = false;
                }

            }
        }

        private void DeleteVendorEntry(object sender, EventArgs e)
        {
            try
            {
                this.DataEntryView.SaveInProgress = true;
                this.RemoveGridRows(sender);

                ((VENDOR)this.DataEntryView.GridViewBindingSource.DataSource).Save();
            }
            finally
            {
                this.DataEntryView.SaveInProgress = false;
                this.DataEntryView.IsDirty = false;
            }

        }

        private void Vendorview_SelectedItemChanged(object sender, EventArgs e)
        {
            ((VendorsView)(this.DataEntryView)).LoadRelatedContacts();
        }

        private void KzDataGridView_Sorted(object sender, EventArgs e)
        {
            // Sorting is not an edit, so it does not leave the view dirty.
            this.DataEntryView.IsDirty = false;

            if (this.DataEntryView.GridViewBindingSource != null)
            {
                TelreRo.Common.AppSettings.Default.SortExpressionVendors = ((VENDOR)this.DataEntryView.GridViewBindingSource.DataSource).Sort;
            }
        }

        private void VENDOR_VendorAdded(object sender, EventArgs e)
        {
            // Skipped while this presenter is saving or deleting; otherwise all vendors are
            // reloaded.
            if (!this.DataEntryView.SaveInProgress)
            {
                TelreRo.VehicleManager.BLL.VENDOR vendors = new TelreRo.VehicleManager.BLL.VENDOR();
                vendors.LoadAll();

                this.LoadGridView(vendors);
            }
        }

        #endregion

    }
}
