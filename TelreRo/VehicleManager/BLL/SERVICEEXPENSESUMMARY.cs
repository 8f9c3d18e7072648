/*
 * Binds the generated service expense summary access to the shared database connection string.
 */
using TelreRo.VehicleManager.DAL;


namespace TelreRo.VehicleManager.BLL
{
	public class SERVICEEXPENSESUMMARY : _SERVICEEXPENSESUMMARY
	{
		public SERVICEEXPENSESUMMARY()
		{
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}
	}
}
