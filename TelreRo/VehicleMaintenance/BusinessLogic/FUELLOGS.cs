#region Using Directives

using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;

#endregion

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Summary description for FUELLOG.
    /// </summary>
    public class FUELLOGS : _FUELLOG
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public FUELLOGS()
        {
            // Each new instance takes the shared data-access connection string, so it targets the
            // same database.
            ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;	
        }
    }
}
