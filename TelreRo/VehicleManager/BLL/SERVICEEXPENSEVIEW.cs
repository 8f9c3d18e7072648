/*
 * Binds the generated service expense view access to the shared database connection string.
 */
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.DAL;


namespace TelreRo.VehicleManager.BLL
{
	public class SERVICEEXPENSEVIEW : _SERVICEEXPENSEVIEW
	{
		public SERVICEEXPENSEVIEW()
		{
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}
    }
}
