/*
 * Ties the generated personnel table access to the shared connection, requires write access for
 * saves, and announces each save through a static event. Save finds the first kind of pending
 * change in the order deleted, added, modified. It then saves, raises the matching event with this
 * instance as sender, and stops.
 */
using System;
using System.Data;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class PERSONNEL : _PERSONNEL
    {
        public static event EventHandler PersonAdded;
        public static event EventHandler PersonUpdated;
        public static event EventHandler PersonDeleted;

        public PERSONNEL()
        {
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        public override void Save()
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot save Personnel record while logged in with read-only access");
            }

            // With no pending changes of any kind, nothing is saved and no event is raised.
            DataTable dt = DefaultView.Table.GetChanges(DataRowState.Deleted);
            if (dt != null)
            {
                base.Save();
                if (PersonDeleted != null)
                    PersonDeleted(this, null);
                return;
            }
            
            dt = DefaultView.Table.GetChanges(DataRowState.Added);
            if (dt != null)
            {
                base.Save();
                if (PersonAdded != null)
                    PersonAdded(this, null);
                return;
            }

            dt = DefaultView.Table.GetChanges(DataRowState.Modified);
            if (dt != null)
            {
                base.Save();
                if (PersonUpdated != null)
                    PersonUpdated(this, null);
                return;
            }


        }
        public void SetColumnDefaults()
        {
            if (this.DefaultView.Table == null)
                return;

            this.DefaultView.Table.Columns["ISDRIVER"].DefaultValue = 1;
            this.DefaultView.Table.Columns["ISTECHNICIAN"].DefaultValue = 0;
            this.DefaultView.Table.Columns["EMPLOYMENTSTATUS"].DefaultValue = "Active";
            // DateTime.Now is taken once here, so every row added afterwards gets the time of this
            // call rather than its own creation time.
            this.DefaultView.Table.Columns["DATECREATED"].DefaultValue = DateTime.Now;


        }
        /// <summary>
        /// Returns 0 when the table is empty, since MAX then yields a null.
        /// </summary>
        public int MaxID
        {
            get
            {
                PERSONNEL personnel = new PERSONNEL();
                personnel.LoadFromRawSql("SELECT MAX(PERSONNELID) FROM PERSONNEL");
                object value = personnel.DefaultView.Table.Rows[0][0];
                return Convert.IsDBNull(value) ? 0 : Convert.ToInt32(value);
            }

        }

    }
}
