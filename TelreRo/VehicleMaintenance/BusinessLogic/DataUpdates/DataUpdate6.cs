/*
 * Runs four named database update scripts in a fixed order. Before each one, the connection
 * character set is reset to the database default. A failing script is silently ignored and the
 * next one still runs.
 */
using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    public class DataUpdate6
    {
        public static void Execute()
        {
            addCurrencyRow("DbUpdateScriptDollar");
            addCurrencyRow("DbUpdateScriptEuro");
            addCurrencyRow("DbUpdateScriptPound");
            addCurrencyRow("DbUpdateScriptCurrency");
        }

        private static void addCurrencyRow(string ScriptName)
        {
            try
            {
                TelreRoDatabase.SetConnectionCharsetToDatabaseDefault();
                TelreRoDatabase.UpdateFromScript(ScriptName);
            }
            catch 
            {
            }
        }    
    }
}
