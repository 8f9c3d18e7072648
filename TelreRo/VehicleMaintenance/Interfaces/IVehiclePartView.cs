/*
 * Declares the vehicle-parts view with a nested data-entry view, a SaveEntry event, set-only
 * vendor and part data sources, and grid methods keyed by part id.
 */
using System;
using System.Windows.Forms;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IVehiclePartView
    {
        int ListViewCount { get; }

        IDataEntryView DataEntryView { get; }

        event EventHandler SaveEntry;

        int Part_Id { get; set; }

        /// <summary>
        /// Vendor_Id and VendorID are separate properties, and nothing here keeps them equal.
        /// </summary>
        int Vendor_Id { get; set; }

        bool EnableDataEntry { get; set; }

        VENDOR VendorDataSource { set; }

        PARTSVIEW PartDataSource { set; }
        int VendorID { get; set; }

        string VendorName { get; }

        void SetGridBindingSource(int PartID);

        int SavePart();

        void ClearGridView();

        TabPage TabPageControl { get; set; }

        void ClearListViewEntries();

        void UpdateRecordCount();
    }
}
