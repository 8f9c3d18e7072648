/*
 * Loads service history rows, joined with expense data by the GETSERVICE_W_EXP procedures, into
 * one table named ServiceHistory. It also writes single service rows back. A constructor flag
 * chooses between loading every entry and building an empty table with a fixed column list for new
 * entries. Update first turns NaN odometer readings into 0, then updates or inserts the row.
 * Remove deletes by SERVICEID, and ServiceEntryCount counts the service rows that reference one
 * service item. Each method creates its own DatabaseUtility, so no state is shared.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Globalization;

using DooDadBLL;

using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// Update uses the inherited HasKey to decide whether a row already exists in the database.
	/// </summary>
	public class ServiceEntryDataSet : VehicleMaintenanceDataAccessBase
	{
		#region ServiceEntryDataSet Constructors
        /// <summary>
        /// Fill serviceEntry in the Tables Collection.  
        /// </summary>
        public ServiceEntryDataSet( Boolean fillCollection )
        {
			// True loads all service entries; false builds an empty table shaped for a new entry
			// without touching the database.
			if ( fillCollection )
			{
				string spName = "GETSERVICE_W_EXP";

				DatabaseUtility dbUtility = new DatabaseUtility();
				ListDictionary spParamDictionary = new ListDictionary();
				// The procedure takes no inputs, so an empty parameter list is passed.
				dbUtility.SelectFromStoredProcedure( spName, spParamDictionary );

				// The table is copied in only when the procedure produced one, then renamed so
				// callers find it as ServiceHistory.
				if ( dbUtility.DefaultView.Table != null )
				{
					this.Tables.Add(dbUtility.DefaultView.Table.Copy());
					this.Tables[0].TableName = "ServiceHistory";
				}
			}
			else   //create an empty datatable using this editableServiceEntry dataset as my model.
			{
				// Columns are added without types, so each defaults to string; values set on a new
				// row are held as text until Update sends them.
				this.Tables.Add(new DataTable("ServiceHistory"));
				// The invariant locale keeps text comparisons and conversions in this table
				// independent of the machine's culture.
				this.Tables["ServiceHistory"].Locale = CultureInfo.InvariantCulture;
				this.Tables["ServiceHistory"].Columns.Add("SERVICEID");
				this.Tables["ServiceHistory"].Columns.Add("SERVICEITEM_ID");
				this.Tables["ServiceHistory"].Columns.Add("VEHICLE_ID");
				this.Tables["ServiceHistory"].Columns.Add("COMPLETIONDATE");
				this.Tables["ServiceHistory"].Columns.Add("DESCRIPTION");
				this.Tables["ServiceHistory"].Columns.Add("ODOMETERREADING");
				this.Tables["ServiceHistory"].Columns.Add("TOTAL");
				this.Tables["ServiceHistory"].Columns.Add("COMPLETIONODOMETERREADING");
				this.Tables["ServiceHistory"].Columns.Add("NOTES");
			}
        }  

        /// <summary>
        /// Fill serviceEntry in the Tables Collection.  
        /// </summary>
        public ServiceEntryDataSet( int keyId, string keyIdentifier)
        {
            if( keyIdentifier == null )
            {
                throw new ArgumentNullException("keyIdentifier","The service entry dataset cannot be created with a null keyIdentifier");
            }
        	
            string spName;
        	
            DatabaseUtility dbUtility = new DatabaseUtility();

            ListDictionary spParamDictionary = new ListDictionary();
            // Invariant upper-casing makes the identifier case-insensitive; an identifier that is
            // neither VEHICLEID nor SERVICEID runs no procedure.
            switch( keyIdentifier.ToUpper(CultureInfo.InvariantCulture) )
            {
                // keyId is taken as a vehicle id, giving that vehicle's service history.
                case "VEHICLEID":
                    spName = "GETSERVICE_W_EXP_BY_VEHID";
            		
                    //Set the stored procedure paramater list 
                    spParamDictionary.Add(new FbParameter("@VEH_ID",FbDbType.Integer),keyId);
            	    
                    dbUtility.SelectFromStoredProcedure( spName, spParamDictionary );
                    break;
			    // keyId is taken as a single service id.
			    case "SERVICEID":
                    spName = "GETSERVICE_W_EXP_BY_SERVID";
            		
                    //Set the stored procedure paramater list 
                    spParamDictionary.Add(new FbParameter("@SERVICE_ID",FbDbType.Integer),keyId);
            		
                    dbUtility.SelectFromStoredProcedure( spName, spParamDictionary );
                    break;
            }            

            // Same guard and rename as the loading constructor.
            if ( dbUtility.DefaultView.Table != null )
            {
                this.Tables.Add(dbUtility.DefaultView.Table.Copy());
                this.Tables[0].TableName = "ServiceHistory";
            }
        }  
		#endregion //ServiceEntryDataSet Constructors

		#region Update
		/// <summary>
		/// Update the updatedDataRow in the ServiceEntryDataSet the table.
		/// This method assumes the updatedDataRow is already in the table
		/// </summary>
		public static int Update( DataRow updatedDataRow )
		{
			if( updatedDataRow == null )
			{
				throw new ArgumentNullException("updatedDataRow");
			}

			//"NaN".ToUpper(CultureInfo.InvariantCulture) comes out to be "NAN"
			if ( updatedDataRow["ODOMETERREADING"].ToString()?.ToUpper() == float.NaN.ToString(CultureInfo.InvariantCulture).ToUpper() )
			{
				// A reading whose text is "NaN" in any case, for example "nan", upper-cases to
				// "NAN", matches, and is replaced by 0. The float parameter below then receives a
				// number.
				updatedDataRow["ODOMETERREADING"] = 0;
			}
			// The completion reading gets the same NaN-to-0 treatment, independently of the first
			// reading.
			if ( updatedDataRow["COMPLETIONODOMETERREADING"].ToString()?.ToUpper() == float.NaN.ToString(CultureInfo.InvariantCulture).ToUpper() )
			{
				updatedDataRow["COMPLETIONODOMETERREADING"] = 0;
			}


			DatabaseUtility dbUtility = new DatabaseUtility();

			ListDictionary spParamDictionary = new ListDictionary();
			// Modified rows, or rows for which HasKey finds a SERVICEID, are updated; all others
			// are inserted.
			if (updatedDataRow.RowState == DataRowState.Modified || HasKey(updatedDataRow, "SERVICEID"))
			{
				spParamDictionary.Add(new FbParameter("@IN_SERVICEID",FbDbType.Integer),updatedDataRow["SERVICEID"]);
				spParamDictionary.Add(new FbParameter("@IN_COMPLETIONDATE",FbDbType.Date),updatedDataRow["COMPLETIONDATE"]);
				spParamDictionary.Add(new FbParameter("@IN_SERVICEITEM_ID",FbDbType.Integer),updatedDataRow["SERVICEITEM_ID"]);
				spParamDictionary.Add(new FbParameter("@IN_VEHICLE_ID",FbDbType.Integer),updatedDataRow["VEHICLE_ID"]);
				spParamDictionary.Add(new FbParameter("@IN_ODOMETERREADING",FbDbType.Float),updatedDataRow["ODOMETERREADING"]);
				spParamDictionary.Add(new FbParameter("@IN_COMPLETIONODOMETERREADING",FbDbType.Float),updatedDataRow["COMPLETIONODOMETERREADING"]);
				spParamDictionary.Add(new FbParameter("@IN_NOTES",FbDbType.VarChar,4096),updatedDataRow["NOTES"]);

				dbUtility.ExecuteNonQuery("SERVICE_UPD",spParamDictionary);

				// The update path returns 0 instead of an id.
				return 0;
			}
			else  //inserting a new row
			{
				//define the stored procedure parameters
				spParamDictionary.Add(new FbParameter("@IN_SERVICEID",FbDbType.Integer),updatedDataRow["SERVICEID"]);
				spParamDictionary.Add(new FbParameter("@IN_COMPLETIONDATE",FbDbType.Date),updatedDataRow["COMPLETIONDATE"]);
				spParamDictionary.Add(new FbParameter("@IN_SERVICEITEM_ID",FbDbType.Integer),updatedDataRow["SERVICEITEM_ID"]);
				spParamDictionary.Add(new FbParameter("@IN_VEHICLE_ID",FbDbType.Integer),updatedDataRow["VEHICLE_ID"]);
				spParamDictionary.Add(new FbParameter("@IN_ODOMETERREADING",FbDbType.Float),updatedDataRow["ODOMETERREADING"]);
				spParamDictionary.Add(new FbParameter("@IN_COMPLETIONODOMETERREADING",FbDbType.Float),updatedDataRow["COMPLETIONODOMETERREADING"]);
				spParamDictionary.Add(new FbParameter("@IN_NOTES",FbDbType.VarChar,4096),updatedDataRow["NOTES"]);

                // The output @SERVICEID starts as null and carries back the id assigned by
                // SERVICE_INS.
                FbParameter outputParam  = new FbParameter("@SERVICEID",FbDbType.Integer, 0);
                outputParam.Direction = ParameterDirection.Output;
                spParamDictionary.Add(outputParam, null);


                //Execute!
				object output = dbUtility.SelectFirstParameter("SERVICE_INS",spParamDictionary);
				// The returned object is converted to int; for example a returned 8 becomes 8.
				int newServiceId     =  Convert.ToInt32(output ,CultureInfo.InvariantCulture);
				return newServiceId;
			}

		}
	

		#endregion
		
		#region Remove
		/// <summary>
		/// Remove the updatedDataRow from the ServiceEntryDataSet table.
		/// </summary>
		public static void Remove(DataRow updatedDataRow )
		{
			if( updatedDataRow == null )
			{
				throw new ArgumentNullException("updatedDataRow");
			}
			DatabaseUtility dbUtility = new DatabaseUtility();


			ListDictionary spParamDictionary = new ListDictionary();
			// Only SERVICEID is read from the row to identify the entry to delete.
			spParamDictionary.Add(new FbParameter("@ServiceId",FbDbType.Integer ),updatedDataRow["SERVICEID"]);
		
			dbUtility.ExecuteNonQuery("SERVICE_DEL", spParamDictionary );
		}
		#endregion

		#region ServiceEntryCount
		/// <summary>
		/// a count of total incidences of a serviceitem.  used to determine if a serviceitem 
		/// should have its description modified, or be deleted outright.
		/// </summary>
		public static int ServiceEntryCount( int serviceItemId )
		{
			// The id is an int, so its text is only digits (and a leading minus sign when
			// negative). For example 5 gives "... WHERE SERVICEITEM_ID = 5".
			string strSQL = "SELECT COUNT(SERVICEITEM_ID) FROM SERVICE WHERE SERVICEITEM_ID = " + serviceItemId.ToString();
			DatabaseUtility dbUtility = new DatabaseUtility();
			
            ListDictionary spParamDictionary = new ListDictionary();
            // The query text is passed where the other methods pass a procedure name, with an
            // empty parameter list.
            object output = dbUtility.SelectFirstParameter( strSQL,spParamDictionary );
			// The count comes back as an object and is converted without a culture argument; zero
			// means no service entry references the item.
			return Convert.ToInt32(output);
		}
		#endregion

	}
}
