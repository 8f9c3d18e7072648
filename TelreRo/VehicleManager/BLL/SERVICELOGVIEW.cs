/*
 * Extends SERVICE for the service log, loading rows through two Firebird stored procedures that
 * add TOTALEXPENSE and DESCRIPTION to the service columns. Save runs the SERVICE save, including
 * its odometer update. It then reloads the saved row through LoadByServiceID and copies the two
 * computed fields back into the current row. A static event then hands listeners the changes
 * captured before the save.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class SERVICELOGVIEW : SERVICE
    {
        public static event EventHandler ServiceLogUpdated;

        public SERVICELOGVIEW()
        {
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }
        /// <summary>
        /// Passes the vehicle ID as the single integer input of the stored procedure and returns
        /// whether rows loaded.
        /// </summary>
        public bool LoadByVehicleID(int VehicleID)
        {
            ListDictionary parmVals = new ListDictionary();
            parmVals.Add(new FbParameter("IN_VEHICLE_ID", FbDbType.Integer, 0), VehicleID);
            return LoadFromSql("SL_TOTALEXPENSE_BY_VEHID", parmVals);
        }
        /// <summary>
        /// Same as LoadByVehicleID but selects one service record by its ID; mergeFieldsFromView
        /// relies on it to refresh computed fields.
        /// </summary>
        public bool LoadByServiceID(int ServiceID)
        {
            ListDictionary parmVals = new ListDictionary();
            parmVals.Add(new FbParameter("IN_SERVICEID", FbDbType.Integer, 0), ServiceID);
            return LoadFromSql("SL_TOTALEXPENSE_BY_SLID", parmVals);

        }
        public override void Save()
        {
            DataRowState rowState = this.DataRow.RowState;
            // Copied before base.Save so listeners get the rows as they were changed; null when
            // nothing changed.
            DataTable dtChanges = this.DefaultView.Table.GetChanges();
            base.Save();
            if (rowState == DataRowState.Added || rowState == DataRowState.Modified)
                this.mergeFieldsFromView();
            // Raised for deletes as well as adds and edits, with the change copy as sender.
            if (ServiceLogUpdated != null)
                ServiceLogUpdated(dtChanges, null);

        }
        private void mergeFieldsFromView()
        {
            // deleted rows don't have the fields, so don't try to copy
            if (RowState() == DataRowState.Deleted)
                return;

            SERVICELOGVIEW savedView = new SERVICELOGVIEW();
            // The fields are copied only when the reload finds the row; otherwise they keep their
            // old values.
            if (savedView.LoadByServiceID(SERVICEID))
            {
                // have to check for existence, cause accessor is clearly broken
                if (!this.DefaultView.Table.Columns.Contains("TOTALEXPENSE"))
                    this.DefaultView.Table.Columns.Add("TOTALEXPENSE");
                if (!this.DefaultView.Table.Columns.Contains("DESCRIPTION"))
                    this.DefaultView.Table.Columns.Add("DESCRIPTION");
                this.TOTALEXPENSE = savedView.TOTALEXPENSE;
                this.DESCRIPTION = savedView.DESCRIPTION;
            }
        }
        public double TOTALEXPENSE
        {
            get
            {
                // A null total reads as 0.0.
                if (this.IsColumnNull("TOTALEXPENSE"))
                    return 0.0;
                else
                    return (double)this.DataRow["TOTALEXPENSE"];
            }
            set
            {
                this.DataRow["TOTALEXPENSE"] = value;
            }
        }
        public string DESCRIPTION
        {
            get
            {
                // Trailing spaces are trimmed on read only.
                return this.DataRow["DESCRIPTION"].ToString().TrimEnd();
            }
            set
            {
                this.DataRow["DESCRIPTION"] = value;
            }
        }
    }
}
