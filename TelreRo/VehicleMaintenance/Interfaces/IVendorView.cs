/*
 * Declares the vendor view with enable flags, dirty and save-in-progress state, a settable grid
 * binding source, and calls to select the contact tab and load related contacts.
 */
using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IVendorView
    {
        bool EnableSave { get; set; }
        bool EnableNew { get; set; }
        bool EnableDelete { get; set; }
        bool EnableDataEntry { get; set; }
        bool SaveInProgress { get; set; }

        bool IsDirty { get; set; }

        void selectContactTab();

        void LoadRelatedContacts();

        BindingSource GridViewBindingSource { get; set; }
        void CheckForUnsavedRecord();
    }
}
