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
    /// A data set holding one table, named "ServiceTemplateItems". Each item links a service
    /// template to a service item with its time and odometer frequencies.
    /// </summary>
    public class ServiceTemplateItemsDataSet : VehicleMaintenanceDataAccessBase
    {
        public ServiceTemplateItemsDataSet()
        {
            string queryExpression = "SELECT * FROM SERVICETEMPLATEITEMS";

            DatabaseUtility businessEntityObject = new DatabaseUtility();
            businessEntityObject.Select(queryExpression);

            if (businessEntityObject.DefaultView.Table != null)
            {
                Tables.Add(businessEntityObject.DefaultView.Table.Copy());
                // The data set starts empty, so index 0 is always the table just added.
                Tables[0].TableName = "ServiceTemplateItems";
            }
        }
    
        public ServiceTemplateItemsDataSet(int keyId, string keyIdentifier)
        {
            // WARNING: MANUAL CHANGES TO THIS METHOD WILL BE OVERWRITTEN IF THE CODE IS REGENERATED
            // ServiceTemplateItemsDataSet.cs

            if (keyIdentifier == null)
            {
                throw new System.ArgumentNullException("keyIdentifier", 
                "The service template item dataset cannot be created with a null keyIdentifier");
            }

            string storedProcedure;
            DatabaseUtility conservSelDatabaseUtility = new DatabaseUtility();
            ListDictionary conservSelParameters = new ListDictionary();
            // Invariant upper-casing makes the match ignore case the same way in every user
            // culture.
            string upperKeyIdentifier = keyIdentifier.ToUpper(CultureInfo.InvariantCulture);
            // Only "SERVICETEMPLATEITEMID" is recognised. Any other identifier leaves the data set
            // with no tables.
            switch(upperKeyIdentifier)
            {
                case "SERVICETEMPLATEITEMID":
                    storedProcedure = "SERVICETEMPLATEITEMS_SEL";
                    // select a single entry from the service template items table based on the passed in parameter
                    conservSelParameters.Add(new FbParameter("@SERVICETEMPLATEITEMID", FbDbType.Integer), keyId);

                    conservSelDatabaseUtility.SelectFromStoredProcedure(storedProcedure, conservSelParameters);

                    if (conservSelDatabaseUtility.DefaultView.Table != null)
                    {
                        Tables.Add(conservSelDatabaseUtility.DefaultView.Table.Copy());
                        Tables[0].TableName = "ServiceTemplateItems";
                    }
                    break;
            }
        }

        /// <summary>
        /// given an updated datarow this function will either add or modify a record in the service template items table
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

            // A row counts as an existing record when it is Modified or carries a positive key. An
            // Added row that already holds a stored key is therefore updated, not inserted again.
            if (updatedDataRow.RowState == DataRowState.Modified || HasKey(updatedDataRow, "SERVICETEMPLATEITEMID"))
            {
                // update the modified entry
                parameters.Add(new FbParameter("@IN_SERVICETEMPLATEITEMID", FbDbType.Integer), updatedDataRow["SERVICETEMPLATEITEMID"]);
                parameters.Add(new FbParameter("@IN_SERVICETEMPLATE_ID", FbDbType.Integer), updatedDataRow["SERVICETEMPLATE_ID"]);
                parameters.Add(new FbParameter("@IN_SERVICEITEM_ID", FbDbType.Integer), updatedDataRow["SERVICEITEM_ID"]);
                // The frequencies are sent as text: up to 25 characters for time and odometer, and
                // 50 for the calendar reminder. The odometer reminder goes as a 64-bit integer.
                // The insert path below must keep the same types and sizes.
                parameters.Add(new FbParameter("@IN_FREQUENCYTIME", FbDbType.VarChar, 25), updatedDataRow["FREQUENCYTIME"]);
                parameters.Add(new FbParameter("@IN_FREQUENCYODOMETER", FbDbType.VarChar, 25), updatedDataRow["FREQUENCYODOMETER"]);
                parameters.Add(new FbParameter("@IN_CALENDARREMINDERFREQUENCY", FbDbType.VarChar, 50), updatedDataRow["CALENDARREMINDERFREQUENCY"]);
                parameters.Add(new FbParameter("@IN_ODOMETERREMINDERFREQUENCY", FbDbType.BigInt, 0), updatedDataRow["ODOMETERREMINDERFREQUENCY"]);

                utility.ExecuteNonQuery("SERVICETEMPLATEITEMS_UPD", parameters);
                return 0;
            }

            // add the new entry
            parameters.Add(new FbParameter("@IN_SERVICETEMPLATE_ID", FbDbType.Integer), updatedDataRow["SERVICETEMPLATE_ID"]);
            parameters.Add(new FbParameter("@IN_SERVICEITEM_ID", FbDbType.Integer), updatedDataRow["SERVICEITEM_ID"]);
            parameters.Add(new FbParameter("@IN_FREQUENCYTIME", FbDbType.VarChar, 25), updatedDataRow["FREQUENCYTIME"]);
            parameters.Add(new FbParameter("@IN_FREQUENCYODOMETER", FbDbType.VarChar, 25), updatedDataRow["FREQUENCYODOMETER"]);
            parameters.Add(new FbParameter("@IN_CALENDARREMINDERFREQUENCY", FbDbType.VarChar, 50), updatedDataRow["CALENDARREMINDERFREQUENCY"]);
            parameters.Add(new FbParameter("@IN_ODOMETERREMINDERFREQUENCY", FbDbType.BigInt, 0), updatedDataRow["ODOMETERREMINDERFREQUENCY"]);

            FbParameter outputKeyField = new FbParameter("@SERVICETEMPLATEITEMID", FbDbType.Integer, 0);
            outputKeyField.Direction = ParameterDirection.Output;

            // The output parameter is added with a null value so it is part of the call; its value
            // is filled by the procedure.
            parameters.Add(outputKeyField, null);

            object executeReturn = utility.SelectFirstParameter("SERVICETEMPLATEITEMS_INS", parameters);

            // Convert.ToInt32 turns a null result into 0, the same value the update path returns.
            int returnValue = Convert.ToInt32(executeReturn, CultureInfo.InvariantCulture);

            return returnValue;
        }

        /// <summary>
        /// deletes a record from the service template items table based on the passed in row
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

            // Only the key column of the row is read.
            parameters.Add(new FbParameter("@SERVICETEMPLATEITEMID", FbDbType.Integer), updatedDataRow["SERVICETEMPLATEITEMID"]);

            utility.ExecuteNonQuery("SERVICETEMPLATEITEMS_DEL", parameters);
        }

        /// <summary>
        /// this function will tell how many service templates are using the serviceitemid in their template
        /// 
        /// this function is a small workaround to allow us to know whether a service item can be deleted from the
        /// servic item table.  without this we could delete service items that are referenced in templates that
        /// would break the template links which would be very bad
        /// </summary>
        /// <param name="serviceItemId"></param>
        /// <returns></returns>
        public static int ServiceItemCount(int serviceItemId)
        {
            // Counts the template items that refer to the service item. Any nonzero result means
            // the service item is still in use by a template. The id is bound as a parameter, not
            // written into the SQL text.
            string queryExpression = "SELECT COUNT(SERVICEITEM_ID) FROM SERVICETEMPLATEITEMS WHERE SERVICEITEM_ID = @SERVICEITEM_ID";

            DatabaseUtility businessEntityObject = new DatabaseUtility();
            ListDictionary parameters = new ListDictionary();

            parameters.Add(new FbParameter("@SERVICEITEM_ID", FbDbType.Integer), serviceItemId);

            object returnValue = businessEntityObject.SelectFirstParameter(queryExpression, parameters);

            // COUNT always yields one row, so the result is a number. For example, 0 means no
            // template uses the item.
            return Convert.ToInt32(returnValue);
         }
    }
}
