using System.Data;
using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    public abstract class VehicleMaintenanceDataAccessBase : DataSet
    {
        protected VehicleMaintenanceDataAccessBase()
        {
        }

        public static string ConnectionString
        {
            get
            {
                return TelreRoDatabase.ConnectionString;
            }
        }

    }
}
