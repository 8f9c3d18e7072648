/*
 * Static helpers for ad hoc queries against the shared database; each creates a fresh instance
 * used only for its connection and raw SQL loading. Lookups build SQL text with the table and
 * column names in double quotes and the value in single quotes with apostrophes escaped, then
 * convert the first column of the first row to int.
 */
using System;
using System.Data;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class DirectDatabaseAccess : _VEHICLE
    {
        public DirectDatabaseAccess()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        public static int SchemaVersion
        {
            get
            {
                string sql;
                DataTable schemaInfo;

                sql = "SELECT MAX(SCHEMAVERSION) AS SCHEMAVERSION FROM SCHEMAVERSION";
                schemaInfo = GetDataTable(sql);
                // MAX over an empty SCHEMAVERSION table gives DBNull, which Convert.ToInt32
                // rejects with an exception.
                return Convert.ToInt32(schemaInfo.Rows[0]["SCHEMAVERSION"]);
            }
        }

        public static int SetIndexStatistics()
        {
            DirectDatabaseAccess d = new DirectDatabaseAccess();
            // Any failure, including a non-numeric result, is reported as -1 instead of an
            // exception.
            try
            {
                return Convert.ToInt32(d.LoadFromSqlScalar("SET_INDEX_STATISTICS"));
            }
            catch
            {
                return -1;
            }
        }

        public static int SetIndexStatisticsIfNeeded()
        {
            DirectDatabaseAccess d = new DirectDatabaseAccess();
            try
            {
                return Convert.ToInt32(d.LoadFromSqlScalar("SET_INDEX_STATISTICS_IF_NEEDED"));
            }
            catch
            {
                return -1;
            }
        }

        public static int LookUpValue(string tableName, string fieldName, string fieldValue)
        {
            try
            {
                BLL.DirectDatabaseAccess d = new BLL.DirectDatabaseAccess();
                // A null fieldValue is searched for as an empty string.
                string SQLStatement = "SELECT * FROM \"" + tableName + "\" WHERE \"" + fieldName + "\" = '" + TelreRo.Common.Utilities.EscapeApostrophes(fieldValue ?? string.Empty) + "'";

                d.LoadFromRawSql(SQLStatement);

                if (d.RowCount > 0)
                {
                    // Returns column zero of the first matching row, whatever that column is, and
                    // -1 when no row matches.
                    return Convert.ToInt32(d.DefaultView.Table.Rows[0][0]);
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                // Any failure, including conversion, is replaced by a generic exception that does
                // not carry the original.
                throw (new Exception("Direct database lookup failed for LookUpValue."));
            }
        }

        public static DataTable GetDataTable(string SqlCommand)
        {
            DirectDatabaseAccess d = new DirectDatabaseAccess();
            d.LoadFromRawSql(SqlCommand);
            return d.DefaultView.Table;
        }

        public static int CaseInsensitiveLookupValue(string tableName, string fieldName, string fieldValue,
            string returnField)
        {
            DirectDatabaseAccess d = new DirectDatabaseAccess();
            // Both sides are lowercased so the match ignores case; a null fieldValue throws before
            // the query is sent.
            string SQLStatement = "SELECT \"" + returnField + "\" FROM \"" + tableName +
                "\" WHERE LOWER(\"" + fieldName + "\") = '" + TelreRo.Common.Utilities.EscapeApostrophes(fieldValue.ToLower()) + "'";

            try
            {
                d.LoadFromRawSql(SQLStatement);
            }
            catch
            {
                throw (new Exception("Direct database lookup failed for LookUpValue."));
            }

            // Unlike LookUpValue, no match throws MissingLookUpException, and conversion errors
            // here escape unwrapped.
            if (d.RowCount == 0)
                throw new MissingLookUpException();
            else
                return Convert.ToInt32(d.DefaultView.Table.Rows[0][0]);
        }
    }
}
