/*
 * Declares the service-schedule view. It raises events for completing a schedule, applying a
 * template, changing the service item, updating a schedule and refreshing. Schedules arrive as
 * ServiceScheduleWithStatus for bulk or single adds and for updates, and they are removed by id.
 * Due dates, odometer values and reminder frequencies are read-write, while Frequency and
 * ServiceItemText are read-only. Status columns refresh either from a DataTable of service-log
 * changes or through RefreshStatusIndicators.
 */
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.BusinessLogic.Schedule;
using TelreRo.VehicleMaintenance.UserControls;
using FileAttachments = TelreRo.VehicleMaintenance.UserControls.FileAttachments;
using System;
using System.Data;
using System.Windows.Forms;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IServiceScheduleView
    {
        event EventHandler CompleteServiceSchedule;
        event EventHandler ApplyServiceTemplateLinkClicked;
        event EventHandler ServiceItemChanged;
        event EventHandler ScheduleUpdated;
        event EventHandler RefreshClicked;

        int ListViewCount { get; }

        DateTime NextDueDate { get; set; }

        /// <summary>
        /// Odometer values here are long, unlike the float readings in the fuel and history views,
        /// so a fractional distance cannot be held.
        /// </summary>
        long NextDueOdometer { get; set; }

        string Frequency { get; }

        long OdometerFrequency { get; set; }

        string ServiceItem { get; set; }

        string Notes { get; set; }

        int ServiceItem_Id { get; set; }

        UnitOfMeasure CurrencyUnit { get; set; }

        UnitOfMeasure VolumeUnitOfMeasure { get; set; }

        UnitOfMeasure OdometerUnit { get; set; }

        IDataEntryView DataEntryView { get; }

        string ServiceItemText { get; }

        long OdometerReminderFrequency { get; set; }

        ServiceDueFrequency ServiceDueSchedule { get; set; }

        ReminderFrequency DateReminderSchedule { get; set; }

        bool DisplayScheduleSettings { get; set; }

        int SelectedServiceScheduleID { get; }

        FileAttachments FileAttachmentControl { get; }

        ServiceScheduleWithStatus ServiceScheduleEntries { get; set; }

        TabPage TabPageControl { get; set; }

        void selectServiceScheduleInListView(ServiceSchedule serviceschedule);

        void AlternateListViewColors();

        void AddServiceItem(ServiceItem serviceItem);

        void AddServiceItems(ServiceItemCollection ServiceItems);

        void AddServiceSchedule(ServiceScheduleWithStatus serviceSchedule);

        void AddServiceSchedules(ServiceScheduleWithStatus serviceSchedule);

        void UpdateServiceSchedule(ServiceScheduleWithStatus serviceschedule);

        void RemoveServiceSchedule(int ServiceScheduleID);

        void RemoveServiceItem(ServiceItem serviceItem);

        void UpdateServiceItem(ServiceItem serviceItem);

        /// <summary>
        /// Unlike RefreshStatusIndicators, this receives the service-log changes as a DataTable
        /// argument.
        /// </summary>
        void RefreshStatusAndLastCompletedFields(DataTable ServiceLogChanges);

        void RefreshStatusIndicators();

        /// <summary>
        /// BeginUpdate and EndUpdate are declared as a pair, but nothing in the interface enforces
        /// that each BeginUpdate is followed by an EndUpdate.
        /// </summary>
        void BeginUpdate();

        void EndUpdate();

        void CommitDateChanges();
    }
}
