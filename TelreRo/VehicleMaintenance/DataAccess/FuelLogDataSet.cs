/*
 * Loads fuel log rows into one table named FuelLog and writes single rows back through stored
 * procedures. The constructors either read the whole FUELLOG table or run a procedure that selects
 * by fuel log id or by vehicle id. They then copy the result into this dataset. The static Update
 * either updates the row or inserts it as a new entry, returning 0 or the new id. Remove deletes
 * by the row's fuel log id. Every call builds a fresh DatabaseUtility and parameter list, so
 * nothing carries over between calls.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;

using System.Data;

using DooDadBLL;

using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// Update relies on HasKey, inherited from VehicleMaintenanceDataAccessBase, to tell existing
	/// rows from new ones.
	/// </summary>
	public class FuelLogDataSet : VehicleMaintenanceDataAccessBase
	{

		#region Constructors  
        /// <summary>
        /// Fill FuelLogs in the Tables Collection.  
        /// </summary>
        public FuelLogDataSet()
        {
            // Selects all columns and rows with no filter.
            string sql = "SELECT * FROM FUELLOG";      

            DatabaseUtility dbUtility = new DatabaseUtility();
            dbUtility.Select( sql );
            // Only a table actually produced by the select is copied in; otherwise the dataset
            // stays empty of tables.
            if ( dbUtility.DefaultView.Table != null )
            {
                this.Tables.Add(dbUtility.DefaultView.Table.Copy());
                // Tables[0] is the table just added to this new dataset, renamed so callers can
                // reach it as FuelLog.
                this.Tables[0].TableName = "FuelLog";
            }
        }  
        /// <summary>
        /// Fill FuelLogs in the Tables Collection.  
        /// </summary>
        public FuelLogDataSet( int keyId, string keyIdentifier)
        {
            // Fails fast before any database work when the identifier is missing.
            if( keyIdentifier == null )
            {
                throw new ArgumentNullException("keyIdentifier","The fuel log dataset cannot be created with a null keyIdentifier");
            }
        	
            string spName;
        	
            DatabaseUtility dbUtility = new DatabaseUtility();

            ListDictionary spParamDictionary = new ListDictionary();
            // The identifier is upper-cased with the invariant culture, so "FuelLogId" matches
            // "FUELLOGID"; an identifier matching neither case runs no procedure.
            switch( keyIdentifier.ToUpper(CultureInfo.InvariantCulture) )
            {
                // keyId is treated as one fuel log's id.
                case "FUELLOGID":
                    spName = "GETFUELLOGBYID";
            		
                    //Set the stored procedure paramater list 
                    spParamDictionary.Add(new FbParameter("@FUELLOGID",FbDbType.Integer),keyId);
            		
                    dbUtility.SelectFromStoredProcedure( spName, spParamDictionary );
                    break;
                // keyId is treated as a vehicle id, passed as @VEH_ID, so the result can hold many
                // entries.
                case "VEHICLEID":
                    spName = "GETFUELLOGBYVEHICLEID";
            		
                    //Set the stored procedure paramater list 
                    spParamDictionary.Add(new FbParameter("@VEH_ID",FbDbType.Integer),keyId);
            	    
                    dbUtility.SelectFromStoredProcedure( spName, spParamDictionary );
                    break;
            }            

            // Same guard and rename as the parameterless constructor.
            if ( dbUtility.DefaultView.Table != null )
            {
                this.Tables.Add(dbUtility.DefaultView.Table.Copy());
                this.Tables[0].TableName = "FuelLog";
            }
        }  
		#endregion

		#region Update
		/// <summary>
		/// Update the updatedDataRow in the FuelLogDataSet the table.
		/// This method assumes the updatedDataRow is already in the table
		/// </summary>
		public static int Update( DataRow updatedDataRow )
		{
			if( updatedDataRow == null )
			{
				throw new ArgumentNullException("updatedDataRow");
			}

			DatabaseUtility dbUtility = new DatabaseUtility();

			ListDictionary spParamDictionary = new ListDictionary();
			// An existing row is recognised either by its Modified state or by HasKey finding a
			// FUELLOGID; everything else is inserted.
			if (updatedDataRow.RowState == DataRowState.Modified || HasKey(updatedDataRow, "FUELLOGID"))
			{

                // The column is looked up as "FuelLogID" although the key is checked as
                // "FUELLOGID"; DataRow name lookup falls back to a case-insensitive match, so both
                // refer to the same column when only one such column exists.
                spParamDictionary.Add(new FbParameter("@FuelLogID"  ,FbDbType.Integer             ),updatedDataRow["FuelLogID"]);
                spParamDictionary.Add(new FbParameter("@FILLUPDATE" ,FbDbType.Date                ),updatedDataRow["FILLUPDATE"]);
                spParamDictionary.Add(new FbParameter("@ODOMETERCHANGE",FbDbType.Float            ),updatedDataRow["ODOMETERCHANGE"]);
                spParamDictionary.Add(new FbParameter("@VOLUME"     ,FbDbType.Float               ),updatedDataRow["VOLUME"]);
                spParamDictionary.Add(new FbParameter("@ENDODOMETER",FbDbType.Float               ),updatedDataRow["ENDODOMETER"]);
                // REIMBURSEMENTFLAG is the only field sent as SmallInt; the other flags go as
                // Integer.
                spParamDictionary.Add(new FbParameter("@REIMBURSEMENTFLAG",FbDbType.SmallInt     ),updatedDataRow["REIMBURSEMENTFLAG"]);
                spParamDictionary.Add(new FbParameter("@VEHICLE_ID",FbDbType.Integer              ),updatedDataRow["VEHICLE_ID"]);
                spParamDictionary.Add(new FbParameter("@TOTAL",FbDbType.Float                     ),updatedDataRow["TOTAL"]);
                spParamDictionary.Add(new FbParameter("@DRIVER_ID",FbDbType.Integer               ),updatedDataRow["DRIVER_ID"]);
                spParamDictionary.Add(new FbParameter("@BRAND_ID",FbDbType.Integer                ),updatedDataRow["BRAND_ID"]);
                spParamDictionary.Add(new FbParameter("@STATEPROVINCE_ID",FbDbType.Integer        ),updatedDataRow["STATEPROVINCE_ID"]);
                spParamDictionary.Add(new FbParameter("@FUELGRADE_ID",FbDbType.Integer            ),updatedDataRow["FUELGRADE_ID"]);
                // NOTES is given no size here, unlike the sized VarChar fields in the expense
                // code.
                spParamDictionary.Add(new FbParameter("@NOTES",FbDbType.VarChar                   ),updatedDataRow["NOTES"]);
                spParamDictionary.Add(new FbParameter("@ISBUSINESSEXPENSE",FbDbType.Integer      ),updatedDataRow["ISBUSINESSEXPENSE"]);
                spParamDictionary.Add(new FbParameter("@ISCOMPLETEFILLUP", FbDbType.Integer       ),updatedDataRow["ISCOMPLETEFILLUP"]);

				// The update path returns 0, leaving the id the caller already has.
				dbUtility.ExecuteNonQuery("UPDATEFuelLog",spParamDictionary);

				return 0;
			}

			//If we are here then we are adding a new row.
			spParamDictionary.Add(new FbParameter("@FILLUPDATE",FbDbType.Date),updatedDataRow["FILLUPDATE"]);

            spParamDictionary.Add(new FbParameter("@ODOMETERCHANGE",FbDbType.Float),updatedDataRow["ODOMETERCHANGE"]);
            spParamDictionary.Add(new FbParameter("@VOLUME",FbDbType.Float), updatedDataRow["VOLUME"]);
            spParamDictionary.Add(new FbParameter("@ENDODOMETER",FbDbType.Float ),updatedDataRow["ENDODOMETER"]);
            spParamDictionary.Add(new FbParameter("@REIMBURSEMENTFLAG",FbDbType.SmallInt ),updatedDataRow["REIMBURSEMENTFLAG"]);
            spParamDictionary.Add(new FbParameter("@VEHICLE_ID",FbDbType.Integer ),updatedDataRow["VEHICLE_ID"]);
            spParamDictionary.Add(new FbParameter("@TOTAL",FbDbType.Float        ),updatedDataRow["TOTAL"]);
            spParamDictionary.Add(new FbParameter("@DRIVER_ID",FbDbType.Integer  ),updatedDataRow["DRIVER_ID"]);            
            spParamDictionary.Add(new FbParameter("@BRAND_ID",FbDbType.Integer ) ,updatedDataRow["BRAND_ID"]);
            spParamDictionary.Add(new FbParameter("@STATEPROVINCE_ID",FbDbType.Integer    ),updatedDataRow["STATEPROVINCE_ID"]);
            spParamDictionary.Add(new FbParameter("@FUELGRADE_ID",FbDbType.Integer        ),updatedDataRow["FUELGRADE_ID"]);
            spParamDictionary.Add(new FbParameter("@NOTES",FbDbType.VarChar                  ),updatedDataRow["NOTES"]);
            spParamDictionary.Add(new FbParameter("@ISBUSINESSEXPENSE",FbDbType.Integer)  ,updatedDataRow["ISBUSINESSEXPENSE"]);
            spParamDictionary.Add(new FbParameter("@ISCOMPLETEFILLUP",FbDbType.Integer)   ,updatedDataRow["ISCOMPLETEFILLUP"]);

            // The output parameter starts as null and is expected to be filled by ADDFUELLOGENTRY
            // with the new entry's id.
            FbParameter outputParam  = new FbParameter("@FUELLOGID",FbDbType.Integer, 0);
            outputParam.Direction = ParameterDirection.Output;
            spParamDictionary.Add(outputParam, null);
            
            
			object output = dbUtility.SelectFirstParameter("ADDFUELLOGENTRY",spParamDictionary);
			
			// Converts the returned object directly to int; for example a returned 12 gives 12.
			int newFuelLogId     =  Convert.ToInt32(output ,CultureInfo.InvariantCulture);
			return newFuelLogId;

		}
	

		#endregion
		
		#region Remove
		/// <summary>
		/// Remove the updatedDataRow from the FuelLogDataSet table.
		/// </summary>
		public static void Remove(DataRow updatedDataRow )
		{
			if( updatedDataRow == null )
			{
				throw new ArgumentNullException("updatedDataRow");
			}
			DatabaseUtility dbUtility = new DatabaseUtility();
			
            ListDictionary spParamDictionary = new ListDictionary();
			// Only the fuel log id column is read, so the row's other values do not affect the
			// delete.
			spParamDictionary.Add(new FbParameter("@FuelLogId",FbDbType.Integer ),updatedDataRow["FuelLogId"]);
		
			dbUtility.ExecuteNonQuery("DELETEFuelLogBYID", spParamDictionary );

		}
		#endregion

	}
}
