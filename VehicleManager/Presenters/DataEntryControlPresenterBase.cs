using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using TelreRo.VehicleMaintenance.Interfaces;
using TelreRo.VehicleMaintenance.UserControls;

namespace VehicleManager.Presenters
{
    /// <summary>
    /// Base of the presenters of the grid screens: loads a business entity into the view's grid and input
    /// controls, removes grid rows, and handles the New and Export buttons.
    /// </summary>
    public abstract class DataEntryControlPresenterBase
    {
        /// <summary>
        /// Every grid screen gets the New and Export handling through this constructor.
        /// </summary>
        protected DataEntryControlPresenterBase(DataEntryControlBase view)
        {
            DataEntryView = view;
            DataEntryView.NewEntry += DataEntryView_NewEntry;
            DataEntryView.ExportClicked += DataEntryView_ExportClicked;
        }

        public DataEntryControlBase DataEntryView { get; private set; }

        public string IdColumnName { get; set; }

        public string RecordType { get; set; }

        public string SortExpression { get; set; }

        public object LastSelectedRecord { get; set; }

        public bool ReloadGrid { get; set; }

        public void LoadGridView(BusinessEntity entity)
        {
            // IsLoading is cleared in the finally block even if loading throws. In that case the
            // record count is not updated.
            DataEntryView.IsLoading = true;
            try
            {
                DataEntryView.LoadGrid(entity, SortExpression);
                DataEntryView.BindInputControls();
            }
            finally
            {
                DataEntryView.IsLoading = false;
            }
            DataEntryView.UpdateRecordCount();
        }

        /// <summary>
        /// Deletes the rows behind the selected grid rows (the DeleteEntry sender) from the grid's entity; the caller saves.
        /// </summary>
        public void RemoveGridRows(object selectedRows)
        {
            // The rows are copied first, because removing items from the binding source changes
            // the selection while it is being enumerated.
            var records = new List<object>();
            // The sender must be a DataGridViewSelectedRowCollection; anything else throws
            // InvalidCastException.
            foreach (DataGridViewRow row in (DataGridViewSelectedRowCollection)selectedRows)
            {
                records.Add(row.DataBoundItem);
            }
            foreach (object record in records)
            {
                DataEntryView.GridViewBindingSource.Remove(record);
            }
        }

        protected void DataEntryView_NewEntry(object sender, EventArgs e)
        {
            DataEntryView.CheckForUnsavedRecord();
            // Adds the new row through the currency manager, which makes it the current row that
            // the input controls edit.
            DataEntryView.GridViewBindingSource.CurrencyManager.AddNew();
            DataEntryView.Mode = DataEntryMode.New;
            DataEntryView.BeginNewRecord();
        }

        private void DataEntryView_ExportClicked(object sender, EventArgs e)
        {
            DataEntryView.ExportItems();
        }
    }
}
