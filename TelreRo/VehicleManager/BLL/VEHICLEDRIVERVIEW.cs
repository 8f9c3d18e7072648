using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// When we want to display the vehicles grid, we want to show a list of all vehicles and in
	/// the same row as each vehicle, the driver/operator name.  This object inherits from the VEHICLEANDDRIVER
	/// view that we added which basically joins the VEHICLE table and the PERSONNEL table.
	/// </summary>
	public class VEHICLEDRIVERVIEW : DAL._VEHICLEANDDRIVER
	{
		public VEHICLEDRIVERVIEW()
		{
			this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}

		/// <summary>
		/// When we access the DriverOperator on this vehicle, we will fetch the driver operator from 
		/// the personnel table based on the personnel ID of this vehicle.
		/// </summary>
		public PERSONNELVIEW DriverOperator
		{
			get
			{
				// An empty PERSONNELVIEW with no rows is returned instead of querying with a null
				// key.
				if (this.IsColumnNull("PERSONNEL_ID"))
				{
					// There is no related driver/operator
					return new PERSONNELVIEW();
				}
                // Each read of this property runs a new query; keep the result when reading it
                // repeatedly.
                PERSONNELVIEW driverOperator = new PERSONNELVIEW();
				driverOperator.Where.PERSONNELID.Value = this.PERSONNEL_ID;
				driverOperator.Where.PERSONNELID.Operator = WhereParameter.Operand.Equal;
				driverOperator.Query.Load();

				return driverOperator;
			}
		}
	}
}
