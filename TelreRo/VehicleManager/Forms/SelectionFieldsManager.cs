/*
 * The combo box holds the pick lists and the list box holds the values of the chosen list, sorted
 * by text. Selecting a value copies its text into the edit box, which Add and Rename read. Each
 * change builds a PickListValues entity and passes it to save, which writes it and reloads the
 * list box, reselecting the saved value. Duplicate checks compare text, ignoring case, against the
 * values already loaded.
 */
using System;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleManager.Forms
{
    /// <summary>
    /// Edits the values of the pick lists (fuel brand, fuel grade, state/province, vehicle type, department). The
    /// number given is the list's place in the list chooser (0 = Fuel Brand ... 4 = Department). Every change is
    /// saved at once, so PickListValues raises its change event and open combo boxes reload.
    /// </summary>
    public partial class SelectionFieldsManager : Form
    {
        public SelectionFieldsManager(int listIndex)
        {
            InitializeComponent();
            PickList lists = new PickList();
            lists.LoadAll();
            // Sorting by ID fixes the combo order that listIndex counts into.
            lists.Sort = "PickListID";
            foreach (System.Data.DataRowView row in lists.DefaultView)
            {
                comboBoxPickList.Items.Add(new PickListItem((int)row["PickListID"], row["PickListName"].ToString()));
            }
            // Clamps listIndex: -3 gives 0, and 9 with five lists gives 4. Setting the index
            // raises SelectedIndexChanged, which does the first value load.
            comboBoxPickList.SelectedIndex = Math.Min(Math.Max(listIndex, 0), comboBoxPickList.Items.Count - 1);
        }

        private PickListItem selectedValue
        {
            get { return (PickListItem)listBoxValues.SelectedItem; }
        }

        private void loadValues(int selectValueId)
        {
            PickListValues values = new PickListValues();
            // The combo item's PickListValueID holds the pick list's own ID, as filled in the
            // constructor.
            values.Where.PickList_ID.Value = ((PickListItem)comboBoxPickList.SelectedItem).PickListValueID;
            values.Where.PickList_ID.Operator = WhereParameter.Operand.Equal;
            values.Query.Load();
            values.Sort = "DisplayText ASC";
            listBoxValues.Items.Clear();
            // The check comes first because the do body reads the current row; with no values the
            // list box stays empty.
            if (values.RowCount > 0)
            {
                do
                {
                    int index = listBoxValues.Items.Add(values.PickListItem);
                    // Passing -1 asks for no value to be reselected.
                    if (values.PickListValueID == selectValueId)
                    {
                        listBoxValues.SelectedIndex = index;
                    }
                } while (values.MoveNext());
            }
        }

        private bool exists(string text)
        {
            foreach (PickListItem item in listBoxValues.Items)
            {
                // The selected item is skipped, so renaming "fuel" to "Fuel" passes. Add clears
                // the selection first, so there every item is checked.
                if (string.Equals(item.DisplayText, text, StringComparison.CurrentCultureIgnoreCase) && item != selectedValue)
                {
                    MessageBoxInformation.Show("\"" + text + "\" is already in the list.", Text);
                    return true;
                }
            }
            return false;
        }

        private void save(PickListValues value)
        {
            try
            {
                value.Save();
                // If the entity still holds a row, its ID (new for an added value) is reselected;
                // with no row, -1 is passed and nothing is selected.
                loadValues(value.RowCount > 0 ? value.PickListValueID : -1);
            }
            catch (AuthorizationFailedException)
            {
                // Only authorization failures are handled here; any other exception from Save
                // passes to the caller.
                global::VehicleManager.Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }

        private void comboBoxPickList_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadValues(-1);
            textBoxValue.Clear();
        }

        private void listBoxValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (selectedValue != null)
            {
                textBoxValue.Text = selectedValue.DisplayText;
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string text = textBoxValue.Text.Trim();
            // The selection is cleared before the duplicate check so that all items are compared;
            // the list's change handler then leaves the edit box text alone.
            listBoxValues.SelectedIndex = -1;
            if (text.Length == 0 || exists(text))
            {
                return;
            }
            PickListValues value = new PickListValues();
            value.AddNew();
            value.PickList_ID = ((PickListItem)comboBoxPickList.SelectedItem).PickListValueID;
            value.DisplayText = text;
            // The new value sorts after the existing ones: with 4 values loaded it gets 4.
            value.SortValue = listBoxValues.Items.Count;
            value.Visible = 1;
            value.SystemValue = 0;
            save(value);
        }

        private void buttonRename_Click(object sender, EventArgs e)
        {
            string text = textBoxValue.Text.Trim();
            if (selectedValue == null || text.Length == 0 || exists(text))
            {
                return;
            }
            PickListValues value = new PickListValues();
            // Reloaded from the database by key so that only DisplayText changes and the other
            // columns keep their stored values.
            value.LoadByPrimaryKey(selectedValue.PickListValueID);
            value.DisplayText = text;
            save(value);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (selectedValue == null ||
                MessageBoxYesNoQuestion.Show("Delete \"" + selectedValue.DisplayText + "\" from the list?", Text) != DialogResult.Yes)
            {
                return;
            }
            PickListValues value = new PickListValues();
            value.LoadByPrimaryKey(selectedValue.PickListValueID);
            value.MarkAsDeleted();
            save(value);
            // Cleared because the deleted value's text would otherwise stay in the edit box.
            textBoxValue.Clear();
        }
    }
}
