/*
 * Wraps fuel log view rows across all vehicles. The carryover pass matches FUELLOG's but restarts
 * its totals for each vehicle, and RemovePartialFillIfLast filters out each vehicle's final row
 * when that row is a partial fill-up. Both passes sort by VEHICLEID first so each vehicle's rows
 * are contiguous, which their change-of-vehicle checks rely on.
 */
using System;
using System.Collections;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class FUELLOGDATAVIEW : _FUELLOGDATAVIEW
    {
        private string partialFillVolumeColumnName = "PartialFillCarryOverVolume";
        private string partialFillOdometerColumnName = "PartialFillCarryOverOdometerChange";
        /// <summary>
        /// IDs collected by RemovePartialFillIfLast, which clears the list only when rows are
        /// loaded.
        /// </summary>
        private ArrayList partialFillFuelLogIDsToExclude = new ArrayList();

        public FUELLOGDATAVIEW()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        public bool ISCOMPLETEFILLUP
        {
            get
            {
                return (IsColumnNull("ISCOMPLETEFILLUP")) ? (true) : (base.ISCOMPLETEFILLUP == 1);
            }
            set
            {
                if (value)
                    base.ISCOMPLETEFILLUP = 1;
                else
                    base.ISCOMPLETEFILLUP = 0;
            }
        }

        public ArrayList PartialFillFuelLogIDsToExclude
        {
            get
            {
                return partialFillFuelLogIDsToExclude;
            }
            set
            {
                partialFillFuelLogIDsToExclude = value;
            }
        }

        public void UpdateForPartialFillUps()
        {
            addPartialFillCarryoverColumns();
            Sort = "VEHICLEID, FILLUPDATE, ENDODOMETER";
            if (RowCount > 0)
            {
                float volumeCarryOver = 0;
                float odometerCarryOver = 0;
                // -1 marks that no vehicle has been seen yet, so the first row starts a new group
                // unless its VEHICLEID is itself -1.
                int prevID = -1;
                Rewind();
                do
                {
                    // Resetting at each vehicle boundary keeps one vehicle's trailing partial
                    // fill-ups from being carried onto the next vehicle's first complete fill.
                    if (prevID != this.VEHICLEID)
                    {
                        prevID = this.VEHICLEID;
                        volumeCarryOver = 0;
                        odometerCarryOver = 0;
                    }

                    if (ISCOMPLETEFILLUP)
                    {
                        this.DataRow[partialFillVolumeColumnName] = volumeCarryOver;
                        this.DataRow[partialFillOdometerColumnName] = odometerCarryOver;
                        volumeCarryOver = 0;
                        odometerCarryOver = 0;
                    }
                    else
                    {
                        this.DataRow[partialFillVolumeColumnName] = 0;
                        this.DataRow[partialFillOdometerColumnName] = 0;

                        volumeCarryOver += VOLUME;
                        odometerCarryOver += ODOMETERCHANGE;
                    }
                }
                while (MoveNext());
            }
        }

        private void addPartialFillCarryoverColumns()
        {
            if (!this.DataTable.Columns.Contains(partialFillVolumeColumnName))
            {
                this.DefaultView.Table.Columns.Add(partialFillVolumeColumnName);
            }

            if (!this.DataTable.Columns.Contains(partialFillOdometerColumnName))
            {
                this.DefaultView.Table.Columns.Add(partialFillOdometerColumnName);
            }
        }

        public void RemovePartialFillIfLast()
        {
            Sort = "VEHICLEID, FILLUPDATE, ENDODOMETER";
            if (this.RowCount > 0)
            {
                bool prevIsPartialFill = false;
                int prevID = -1;
                int prevFuelLogID = -1;
                    
                this.PartialFillFuelLogIDsToExclude.Clear();
                this.Rewind();
                do
                {
                    // A vehicle change means the previous row was the prior vehicle's last, so its
                    // id is recorded when it was a partial fill.
                    if (prevID != this.VEHICLEID)
                    {
                        if (prevIsPartialFill)
                            this.PartialFillFuelLogIDsToExclude.Add(prevFuelLogID);

                        prevID = this.VEHICLEID;
                    }

                    prevIsPartialFill = !ISCOMPLETEFILLUP;
                    prevFuelLogID = this.FUELLOGID;
                }
                while (this.MoveNext());

                // The final vehicle has no following boundary, so its last row is checked after
                // the walk. Example: vehicle 1 with a complete fill then partial 7, and vehicle 2
                // with a partial then a complete fill, gives the list [7].
                if (!ISCOMPLETEFILLUP)
                    this.PartialFillFuelLogIDsToExclude.Add(prevFuelLogID);
            }

            string newFilter = string.Empty;
            foreach (int i in this.PartialFillFuelLogIDsToExclude)
            {
                newFilter = AppendFilterText("FUELLOGID<>" + i.ToString(), newFilter);
            }

            // New clauses are ANDed onto the existing Filter, so with IDs 5 and 9 a filter X
            // becomes X AND FUELLOGID<>5 AND FUELLOGID<>9. With no rows the list is not cleared,
            // so IDs already in it still become clauses.
            this.Filter = AppendFilterText(newFilter, this.Filter);
        }
        
        public void SetMissingDriverName()
        {
            if (this.RowCount == 0)
                return;

            this.Rewind();
            do
            {
                // Null or empty driver names are replaced with [Missing] in the loaded row.
                if (string.IsNullOrEmpty(this.s_DRIVERNAME))
                    this.DataRow["DRIVERNAME"] = "[Missing]";
            }
            while (this.MoveNext());
        }

        /// <summary>
        /// Joins two filter fragments with AND; an empty target returns the appended text as is,
        /// and empty appended text leaves the target unchanged.
        /// </summary>
        private string AppendFilterText(string TextToAppend, string TextToAppendTo)
        {
            if (string.IsNullOrEmpty(TextToAppendTo))
                TextToAppendTo = TextToAppend;
            else if (!string.IsNullOrEmpty(TextToAppend))
                TextToAppendTo = TextToAppendTo + " AND " + TextToAppend;

            return TextToAppendTo;
        }
    }
}
