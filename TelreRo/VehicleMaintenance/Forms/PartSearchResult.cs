/*
 * Filters every loaded part on five text columns and lists the matches, with each part id stored
 * in its item's Tag. SelectedPartID can be set in the constructor or later by btnOk_Click. A
 * double-click on a row goes through the same OK handling.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.Forms
{
    /// <summary>
    /// Searches the parts inventory for a text. A single match is chosen at once (SelectedPartID); otherwise the
    /// dialog lists the matches for the user to pick from. SelectedPartID is -1 while nothing is chosen.
    /// </summary>
    public partial class PartSearchResult : ThreePanelBaseForm
    {
        public PartSearchResult(string searchText)
        {
            InitializeComponent();
            SelectedPartID = -1;
            // A null search text becomes empty, giving LIKE '%%' on every column, so all parts are
            // listed.
            string filter = Utilities.EscapeSpecialCharactersFilter(searchText ?? string.Empty);
            PART parts = new PART();
            parts.LoadAll();
            parts.Filter = "PARTNAME LIKE '%" + filter + "%' OR PARTNUMBER LIKE '%" + filter + "%' OR MANUFACTURER LIKE '%"
                + filter + "%' OR PARTTYPE LIKE '%" + filter + "%' OR NOTES LIKE '%" + filter + "%'";
            foreach (DataRowView row in parts.DefaultView)
            {
                ListViewItem item = new ListViewItem(row["PARTNAME"].ToString());
                item.SubItems.AddRange(new[] { row["PARTNUMBER"].ToString(), row["MANUFACTURER"].ToString(), row["PARTTYPE"].ToString() });
                // The id is stored as a boxed int, which is why both reads cast it straight back
                // with (int).
                item.Tag = Convert.ToInt32(row["PARTID"]);
                listViewParts.Items.Add(item);
            }
            // With exactly one match the caller can read SelectedPartID without showing the
            // dialog.
            if (listViewParts.Items.Count == 1)
            {
                SelectedPartID = (int)listViewParts.Items[0].Tag;
            }
            lblTitle.Text = listViewParts.Items.Count == 0
                ? "Your search did not match any parts."
                : "Select a part from the search results listed below:";
        }

        public int SelectedPartID { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A row selected by the user replaces any id set by the single-match case.
            if (listViewParts.SelectedItems.Count > 0)
            {
                SelectedPartID = (int)listViewParts.SelectedItems[0].Tag;
            }
            else if (listViewParts.Items.Count > 0)
            {
                MessageBoxInformation.Show("Select a part from the list.", "Search Results");
                // Matches exist but none is selected, so None keeps the dialog open.
                DialogResult = DialogResult.None;
            }
            else
            {
                // With no matches OK cancels, and SelectedPartID stays -1.
                DialogResult = DialogResult.Cancel;
            }
        }

        private void listViewParts_DoubleClick(object sender, EventArgs e)
        {
            // PerformClick runs btnOk_Click, so a double-click gets the same checks and result as
            // OK.
            btnOk.PerformClick();
        }
    }
}
