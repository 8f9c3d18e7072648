/*
 * Drives the contacts grid for one vendor. It loads that vendor's contacts into the view, saves or
 * deletes grid rows through the CONTACT entity, and keeps the vendor drop-down current. The view's
 * RelatedVendorChanged event reloads the grid, and the view's save, delete and sort events reach
 * the handlers here. The VENDOR class events rebind the drop-down whenever a vendor is added,
 * updated or deleted. The grid's sort order is kept in AppSettings between loads.
 */
using System;
using TelreRo.Common;
using TelreRo.VehicleManager.BLL;
using VehicleManager.UserControls;

namespace VehicleManager.Presenters
{
    /// <summary>
    /// Presenter of the contacts grid of the vendors view: adds, edits and deletes the contacts of the shown vendor.
    /// </summary>
    public class ContactPresenter : DataEntryControlPresenterBase
    {
        public ContactPresenter(ContactsView contactsView) : base(contactsView)
        {
            // This is set before the first load because LoadGridView hands SortExpression to the
            // grid.
            SortExpression = AppSettings.Default.SortExpressionContacts;
            LoadContacts(null, null);
            // VendorDataSource binds the drop-down to VENDOR_ID only when GridViewBindingSource is
            // not null, so this call follows the first load.
            BindVendorComboBox(null, null);

            contactsView.RelatedVendorChanged += LoadContacts;
            DataEntryView.SaveEntry += UpdateModel;
            DataEntryView.DeleteEntry += DeleteContactEntry;
            DataEntryView.EntryGridView.Sorted += KzDataGridView_Sorted;

            VENDOR.VendorAdded += BindVendorComboBox;
            VENDOR.VendorUpdated += BindVendorComboBox;
            VENDOR.VendorDeleted += BindVendorComboBox;
        }

        private ContactsView ContactsView => (ContactsView)DataEntryView;

        private void LoadContacts(object sender, EventArgs e)
        {
            var contacts = new CONTACT();
            contacts.Where.VENDOR_ID.Value = ContactsView.RelatedVendorID;
            contacts.Where.VENDOR_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            contacts.Query.Load();
            // Rows added through the binding source take the shown vendor's id as their VENDOR_ID
            // by default, e.g. 7 when vendor 7 is shown.
            contacts.DefaultView.Table.Columns["VENDOR_ID"].DefaultValue = ContactsView.RelatedVendorID;
            LoadGridView(contacts);
        }

        private void BindVendorComboBox(object sender, EventArgs e)
        {
            var vendors = new VENDOR();
            vendors.LoadAll();
            vendors.Sort = "COMPANYNAME ASC";
            ContactsView.VendorDataSource = vendors;
        }

        private void UpdateModel(object sender, EventArgs e)
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            try
            {
                // The current row is remembered so the same record can be selected again after
                // saving.
                LastSelectedRecord = DataEntryView.GridViewBindingSource.Current;
                DataEntryView.SaveInProgress = true;
                // EndEdit commits the edit still open in the bound controls; without it the last
                // typed change would not reach the entity before Save.
                DataEntryView.GridViewBindingSource.EndEdit();
                ((CONTACT)DataEntryView.GridViewBindingSource.DataSource).Save();
                // IndexOf returns -1 if the row is no longer in the list, and then the position is
                // left where it is.
                int index = DataEntryView.GridViewBindingSource.IndexOf(LastSelectedRecord);
                if (index >= 0)
                {
                    DataEntryView.GridViewBindingSource.Position = index;
                }
            }
            finally
            {
                // This runs even when Save throws, so the view never stays in the saving state.
                DataEntryView.SaveInProgress = false;
                DataEntryView.IsDirty = false;
            }
        }

        private void DeleteContactEntry(object sender, EventArgs e)
        {
            try
            {
                DataEntryView.SaveInProgress = true;
                // The sender is the grid's selected-row collection; the rows are removed here and
                // written by the Save below.
                RemoveGridRows(sender);
                ((CONTACT)DataEntryView.GridViewBindingSource.DataSource).Save();
            }
            finally
            {
                DataEntryView.SaveInProgress = false;
                DataEntryView.IsDirty = false;
            }
        }

        private void KzDataGridView_Sorted(object sender, EventArgs e)
        {
            // Sorting is not an edit, so the dirty flag is cleared, and the new sort is stored for
            // the next load.
            DataEntryView.IsDirty = false;
            AppSettings.Default.SortExpressionContacts = ((CONTACT)DataEntryView.GridViewBindingSource.DataSource).Sort;
        }
    }
}
