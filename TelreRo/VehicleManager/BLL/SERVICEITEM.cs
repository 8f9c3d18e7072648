/*
 * Binds the generated service item table access to the shared database connection string.
 */
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.DAL;


namespace TelreRo.VehicleManager.BLL
{
	public class SERVICEITEM : _SERVICEITEM
	{
		public SERVICEITEM()
		{
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;

		}



	}

}
