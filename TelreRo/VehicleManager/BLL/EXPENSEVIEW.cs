/*
 * Expense view wrapper whose only addition is the shared database connection.
 */
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class EXPENSEVIEW : _EXPENSEVIEW
    {
        public EXPENSEVIEW()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }
    }
}
