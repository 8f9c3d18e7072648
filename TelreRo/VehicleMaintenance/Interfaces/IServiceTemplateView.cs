/*
 * Declares the service-template view. The template, template-item and service-item collections are
 * read-only, and calendar and odometer frequencies are read-write alongside their reminder
 * counterparts. Listeners attach through the SaveServiceTemplateItem event or through the two
 * Add...Listener methods.
 */
using TelreRo.VehicleMaintenance.BusinessLogic;
using System;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IServiceTemplateView
    {
        ServiceTemplateCollection ServiceTemplates { get; }
        ServiceTemplateItemCollection ServiceTemplateItems { get; }
        ServiceItemCollection ServiceItems { get; }

        ServiceTemplateItem SelectedServiceTemplateItem { get; set; }

        event EventHandler SaveServiceTemplateItem;
        ServiceTemplateItemCollection SelectedServiceTemplateItems { get; }

        int ServiceItemId { get; }

        int ServiceTemplateId { get; }

        string CalendarFrequencyUnit { get; set; }

        string CalendarReminderFrequencyUnit { get; set; }

        /// <summary>
        /// Calendar periods are long counts, with the unit held separately as a string in the
        /// matching FrequencyUnit property.
        /// </summary>
        long CalendarPeriod { get; set; }

        long CalendarReminderPeriod { get; set; }

        string FrequencyTime { get; set; }

        string ReminderFrequencyTime { get; set; }

        string FrequencyOdometer { get; set; }

        string ReminderFrequencyOdometer { get; set; }

        bool IsLoading { get; set; }

        IDataEntryView DataEntryView { get; }

        void selectServiceTemplateInComboBox(ServiceTemplate serviceTemplate);

        void UpdateServiceTemplateItem(ServiceTemplateItem serviceTemplateItem);

        void AlternateListViewColors();

        /// <summary>
        /// Selection changes can only be subscribed through this method; the interface declares no
        /// event or removal method for them.
        /// </summary>
        void AddSelectedServiceTemplateItemChangedListener(EventHandler eventHandler);

        void AddSaveServiceTemplateItemListener(EventHandler eventHandler);
    }
}
