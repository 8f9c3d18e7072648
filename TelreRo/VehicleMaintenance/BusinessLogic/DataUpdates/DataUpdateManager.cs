/*
 * Applies data fixes after a schema upgrade. Each DataUpdate step runs only when the original
 * schema version is below that step's threshold, and the steps run in ascending order. For
 * example, a database at version 33 skips DataUpdate1 to 3 but runs 4, 5 and 6.
 */
namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    public class DataUpdateManager
    {
        public static void ApplyRequiredPreDDLUpdates()
        {
        }            
        public static void ApplyRequiredPostDDLUpdates(int originalSchemaVersion)
        {
            if (originalSchemaVersion < 29)
            {
                DataUpdate1.Execute();
            }

            if (originalSchemaVersion < 30)
            {
                DataUpdate2.Execute();
            }

            if (originalSchemaVersion < 33)
            {
                DataUpdate3.Execute();
            }

            if (originalSchemaVersion < 34)
            {
                DataUpdate4.Execute();
            }

            if (originalSchemaVersion < 42)
            {
                DataUpdate5.Execute();
            }

            if (originalSchemaVersion < 50)
            {
                DataUpdate6.Execute();
            }
        }
    }
}
