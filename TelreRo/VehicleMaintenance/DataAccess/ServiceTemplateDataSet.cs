using System;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using DooDadBLL;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// A data set holding one table, named "ServiceTemplate", loaded from SERVICETEMPLATE when it
    /// is built. If no table comes back, the data set stays empty.
    /// </summary>
    public class ServiceTemplateDataSet : VehicleMaintenanceDataAccessBase
    {
        public ServiceTemplateDataSet()
        {
            string queryExpression = "SELECT * FROM SERVICETEMPLATE";

            DatabaseUtility businessEntityObject = new DatabaseUtility();
            businessEntityObject.Select(queryExpression);

            if (businessEntityObject.DefaultView.Table != null)
            {
                // A DataTable can belong to only one DataSet, so a copy is added rather than the
                // utility's own table.
                Tables.Add(businessEntityObject.DefaultView.Table.Copy());
                // The data set starts empty, so index 0 is always the table just added.
                Tables[0].TableName = "ServiceTemplate";
            }
        }
    
        public ServiceTemplateDataSet(int keyId, string keyIdentifier)
        {
            // WARNING: MANUAL CHANGES TO THIS METHOD WILL BE OVERWRITTEN IF THE CODE IS REGENERATED
            // ServiceTemplateDataSet.cs

            if (keyIdentifier == null)
            {
                throw new System.ArgumentNullException("keyIdentifier", 
                "The service template dataset cannot be created with a null keyIdentifier");
            }

            string storedProcedure;
            DatabaseUtility conservSelDatabaseUtility = new DatabaseUtility();
            ListDictionary conservSelParameters = new ListDictionary();
            // Invariant upper-casing makes the match ignore case the same way in every user
            // culture.
            string upperKeyIdentifier = keyIdentifier.ToUpper(CultureInfo.InvariantCulture);
            // Only "SERVICETEMPLATEID" is recognised. Any other identifier leaves the data set
            // with no tables, so callers must check Tables.Count before reading Tables[0].
            switch(upperKeyIdentifier)
            {
                case "SERVICETEMPLATEID":
                    storedProcedure = "SERVICETEMPLATE_SEL";
                    // select a single entry from the service template table based on the passed in parameter
                    conservSelParameters.Add(new FbParameter("@SERVICETEMPLATEID", FbDbType.Integer), keyId);

                    conservSelDatabaseUtility.SelectFromStoredProcedure(storedProcedure, conservSelParameters);

                    if (conservSelDatabaseUtility.DefaultView.Table != null)
                    {
                        Tables.Add(conservSelDatabaseUtility.DefaultView.Table.Copy());
                        Tables[0].TableName = "ServiceTemplate";
                    }
                    break;
            }
        }

        /// <summary>
        /// given an updated datarow this function will either add or modify a record in the service template table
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

            // A row counts as an existing record when it is Modified or already carries a positive
            // key. This keeps an Added row that holds a stored key from being inserted a second
            // time.
            if (updatedDataRow.RowState == DataRowState.Modified || HasKey(updatedDataRow, "SERVICETEMPLATEID"))
            {
                // update the modified entry
                parameters.Add(new FbParameter("@IN_SERVICETEMPLATEID", FbDbType.Integer), updatedDataRow["SERVICETEMPLATEID"]);
                parameters.Add(new FbParameter("@IN_TEMPLATENAME", FbDbType.VarChar), updatedDataRow["TEMPLATENAME"]);

                utility.ExecuteNonQuery("SERVICETEMPLATE_UPD", parameters);
                // Updates always return 0, so a caller can only tell an insert from an update by a
                // nonzero result.
                return 0;
            }

            // add the new entry
            parameters.Add(new FbParameter("@IN_TEMPLATENAME", FbDbType.VarChar), updatedDataRow["TEMPLATENAME"]);

            FbParameter outputKeyField = new FbParameter("@SERVICETEMPLATEID", FbDbType.Integer, 0);
            outputKeyField.Direction = ParameterDirection.Output;

            // The value returned by SERVICETEMPLATE_INS is handed back as the new primary key.
            object executeReturn = utility.SelectFirstParameter("SERVICETEMPLATE_INS", parameters);

            int returnValue = Convert.ToInt32(executeReturn, CultureInfo.InvariantCulture);

            return returnValue;
        }

        /// <summary>
        /// deletes a record from the service template table based on the passed in row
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

            // Only the SERVICETEMPLATEID column of the row is read, so a row with just its key
            // filled in is enough to delete.
            parameters.Add(new FbParameter("@SERVICETEMPLATEID", FbDbType.Integer), updatedDataRow["SERVICETEMPLATEID"]);

            utility.ExecuteNonQuery("SERVICETEMPLATE_DEL", parameters);
        }
    }
}
