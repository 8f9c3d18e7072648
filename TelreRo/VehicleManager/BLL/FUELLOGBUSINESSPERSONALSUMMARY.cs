using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    /// <summary>
    /// Sets the shared connection string before any load runs.
    /// </summary>
    public class FUELLOGBUSINESSPERSONALSUMMARY : _FUELLOGBUSINESSPERSONALSUMMARY
    {
        public FUELLOGBUSINESSPERSONALSUMMARY()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }
    }
}
