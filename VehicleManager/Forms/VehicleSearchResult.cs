/*
 * Fills a details list with one row per vehicle in the table's default view, so only the rows that
 * pass its current filter appear, in the view's order. The chosen vehicle goes back to the caller
 * through SelectedVehicle, which rebuilds it from the id kept in the item's Tag. The OK button,
 * also fired by a double click, will not close the dialog while rows exist and none is selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleManager.BLL;

namespace VehicleManager.Forms
{
    /// <summary>Lists the vehicles that matched a search (the filtered rows) and lets the user pick one.</summary>
    public partial class VehicleSearchResult : ThreePanelBaseForm
    {
        public VehicleSearchResult(VEHICLEDRIVERVIEW vehicles)
        {
            InitializeComponent();
            // Reading DefaultView rather than the table's rows gives the filtered, sorted set; if
            // no rows match, the list stays empty.
            foreach (DataRowView row in vehicles.DefaultView)
            {
                ListViewItem item = new ListViewItem(row["VEHICLENUMBER"].ToString());
                item.SubItems.AddRange(new[] { row["MODELYEAR"].ToString(), row["MAKE"].ToString(), row["MODEL"].ToString(),
                    row["VIN"].ToString(), row["DEPARTMENT"].ToString(), row["STATUS"].ToString() });
                // SelectedVehicle reads this id back with an int cast, so the Tag must hold an
                // int.
                item.Tag = Convert.ToInt32(row["VEHICLEID"]);
                listViewVehicles.Items.Add(item);
            }
            if (listViewVehicles.Items.Count > 0)
            {
                // Preselecting the first row lets OK accept the first match without the user
                // clicking a row.
                listViewVehicles.Items[0].Selected = true;
            }
        }

        public string Message
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>The chosen vehicle, or null.</summary>
        public Vehicle SelectedVehicle
        {
            // Builds a new Vehicle from the stored id on each read.
            get { return listViewVehicles.SelectedItems.Count == 0 ? null : new Vehicle((int)listViewVehicles.SelectedItems[0].Tag); }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (listViewVehicles.Items.Count > 0 && listViewVehicles.SelectedItems.Count == 0)
            {
                MessageBoxInformation.Show("Select a vehicle from the list.", "Search Results");
                // Setting None after the message keeps the dialog open. With an empty list, OK
                // closes and SelectedVehicle is null.
                DialogResult = DialogResult.None;
            }
        }

        private void listViewVehicles_DoubleClick(object sender, EventArgs e)
        {
            btnOk.PerformClick();
        }
    }
}
