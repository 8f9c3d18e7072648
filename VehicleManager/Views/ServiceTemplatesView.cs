/*
 * A WinForms data-entry view for service templates. A combo box picks a template, whose items fill
 * a list view. A toolbar starts, saves or deletes an item. Saving only raises
 * SaveServiceTemplateItem, and deleting goes through the base class's ToolBarClick, so the
 * persistence logic sits with the listeners registered through the Add...Listener methods.
 * UpdateServiceTemplateItem lets callers refresh or append a row afterwards. Templates themselves
 * are created and removed here, after an authorization check. Frequencies are exposed both as
 * period/unit control values and as summary strings that ServiceDueFrequency and ReminderFrequency
 * build and parse.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.BusinessLogic.Schedule;
using TelreRo.VehicleMaintenance.Interfaces;
using TelreRo.VehicleMaintenance.UserControls;
using TelreRo.VehicleManager.BLL;
using VehicleManager.Presenters;

namespace VehicleManager.Views
{
    /// <summary>
    /// The service templates: pick a template, add service items to it and edit their frequencies and reminders.
    /// </summary>
    public partial class ServiceTemplatesView : DataEntryControlBase, IServiceTemplateView
    {
        /// <summary>
        /// Starts empty and is replaced wholesale by loadServiceTemplateItems;
        /// UpdateServiceTemplateItem appends newly added items to it.
        /// </summary>
        private ServiceTemplateItemCollection serviceTemplateItems = new ServiceTemplateItemCollection(false);

        public event EventHandler SaveServiceTemplateItem;

        public ServiceTemplatesView()
        {
            InitializeComponent();
            // Hands the item list to the base class as its entry list; the selection members used
            // below (SelectedItemsCount, FirstSelectedItemID, SelectEntryById) come from that base
            // class.
            EntryListView = lvServiceTemplateItems;
            TypeOfEntry = "Service Templates";
            // Templates are loaded once here and copied into the combo box, so later additions and
            // removals must update both the collection and the combo items, as the template button
            // handlers do.
            ServiceTemplates = new ServiceTemplateCollection(true);
            foreach (ServiceTemplate template in ServiceTemplates)
                cboServiceTemplates.Items.Add(template);
        }

        public ServiceTemplateCollection ServiceTemplates { get; }

        public ServiceTemplateItemCollection ServiceTemplateItems => serviceTemplateItems;

        public ServiceItemCollection ServiceItems => ApplicationModel.CurrentServiceItems;

        public ServiceTemplateItem SelectedServiceTemplateItem
        {
            // Builds a fresh ServiceTemplateItem from the first selected row's ID rather than
            // reusing the instance in serviceTemplateItems; returns null when nothing is selected.
            get { return SelectedItemsCount > 0 ? new ServiceTemplateItem(FirstSelectedItemID) : null; }
            // The setter dereferences value, so it must not be null.
            set { SelectEntryById(value.ServiceTemplateItemId); }
        }

        public ServiceTemplateItemCollection SelectedServiceTemplateItems
        {
            get
            {
                ServiceTemplateItemCollection items = new ServiceTemplateItemCollection(false);
                foreach (ListViewItem row in lvServiceTemplateItems.SelectedItems)
                    items.Add(new ServiceTemplateItem(Convert.ToInt32(row.Text, CultureInfo.InvariantCulture)));
                return items;
            }
        }

        /// <summary>
        /// 0 means no service item is chosen; the Save branch relies on this to reject a new entry.
        /// </summary>
        public int ServiceItemId => cboServiceItem.SelectedItem is ServiceItem item ? item.ServiceItemId : 0;

        public int ServiceTemplateId => cboServiceTemplates.SelectedItem is ServiceTemplate template ? template.ServiceTemplateId : 0;

        public string CalendarFrequencyUnit
        {
            get { return (string)cboTimeFrequency.SelectedItem; }
            set { cboTimeFrequency.SelectedItem = value; }
        }

        public string CalendarReminderFrequencyUnit
        {
            get { return (string)cboReminderTimeFrequency.SelectedItem; }
            set { cboReminderTimeFrequency.SelectedItem = value; }
        }

        public long CalendarPeriod
        {
            // The decimal control value is cast to long, dropping any fraction.
            get { return (long)numericUpDownPeriod.Value; }
            // Passed through BoundedDecimalValue with the control's Minimum and Maximum, because
            // assigning an out-of-range value to NumericUpDown.Value throws
            // ArgumentOutOfRangeException.
            set { numericUpDownPeriod.Value = VMUtilities.BoundedDecimalValue(value, numericUpDownPeriod.Minimum, numericUpDownPeriod.Maximum); }
        }

        public long CalendarReminderPeriod
        {
            get { return (long)numericUpDownRemindPeriod.Value; }
            set { numericUpDownRemindPeriod.Value = VMUtilities.BoundedDecimalValue(value, numericUpDownRemindPeriod.Minimum, numericUpDownRemindPeriod.Maximum); }
        }

        // the frequency texts are written and read by the schedule classes (ServiceDueFrequency, ReminderFrequency), so they are the ones ApplyTemplate parses
        public string FrequencyTime
        {
            get { return new ServiceDueFrequency(CalendarPeriod, CalendarFrequencyUnit).SummaryDateFrequency; }
            set
            {
                // Parsing a summary string splits it into a period and a schedule unit, which are
                // pushed to the numeric control and the unit combo box.
                ServiceDueFrequency frequency = new ServiceDueFrequency(value);
                CalendarPeriod = frequency.TimePeriod;
                // The unit combo is matched by the enum's name, so its items must be those
                // strings.
                CalendarFrequencyUnit = frequency.DateScheduleUnit.ToString();
            }
        }

        public string ReminderFrequencyTime
        {
            get { return new ReminderFrequency(CalendarReminderPeriod, CalendarReminderFrequencyUnit).SummaryDateFrequency; }
            set
            {
                ReminderFrequency frequency = new ReminderFrequency(value);
                CalendarReminderPeriod = frequency.TimePeriod;
                CalendarReminderFrequencyUnit = frequency.DateScheduleUnit.ToString();
            }
        }

        public string FrequencyOdometer
        {
            // Read with the current culture; the setter turns a string such as "3000" back into a
            // number and clamps it to the control's range.
            get { return numericUpDownDistance.Value.ToString(CultureInfo.CurrentCulture); }
            set { numericUpDownDistance.Value = VMUtilities.BoundedDecimalValue(value.ParseToInt64(false), numericUpDownDistance.Minimum, numericUpDownDistance.Maximum); }
        }

        public string ReminderFrequencyOdometer
        {
            get { return numericUpDownReminderDistance.Value.ToString(CultureInfo.CurrentCulture); }
            set { numericUpDownReminderDistance.Value = VMUtilities.BoundedDecimalValue(value.ParseToInt64(false), numericUpDownReminderDistance.Minimum, numericUpDownReminderDistance.Maximum); }
        }

        /// <summary>Shows the template and loads its items into the list.</summary>
        public void selectServiceTemplateInComboBox(ServiceTemplate serviceTemplate)
        {
            // Setting SelectedItem in code does not raise SelectionChangeCommitted, which fires
            // only on user changes, so the items are loaded explicitly.
            cboServiceTemplates.SelectedItem = serviceTemplate;
            loadServiceTemplateItems();
        }

        /// <summary>Refreshes the item's row, or adds and selects it when it is new to the list.</summary>
        public void UpdateServiceTemplateItem(ServiceTemplateItem serviceTemplateItem)
        {
            ListViewItem fresh = createListItem(serviceTemplateItem);
            foreach (ListViewItem row in lvServiceTemplateItems.Items)
            {
                // Rows are matched on the ID text in column 0.
                if (row.Text == fresh.Text)
                {
                    // Starts at 1 so the ID column is left untouched.
                    for (int i = 1; i < fresh.SubItems.Count; i++)
                        row.SubItems[i].Text = fresh.SubItems[i].Text;
                    return;
                }
            }
            // Only items not already listed are added to serviceTemplateItems; an existing entry
            // in that collection is not replaced.
            serviceTemplateItems.Add(serviceTemplateItem);
            lvServiceTemplateItems.Items.Add(fresh);
            SelectEntryById(serviceTemplateItem.ServiceTemplateItemId);
        }

        public void AddSelectedServiceTemplateItemChangedListener(EventHandler eventHandler)
        {
            CurrentItemChanged += eventHandler;
        }

        public void AddSaveServiceTemplateItemListener(EventHandler eventHandler)
        {
            SaveServiceTemplateItem += eventHandler;
        }

        public override DataEntryMode Mode
        {
            get { return base.Mode; }
            set
            {
                base.Mode = value;
                // A service item can be chosen only for a new entry; in other modes the selection
                // is cleared so ServiceItemId returns 0.
                cboServiceItem.Enabled = value == DataEntryMode.New;
                if (value != DataEntryMode.New)
                    cboServiceItem.SelectedIndex = -1;
            }
        }

        public override bool EnableNew
        {
            get { return toolBarButtonNew.Enabled; }
            set { toolBarButtonNew.Enabled = value; }
        }

        public override bool EnableSave
        {
            get { return toolBarButtonSave.Enabled; }
            set { toolBarButtonSave.Enabled = value; }
        }

        public override bool EnableDelete
        {
            get { return toolBarButtonDelete.Enabled; }
            set { toolBarButtonDelete.Enabled = value; }
        }

        public override bool EnableDataEntry
        {
            // The getter reports only the period control, while the setter toggles all six
            // frequency controls together.
            get { return numericUpDownPeriod.Enabled; }
            set
            {
                numericUpDownPeriod.Enabled = cboTimeFrequency.Enabled = numericUpDownDistance.Enabled = value;
                numericUpDownRemindPeriod.Enabled = cboReminderTimeFrequency.Enabled = numericUpDownReminderDistance.Enabled = value;
            }
        }

        private void loadServiceTemplateItems()
        {
            // IsLoading brackets the refill, and the mode is set to Disabled afterwards so no
            // entry is left in edit.
            IsLoading = true;
            ClearListViewEntries();
            // Loads by ServiceTemplateId, which is 0 when no template is selected.
            serviceTemplateItems = new ServiceTemplateItemCollection(ServiceTemplateId);
            foreach (ServiceTemplateItem item in serviceTemplateItems)
                lvServiceTemplateItems.Items.Add(createListItem(item));
            IsLoading = false;
            Mode = DataEntryMode.Disabled;
        }

        private ListViewItem createListItem(ServiceTemplateItem item)
        {
            string description = string.Empty;
            // Linear scan of the current service items; the last match wins, and the description
            // stays blank when none matches.
            foreach (ServiceItem serviceItem in ServiceItems)
            {
                if (serviceItem.ServiceItemId == item.ServiceItemId)
                    description = serviceItem.Description;
            }
            return new ListViewItem(new[] {
                item.ServiceTemplateItemId.ToString(CultureInfo.InvariantCulture), description,
                item.FrequencyTime, item.FrequencyOdometer, item.CalendarReminderFrequency, item.OdometerReminderFrequency });
        }

        private void cboServiceTemplates_SelectionChangeCommitted(object sender, EventArgs e)
        {
            loadServiceTemplateItems();
        }

        private void btnNewTemplate_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is ignored without a message.
            if (txtTemplateName.Text.Trim().Length == 0)
                return;
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            ServiceTemplate template = new ServiceTemplate();
            template.TemplateName = txtTemplateName.Text.Trim();
            // The template is persisted before it is added to the collection and the combo box.
            template.Update();
            ServiceTemplates.Add(template);
            cboServiceTemplates.Items.Add(template);
            txtTemplateName.Text = string.Empty;
            selectServiceTemplateInComboBox(template);
        }

        private void btnDeleteTemplate_Click(object sender, EventArgs e)
        {
            ServiceTemplate template = cboServiceTemplates.SelectedItem as ServiceTemplate;
            // The confirmation is shown only when a template is selected, thanks to the
            // short-circuit.
            if (template == null || MessageBoxYesNoQuestion.Show("Are you sure you want to delete this service template and its items?",
                "Delete service template?") != DialogResult.Yes)
                return;
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
                return;
            }
            template.Remove();
            ServiceTemplates.Remove(template);
            cboServiceTemplates.Items.Remove(template);
            // Reloads the list for whatever the combo box selects once the template is removed.
            loadServiceTemplateItems();
        }

        private void toolBarServiceTemplateItems_ButtonClick(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == toolBarButtonNew)
            {
                // Items can only be added to an existing template.
                if (ServiceTemplateId == 0)
                {
                    MessageBoxInformation.Show("Enter a name and click New Template first.", "No Service Template");
                    return;
                }
                Mode = DataEntryMode.New;
                // The service item choices are refilled from ApplicationModel.CurrentServiceItems
                // on each New.
                cboServiceItem.Items.Clear();
                foreach (ServiceItem serviceItem in ServiceItems)
                    cboServiceItem.Items.Add(serviceItem);
                // The calendar fields are reset, while the odometer fields get the defaults 3000
                // and 500.
                FrequencyTime = string.Empty;
                ReminderFrequencyTime = string.Empty;
                FrequencyOdometer = "3000";
                ReminderFrequencyOdometer = "500";
            }
            else if (e.ClickedItem == toolBarButtonSave)
            {
                // A new entry needs a service item; editing an existing one does not.
                if (Mode == DataEntryMode.New && ServiceItemId == 0)
                {
                    MessageBoxInformation.Show("Choose the service item to add to the template.", "No Service Item");
                    return;
                }
                // The sender is the first selected row's ID as an invariant-culture string, or
                // null when nothing is selected. The event args are always null, so listeners must
                // not rely on them.
                SaveServiceTemplateItem?.Invoke(SelectedItemsCount > 0 ? FirstSelectedItemID.ToString(CultureInfo.InvariantCulture) : null, null);
            }
            else if (e.ClickedItem == toolBarButtonDelete)
                ToolBarClick("Delete");
        }
    }
}
