/*
 * Tests the service items and service templates screens through the main view with scripted
 * dialogs, then applies a saved template to a vehicle. The helpers create service items due every
 * 3 months or 3000 and a "Fleet" template that links items by id. The tests select rows by id and
 * raise the Idle event before reading the view. Each finishes by checking the database, or the
 * schedule a template produces.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.UserControls;
using TelreRo.VehicleManager.BLL;
using VehicleManager.Forms;
using VehicleManager.Views;
using Xunit;
using static VehicleManager.Tests.UiDriver;

namespace VehicleManager.Tests
{
    public class TemplateTests : IDisposable
    {
        /// <summary>
        /// Update writes the item and gives it the ServiceItemId that templates and service rows
        /// refer to.
        /// </summary>
        private static ServiceItem NewServiceItem(string description)
        {
            ServiceItem item = new ServiceItem();
            item.Description = description;
            item.FrequencyTime = "Every 3 Months";
            item.FrequencyOdometer = "3000";
            item.Update();
            return item;
        }

        private static ServiceTemplate NewTemplate(params ServiceItem[] items)
        {
            // The template is written first so that its id exists before the link rows that refer
            // to it.
            ServiceTemplate template = new ServiceTemplate();
            template.TemplateName = "Fleet";
            template.Update();
            foreach (ServiceItem item in items)
            {
                ServiceTemplateItem templateItem = new ServiceTemplateItem();
                templateItem.ServiceTemplateId = template.ServiceTemplateId;
                templateItem.ServiceItemId = item.ServiceItemId;
                templateItem.Update();
            }
            return template;
        }

        /// <summary>
        /// xUnit disposes the instance after every test, so Detach runs after each one.
        /// </summary>
        public void Dispose()
        {
            Detach();
        }

        [Fact]
        public void OnlyAServiceItemThatNothingUsesIsDeleted()
        {
            TestDatabase.Fresh();
            // One item is used by a service log row, one by a template and one by nothing. Only
            // the last may be deleted.
            ServiceItem logged = NewServiceItem("Oil Change");
            ServiceItem templated = NewServiceItem("Tire Rotation");
            ServiceItem unused = NewServiceItem("Air Filter");
            Vehicle vehicle = new Vehicle();
            vehicle.ODOMETERREADING = 12000f;
            vehicle.Save();
            SERVICE service = new SERVICE();
            service.AddNew();
            service.SERVICEITEM_ID = logged.ServiceItemId;
            service.VEHICLE_ID = vehicle.VEHICLEID;
            service.COMPLETIONDATE = DateTime.Today;
            service.ODOMETERREADING = 0f;
            service.Save();
            NewTemplate(templated);

            using (MainView main = Start())
            {
                View(main, "serviceItemsToolStripMenuItem");
                ServiceItemsViewControl view = main.ServiceItemsView;
                // in list order: after a delete the next item moves into the selected row and must be the one shown
                foreach (ServiceItem item in new[] { unused, logged, templated })
                {
                    view.SelectEntryById(item.ServiceItemId);
                    // Raises the application's Idle event so that the view catches up with the new
                    // selection before its Description is read.
                    Application.RaiseIdle(EventArgs.Empty);
                    Assert.Equal(item.Description, view.Description);
                    Dialogs(() => Click(view, "toolBarServiceItems", "toolBarButtonDelete"));
                    // Only the unused item is deleted silently. The other two are refused with
                    // "Service Item In Use".
                    Saw(item == unused ? new string[0] : new[] { "Service Item In Use" });
                }
            }

            // Both the database collection and the application's cached list lose only Air Filter.
            Assert.Equal(new[] { "Oil Change", "Tire Rotation" },
                new ServiceItemCollection(true).Cast<ServiceItem>().Select(item => item.Description));
            Assert.Equal(new[] { "Oil Change", "Tire Rotation" },
                ApplicationModel.CurrentServiceItems.Cast<ServiceItem>().Select(item => item.Description));
        }

        [Fact]
        public void TemplateItemThenTheTemplateDeletedOnTheTemplatesScreen()
        {
            TestDatabase.Fresh();
            ServiceItem oilChange = NewServiceItem("Oil Change");
            ServiceItem tireRotation = NewServiceItem("Tire Rotation");
            ServiceTemplate template = NewTemplate(oilChange, tireRotation);

            using (MainView main = Start())
            {
                View(main, "serviceTemplatesToolStripMenuItem");
                ServiceTemplatesView view = (ServiceTemplatesView)ViewManager.ServiceTemplatesView;
                // The grid holds template item ids, so the oil change link is found by its service
                // item id and selected by its own id.
                view.SelectEntryById(view.ServiceTemplateItems.Cast<ServiceTemplateItem>().First(item => item.ServiceItemId == oilChange.ServiceItemId).ServiceTemplateItemId);
                Application.RaiseIdle(EventArgs.Empty);
                Assert.True(Find<ToolStrip>(view, "toolBarServiceTemplateItems").Items["toolBarButtonDelete"].Enabled);
                // Confirming the delete removes the link from both the view's list and the
                // template object held by the test, leaving one grid row.
                Dialogs(() => Click(view, "toolBarServiceTemplateItems", "toolBarButtonDelete"), Answer(DialogResult.Yes));
                Assert.Equal(new[] { tireRotation.ServiceItemId }, view.ServiceTemplateItems.Cast<ServiceTemplateItem>().Select(item => item.ServiceItemId));
                Assert.Equal(new[] { tireRotation.ServiceItemId }, template.ServiceTemplateItems.Cast<ServiceTemplateItem>().Select(item => item.ServiceItemId));
                Assert.Equal(1, view.RowCount);

                Dialogs(() => Find<Button>(view, "btnDeleteTemplate").PerformClick(), Answer(DialogResult.Yes));
                // No check came after the item delete, so Saw covers both confirmations.
                Saw("Delete entry?", "Delete service template?");
                Assert.Empty(Find<ComboBox>(view, "cboServiceTemplates").Items);
                Assert.Equal(0, view.RowCount);
            }

            // the Apply Service Template dialog lists these
            Assert.Empty(new ServiceTemplateCollection(true));
            // Deleting the template also removed its remaining item.
            Assert.Empty(new ServiceTemplateItemCollection(true));
        }

        [Fact]
        public void TemplateItemAddedAndEditedOnTheTemplatesScreenMakesTheVehicleSchedule()
        {
            TestDatabase.Fresh();
            ServiceItem oilChange = NewServiceItem("Oil Change");
            Vehicle vehicle = new Vehicle();
            vehicle.ODOMETERREADING = 12000f;
            vehicle.Save();
            SERVICE service = new SERVICE();
            service.AddNew();
            service.SERVICEITEM_ID = oilChange.ServiceItemId;
            service.VEHICLE_ID = vehicle.VEHICLEID;
            service.COMPLETIONDATE = new DateTime(2024, 1, 15);
            // The next-due values come from this service row: completed on January 15 at 10000,
            // not at the vehicle's current 12000.
            service.ODOMETERREADING = service.COMPLETIONODOMETERREADING = 10000f;
            service.Save();

            using (MainView main = Start())
            {
                View(main, "serviceTemplatesToolStripMenuItem");
                ServiceTemplatesView view = (ServiceTemplatesView)ViewManager.ServiceTemplatesView;
                Find<TextBox>(view, "txtTemplateName").Text = "Light Trucks";
                Find<Button>(view, "btnNewTemplate").PerformClick();

                // Picks the first service item for a new template item and saves it every 4 months
                // or 5000. Saving leaves the view in EditOne mode, so the next save edits the same
                // item.
                Click(view, "toolBarServiceTemplateItems", "toolBarButtonNew");
                Find<ComboBox>(view, "cboServiceItem").SelectedIndex = 0;
                view.CalendarPeriod = 4;
                view.CalendarFrequencyUnit = "Months";
                view.FrequencyOdometer = "5000";
                Click(view, "toolBarServiceTemplateItems", "toolBarButtonSave");
                Assert.Equal(DataEntryMode.EditOne, view.Mode);

                // Changes the item to every 2 months with a reminder 3 weeks before, which is
                // saved as the strings checked below.
                view.CalendarPeriod = 2;
                view.CalendarReminderPeriod = 3;
                Click(view, "toolBarServiceTemplateItems", "toolBarButtonSave");
            }

            ServiceTemplate template = new ServiceTemplateCollection(true)[0];
            Assert.Equal("Light Trucks", template.TemplateName);
            ServiceTemplateItem item = template.ServiceTemplateItems.Cast<ServiceTemplateItem>().Single();
            Assert.Equal(oilChange.ServiceItemId, item.ServiceItemId);
            Assert.Equal("Every 2 Months", item.FrequencyTime);
            Assert.Equal("3 Weeks Before Due", item.CalendarReminderFrequency);

            // Applying counts from the last service: January 15 plus 2 months is March 15, and
            // 10000 + 5000 = 15000. The reminder is 21 days earlier, February 23 in that leap
            // year, and 500 below the due mark, at 14500.
            template.ApplyTo(vehicle);
            SERVICESCHEDULE schedule = new SERVICESCHEDULE();
            schedule.LoadAll();
            Assert.Equal(1, schedule.RowCount);
            Assert.Equal(vehicle.VEHICLEID, schedule.VEHICLE_ID);
            Assert.Equal("Every 2 Months", schedule.CALENDARFREQUENCY);
            Assert.Equal(new DateTime(2024, 3, 15), schedule.NEXTDUEDATE);
            Assert.Equal(15000, schedule.NEXTDUEODOMETER);
            Assert.Equal(new DateTime(2024, 2, 23), schedule.NEXTREMINDERDATE);
            Assert.Equal(14500, schedule.NEXTREMINDERODOMETER);
        }
    }
}
