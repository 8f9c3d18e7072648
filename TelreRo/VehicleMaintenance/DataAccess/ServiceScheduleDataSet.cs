/*
 * Loads service schedule rows into a table named "ServiceSchedule" and writes single rows back
 * through stored procedures. One constructor either fills that table from the SERVICESCHEDULES
 * procedure or builds an empty table with a fixed set of columns for new rows. The other
 * constructor loads rows by schedule id or by vehicle id. Update picks SERVICESCHEDULE_UPD or
 * SERVICESCHEDULE_INS from the row's state and key, and Remove sends the key to
 * SERVICESCHEDULE_DEL. Rows passed to Update and Remove must carry the column names those methods
 * read, and each call uses its own DatabaseUtility.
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
    public class ServiceScheduleDataSet : VehicleMaintenanceDataAccessBase
    {
        /// <summary>
        /// When fillDataSet is true the database is queried. When it is false no database call is
        /// made, and callers get an empty table to which they can add rows and then pass them to
        /// Update.
        /// </summary>
        public ServiceScheduleDataSet(bool fillDataSet)
        {
            if(fillDataSet)
            {
                string queryExpression = "SERVICESCHEDULES";

                DatabaseUtility businessEntityObject = new DatabaseUtility();
                // The procedure takes no inputs, so an empty ListDictionary is passed instead of
                // null.
                businessEntityObject.SelectFromStoredProcedure(queryExpression, new ListDictionary());

                if (businessEntityObject.DefaultView.Table != null)
                {
                    // The result is copied because a DataTable can sit in only one DataSet, and
                    // the copy is then renamed as the first table.
                    Tables.Add(businessEntityObject.DefaultView.Table.Copy());
                    Tables[0].TableName = "ServiceSchedule";
                }
            }
            else
            {
                // setup our datatable
                Tables.Add(new DataTable("ServiceSchedule"));
                // The invariant locale keeps sorting, filtering and string comparison in this
                // table independent of the machine's culture.
                Tables["ServiceSchedule"].Locale = CultureInfo.InvariantCulture;

                // Columns.Add with only a name creates string columns, so rows built here hold
                // dates and odometer values as text. The names match those Update reads, and
                // DESCRIPTION, COMPLETIONDATE and COMPLETIONODOMETERREADING are carried in the
                // table although Update never sends them.
                Tables["ServiceSchedule"].Columns.Add("SERVICESCHEDULEID");
                Tables["ServiceSchedule"].Columns.Add("SERVICEITEM_ID");
                Tables["ServiceSchedule"].Columns.Add("VEHICLE_ID");
                Tables["ServiceSchedule"].Columns.Add("CALENDARFREQUENCY");
                Tables["ServiceSchedule"].Columns.Add("ODOMETERFREQUENCY"); 
                Tables["ServiceSchedule"].Columns.Add("NEXTDUEDATE"); 
                Tables["ServiceSchedule"].Columns.Add("NEXTDUEODOMETER"); 
                Tables["ServiceSchedule"].Columns.Add("DESCRIPTION"); 
                Tables["ServiceSchedule"].Columns.Add("COMPLETIONDATE"); 
                Tables["ServiceSchedule"].Columns.Add("COMPLETIONODOMETERREADING"); 
                Tables["ServiceSchedule"].Columns.Add("NEXTREMINDERDATE"); 
                Tables["ServiceSchedule"].Columns.Add("NEXTREMINDERODOMETER"); 
                Tables["ServiceSchedule"].Columns.Add("CALENDARREMINDERFREQUENCY"); 
                Tables["ServiceSchedule"].Columns.Add("ODOMETERREMINDERFREQUENCY"); 
                Tables["ServiceSchedule"].Columns.Add("NOTES"); 
            }
        }
    
        /// <summary>
        /// keyIdentifier chooses what keyId is matched against: a schedule id goes to
        /// SERVICESCHEDULE_SEL and a vehicle id to SERVICESCHEDULE_SEL_BYVEHID.
        /// </summary>
        public ServiceScheduleDataSet(int keyId, string keyIdentifier)
        {
            // WARNING: MANUAL CHANGES TO THIS METHOD WILL BE OVERWRITTEN IF THE CODE IS REGENERATED
            // ServiceScheduleDataSet.cs

            if (keyIdentifier == null)
            {
                throw new System.ArgumentNullException("keyIdentifier", 
                "The service entry dataset cannot be created with a null keyIdentifier");
            }

            string storedProcedure;
            DatabaseUtility businessEntityObject = new DatabaseUtility();
            ListDictionary parameters = new ListDictionary();

            // Matching ignores case through invariant upper-casing, so "VehicleId" becomes
            // "VEHICLEID" and runs SERVICESCHEDULE_SEL_BYVEHID with @VEHICLE_ID set to keyId.
            switch(keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "SERVICESCHEDULEID":
                    storedProcedure = "SERVICESCHEDULE_SEL";

                    parameters.Add(new FbParameter("@SERVICESCHEDULEID", FbDbType.Integer), keyId);

                    businessEntityObject.SelectFromStoredProcedure(storedProcedure, parameters);
                    break;

                case "VEHICLEID":
                    storedProcedure = "SERVICESCHEDULE_SEL_BYVEHID";

                    parameters.Add(new FbParameter("@VEHICLE_ID", FbDbType.Integer), keyId);

                    businessEntityObject.SelectFromStoredProcedure(storedProcedure, parameters);
                    break;
            }

            // This check runs after the switch, so it also runs when keyIdentifier matched no case
            // and no procedure was called.
            if (businessEntityObject.DefaultView.Table != null)
            {
                Tables.Add(businessEntityObject.DefaultView.Table.Copy());
                Tables[0].TableName = "ServiceSchedule";
            }

        }

        /// <summary>
        /// given an updated datarow this function will either add or modify a record in the service schedule table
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

            // A Modified row, or any row for which HasKey reports a SERVICESCHEDULEID, is updated
            // in place; an Added row without a key goes to the insert path.
            if (updatedDataRow.RowState == DataRowState.Modified || HasKey(updatedDataRow, "SERVICESCHEDULEID"))
            {
                // update the modified entry
                parameters.Add(new FbParameter("@IN_SERVICESCHEDULEID", FbDbType.Integer), updatedDataRow["SERVICESCHEDULEID"]);
                parameters.Add(new FbParameter("@IN_SERVICEITEM_ID", FbDbType.Integer), updatedDataRow["SERVICEITEM_ID"]);
                parameters.Add(new FbParameter("@IN_VEHICLE_ID", FbDbType.Integer), updatedDataRow["VEHICLE_ID"]);
                // Text parameters carry explicit sizes, 25 for frequencies and 2048 for notes,
                // while odometer values are sent as BigInt and the due and reminder dates as Date.
                parameters.Add(new FbParameter("@IN_CALENDARFREQUENCY", FbDbType.VarChar, 25), updatedDataRow["CALENDARFREQUENCY"]);
                parameters.Add(new FbParameter("@IN_ODOMETERFREQUENCY", FbDbType.BigInt), updatedDataRow["ODOMETERFREQUENCY"]);
                parameters.Add(new FbParameter("@IN_NEXTDUEDATE", FbDbType.Date), updatedDataRow["NEXTDUEDATE"]);
                parameters.Add(new FbParameter("@IN_NEXTDUEODOMETER", FbDbType.BigInt), updatedDataRow["NEXTDUEODOMETER"]);
                parameters.Add(new FbParameter("@IN_NEXTREMINDERDATE", FbDbType.Date), updatedDataRow["NEXTREMINDERDATE"]);
                parameters.Add(new FbParameter("@IN_NEXTREMINDERODOMETER", FbDbType.BigInt), updatedDataRow["NEXTREMINDERODOMETER"]);
                parameters.Add(new FbParameter("@IN_CALENDARREMINDERFREQUENCY", FbDbType.VarChar, 25), updatedDataRow["CALENDARREMINDERFREQUENCY"]);
                parameters.Add(new FbParameter("@IN_ODOMETERREMINDERFREQUENCY", FbDbType.BigInt), updatedDataRow["ODOMETERREMINDERFREQUENCY"]);
                parameters.Add(new FbParameter("@IN_NOTES", FbDbType.VarChar, 2048), updatedDataRow["NOTES"]);

                utility.ExecuteNonQuery("SERVICESCHEDULE_UPD", parameters);
                // Zero marks the update path, since only an insert returns a key.
                return 0;
            }

            // add the new entry
            parameters.Add(new FbParameter("@IN_SERVICEITEM_ID", FbDbType.Integer), updatedDataRow["SERVICEITEM_ID"]);
            parameters.Add(new FbParameter("@IN_VEHICLE_ID", FbDbType.Integer), updatedDataRow["VEHICLE_ID"]);
            parameters.Add(new FbParameter("@IN_CALENDARFREQUENCY", FbDbType.VarChar, 25), updatedDataRow["CALENDARFREQUENCY"]);
            parameters.Add(new FbParameter("@IN_ODOMETERFREQUENCY", FbDbType.BigInt), updatedDataRow["ODOMETERFREQUENCY"]);
            parameters.Add(new FbParameter("@IN_NEXTDUEDATE", FbDbType.Date), updatedDataRow["NEXTDUEDATE"]);
            parameters.Add(new FbParameter("@IN_NEXTDUEODOMETER", FbDbType.BigInt), updatedDataRow["NEXTDUEODOMETER"]);
            parameters.Add(new FbParameter("@IN_NEXTREMINDERDATE", FbDbType.Date), updatedDataRow["NEXTREMINDERDATE"]);
            parameters.Add(new FbParameter("@IN_NEXTREMINDERODOMETER", FbDbType.BigInt), updatedDataRow["NEXTREMINDERODOMETER"]);
            parameters.Add(new FbParameter("@IN_CALENDARREMINDERFREQUENCY", FbDbType.VarChar, 25), updatedDataRow["CALENDARREMINDERFREQUENCY"]);
            parameters.Add(new FbParameter("@IN_ODOMETERREMINDERFREQUENCY", FbDbType.BigInt), updatedDataRow["ODOMETERREMINDERFREQUENCY"]);
            parameters.Add(new FbParameter("@IN_NOTES", FbDbType.VarChar, 2048), updatedDataRow["NOTES"]);

            // The Output direction makes SERVICESCHEDULE_INS supply the new SERVICESCHEDULEID, so
            // the value is never read from the row.
            FbParameter outputKeyField = new FbParameter("@SERVICESCHEDULEID", FbDbType.Integer, 0);
            outputKeyField.Direction = ParameterDirection.Output;

            // It is added last with a null value, and ListDictionary keeps insertion order, so it
            // follows all eleven inputs.
            parameters.Add(outputKeyField, null);

            object executeReturn = utility.SelectFirstParameter("SERVICESCHEDULE_INS", parameters);

            // The result is turned into text and parsed as an invariant-culture integer, so
            // SelectFirstParameter must return a non-null value whose text is a whole number. For
            // example, a returned 17 yields 17.
            int returnValue = Convert.ToInt32(executeReturn.ToString(), CultureInfo.InvariantCulture);

            return returnValue;
        }

        /// <summary>
        /// deletes a record from the service schedule table based on the passed in row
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

            // This reads the current SERVICESCHEDULEID, so the row must not already be in the
            // Deleted state. Only that key is sent to SERVICESCHEDULE_DEL.
            parameters.Add(new FbParameter("@ServiceScheduleId", FbDbType.Integer), updatedDataRow["SERVICESCHEDULEID"]);

            utility.ExecuteNonQuery("SERVICESCHEDULE_DEL", parameters);
        }
    }
}
