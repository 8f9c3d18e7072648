/*
 * Fetches the highest odometer reading for one vehicle by calling the GETMAXODOMETER stored
 * procedure with the vehicle id, and returns it as a float.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;
using DooDadBLL;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// Support getting the data for a Vehicle.
    /// </summary>
    public class VehicleDataSet : VehicleMaintenanceDataAccessBase
    {
        /// <summary>
        /// MaxOdometer from a vehicle.
        /// </summary>
        /// <param name="vehicleId">Vehicle with the max odometer to find</param>
        /// <returns>the odometer value</returns>
        public static float MaxOdometer(int vehicleId)
        {
            if (vehicleId.Equals(null))
            {
                throw new ArgumentNullException("vehicleId");
            }

            string maxOdometerQuery = "GETMAXODOMETER";
            DatabaseUtility sql = new DatabaseUtility();
            ListDictionary parameters = new ListDictionary();
            // The ListDictionary maps each FbParameter to the value it should carry, here the
            // vehicle id as an integer @VEHID.
            parameters.Add(new FbParameter("@VEHID", FbDbType.Integer), vehicleId);

            FbParameter oOutputParam = new FbParameter("@MAXODOMETER", FbDbType.Integer, 0);
            oOutputParam.Direction = ParameterDirection.Output;

            object queryResult = sql.SelectFirstParameter(maxOdometerQuery, parameters);
            // A null result or a database NULL yields 0; any other value is converted with the
            // current culture, so an integer 12345 becomes 12345.0.
            float result = queryResult != null && !(queryResult is DBNull) ? Convert.ToSingle(queryResult, CultureInfo.CurrentCulture) : (float)0.0;

            return result;
        }
    }
}
