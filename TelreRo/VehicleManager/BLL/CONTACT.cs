/*
 * Wraps contact rows on the shared database, exposing the vendor link as a nullable value and the
 * highest contact id. Saving first consults DatabaseSecurity unless the administrator path is
 * used. It then persists and raises at most one static event, chosen by the kind of pending
 * change: deletions take precedence over additions, and additions over modifications.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class CONTACT : _CONTACT
    {
        public static event EventHandler ContactAdded;
        public static event EventHandler ContactUpdated;
        public static event EventHandler ContactDeleted;

        public CONTACT()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Null or DBNull clears the column; any other value must be a boxed int, because the cast
        /// throws for other types such as a boxed long.
        /// </summary>
        public object NULLABLEVENDOR_ID
        {
            get
            {
                return (IsColumnNull(_CONTACT.ColumnNames.VENDOR_ID)) ? (null) : (VENDOR_ID);
            }
            set
            {
                if (value != null && value.GetType() != typeof(DBNull))
                    VENDOR_ID = (int)value;
                else
                    SetColumnNull(_CONTACT.ColumnNames.VENDOR_ID);
            }
        }

        /// <summary>
        /// Loads MAX(CONTACTID) on a throwaway instance; an empty table yields DBNull, which is
        /// reported as 0.
        /// </summary>
        public static int MaxID
        {
            get
            {
                CONTACT c = new CONTACT();
                c.LoadFromRawSql("SELECT MAX(CONTACTID) FROM CONTACT");
                object maxID = c.DefaultView.Table.Rows[0][0];
                return System.Convert.IsDBNull(maxID) ? 0 : System.Convert.ToInt32(maxID);
            }
        }

        /// <summary>
        /// Skips the read-only check that Save performs.
        /// </summary>
        public void SaveAsAdministrator()
        {
            Save(false);
        }

        public override void Save()
        {
            Save(true);
        }

        private void Save(bool CheckSecurity)
        {
            if (CheckSecurity)
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                    throw new AuthorizationFailedException("Cannot save Contact record while logged in with read-only access");
            }

            //Handle events:
            DataTable ChangedRecord;

            //Deleted event:
            ChangedRecord = DefaultView.Table.GetChanges(DataRowState.Deleted);
            // Changes are captured before base.Save, so handlers receive the rows as they were
            // pending; deleted and updated handlers get that change table as sender, the added
            // handler gets this instance; with nothing pending base.Save is not called.
            if (ChangedRecord != null)
            {
                base.Save();
                if (ContactDeleted != null)
                    ContactDeleted(ChangedRecord, null);
            }
            else
            {
                //Added Event:
                if (DefaultView.Table.GetChanges(DataRowState.Added) != null)
                {
                    base.Save();
                    if (ContactAdded != null)
                        ContactAdded(this, null);
                }
                else
                {
                    //Modified Event
                    ChangedRecord = DefaultView.Table.GetChanges(DataRowState.Modified);
                    if (ChangedRecord != null)
                    {
                        base.Save();
                        if (ContactUpdated != null)
                            ContactUpdated(ChangedRecord, null);
                    }
                }
            }
        }
    }
}
