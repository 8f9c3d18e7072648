/*
 * Binds the generated price-per-unit-per-grade table access to the shared connection string.
 */
using TelreRo.VehicleManager.DAL;


namespace TelreRo.VehicleManager.BLL
{
	public class PricePerUnitPerGrade : _PRICEPERUNITPERGRADE
	{
		public PricePerUnitPerGrade()
		{
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}
	}
}
