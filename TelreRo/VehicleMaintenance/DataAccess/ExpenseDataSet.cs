/*
 * Loads expense rows from the database into one table named Expense and writes single rows back
 * through stored procedures. The constructors either read the whole EXPENSE table or run a
 * selection procedure picked by a key kind, then copy the result into this dataset. The static
 * Update either updates or inserts one row, depending on its row state and key. It returns the new
 * id on insert and 0 on update, while Remove deletes by EXPENSEID. Each call creates its own
 * DatabaseUtility and parameter list, so calls share no state.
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
	/// Update calls HasKey unqualified from a static method, and this class does not declare it, so
	/// it comes from VehicleMaintenanceDataAccessBase.
	/// </summary>
	public class ExpenseDataSet : VehicleMaintenanceDataAccessBase
	{

		#region Constructors  
        /// <summary>
        /// Fill Expenses in the Tables Collection.  
        /// </summary>
        public ExpenseDataSet()
        {
            // Reads every column of every row with no filter, so the result grows with the whole
            // EXPENSE table.
            string sql = "SELECT * FROM EXPENSE";      

            DatabaseUtility dbUtility = new DatabaseUtility();
            dbUtility.Select( sql );
            // A table is added only when the utility produced one; otherwise the dataset is left
            // with zero tables.
            if ( dbUtility.DefaultView.Table != null )
            {
                // Copy gives this dataset its own table with the same columns and rows, detached
                // from the utility's view.
                this.Tables.Add(dbUtility.DefaultView.Table.Copy());
                // Index 0 is the table just added, because the new dataset started with no tables;
                // the rename lets callers find it as Expense.
                this.Tables[0].TableName = "Expense";
            }
        }  
        /// <summary>
        /// Fill Expense in the Tables Collection.  
        /// </summary>
        public ExpenseDataSet( int keyId, string keyIdentifier)
        {
            // The check runs before any database object is built, so a null identifier costs no
            // query.
            if( keyIdentifier == null )
            {
                throw new ArgumentNullException("keyIdentifier","The expense dataset cannot be created with a null keyIdentifier");
            }
        	
            string spName;
        	
            DatabaseUtility dbUtility = new DatabaseUtility();

            ListDictionary spParamDictionary = new ListDictionary();
            // Matching uses invariant upper-casing, so "vehicleId" and "VEHICLEID" select the same
            // query; an identifier that matches no case runs no query at all.
            switch( keyIdentifier.ToUpper(CultureInfo.InvariantCulture) )
            {
                // Here keyId is read as the id of a single expense.
                case "EXPENSEID":
                    spName = "EXPENSE_SEL";
            		
                    //Set the stored procedure paramater list 
                    spParamDictionary.Add(new FbParameter("@EXPENSEID",FbDbType.Integer),keyId);
            		
                    dbUtility.SelectFromStoredProcedure( spName, spParamDictionary );
                    break;
                // Here keyId is read as a vehicle id, sent as the procedure's @VEH_ID.
                case "VEHICLEID":
                    spName = "EXPENSE_SEL_BYVEHID";
            		
                    //Set the stored procedure paramater list 
                    spParamDictionary.Add(new FbParameter("@VEH_ID",FbDbType.Integer),keyId);
            	    
                    dbUtility.SelectFromStoredProcedure( spName, spParamDictionary );
                    break;
                // Here keyId is read as a service id, so the result holds that service's expenses.
                case "SERVICEID":
                    spName = "EXPENSE_SEL_BYSERVICEID";
            		
                    //Set the stored procedure paramater list 
                    spParamDictionary.Add(new FbParameter("@SERVICE_ID",FbDbType.Integer),keyId);
            		
                    dbUtility.SelectFromStoredProcedure( spName, spParamDictionary );
                    break;
            }            

            // Same guard as the parameterless constructor: only a produced table is copied in and
            // renamed.
            if ( dbUtility.DefaultView.Table != null )
            {
                this.Tables.Add(dbUtility.DefaultView.Table.Copy());
                this.Tables[0].TableName = "Expense";
            }
        }  
		#endregion

		#region Update
		/// <summary>
		/// Update the updatedDataRow in the ExpenseDataSet the table.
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
			// The row is updated when its state is Modified or when HasKey reports an EXPENSEID
			// for it; any other row, such as a newly added one, falls through to the insert path
			// below.
			if (updatedDataRow.RowState == DataRowState.Modified || HasKey(updatedDataRow, "EXPENSEID"))
			{
				spParamDictionary.Add(new FbParameter("@EXPENSEID",FbDbType.Integer),updatedDataRow["EXPENSEID"]);
				spParamDictionary.Add(new FbParameter("@SERVICE_ID",FbDbType.Integer),updatedDataRow["SERVICE_ID"]);
				spParamDictionary.Add(new FbParameter("@EXPENSETYPE",FbDbType.VarChar,25),updatedDataRow["EXPENSETYPE"]);
				spParamDictionary.Add(new FbParameter("@DESCRIPTION",FbDbType.VarChar,100),updatedDataRow["DESCRIPTION"]);
				spParamDictionary.Add(new FbParameter("@AMOUNT",FbDbType.Float,0),updatedDataRow["AMOUNT"]);
				spParamDictionary.Add(new FbParameter("@UNITOFMEASURE",FbDbType.VarChar,25),updatedDataRow["UNITOFMEASURE"]);
				spParamDictionary.Add(new FbParameter("@QUANTITY",FbDbType.Float,0),updatedDataRow["QUANTITY"]);
				// A PART_ID whose text is "0" reaches the procedure as null rather than zero; for
				// example 0 sends null and 42 sends 42, while a DBNull cell (empty text) is passed
				// as it is.
				if ( updatedDataRow["PART_ID"].ToString() == "0" )
				{
					spParamDictionary.Add(new FbParameter("@PART_ID",FbDbType.Integer ),null);
				}
				else
				{
					spParamDictionary.Add(new FbParameter("@PART_ID",FbDbType.Integer ),updatedDataRow["PART_ID"]);
				}
				spParamDictionary.Add(new FbParameter("@ISTAXABLE",FbDbType.Integer),updatedDataRow["ISTAXABLE"]);
                
				// The update path returns 0, so only an insert yields an id to the caller.
				dbUtility.ExecuteNonQuery("EXPENSE_UPD",spParamDictionary);

				return 0;
			}

			//If we are here then we are adding a new row.
			spParamDictionary.Add(new FbParameter("@SERVICE_ID",FbDbType.Integer),updatedDataRow["SERVICE_ID"]);
			spParamDictionary.Add(new FbParameter("@EXPENSETYPE",FbDbType.VarChar,25),updatedDataRow["EXPENSETYPE"]);
			spParamDictionary.Add(new FbParameter("@DESCRIPTION",FbDbType.VarChar,100),updatedDataRow["DESCRIPTION"]);
			spParamDictionary.Add(new FbParameter("@AMOUNT",FbDbType.Float,0),updatedDataRow["AMOUNT"]);
			spParamDictionary.Add(new FbParameter("@UNITOFMEASURE",FbDbType.VarChar,25),updatedDataRow["UNITOFMEASURE"]);
			spParamDictionary.Add(new FbParameter("@QUANTITY",FbDbType.Float,0),updatedDataRow["QUANTITY"]);
			if ( updatedDataRow["PART_ID"].ToString() == "0" )
			{
				spParamDictionary.Add(new FbParameter("@PART_ID",FbDbType.Integer ),null);
			}
			else
			{
				spParamDictionary.Add(new FbParameter("@PART_ID",FbDbType.Integer ),updatedDataRow["PART_ID"]);
			}
			spParamDictionary.Add(new FbParameter("@ISTAXABLE",FbDbType.Integer),updatedDataRow["ISTAXABLE"]);

            // The output parameter is registered with a null value; EXPENSE_INS is expected to
            // fill it with the new key.
            FbParameter outputParam  = new FbParameter("@EXPENSEID",FbDbType.Integer, 0);
            outputParam.Direction = ParameterDirection.Output;
            spParamDictionary.Add(outputParam, null);
            
			object output = dbUtility.SelectFirstParameter("EXPENSE_INS",spParamDictionary);
			
			// The result is converted through its text with the invariant culture, so an output of
			// 57 becomes the int 57.
			int newExpenseId     =  Convert.ToInt32(output.ToString(),CultureInfo.InvariantCulture);
			return newExpenseId;

		}
	

		#endregion
		
		#region Remove
		/// <summary>
		/// Remove the updatedDataRow from the ExpenseDataSet table.
		/// </summary>
		public static void Remove(DataRow updatedDataRow )
		{
			if( updatedDataRow == null )
			{
				throw new ArgumentNullException("updatedDataRow");
			}
			DatabaseUtility dbUtility = new DatabaseUtility();
			
			ListDictionary spParamDictionary = new ListDictionary();
			// Only EXPENSEID is read from the row, so a row carrying just its key is enough to
			// delete it.
			spParamDictionary.Add(new FbParameter("@EXPENSEID",FbDbType.Integer ),updatedDataRow["EXPENSEID"]);
		
			dbUtility.ExecuteNonQuery("EXPENSE_DEL", spParamDictionary );

		}
		#endregion

	}
}
