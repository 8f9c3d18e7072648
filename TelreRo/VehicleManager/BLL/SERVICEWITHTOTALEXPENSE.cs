using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// This class reads vehicle services together with their total expense (parts + labor)
	/// to support our "vehicle details grid" display.
	/// </summary>
	public class SERVICEWITHTOTALEXPENSE : DAL._VEHICLESERVICEWITHTOTALEXP
	{
		public SERVICEWITHTOTALEXPENSE()
		{
			// Points the generated base class at the shared TelreRo connection string.
			this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}
	}
}
