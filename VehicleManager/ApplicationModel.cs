using TelreRo.VehicleMaintenance.BusinessLogic;

namespace VehicleManager
{
    /// <summary>
    /// The data that several screens share: the master list of service items.
    /// </summary>
    public static class ApplicationModel
    {
        /// <summary>
        /// Set by CreateMainWindow before any presenter is built. It is null until then.
        /// </summary>
        public static ServiceItemCollection CurrentServiceItems { get; set; }
    }
}
