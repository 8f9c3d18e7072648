/*
 * Binds the generated pick list table access to the shared connection string.
 */
using TelreRo.VehicleManager.DAL;


namespace TelreRo.VehicleManager.BLL
{
	public class PickList : _PickList
	{
		public PickList()
		{
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;

		}
	}
}
