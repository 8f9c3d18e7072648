/*
 * Replaces every NaN part price with zero and saves the rows through SaveAsAdministrator, after
 * turning off the part name and number checks. Any failure is shown as a warning.
 */
using System;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.DAL;
using MyGeneration.dOOdads;
using TelreRo.Common.Forms;

namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    internal class DataUpdate3
    {
        public DataUpdate3()
        {
        }

        public static void Execute()
        {
            try
            {
                removePartNaNs();
            }
            catch (Exception Exc)
            {
                TelreRo.Common.Forms.MessageBoxWarning.Show("DataUpdate3 failed.  " + Exc.Message, "Update failed");
            }
        }
        static void removePartNaNs()
        {
            VehicleManager.BLL.PART part = new VehicleManager.BLL.PART();
            part.LoadAll();
            part.ThrowErrorOnDuplicatePartNameAndNumber = false;
            part.ThrowErrorOnDuplicatePartNumber = false;
            part.ThrowErrorOnMissingPartName = false;
            if (part.RowCount > 0)
            {
                do
                {
                    // Comparing the printed forms catches a NaN price. An == test against
                    // Single.NaN would never match, since NaN equals nothing, not even itself.
                    if (part.PRICE.ToString() == Single.NaN.ToString())
                        part.PRICE = 0;
                } while (part.MoveNext());
                part.SaveAsAdministrator();
            }
        }
    }
}
