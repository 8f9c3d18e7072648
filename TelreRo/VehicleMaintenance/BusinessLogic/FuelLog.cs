#region Using Directives

using System;
using System.Data;
using System.Globalization;

using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;
#endregion

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Summary description for FuelLog.
    /// </summary>
    ///<seealso cref="System.IDisposable"/>
    public class FuelLog : IDisposable
    {
        private static FuelLogDataSet fuellogdataset;
        private DataRow fuellogdatarow;
        private bool recalculating;
        private float beginodometer = float.NaN;
        private string lastodometerchangefield;
        private string partialFillVolumeColumnName = "PartialFillCarryOverVolume";
        private string partialFillOdometerColumnName = "PartialFillCarryOverOdometerChange";

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public FuelLog()
        {
            if (fuellogdataset == null)
            {
                fuellogdataset = new FuelLogDataSet();
            }
            fuellogdatarow = fuellogdataset.Tables[0].NewRow();
            beginodometer = BeginOdometer;
            addCarryOverColumns();
        }

        /// <summary>
        /// Loads a fuellog entry based on the FuelLogId number.
        /// </summary>
        /// <param name="fuelLogId">The FuelLogId associated with an existing fuel log entry.</param>
        public FuelLog(int fuelLogId)
        {
            fuellogdataset = new FuelLogDataSet(fuelLogId, "FUELLOGID");
            fuellogdatarow = fuellogdataset.Tables[0].Rows[0];
            beginodometer = BeginOdometer;
            addCarryOverColumns();
        }

        /// <summary>
        /// Creates a fuel log from a <see cref="Vehicle"/>.
        /// </summary>
        /// <param name="vehicle">The <see cref="Vehicle"/>.</param>
        public FuelLog(Vehicle vehicle)
        {
            if (vehicle == null) throw new ArgumentNullException("vehicle", "Cannot create fuel log from null vehicle.");
            fuellogdataset = new FuelLogDataSet(vehicle.VEHICLEID, "VEHICLEID");
            fuellogdatarow = fuellogdataset.Tables[0].NewRow();
            VehicleId = vehicle.VEHICLEID;
            beginodometer = BeginOdometer;
            addCarryOverColumns();
        }

        /// <summary>
        /// Loads a fuellog entry based on a DataRow object.
        /// </summary>
        /// <param name="fuelLogDataRow">The DataRow that represents a fuel log entry.</param>
        public FuelLog(DataRow fuelLogDataRow)
        {
            fuellogdatarow = fuelLogDataRow;
            beginodometer = BeginOdometer;
            addCarryOverColumns();
        }

        /// <summary>
        /// Gets or sets the FuelLogId number.
        /// </summary>
        public int FuelLogId
        {
            get
            {
                if (fuellogdatarow["FUELLOGID"].ToString().Length > 0)
                {
                    return Convert.ToInt32(fuellogdatarow["FUELLOGID"].ToString(), CultureInfo.CurrentCulture);
                }
                else
                    return 0;
            }
            set
            {
                fuellogdatarow["FUELLOGID"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the date of the fuel log entry as a <see cref="DateTime"/> object.
        /// </summary>
        public DateTime FillupDate
        {
            get
            {
                object dateFieldValue = fuellogdatarow["FILLUPDATE"];
                try
                {
                    if (!String.IsNullOrEmpty(dateFieldValue.ToString()))
                    {
                        return Convert.ToDateTime(dateFieldValue, CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        return DateTime.Today;
                    }
                }
                catch (FormatException fe)
                {
                    try
                    {
                        return Convert.ToDateTime(dateFieldValue, CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        throw new ApplicationException("System.FormatException: String was not recognized as a valid DateTime. DEBUG VALUE: " + (dateFieldValue != null ? dateFieldValue.ToString() : null) + "; " + fe.Message);
                    }                    
                }
            }
            set
            {
                fuellogdatarow["FILLUPDATE"] = value;
            }
        }
        /// <summary>
        /// Gts or sets the change in odometer since the last fuel log entry.
        /// </summary>
        public float OdometerChange
        {
            get
            {
                string fieldvalue = fuellogdatarow["ODOMETERCHANGE"].ToString();
                if (fieldvalue.Length > 0)
                {
                    float returnval = Convert.ToSingle(fieldvalue,CultureInfo.CurrentCulture);
                    return Convert.ToSingle(Math.Round(returnval,1));
                }
                else
                {
                    return float.NaN;
                }
            }
            set
            {
                if (fuellogdatarow["ODOMETERCHANGE"].ToString() != value.ToString(CultureInfo.CurrentCulture))
                {
                    lastodometerchangefield = "ODOMETERCHANGE";
                    fuellogdatarow["ODOMETERCHANGE"] = value;
                }

            }
        }
        public float CarryOverOdometerChange
        {
            get
            {
                string fieldvalue = fuellogdatarow[partialFillOdometerColumnName].ToString();
                if (fieldvalue.Length > 0)
                {
                    return Convert.ToSingle(fieldvalue, CultureInfo.CurrentCulture);
                }
                else
                {
                    return float.NaN;
                }
            }
            set
            {
                if (fuellogdatarow[partialFillOdometerColumnName].ToString() != value.ToString(CultureInfo.CurrentCulture))
                {
                    fuellogdatarow[partialFillOdometerColumnName] = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the raw volume of the fuel log entry.
        /// </summary>
        public float Volume
        {
            get
            {
                if (fuellogdatarow["VOLUME"].ToString().Length > 0)
                {
                    return (float)Math.Round(Convert.ToSingle(fuellogdatarow["VOLUME"].ToString(), CultureInfo.CurrentCulture),3);
                }
                else
                {
                    return float.NaN;
                }
            }
            set
            {
                fuellogdatarow["VOLUME"] = value;
            }
        }
        public float CarryOverVolume
        {
            get
            {
                if (fuellogdatarow[partialFillVolumeColumnName].ToString().Length > 0)
                {
                    return (float)Math.Round(Convert.ToSingle(fuellogdatarow[partialFillVolumeColumnName].ToString(), CultureInfo.CurrentCulture), 3);
                }
                else
                {
                    return float.NaN;
                }
            }
            set
            {
                fuellogdatarow[partialFillVolumeColumnName] = value;
            }
        }

        /// <summary>
        /// Gets or sets the odometer value at the time of the fuel log.
        /// </summary>
        public float EndOdometer
        {
            get
            {
                string fieldvalue = fuellogdatarow["ENDODOMETER"].ToString();
                if (fieldvalue.Length > 0)
                {
                    float returnval = Convert.ToSingle(fieldvalue,CultureInfo.CurrentCulture);
                    return Convert.ToSingle(Math.Round(returnval,1));
                }
                else
                {
                    return float.NaN;
                }
            }
            set
            {
                if (fuellogdatarow["ENDODOMETER"].ToString() != value.ToString(CultureInfo.CurrentCulture))
                {
                    lastodometerchangefield = "ENDODOMETER";
                    fuellogdatarow["ENDODOMETER"] = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the odometer value at the last fuel log.
        /// </summary>
        public float BeginOdometer
        {
            get
            {
                if (beginodometer > 0)
                {
                    return beginodometer;
                }
                else if (!(float.IsNaN(EndOdometer)) && !(float.IsNaN(OdometerChange)))
                {
                    return (float)Math.Round(EndOdometer - OdometerChange,1);
                }
                else
                {
                    return float.NaN;
                }
            }
            set
            {
                lastodometerchangefield = "BEGINODOMETER";
                beginodometer = value;
            }
        }
        /// <summary>
        /// Gets or sets the Price Per Unit for a fuel log entry.
        /// </summary>
        public string PriceUnit
        {
            get
            {
                return fuellogdatarow["PRICEUNIT"].ToString();
            }
            set
            {
                fuellogdatarow["PRICEUNIT"] = value;
            }
        }
        /// <summary>
        /// Gets or sets the total amount for this fuel log.
        /// </summary>
        public float Total
        {
            get
            {
                string fieldvalue = fuellogdatarow["TOTAL"].ToString();
                if (fieldvalue.Length > 0)
                {
                    return Convert.ToSingle(fieldvalue,CultureInfo.CurrentCulture);
                }
                else
                    return float.NaN;
            }
            set
            {
                if (fuellogdatarow["TOTAL"].ToString() != value.ToString(CultureInfo.CurrentCulture))
                {
                    fuellogdatarow["TOTAL"] = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the flag to indicate if the transaction was reimbursed in some manner.
        /// </summary>
        public int ReimbursementFlag
        {
            get
            {
                return Convert.ToInt32(fuellogdatarow["REIMBURSEMENTFLAG"].ToString(), CultureInfo.CurrentCulture);
            }
            set
            {
                fuellogdatarow["REIMBURSEMENTFLAG"] = value;
            }
        }
        /// <summary>
        /// Gets or sets the VehicleId that represents the vehicle for this fuel log.
        /// </summary>
        public int VehicleId
        {
            get
            {
                return Convert.ToInt32(fuellogdatarow["VEHICLE_ID"].ToString(), CultureInfo.CurrentCulture);
            }
            set
            {
                fuellogdatarow["VEHICLE_ID"] = value;
            }
        }
        /// <summary>
        /// Gets the fuel efficiency between this fuel log and the last, based on the
        /// OdometerChange and gallons/volume properties
        /// </summary>
        public decimal Efficiency
        {
            get
            {
                decimal  carryOverMiles = 0;
                decimal carryOverVolume = 0;

                if (!(fuellogdatarow[partialFillOdometerColumnName] == System.DBNull.Value))
                {
                    carryOverMiles = Convert.ToDecimal(fuellogdatarow[partialFillOdometerColumnName]);
                }
                if (!(fuellogdatarow[partialFillVolumeColumnName] == System.DBNull.Value))
                {
                    carryOverVolume = Convert.ToDecimal(fuellogdatarow[partialFillVolumeColumnName]);
                }
                
                if (float.IsNaN(OdometerChange) || float.IsNaN(Volume))
                {
                    return 0;
                }
                return Math.Round(FuelEfficiencyCalculator.GetEfficiencyValue( (decimal)OdometerChange + carryOverMiles, (decimal)Volume + carryOverVolume),1);
            }
        }
        /// <summary>
        /// Gets or sets the Driver_ID for this fuel log.
        /// </summary>
        public int Driver_ID
        {
            get
            {
                if (fuellogdatarow["DRIVER_ID"] == DBNull.Value)
                {
                    return -1;
                }
                else
                    return Convert.ToInt32(fuellogdatarow["DRIVER_ID"].ToString(), CultureInfo.CurrentCulture);
            }
            set
            {
                fuellogdatarow["DRIVER_ID"] = value;
            }
        }
        /// <summary>
        /// Gets or sets the FuelGrade_ID for this fuel log.
        /// </summary>
        public int FuelGrade_ID
        {
            get
            {
                if (fuellogdatarow["FUELGRADE_ID"] == DBNull.Value)
                {
                    return -1;
                }
                else
                    return Convert.ToInt32(fuellogdatarow["FUELGRADE_ID"].ToString(), CultureInfo.CurrentCulture);
            }
            set
            {
                fuellogdatarow["FUELGRADE_ID"] = value;
            }
        }
        /// <summary>
        /// Gets or sets the StateProvince_ID for this fuel log.
        /// </summary>
        public int StateProvince_ID
        {
            get
            {
                if (fuellogdatarow["STATEPROVINCE_ID"] == DBNull.Value)
                {
                    return -1;
                }
                else
                    return Convert.ToInt32(fuellogdatarow["STATEPROVINCE_ID"].ToString(), CultureInfo.CurrentCulture);
            }
            set
            {
                fuellogdatarow["STATEPROVINCE_ID"] = value;
            }
        }
        /// <summary>
        /// Gets or sets the Brand_ID for this fuel log.
        /// </summary>
        public int Brand_ID
        {
            get
            {
                if (fuellogdatarow["BRAND_ID"] == DBNull.Value)
                {
                    return -1;
                }
                else
                    return Convert.ToInt32(fuellogdatarow["BRAND_ID"].ToString(), CultureInfo.CurrentCulture);
            }
            set
            {
                fuellogdatarow["BRAND_ID"] = value;
            }
        }
        /// <summary>
        /// Gets or sets the IsBusinessExpense flag for this fuel log.
        /// </summary>
        public bool IsBusinessExpense
        {
            get
            {
                if (fuellogdatarow["ISBUSINESSEXPENSE"] == DBNull.Value)
                {
                    return true;
                }
                else
                    return Convert.ToInt32(fuellogdatarow["ISBUSINESSEXPENSE"].ToString(), CultureInfo.CurrentCulture) == 1;
            }
            set
            {
                fuellogdatarow["ISBUSINESSEXPENSE"] = Convert.ToInt32(value);
            }
        }
        /// <summary>
        /// Gets or sets the IsCompleteFillup flag for this fuel log.
        /// </summary>
        public bool IsCompleteFillUp
        {
            get
            {
                if (fuellogdatarow["ISCOMPLETEFILLUP"] == DBNull.Value)
                {
                    return true;
                }
                else
                    return Convert.ToInt32(fuellogdatarow["ISCOMPLETEFILLUP"].ToString(), CultureInfo.CurrentCulture) == 1;
            }
            set
            {
                fuellogdatarow["ISCOMPLETEFILLUP"] = Convert.ToInt32(value);
            }
        }
        /// <summary>
        /// Gets or sets the Notes for this fuel log.
        /// </summary>
        public string Notes
        {
            get
            {
                return fuellogdatarow["NOTES"].ToString();
            }
            set
            {
                fuellogdatarow["NOTES"] = value;
            }
        }

        void addCarryOverColumns()
        {
            if (!fuellogdatarow.Table.Columns.Contains(partialFillOdometerColumnName))
            {
                fuellogdatarow.Table.Columns.Add(partialFillOdometerColumnName);
                fuellogdatarow.Table.Columns[partialFillOdometerColumnName].DefaultValue = 0;
            }
            if (!fuellogdatarow.Table.Columns.Contains(partialFillVolumeColumnName))
            {
                fuellogdatarow.Table.Columns.Add(partialFillVolumeColumnName);
                fuellogdatarow.Table.Columns[partialFillVolumeColumnName].DefaultValue = 0;
            }
            if (!fuellogdatarow.Table.Columns.Contains("PRICEUNIT"))
            {
                fuellogdatarow.Table.Columns.Add("PRICEUNIT");
            }
        }

        /// <summary>
        /// Recalculates missing fuel log information if enough fields to calculate missing info exist.
        /// </summary>
        public void Recalculate()
        {
            try
            {
                if (!recalculating)
                {
                    recalculating = true;
                    if (!(float.IsNaN(BeginOdometer)) && !(float.IsNaN(EndOdometer)) && !(float.IsNaN(OdometerChange)))
                    {
                        float dummystart = BeginOdometer;
                        if (float.IsNaN(dummystart))
                        {
                            dummystart = 0;
                        }
                        switch (lastodometerchangefield)
                        {
                            case "BEGINODOMETER":
                                OdometerChange = EndOdometer - dummystart;
                                break;
                            case "ENDODOMETER":
                                OdometerChange = EndOdometer - dummystart;
                                break;
                            case "ODOMETERCHANGE":
                                EndOdometer = dummystart + OdometerChange;
                                break;
                        }
                    }
                    else
                    {
                        if (!(float.IsNaN(BeginOdometer)) && !(float.IsNaN(EndOdometer)))
                        {
                            OdometerChange = EndOdometer - BeginOdometer;
                        }
                        else if (!(float.IsNaN(BeginOdometer)) && !(float.IsNaN(OdometerChange)))
                        {
                            EndOdometer = BeginOdometer + OdometerChange;
                        }
                    }
                }
            }
            finally
            {
                recalculating = false;
            }
        }

        /// <summary>
        /// Gets the DataRow associated with this fuel log.
        /// </summary>
        public DataRow ToDataRow()
        {
            return fuellogdatarow;
        }
        /// <summary>
        /// Saves changes to a fuel log.
        /// </summary>
        public int Update()
        {
            Recalculate();
            foreach (DataColumn column in fuellogdatarow.Table.Columns)
            {
                // a value not entered (NaN) is saved empty, as it reads back
                if (fuellogdatarow[column] is float && float.IsNaN((float)fuellogdatarow[column])) fuellogdatarow[column] = DBNull.Value;
            }
            if (fuellogdataset == null)
            {
                fuellogdataset = new FuelLogDataSet();
                DataRow newFuelLogDataRow = fuellogdataset.Tables[0].NewRow();
                foreach (DataColumn fuelLogColumn in newFuelLogDataRow.Table.Columns)
                {
                    newFuelLogDataRow[fuelLogColumn.ColumnName] = fuellogdatarow[fuelLogColumn.ColumnName];
                }
            }
            Vehicle vehicle = new Vehicle(this.VehicleId);
            if (vehicle.ODOMETERREADING < EndOdometer)
            {
                VEHICLE.UpdateOdometer(this.VehicleId, this.EndOdometer);
            }
            return FuelLogDataSet.Update(ToDataRow());
        }

        /// <summary>
        /// Removes the DataRow associated with this fuel log.
        /// </summary>
        public void Remove()
        {
            FuelLogDataSet.Remove(ToDataRow());
        }
        #region Object Overridden Methods
        /// <summary>
        /// Compares a fuel log to another type, to compare base on a the fuel log's Id.
        /// </summary>
        /// <param name="obj">The other object to compare against.</param>
        public override bool Equals(object obj)
        {
            try
            {
                FuelLog fuelLog = (FuelLog)obj;
                if (fuelLog != null)
                {
                    return FuelLogId.Equals(fuelLog.FuelLogId);
                }
            }
            catch (InvalidCastException)
            {
                return false;
            }
            return false;
        }
        public override int GetHashCode()
        {
            return FuelLogId.GetHashCode();
        }
        #endregion
        #region IDisposable Members
        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        #endregion

        

    }
}
