using TelreRo.VehicleManager.DAL;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// A list of the vehicles..
	/// </summary>
	public class VEHICLES : DAL._VEHICLES
	{
		public VEHICLES()
		{
			// Points the generated base class at the shared TelreRo connection string.
			this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}
	}
}
