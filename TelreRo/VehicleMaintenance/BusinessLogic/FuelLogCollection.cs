/*
 * Holds FuelLog objects in a CollectionBase list and raises an event when an entry is added,
 * replaced or about to be removed. Both constructors can read stored rows through a FUELLOG
 * object, sorted by fill-up date and then id, and copy each row field by field into a new FuelLog.
 * The bool constructor given false builds an empty collection. Lookups match entries through
 * FuelLog.Equals, so they compare FuelLogId only.
 */
#region Using Directives

using System;
using System.Collections;

using TelreRo.VehicleManager.BLL;

#endregion

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Summary description for FuelLogCollection.
    /// </summary>
    ///<seealso cref="System.IDisposable"/>
    ///<seealso cref="System.Collections.CollectionBase"/>
    public class FuelLogCollection : CollectionBase, IDisposable
    {
        /// <summary>
        /// Removed from collection event.
        /// </summary>
        public event EventHandler FuelLogRemoved;
        /// <summary>
        /// Added to collection event.
        /// </summary>
        public event EventHandler FuelLogAdded;
        /// <summary>
        /// Updated in collection event.
        /// </summary>
        public event EventHandler FuelLogUpdated;

        public FuelLogCollection(bool fillCollection)
        {
            if (fillCollection)
            {
                FUELLOG FuelLogEntries = new FUELLOG();
                FuelLogEntries.LoadAll();
                FuelLogEntries.Sort = "FILLUPDATE, FUELLOGID";
                // The fill loop is a do-while that reads a row before it tests MoveNext, so it
                // must not run with zero rows; this early return leaves the collection empty.
                if (FuelLogEntries.RowCount == 0)
                {
                    return;
                }
                fillCollectionFromFuelLogDooDad(FuelLogEntries);
            }
        }

        public FuelLogCollection(Vehicle vehicle)
        {
            if (vehicle == null) throw new ArgumentNullException("vehicle");
            FUELLOG FuelLogEntries = new FUELLOG(vehicle.VEHICLEID);
            FuelLogEntries.Sort = "FILLUPDATE, FUELLOGID";
            // This is the same guard as in the other constructor: with no rows for this vehicle
            // the collection stays empty and the fill loop is not run.
            if(FuelLogEntries.RowCount == 0)
            {
                
            }
            else
                fillCollectionFromFuelLogDooDad(FuelLogEntries);
        }

        /// <summary>
        /// Rewind puts the cursor on the first row, and each pass builds a FuelLog on a new row of
        /// the shared FuelLog dataset's table, so each value is copied out of FuelLogEntries.
        /// EndOdometer is set before OdometerChange, so when both differ from the empty row, the
        /// odometer change is the last field recorded for a later Recalculate.
        /// </summary>
        void fillCollectionFromFuelLogDooDad(FUELLOG FuelLogEntries)
        {
            FuelLogEntries.Sort = "FILLUPDATE, FUELLOGID";
            FuelLogEntries.Rewind();
            do
            {
                FuelLog fuelLog = new FuelLog();
                fuelLog.FuelLogId = FuelLogEntries.FUELLOGID;
                fuelLog.EndOdometer = FuelLogEntries.ENDODOMETER;
                fuelLog.FillupDate = FuelLogEntries.FILLUPDATE;
                fuelLog.OdometerChange = FuelLogEntries.ODOMETERCHANGE;
                fuelLog.Total = FuelLogEntries.TOTAL;
                fuelLog.Volume = FuelLogEntries.VOLUME;
                fuelLog.Driver_ID = FuelLogEntries.DRIVER_ID;
                fuelLog.FuelGrade_ID = FuelLogEntries.FUELGRADE_ID;
                fuelLog.StateProvince_ID = FuelLogEntries.STATEPROVINCE_ID;
                fuelLog.Brand_ID = FuelLogEntries.BRAND_ID;
                fuelLog.Notes = FuelLogEntries.NOTES;
                fuelLog.IsBusinessExpense = FuelLogEntries.ISBUSINESSEXPENSE;
                fuelLog.IsCompleteFillUp = FuelLogEntries.ISCOMPLETEFILLUP;
                fuelLog.CarryOverOdometerChange = FuelLogEntries.CARRYOVERODOMETERCHANGE;
                fuelLog.CarryOverVolume = FuelLogEntries.CARRYOVERVOLUME;
                Add(fuelLog);
            } while (FuelLogEntries.MoveNext());
        }

        /// <summary>
        /// Fires after a replacement through the indexer, with the new FuelLog as sender and null
        /// event arguments.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (FuelLogUpdated != null)
            {
                FuelLogUpdated(newValue,null);
            }
            base.OnSetComplete(index, oldValue, newValue);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            if (FuelLogAdded != null)
            {
                FuelLogAdded(value, null);
            }
            base.OnInsertComplete(index, value);
        }

        /// <summary>
        /// OnRemove runs before the item leaves the list, so FuelLogRemoved handlers still see it
        /// in the collection.
        /// </summary>
        protected override void OnRemove(int index, object value)
        {
            if (FuelLogRemoved != null)
            {
                FuelLogRemoved(value, null);
            }
            base.OnRemove(index, value);
        }

        /// <summary>
        /// Gets the FuelLog found at the desired index.
        /// </summary>
        public FuelLog this[int index]
        {
            get
            {
                // An index outside 0 to Count-1 returns null instead of throwing, but the setter
                // has no such check.
                if (List.Count > index && index >= 0)
                {
                    return (FuelLog)List[index];
                }
                else
                    return null;
            }
            set
            {
                List[index] = value;
            }
        }

        public void Insert(int index, FuelLog value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Remove, Contains and IndexOf go through FuelLog.Equals, which compares FuelLogId. Two
        /// unsaved entries that both have id 0 count as equal, and Remove drops the first match.
        /// </summary>
        public void Remove(FuelLog value)
        {
            List.Remove(value);
        }
        public bool Contains(FuelLog value)
        {
            return List.Contains(value);
        }
        public int IndexOf(FuelLog value)
        {
            return List.IndexOf(value);
        }
        public int Add(FuelLog value)
        {
            return List.Add(value);
        }

        public void CopyTo(FuelLog[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        #region IDisposable Members

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) has no work to do, so this call only suppresses finalization.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose overridable method.
        /// </summary>
        /// <param name="disposing">Flag to indicate wheter to dispose this instance</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }
        #endregion
    }
}
