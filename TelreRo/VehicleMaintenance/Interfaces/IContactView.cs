/*
 * Declares a contact editing view with vendor identity, dirty and save-in-progress flags, a grid
 * binding source and a nested data-entry view.
 */
using TelreRo.VehicleManager.BLL;
using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IContactView
    {
        bool SaveInProgress { get; set; }
        bool IsDirty { get; set; }
        string VendorName { get; set; }

        int VendorID { get; set; }

        void CheckForUnsavedRecord();

        IDataEntryView DataEntryView { get; }

        BindingSource GridViewBindingSource { get; set; }

        /// <summary>
        /// Set-only, so callers can push a vendor in but cannot read it back through this
        /// interface.
        /// </summary>
        VENDOR VendorDataSource { set; }
    }
}
