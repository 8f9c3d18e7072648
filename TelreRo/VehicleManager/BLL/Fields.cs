/*
 * Generated field table wrapper that only adds the shared database connection.
 */
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class Fields : _Fields
    {
        public Fields()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }
    }
}
