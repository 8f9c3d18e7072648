/*
 * Connects the master service-item screen to the shared ApplicationModel.CurrentServiceItems list.
 * It fills the view from the list and fills the entry fields from the chosen item. It writes new,
 * edited or deleted items to the database and then to the list. After a save or delete the view is
 * not touched directly: the list's added, removed and updated events mirror each change into the
 * view.
 */
using System;
using System.Globalization;
using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.BusinessLogic.Schedule;
using TelreRo.VehicleMaintenance.Interfaces;

namespace VehicleManager.Presenters
{
    /// <summary>
    /// Keeps the master list of service items (ApplicationModel.CurrentServiceItems) through the master-items screen.
    /// </summary>
    public class MasterServiceItemPresenter
    {
        private readonly IMasterServiceItemView view;

        public MasterServiceItemPresenter(IMasterServiceItemView view)
        {
            this.view = view;
            // Entry stays disabled until an item is chosen; IsLoading is on only while the view is
            // first filled.
            view.DataEntryView.Mode = DataEntryMode.Disabled;
            view.IsLoading = true;
            view.AddServiceItems(ApplicationModel.CurrentServiceItems);
            view.IsLoading = false;

            view.DataEntryView.CurrentItemChanged += loadServiceItem;
            view.DataEntryView.NewEntry += newServiceItem;
            view.DataEntryView.SaveEntry += updateModel;
            view.DataEntryView.DeleteEntry += deleteServiceItem;

            ApplicationModel.CurrentServiceItems.ServiceItemAdded += (sender, e) => view.AddServiceItem((ServiceItem)sender);
            ApplicationModel.CurrentServiceItems.ServiceItemRemoved += (sender, e) => view.RemoveServiceItem((ServiceItem)sender);
            ApplicationModel.CurrentServiceItems.ServiceItemUpdated += (sender, e) => view.UpdateServiceItem((ServiceItem)sender);
        }

        private void loadServiceItem(object sender, EventArgs e)
        {
            // A null sender means no item is current, so entry is disabled.
            if (sender == null)
            {
                view.DataEntryView.Mode = DataEntryMode.Disabled;
                return;
            }
            ServiceItem item = view.SelectedServiceItem;
            view.DataEntryView.Mode = DataEntryMode.EditOne;
            view.Description = item.Description;
            view.ServiceType = item.ServiceType;
            view.DisplayScheduleSettings = true;
            // The stored frequency values are wrapped in schedule objects for the view;
            // updateModel reads them back through SummaryDateFrequency.
            view.ServiceDueSchedule = new ServiceDueFrequency(item.FrequencyTime);
            view.FrequencyOdometer = item.FrequencyOdometer;
            view.ReminderFrequency = new ReminderFrequency(item.CalendarReminderFrequency);
            view.ReminderFrequencyOdometer = item.OdometerReminderFrequency;
        }

        private void newServiceItem(object sender, EventArgs e)
        {
            view.DataEntryView.Mode = DataEntryMode.New;
            view.ClearServiceItemEntries();
        }

        private void updateModel(object sender, EventArgs e)
        {
            bool isNew = view.DataEntryView.Mode == DataEntryMode.New;
            // In edit mode the sender carries the item id; without one there is nothing to update.
            if (!isNew && sender == null)
                return;
            // A new item starts empty. An existing item is loaded by its id, converted with the
            // invariant culture, and then overwritten with the view's values.
            ServiceItem item = isNew ? new ServiceItem() : new ServiceItem(Convert.ToInt32(sender, CultureInfo.InvariantCulture));
            item.Description = view.Description;
            item.ServiceType = view.ServiceType;
            item.FrequencyTime = view.ServiceDueSchedule.SummaryDateFrequency;
            item.FrequencyOdometer = view.FrequencyOdometer;
            item.CalendarReminderFrequency = view.ReminderFrequency.SummaryDateFrequency;
            item.OdometerReminderFrequency = view.ReminderFrequencyOdometer;
            // Update returns the item's id, which is used below to read a new item back.
            int serviceItemId = item.Update();

            // the list keeps rows read back from the database, so that a later edit updates rather than inserts
            if (isNew)
                ApplicationModel.CurrentServiceItems.Add(new ServiceItem(serviceItemId));
            else
                ApplicationModel.CurrentServiceItems[ApplicationModel.CurrentServiceItems.IndexOf(item)] = item;
        }

        private void deleteServiceItem(object sender, EventArgs e)
        {
            ServiceItem item = new ServiceItem(Convert.ToInt32(sender, CultureInfo.InvariantCulture));
            // An item still used by any service template or logged service entry is refused with a
            // warning and left in place.
            if (item.ServiceTemplateItemCount > 0 || item.ServiceEntryCount > 0)
            {
                MessageBoxWarning.Show("\"" + item.Description + "\" is used by a service template or the service log, so it cannot be deleted.",
                    "Service Item In Use");
                return;
            }
            // The item is removed from the database first and then from the list; the list's
            // removal event takes it off the screen.
            item.Remove();
            ApplicationModel.CurrentServiceItems.Remove(item);
        }
    }
}
