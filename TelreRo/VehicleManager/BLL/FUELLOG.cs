/*
 * Wraps fuel log rows so that null columns read as fixed values: NaN for measurements, -1 for
 * lookup ids, 0 for the row id, today for the date and true for the two flags. Two in-memory
 * columns record, on each complete fill-up, the volume and odometer change of the partial fill-ups
 * just before it; the vehicle constructor and LoadAll compute them after loading. GetAggregateData
 * loads a one-row totals result, which the Total methods then read.
 */
using System;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class FUELLOG : _FUELLOG
    {
        /// <summary>
        /// Names of the carryover columns, added to the loaded table when absent and shared by the
        /// carryover properties and UpdateForPartialFillUps.
        /// </summary>
        private string partialFillVolumeColumnName = "PartialFillCarryOverVolume";
        private string partialFillOdometerColumnName = "PartialFillCarryOverOdometerChange";

        public FUELLOG()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Loads every fill-up whose VEHICLE_ID equals the given id and fills in the carryover
        /// columns at once.
        /// </summary>
        public FUELLOG(int VehicleID)
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
            this.Where.VEHICLE_ID.Value = VehicleID;
            this.Where.VEHICLE_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.Query.Load();

            UpdateForPartialFillUps();
        }

        /// <summary>
        /// TOTAL divided by VOLUME, so 40 over 10 gives 4. A zero, negative or NaN (null) volume
        /// fails the test, since NaN &gt; 0 is false, and the fixed fallback is returned.
        /// </summary>
        public float PricePerUnit
        {
            get
            {
                return ((VOLUME > 0) ? (TOTAL / VOLUME) : 3);
            }
        }

        public float BEGINODOMETER
        {
            get
            {
                // End minus change, so 10500 - 300 gives 10200; NaN when either column is null.
                return (!(float.IsNaN(ENDODOMETER)) && !(float.IsNaN(ODOMETERCHANGE))) ?
                    ENDODOMETER - ODOMETERCHANGE : float.NaN;
            }
        }

        public override int FUELLOGID
        {
            get
            {
                return (IsColumnNull("FUELLOGID")) ? 0 : base.FUELLOGID;
            }
            set
            {
                base.FUELLOGID = value;
            }
        }

        public override float ODOMETERCHANGE
        {
            get
            {
                return (IsColumnNull("ODOMETERCHANGE")) ? float.NaN : base.ODOMETERCHANGE;
            }
            set
            {
                base.ODOMETERCHANGE = value;
            }
        }

        /// <summary>
        /// Reads the carryover column as a float, or NaN when null; the DataRow indexer throws if
        /// UpdateForPartialFillUps has not yet added the column.
        /// </summary>
        public float CARRYOVERODOMETERCHANGE
        {
            get
            {
                return (IsColumnNull(partialFillOdometerColumnName)) ? float.NaN :
                    Convert.ToSingle(this.DataRow[partialFillOdometerColumnName]);
            }
            set
            {
                this.DataRow[partialFillOdometerColumnName] = value;
            }
        }

        public override float ENDODOMETER
        {
            get
            {
                return (IsColumnNull("ENDODOMETER")) ? float.NaN : base.ENDODOMETER;
            }
            set
            {
                base.ENDODOMETER = value;
            }
        }

        public override DateTime FILLUPDATE
        {
            get
            {
                return (IsColumnNull("FILLUPDATE")) ? System.DateTime.Today : base.FILLUPDATE;
            }
            set
            {
                base.FILLUPDATE = value;
            }
        }

        public override float VOLUME
        {
            get
            {
                return (IsColumnNull("VOLUME")) ? float.NaN : base.VOLUME;
            }
            set
            {
                base.VOLUME = value;
            }
        }

        public float CARRYOVERVOLUME
        {
            get
            {
                return (IsColumnNull(partialFillVolumeColumnName)) ? float.NaN :
                    Convert.ToSingle(this.DataRow[partialFillVolumeColumnName]);
            }
            set
            {
                this.DataRow[partialFillVolumeColumnName] = value;
            }
        }

        public override float TOTAL
        {
            get
            {
                return (IsColumnNull("TOTAL")) ? float.NaN : base.TOTAL;
            }
            set
            {
                base.TOTAL = value;
            }
        }

        /// <summary>
        /// A null lookup id reads as -1 here and in the three properties below, so -1 stands for an
        /// unset link.
        /// </summary>
        public override int DRIVER_ID
        {
            get
            {
                return (IsColumnNull("DRIVER_ID")) ? -1 : base.DRIVER_ID;
            }
            set
            {
                base.DRIVER_ID = value;
            }
        }

        public override int FUELGRADE_ID
        {
            get
            {
                return (IsColumnNull("FUELGRADE_ID")) ? -1 : base.FUELGRADE_ID;
            }
            set
            {
                base.FUELGRADE_ID = value;
            }
        }

        public override int STATEPROVINCE_ID
        {
            get
            {
                return (IsColumnNull("STATEPROVINCE_ID")) ? -1 : base.STATEPROVINCE_ID;
            }
            set
            {
                base.STATEPROVINCE_ID = value;
            }
        }

        public override int BRAND_ID
        {
            get
            {
                return (IsColumnNull("BRAND_ID")) ? -1 : base.BRAND_ID;
            }
            set
            {
                base.BRAND_ID = value;
            }
        }

        public bool ISBUSINESSEXPENSE
        {
            get
            {
                // Only a stored 1 reads as true, and a null column also reads as true; writing
                // stores 1 or 0 via Convert.ToInt32.
                return (IsColumnNull("ISBUSINESSEXPENSE")) ? (true) : (base.ISBUSINESSEXPENSE == 1);
            }
            set
            {
                base.ISBUSINESSEXPENSE = Convert.ToInt32(value);
            }
        }

        public bool ISCOMPLETEFILLUP
        {
            get
            {
                return (IsColumnNull("ISCOMPLETEFILLUP")) ? (true) : (base.ISCOMPLETEFILLUP == 1);
            }
            set
            {
                base.ISCOMPLETEFILLUP = Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Replaces the loaded rows with the GETFUELLOGTOTALSBYVEHICLEID result; the Total methods
        /// read that result's columns, so this call must come first.
        /// </summary>
        public void GetAggregateData(int VehicleID)
        {
            System.Collections.Specialized.ListDictionary p = new System.Collections.Specialized.ListDictionary();
            p.Clear();
            p.Add("@veh_id", VehicleID);
            LoadFromSql("GETFUELLOGTOTALSBYVEHICLEID", p);
        }

        public void GetLastFuelLog(int VehicleID)
        {
            System.Collections.Specialized.ListDictionary p = new System.Collections.Specialized.ListDictionary();
            p.Clear();
            p.Add("@veh_id", VehicleID);
            LoadFromSql("GETLASTFUELLOGBYVEHICLEID", p);
        }

        public double TotalFuelCost()
        {
            double cost = 0;

            if (RowCount > 0)
            {
                cost = Convert.ToDouble(DefaultView.Table.Rows[0]["TotalCost"]);
            }

            return cost;
        }

        public double TotalOdometerChange()
        {
            double changeValue = 0;

            if (RowCount > 0)
            {
                changeValue = Convert.ToDouble(DefaultView.Table.Rows[0]["OdometerChange"]);
            }

            return changeValue;
        }

        public double TotalVolume()
        {
            double volume = 0;

            if (RowCount > 0)
            {
                volume = Convert.ToDouble(DefaultView.Table.Rows[0]["Volume"]);
            }

            return volume;
        }

        public override void Save()
        {
            base.Save();
        }

        /// <summary>
        /// Declared without override, this hides the inherited LoadAll, so a call through a
        /// base-typed reference loads rows without the carryover pass.
        /// </summary>
        public void LoadAll()
        {
            base.LoadAll();
            UpdateForPartialFillUps();
        }

        public void UpdateForPartialFillUps()
        {
            addPartialFillCarryoverColumns();
            // Sorting by date and then end odometer puts fill-ups in driving order, with same-day
            // entries ordered by odometer; the running totals depend on this order.
            Sort = "FILLUPDATE, ENDODOMETER";
            if (RowCount > 0)
            {
                float volumeCarryOver = 0;
                float odometerCarryOver = 0;
                Rewind();
                do 
                {
                    // Example: partials of 10 and 5 volume over 200 and 100 distance, then a
                    // complete fill, give the complete row 15 and 300 and both partials 0.
                    // Partials after the last complete fill leave their totals uncarried, and a
                    // NaN volume or change makes the carried total NaN.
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

        /// <summary>
        /// The columns are added without a type, so ADO.NET makes them string columns; stored
        /// floats round-trip as text through Convert.ToSingle in the carryover getters.
        /// </summary>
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
    }
}
