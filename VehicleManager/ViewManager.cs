using TelreRo.VehicleMaintenance.Interfaces;
using VehicleManager.Forms;
using VehicleManager.UserControls;

namespace VehicleManager
{
    /// <summary>
    /// The screens of the main window that the presenters and views reach each other through.
    /// </summary>
    public static class ViewManager
    {
        /// <summary>
        /// These are shared by the whole process and stay null until something assigns them.
        /// </summary>
        public static VehicleView VehicleView { get; set; }

        public static IFuelLogView FuelLogView { get; set; }

        public static IServiceTemplateView ServiceTemplatesView { get; set; }

        public static OptionsView OptionsView { get; set; }

        public static PartView PartView { get; set; }

        public static string CurrentViewName { get; set; }
    }
}
