/*
 * Gives each new renewal entity the application's shared database connection string, so every
 * instance works against the common database.
 */
using TelreRo.Common;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
  public class LICENSEINSURANCERENEWAL : _LICENSEINSURANCERENEWAL
  {
    public LICENSEINSURANCERENEWAL()
      : base()
    {
      this.ConnectionString = Common.DAL.TelreRoDatabase.ConnectionString;
    }
  }
}
