using System;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Low-level class to handle SystemParams table - just inherit from the base (but set the ConnectionString value)
	/// </summary>
	public class SystemParams : DAL._SYSTEMPARAMS
	{
		public SystemParams()
		{
			this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}

		public override void Save()
		{
			// don't allow a read-only user to save sys params..
			if (!TelreRo.VehicleManager.BLL.DatabaseSecurity.CheckAuthorizationToModify())
			{
				throw new TelreRo.Common.BLL.AuthorizationFailedException("Cannot save System Parameter record while logged in with read-only access");
			}

			// Stamped before base.Save so the time is stored with the row.
			this.UpdatedDateTime = DateTime.Now;
			base.Save();
		}

		/// <summary>
		/// Skips the read-only authorization check that Save applies; otherwise the same.
		/// </summary>
		public void SaveAsAdministrator()
		{
			this.UpdatedDateTime = DateTime.Now;
			base.Save();
		}
	}
}
