/*
 * Declares the shared data-entry view that the other views here expose through their DataEntryView
 * property. It raises New, Save, Delete and current-item events and selects list entries by id or
 * by key. Its DataEntryMode enum sits in the VehicleManager namespace, which is why that namespace
 * is imported.
 */
using System;
using VehicleManager;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IDataEntryView
    {
        event EventHandler NewEntry;
        event EventHandler SaveEntry;
        event EventHandler DeleteEntry;
        event EventHandler CurrentItemChanged;

        void SelectEntryById(int entryId);

        bool IsLoading { get; set; }

        DataEntryMode Mode { get; set; }
        int RowCount { get; }

        void ClearListViewEntries();
        void UpdateRecordCount();
        void SelectEntryInListViewByKey(string KeyValue);
        void SelectFirstEntryInListViewByKey();
    }
}

namespace VehicleManager
{
    public enum DataEntryMode
    {
        New,
        EditOne,
        EditMany,
        Disabled
    }
}
