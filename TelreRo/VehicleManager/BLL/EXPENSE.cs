/*
 * Expense entity on the shared connection that adds a per-vehicle total from the
 * GETTOTALEXPENSESBYVEHID procedure, passing the vehicle id as @veh_id.
 */
using System;
using System.Collections.Specialized;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class EXPENSE : _EXPENSE
    {
        public EXPENSE()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        public double TotalExpenses(int VehicleID)
        {
            double TotalExpenses = 0;

            ListDictionary p = new ListDictionary();
            p.Clear();
            p.Add("@veh_id", VehicleID);
            object scalar = LoadFromSqlScalar("GETTOTALEXPENSESBYVEHID", p);

            // A DBNull scalar is reported as 0 rather than converted.
            if (scalar != System.DBNull.Value)
                TotalExpenses = Convert.ToDouble(scalar);

            return TotalExpenses;
        }
    }
}
