/*
 * Declares the master service-item list view. Single and multiple selection are exposed read-only,
 * while description, type, odometer frequencies, units and schedule settings are read-write. List
 * contents change item by item through the Add, Remove and Update calls.
 */
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.BusinessLogic.Schedule;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IMasterServiceItemView
    {
        ServiceItem SelectedServiceItem { get; }
        ServiceItemCollection SelectedServiceItems { get; }

        string Description { get; set; }
        string ServiceType { get; set; }

        /// <summary>
        /// Odometer frequencies are strings rather than numbers, so parsing and validating the
        /// entered text fall to the caller.
        /// </summary>
        string FrequencyOdometer { get; set; }
        string ReminderFrequencyOdometer { get; set; }

        bool IsLoading { get; set; }

        UnitOfMeasure CurrencyUnit { get; set; }

        UnitOfMeasure VolumeUnitOfMeasure { get; set; }

        UnitOfMeasure OdometerUnit { get; set; }

        IDataEntryView DataEntryView { get; }

        bool DisplayScheduleSettings { get; set; }

        ServiceDueFrequency ServiceDueSchedule { get; set; }

        ReminderFrequency ReminderFrequency { get; set; }

        void ClearServiceItemEntries();

        /// <summary>
        /// Selects by ServiceEntry, while SelectServiceItem selects by list index.
        /// </summary>
        void selectServiceItemInListView(ServiceEntry serviceEntry);

        void SelectServiceItem(int index);

        void AlternateListViewColors();

        void AddServiceItem(ServiceItem serviceItem);

        void AddServiceItems(ServiceItemCollection serviceItems);

        void RemoveServiceItem(ServiceItem serviceItem);

        void UpdateServiceItem(ServiceItem serviceItem);
    }
}
