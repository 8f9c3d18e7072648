/*
 * When a part is linked to a vehicle, rebinds the vehicle view's part grid to that part's PART_ID
 * and turns on its data entry.
 */
using System;
using TelreRo.VehicleManager.BLL;

namespace VehicleManager.Presenters
{
    public partial class VehiclePartPresenter
    {
        private void VEHICLEPART_PartLinkedToVehicle(object sender, EventArgs e)
        {
            ViewManager.VehicleView.VehiclePartView.SetGridBindingSource(((VEHICLEPART)sender).PART_ID);
            ViewManager.VehicleView.VehiclePartView.EnableDataEntry = true;
        }
    }
}
