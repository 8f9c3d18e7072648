/*
 * Adds to the generated service table access a way to undo edits on the current row, and a save
 * that keeps the vehicle odometer up to date.
 */
using System.Data;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	public class SERVICE : _SERVICE
	{
		public SERVICE()
		{
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}
        public void RejectRowChanges()
        {
            this.DataRow.RejectChanges();
        }
        public override void Save()
        {
            // State is read before saving; deleted rows skip the odometer step.
            DataRowState rowState = this.DataRow.RowState;
            base.Save();
            if(rowState == DataRowState.Added || rowState == DataRowState.Modified)
                UpdateOdometerIfNeeded();

        }
        /// <summary>
        /// Used for inheritance, if ServiceLOgView ever needs to recalculate will use that function for it
        /// </summary>
        public virtual void UpdateOdometerIfNeeded()
        {
            // Raises the vehicle's odometer only when this reading is higher: 12,500 over a
            // current 12,000 updates it, while 11,000 leaves it alone.
            float curOdo = VEHICLE.GetCurrentOdometer(VEHICLE_ID);
            if (ODOMETERREADING > curOdo)
                VEHICLE.UpdateOdometer(VEHICLE_ID, ODOMETERREADING);
        }

	}
}
