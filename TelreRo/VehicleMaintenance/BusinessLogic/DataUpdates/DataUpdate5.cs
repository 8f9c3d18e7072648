/*
 * Replaces NaN odometer readings with zero in every SERVICE row. Both readings are compared as
 * text against float.NaN, matches are set to 0, and the whole set is saved once. Any exception is
 * shown as a warning box and is not rethrown.
 */
using System;
using TelreRo.VehicleManager.BLL;
using TelreRo.Common.Forms;

namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    class DataUpdate5
    {
        public static void Execute()
        {
            try
            {
                removeOdometerNaNs();
            }
            catch (Exception ex)
            {
                MessageBoxWarning.Show("DataUpdate5 failed.  " + ex.Message, "Update failed"); 
            }          
        }

        private static void removeOdometerNaNs()
        {
            SERVICE oServices = new SERVICE();
            oServices.LoadAll();
            if (oServices.RowCount > 0)
            {
                do
                {
                    // The text comparison is needed because NaN never equals itself, so a direct
                    // == check would never match.
                    if (oServices.ODOMETERREADING.ToString().ToUpper() == float.NaN.ToString().ToUpper())
                    {
                        oServices.ODOMETERREADING = 0;
                    }
                    if (oServices.COMPLETIONODOMETERREADING.ToString().ToUpper() == float.NaN.ToString().ToUpper())
                    {
                        oServices.COMPLETIONODOMETERREADING = 0;
                    }
                } while (oServices.MoveNext());
                oServices.Save();
            }
        }    
    }
}
