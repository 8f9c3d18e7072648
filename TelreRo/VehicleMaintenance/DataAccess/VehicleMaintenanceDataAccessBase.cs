using System.Data;
using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// Common base of the vehicle maintenance data sets. Each subclass fills itself in its
    /// constructor.
    /// </summary>
    public abstract class VehicleMaintenanceDataAccessBase : DataSet
    {
        protected VehicleMaintenanceDataAccessBase()
        {
        }

        public static string ConnectionString
        {
            get
            {
                return TelreRoDatabase.ConnectionString;
            }
        }

        // A row that carries the key of a stored record is updated, not inserted again.
        protected static bool HasKey(DataRow row, string keyColumn)
        {
            int key;
            // DBNull, empty or non-numeric text fails to parse. Zero and negative keys also count
            // as unsaved, so those rows are inserted.
            return int.TryParse(row[keyColumn].ToString(), out key) && key > 0;
        }

    }
}
