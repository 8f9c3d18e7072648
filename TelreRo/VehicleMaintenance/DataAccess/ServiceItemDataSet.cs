/*
 * Loads service item rows from the database into a table named "ServiceItem" and writes single
 * rows back through stored procedures. The parameterless constructor loads every item, and the
 * keyed constructor loads one item by its id through SERVICEITEM_SEL. Update sends a row to
 * SERVICEITEM_UPD or SERVICEITEM_INS depending on the row's state and key. Remove sends the row's
 * key to SERVICEITEM_DEL. Each constructor and method creates its own DatabaseUtility and
 * parameter list, so no state is shared between calls.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using DooDadBLL;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    public class ServiceItemDataSet : VehicleMaintenanceDataAccessBase
    {
        public ServiceItemDataSet()
        {
            // Rows arrive sorted ascending by DESCRIPTION, and the copied table keeps that order
            // for callers that bind to it.
            string queryExpression = "SELECT * FROM SERVICEITEM ORDER BY DESCRIPTION ASC";

            DatabaseUtility businessEntityObject = new DatabaseUtility();
            businessEntityObject.Select(queryExpression);
            
            // A table is added only when the query produced one; otherwise the dataset stays empty
            // and callers must not assume Tables[0] exists.
            if (businessEntityObject.DefaultView.Table != null)
            {
                // Copy gives a detached table with the same schema and rows, since a DataTable can
                // belong to only one DataSet and the utility's own table could not be added
                // directly.
                Tables.Add(businessEntityObject.DefaultView.Table.Copy());
                // Renaming by index relies on this being the first table added, which holds
                // because nothing is added before it.
                Tables[0].TableName = "ServiceItem";
            }
        }
    
        /// <summary>
        /// Loads at most one service item, where keyId is a primary key value and keyIdentifier
        /// names the column it is matched against.
        /// </summary>
        public ServiceItemDataSet(int keyId, string keyIdentifier)
        {
            // WARNING: MANUAL CHANGES TO THIS METHOD WILL BE OVERWRITTEN IF THE CODE IS REGENERATED
            // ServiceItemDataSet.cs

            if (keyIdentifier == null)
            {
                throw new System.ArgumentNullException("keyIdentifier", 
                "The service item dataset cannot be created with a null keyIdentifier");
            }

            string storedProcedure;
            // Upper-casing with the invariant culture lets "ServiceItemId" or "serviceitemid"
            // match the case label, while any other identifier skips the switch and leaves the
            // dataset with no tables.
            string upperKeyIdentifier = keyIdentifier.ToUpper(CultureInfo.InvariantCulture);
            switch(upperKeyIdentifier)
            {
                case "SERVICEITEMID":
                    storedProcedure = "SERVICEITEM_SEL";
                    // select a single entry from the service item table based on the passed in parameter
                    DatabaseUtility conservSelDatabaseUtility = new DatabaseUtility();
                    ListDictionary conservSelParameters = new ListDictionary();

                    // The ListDictionary maps each FbParameter to its value, so a keyId of 42 is
                    // bound as @SERVICEITEMID for SERVICEITEM_SEL.
                    conservSelParameters.Add(new FbParameter("@SERVICEITEMID", FbDbType.Integer), keyId);

                    conservSelDatabaseUtility.SelectFromStoredProcedure(storedProcedure, conservSelParameters);

                    if (conservSelDatabaseUtility.DefaultView.Table != null)
                    {
                        Tables.Add(conservSelDatabaseUtility.DefaultView.Table.Copy());
                        Tables[0].TableName = "ServiceItem";
                    }
                    break;
            }
        }

        /// <summary>
        /// given an updated datarow this function will either add or modify a record in the service item table
        /// </summary>
        /// <param name="updatedDataRow"></param>
        /// <returns>returns the primary key value of inserted records otherwise returns a zero</returns>
        public static int Update(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new ArgumentNullException("updatedDataRow");
            }

            DatabaseUtility utility = new DatabaseUtility();
            ListDictionary parameters = new ListDictionary();

            // A Modified row, or any row for which HasKey reports a SERVICEITEMID, is updated in
            // place; an Added row without a key falls through to the insert path.
            if (updatedDataRow.RowState == DataRowState.Modified || HasKey(updatedDataRow, "SERVICEITEMID"))
            {
                // update the modified entry
                parameters.Add(new FbParameter("@IN_SERVICEITEMID", FbDbType.Integer), updatedDataRow["SERVICEITEMID"]);
                parameters.Add(new FbParameter("@IN_TYPE", FbDbType.VarChar), updatedDataRow["TYPE"]);
                parameters.Add(new FbParameter("@IN_DESCRIPTION", FbDbType.VarChar), updatedDataRow["DESCRIPTION"]);
                parameters.Add(new FbParameter("@IN_FREQUENCYTIME", FbDbType.VarChar), updatedDataRow["FREQUENCYTIME"]);
                parameters.Add(new FbParameter("@IN_FREQUENCYODOMETER", FbDbType.VarChar), updatedDataRow["FREQUENCYODOMETER"]);
                parameters.Add(new FbParameter("@IN_CALENDARREMINDERFREQUENCY", FbDbType.VarChar), updatedDataRow["CALENDARREMINDERFREQUENCY"]);
                // ODOMETERREMINDERFREQUENCY is the only value sent as an integer, and the other
                // frequency fields go as VarChar with no size given.
                parameters.Add(new FbParameter("@IN_ODOMETERREMINDERFREQUENCY", FbDbType.Integer), updatedDataRow["ODOMETERREMINDERFREQUENCY"]);

                utility.ExecuteNonQuery("SERVICEITEM_UPD", parameters);
                // Zero marks the update path, since only an insert returns a new key.
                return 0;
            }

            // add the new entry
            parameters.Add(new FbParameter("@IN_TYPE", FbDbType.VarChar), updatedDataRow["TYPE"]);
            parameters.Add(new FbParameter("@IN_DESCRIPTION", FbDbType.VarChar), updatedDataRow["DESCRIPTION"]);
            parameters.Add(new FbParameter("@IN_FREQUENCYTIME", FbDbType.VarChar), updatedDataRow["FREQUENCYTIME"]);
            parameters.Add(new FbParameter("@IN_FREQUENCYODOMETER", FbDbType.VarChar), updatedDataRow["FREQUENCYODOMETER"]);
            parameters.Add(new FbParameter("@IN_CALENDARREMINDERFREQUENCY", FbDbType.VarChar), updatedDataRow["CALENDARREMINDERFREQUENCY"]);
            parameters.Add(new FbParameter("@IN_ODOMETERREMINDERFREQUENCY", FbDbType.Integer), updatedDataRow["ODOMETERREMINDERFREQUENCY"]);

            // The new key comes back through this output parameter, declared with size 0, rather
            // than from the row.
            FbParameter outputKeyField = new FbParameter("@SERVICEITEMID", FbDbType.Integer, 0);
            outputKeyField.Direction = ParameterDirection.Output;

            // The output parameter is added last with a null value, and because ListDictionary
            // keeps insertion order it follows all six inputs.
            parameters.Add(outputKeyField, null);

            object executeReturn = utility.SelectFirstParameter("SERVICEITEM_INS", parameters);

            // Convert.ToInt32 turns a null result into 0, which makes a missing key look the same
            // as the update path's return.
            int returnValue = Convert.ToInt32(executeReturn, CultureInfo.InvariantCulture);

            return returnValue;
        }

        /// <summary>
        /// deletes a record from the service item table based on the passed in row
        /// </summary>
        /// <param name="updatedDataRow"></param>
        public static void Remove(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new ArgumentNullException("updatedDataRow");
            }

            DatabaseUtility utility = new DatabaseUtility();
            ListDictionary parameters = new ListDictionary();

            // This reads the current version of SERVICEITEMID, so the row must not already be in
            // the Deleted state or the read throws. Only the key is sent to SERVICEITEM_DEL.
            parameters.Add(new FbParameter("@SERVICEITEMID", FbDbType.Integer), updatedDataRow["SERVICEITEMID"]);

            utility.ExecuteNonQuery("SERVICEITEM_DEL", parameters);
        }
    }
}
