/*
 * Binds the generated parts-by-vehicle view access to the shared database connection string.
 */
using TelreRo.VehicleManager.DAL;


namespace TelreRo.VehicleManager.BLL
{
	public class PARTSBYVEHICLEVIEW : _PARTSBYVEHICLEVIEW
	{
		public PARTSBYVEHICLEVIEW()
		{
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}
    }
}
