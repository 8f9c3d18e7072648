/*
 * Gives callers raw SQL and stored procedure access on the shared application connection by
 * wrapping loading methods inherited from the _Fields data-access base; each method passes its
 * arguments straight through, and loaded rows stay on this instance.
 */
using System.Collections.Specialized;

namespace DooDadBLL
{
    public class DatabaseUtility : TelreRo.VehicleManager.DAL._Fields
    {
        /// <summary>
        /// Setting the connection string here makes every call below use the common database.
        /// </summary>
        public DatabaseUtility()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        public void Select(string sql)
        {
            this.LoadFromRawSql(sql);
        }

        public void SelectFromStoredProcedure(string storedProcedureName, ListDictionary parameters)
        {
            this.LoadFromSql(storedProcedureName, parameters);
        }

        public void ExecuteNonQuery(string storedProcedureName, ListDictionary parameters)
        {
            this.LoadFromSqlNoExec(storedProcedureName, parameters);
        }

        public object SelectFirstParameter(string storedProcedureName, ListDictionary parameters)
        {
            return this.LoadFromSqlScalar(storedProcedureName, parameters);
        }
    }
}
