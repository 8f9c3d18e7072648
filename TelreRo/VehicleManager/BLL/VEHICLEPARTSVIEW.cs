using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// when you link a vehicle to a part, a new VEHICLEPART record is created - which when
	/// joined with VENDOR and PART, gives us this information in one recordset
	/// </summary>
	public class VEHICLEPARTSVIEW : DAL._VEHICLEPARTSVIEW
	{
		public VEHICLEPARTSVIEW()
		{
			this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}

		/// <summary>
		/// Because the view is a left join, we need nullable vendor id as a read-only prop
		/// </summary>
		public object NULLABLEVENDOR_ID
		{
			get
			{
				// The left join leaves VENDORID null for parts without a vendor; this returns null
				// instead of reading the typed column.
				if (this.IsColumnNull ("VENDORID"))
				{
					return null;
				}

				return this.VENDORID;
			}
		}
	}
}
