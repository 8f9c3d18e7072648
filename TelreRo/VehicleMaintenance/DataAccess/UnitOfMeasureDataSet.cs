using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using DooDadBLL;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// Support getting and setting the sets of Unit Of Measure descriptions for Miles/Kilometer and the volume units.
    /// </summary>
    public class UnitOfMeasureDataSet : VehicleMaintenanceDataAccessBase
    {
        /// <summary>
        /// Constructor to create the Unit Of Measure descriptions grouping data in the data set.
        /// </summary>
        public UnitOfMeasureDataSet()
        {
            string unitOfMeasureQuery = "SELECT * FROM UNITOFMEASURE";
            DatabaseUtility sql = new DatabaseUtility();
            sql.Select(unitOfMeasureQuery);

            if (sql.DefaultView.Table != null)
            {
                // Copy gives a table owned by no DataSet, since a DataTable can belong to only
                // one. When the query yields no table, this data set has no tables.
                Tables.Add(sql.DefaultView.Table.Copy());
                // Callers can find the table by this name, which matches the other constructor's.
                Tables[0].TableName = "UnitOfMeasure";
            }
        }
        /// <summary>
        /// Constructor to create the Unit Of Measure descriptions inside a unit of measure type in the data set.
        /// </summary>
        public UnitOfMeasureDataSet(string unitType)
        {
            string unitOfMeasureQuery = "UNITOFMEASURE_SELBYTYPE";
            DatabaseUtility sql = new DatabaseUtility();
            ListDictionary parameters = new ListDictionary();
            // The parameter is the key and the unit type is its value.
            parameters.Add(new FbParameter("@TYPE", FbDbType.VarChar), unitType);

            sql.SelectFromStoredProcedure(unitOfMeasureQuery, parameters);

            if (sql.DefaultView.Table != null)
            {
                // Same ownership rule as the parameterless constructor. Without a result table the
                // data set stays empty.
                Tables.Add(sql.DefaultView.Table.Copy());
                Tables[0].TableName = "UnitOfMeasure";
            }
        }
        /// <summary>
        /// Set the default setting repository to the unit and its description.
        /// </summary>
        public static void SetDefaultUnitValue(string unitType, string unitDescription)
        {
            string unitOfMeasureQuery = "UNITOFMEASURE_SETDEFAULT";
            DatabaseUtility sql = new DatabaseUtility();
            ListDictionary parameters = new ListDictionary();
            parameters.Add(new FbParameter("@IN_TYPE", FbDbType.VarChar), unitType);
            parameters.Add(new FbParameter("@IN_DESCRIPTION", FbDbType.VarChar), unitDescription);

            // Nothing is returned to confirm the stored procedure changed anything.
            sql.ExecuteNonQuery(unitOfMeasureQuery, parameters);
        }
    }
}
