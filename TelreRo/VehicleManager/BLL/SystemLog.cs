using System;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Low-level class to handle SystemLog table - just inherit from the base (but set the ConnectionString value)
	/// </summary>
	public class SystemLog : DAL._SYSTEMLOG
	{
		public SystemLog()
		{
			this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}

		/// <summary>
		/// AddNew will also set the creation datetime and the machine name and user.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();

			// Runs after base.AddNew so the values land in the new row.
			setDefaultValues();
		}


		private void setDefaultValues()
		{
			this.CreatedDateTime = DateTime.Now;

			// If an environment lookup throws, "Unknown" is stored instead and AddNew does not
			// fail.
			try
			{
				this.MachineName = System.Environment.MachineName;
			}
			catch
			{
				this.MachineName = "Unknown";
			}

			try
			{
				this.MachineUser = System.Environment.UserName;
			}
			catch
			{
				this.MachineUser = "Unknown";
			}
		}
	}
}
