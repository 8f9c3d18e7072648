/*
 * Sets every vehicle row's odometer unit to the description of the default odometer unit and saves
 * all rows in one call. If that lookup throws or gives an empty description, "Miles" is used
 * instead. Failures in loading or saving are shown as a warning.
 */
using System;
using TelreRo.VehicleManager.DAL;
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.BLL;
using TelreRo.Common.Forms;

namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    internal class DataUpdate2
    {
        public DataUpdate2()
        {
        }
        public static void Execute()
        {
            try
            {
                string unitDescription = "Miles";
                // This inner try keeps a failed unit lookup from ending the update, and
                // unitDescription then stays "Miles".
                try
                {
                    UnitOfMeasureCollection uomCollection = new UnitOfMeasureCollection("Odometer");

                    if (!string.IsNullOrEmpty(uomCollection.DefaultUnit.Description))
                    {
                        unitDescription = uomCollection.DefaultUnit.Description;
                    }
                }
                catch
                {
                }
                VehicleManager.BLL.VEHICLE vehicles = new VehicleManager.BLL.VEHICLE();
                vehicles.LoadAll();
                // An empty table returns here, because the do-while below touches the current row
                // before it calls MoveNext.
                if (vehicles.RowCount == 0)
                    return;
                do
                {
                    vehicles.ODOMETERUNIT = unitDescription;
                } while (vehicles.MoveNext());
                vehicles.Save();
            }
            catch(Exception Exc)
            {
                TelreRo.Common.Forms.MessageBoxWarning.Show("DataUpdate2 failed.  " + Exc.Message, "Update failed");
            }
        }
    }
}
