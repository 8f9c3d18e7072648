using System;
using System.Data;
using TelreRo.Common.BLL;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Middle tier business methods for a Vendor... 
	/// - add security layer to control read-write priveleges
	/// - emit an event so in-memory vendor list can be updated
	/// </summary>
    public class VENDOR : DAL._VENDOR
    {
        public static event EventHandler VendorAdded;
        public static event EventHandler VendorUpdated;
        public static event EventHandler VendorDeleted;

        public VENDOR()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Exposes the entity's current DataRow publicly.
        /// </summary>
        public DataRow DataRow
        {
            get
            {
                return base.DataRow;
            }
        }

		/// <summary>
		/// override maxID because we can't use autogen column 
		/// since we need to have legacy SPs also allowing 
		/// ID gen outside of framework
		/// </summary>
		/// <returns></returns>
		public static int MaxID
		{
			// MAX over an empty table is null, so the result is 0 when no vendors exist.
			get
			{
                VENDOR vendor = new VENDOR();
                vendor.LoadFromRawSql("SELECT MAX(VENDORID) FROM VENDOR", new object[0]);
				object maxID = vendor.DefaultView.Table.Rows[0][0];
				return Convert.IsDBNull(maxID) ? 0 : Convert.ToInt32(maxID);
			}
		}

        /// <summary>
        /// Skips the read-only access check that the public Save enforces.
        /// </summary>
        public void SaveAsAdministrator()
        {
            Save(false);
        }

        public override void Save()
        {
            Save(true);
        }

        /// <summary>
        /// Only one event is raised per save, chosen in this order: deletions, then additions, then
        /// modifications. base.Save writes all pending changes, so a mix of deletes and adds raises
        /// only VendorDeleted. With no changes, nothing is saved.
        /// </summary>
        private void Save(bool CheckSecurity)
        {
            if (CheckSecurity)
            {
                // Write operations require admin user
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Vendor record while logged in with read-only access");
                }
            }

            // wrap save so we can let parent listeners know when data changes..

            System.Data.DataTable changedVendor = DefaultView.Table.GetChanges(System.Data.DataRowState.Deleted);

            if (changedVendor != null)
            {
                base.Save();
                if (VendorDeleted != null)
                {
                    VendorDeleted(changedVendor, null);
                }
            }
            else if (DefaultView.Table.GetChanges(System.Data.DataRowState.Added) != null)
            {
                base.Save();
                if (VendorAdded != null)
                {
                    // Unlike the other two events, the sender here is this entity, not a table of
                    // changed rows.
                    VendorAdded(this, null);
                }
            }
            else
            {
                changedVendor = DefaultView.Table.GetChanges(System.Data.DataRowState.Modified);
                if (changedVendor != null)
                {
                    base.Save();
                    if (VendorUpdated != null)
                    {
                        VendorUpdated(changedVendor, null);
                    }
                }
            }
        }
    }
}
