/*
 * Declares the service-history view. Log entries arrive as SERVICELOGVIEW objects, added in bulk
 * or singly, updated in place and removed by id. Expense totals are pushed in as text, and
 * ExpenseUpdated tells listeners when expenses change. The view also exposes its file-attachment
 * control and the id of the selected log entry.
 */
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.UserControls;
using FileAttachments = TelreRo.VehicleMaintenance.UserControls.FileAttachments;
using System;
using System.Windows.Forms;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IServiceHistoryView
    {
        int ListViewCount { get; }

        SERVICELOGVIEW ServiceLogEntries { get; set; }

        DateTime CompletionDate { get; set; }

        string Description { get; set; }

        string Notes
        { get; set; }

        float OdometerReading { get; set; }

        int ServiceItem_Id { get; set; }

        ExpenseCollection Expenses { get; set; }

        UnitOfMeasure CurrencyUnit { get; set; }

        UnitOfMeasure VolumeUnitOfMeasure { get; set; }

        UnitOfMeasure OdometerUnit { get; set; }

        IDataEntryView DataEntryView { get; }

        FileAttachments FileAttachmentControl { get; }
        int SelectedServiceLogEntryID { get; }

        TabPage TabPageControl { get; set; }

        event EventHandler ExpenseUpdated;

        void AlternateListViewColors();

        void AddServiceItem(ServiceItem serviceItem);

        void AddServiceEntryCollection(SERVICELOGVIEW ServiceEntries);

        void AddServiceLogEntry(SERVICELOGVIEW ServiceEntries);

        void RemoveServiceItem(ServiceItem serviceItem);

        void RemoveServiceLogEntryFromListView(int ServiceLogID);

        void UpdateServiceItem(ServiceItem serviceItem);

        void UpdateServiceLogEntry(SERVICELOGVIEW ServiceLogEntry);

        /// <summary>
        /// Takes the total as display text, so formatting happens before the call.
        /// </summary>
        void SetTotalExpenses(string TotalExpenses);

        void ClearExpenses();

        void RefreshExpenseGrid();

        void CommitDateChanges();
    }
}
