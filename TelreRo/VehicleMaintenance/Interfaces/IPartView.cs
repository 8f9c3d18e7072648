/*
 * Declares a part view with a text search, button enable flags and a read-only grid binding
 * source.
 */
using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IPartView
    {
        void DoSearch(string SearchText);

        bool EnableSave { get; set; }
        bool EnableNew { get; set; }
        bool EnableDelete { get; set; }
        bool EnableDataEntry { get; set; }

        BindingSource GridViewBindingSource { get; }
    }
}
