/*
 * Lets the user view, edit, add and delete the items of a service template. The constructor wires
 * view events to the handlers and then selects the first template. When the view reports a current
 * item, loadServiceEntry copies that item's time, odometer and reminder frequencies into the view.
 * updateModel writes those fields back, either to the existing item or to a new one, depending on
 * the data entry mode. Both updateModel and deleteServiceTemplateItem stop and show a message when
 * the user lacks modify rights.
 */
using System;
using System.Globalization;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.BusinessLogic;
using VehicleManager.Views;

namespace VehicleManager.Presenters
{
	public class ServiceTemplatePresenter
	{
	    public ServiceTemplatePresenter()
		{
            ViewManager.ServiceTemplatesView.DataEntryView.CurrentItemChanged += loadServiceEntry;
            ViewManager.ServiceTemplatesView.AddSaveServiceTemplateItemListener(updateModel);
            ViewManager.ServiceTemplatesView.DataEntryView.DeleteEntry += deleteServiceTemplateItem;
		    // The flag is set before the first load so that loadViewFromModel selects the first
		    // template straight away.
		    isListening = true;
            loadViewFromModel(null, null);
		}

		/// <summary>
		/// Static, so it is shared by every instance of this presenter; nothing shown here sets it
		/// back to false.
		/// </summary>
		static bool isListening;

        public static void loadViewFromModel(object sender, EventArgs e)
        {
            // When listening, the first template in the list is selected, and an empty list leaves
            // the selection alone.
            if (isListening)
            {
                if( ViewManager.ServiceTemplatesView.ServiceTemplates.Count > 0 )
                    ViewManager.ServiceTemplatesView.selectServiceTemplateInComboBox(ViewManager.ServiceTemplatesView.ServiceTemplates[0]);
            }
            isListening = true;
        }

        private void loadServiceEntry(object sender, EventArgs e)
        {
            // The sender carries the item id, whose string form is parsed as an integer; for
            // example "12" loads item 12.
            if (sender != null)
            {
                ViewManager.ServiceTemplatesView.DataEntryView.Mode = DataEntryMode.EditOne;
                ServiceTemplateItem item = new ServiceTemplateItem(Convert.ToInt32(sender.ToString(), CultureInfo.InvariantCulture));
                ViewManager.ServiceTemplatesView.FrequencyTime = item.FrequencyTime;
                ViewManager.ServiceTemplatesView.FrequencyOdometer = item.FrequencyOdometer;
                ViewManager.ServiceTemplatesView.ReminderFrequencyTime = item.CalendarReminderFrequency;
                ViewManager.ServiceTemplatesView.ReminderFrequencyOdometer = item.OdometerReminderFrequency;
            }
            else
            {
                // A null sender means there is no current item, so data entry is switched off
                // rather than showing stale values.
                ViewManager.ServiceTemplatesView.DataEntryView.Mode = DataEntryMode.Disabled;
            }
        }

        private void deleteServiceTemplateItem(object sender, EventArgs e)
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            // The sender here is the id itself, converted straight to an integer rather than
            // through its string form.
            new ServiceTemplateItem(Convert.ToInt32(sender, CultureInfo.InvariantCulture)).Remove();
            // The template is rebuilt from the view's current id and selected again after the
            // removal.
            ViewManager.ServiceTemplatesView.selectServiceTemplateInComboBox(new ServiceTemplate(ViewManager.ServiceTemplatesView.ServiceTemplateId));
        }

        private enum EntryMode
        {
            New,
            Edit
        }

        private void updateModel(object sender, EventArgs e)
        {
            try
            {
                // The failed check is thrown and caught at once, so both paths lead to the same
                // message and early return.
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                    throw new AuthorizationFailedException("Cannot save Service Template record while logged in with read-only access");
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }


            // The modes are distinct values, so at most one of these two branches runs for a save.
            if (ViewManager.ServiceTemplatesView.DataEntryView.Mode == DataEntryMode.EditOne)
            {
                // Editing needs the sender to hold the id of the item being saved; the item is
                // loaded by that id and only its four frequency fields are overwritten.
                ServiceTemplateItem item = new ServiceTemplateItem(Convert.ToInt32(sender.ToString(), CultureInfo.InvariantCulture));
                item.FrequencyOdometer = ViewManager.ServiceTemplatesView.FrequencyOdometer;
                item.FrequencyTime = ViewManager.ServiceTemplatesView.FrequencyTime;
                item.OdometerReminderFrequency = ViewManager.ServiceTemplatesView.ReminderFrequencyOdometer;
                item.CalendarReminderFrequency = ViewManager.ServiceTemplatesView.ReminderFrequencyTime;
                item.Update();
                ViewManager.ServiceTemplatesView.UpdateServiceTemplateItem(item);
            }
            if (ViewManager.ServiceTemplatesView.DataEntryView.Mode == DataEntryMode.New)
            {
                // A new item takes its template and service item from the view, and the sender is
                // not used.
                ServiceTemplateItem item = new ServiceTemplateItem();
                item.ServiceTemplateId = ViewManager.ServiceTemplatesView.ServiceTemplateId;
                item.ServiceItemId = ViewManager.ServiceTemplatesView.ServiceItemId;
                item.FrequencyOdometer = ViewManager.ServiceTemplatesView.FrequencyOdometer;
                item.FrequencyTime = ViewManager.ServiceTemplatesView.FrequencyTime;
                item.OdometerReminderFrequency = ViewManager.ServiceTemplatesView.ReminderFrequencyOdometer;
                item.CalendarReminderFrequency = ViewManager.ServiceTemplatesView.ReminderFrequencyTime;
                item.Update();
                ViewManager.ServiceTemplatesView.UpdateServiceTemplateItem(item);
            }
        }
    }
}
