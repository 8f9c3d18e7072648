/*
 * Runs three currency scripts through the database updater and then hands off to DataUpdate6. Each
 * script is tried separately, so one that throws does not stop the rest.
 */
namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    public class DataUpdate0
    {
        public DataUpdate0()
        {
        }
        public static void Execute()
        {
            addCurrencyRow("DbUpdateScriptDollar");
            addCurrencyRow("DbUpdateScriptEuro");
            addCurrencyRow("DbUpdateScriptPound");
            // This runs after all three scripts, whether or not any of them failed.
            DataUpdate6.Execute();
        }
        static void addCurrencyRow(string ScriptName)
        {
            try
            {
                TelreRo.Common.DAL.TelreRoDatabase.UpdateFromScript(ScriptName);
            }
            catch { }
        }
    }
}
