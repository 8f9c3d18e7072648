using System.Linq;
using TelreRo.VehicleMaintenance.BusinessLogic;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// Business logic for handling any fuel efficiency calculation
    /// </summary>
    public static class FuelEfficiencyCalculator
    {
        /// <summary>
        /// Starts from the default units so the conversions have non-null units before any caller
        /// sets them.
        /// </summary>
        static FuelEfficiencyCalculator()
        {
            VolumeUnit = UnitOfMeasure.DefaultVolumeUnit;
            DistanceUnit = UnitOfMeasure.DefaultOdometerUnit;
            EfficiencyUnit = UnitOfMeasure.DefaultEfficiencyUnit;
        }
        /// <summary>
        /// Gets or sets the distance travelled from the last point of reference - usually the last fill up stop
        /// </summary>
        public static decimal Distance { get; set; }

        /// <summary>
        /// Gets or sets the volume of fuel used from the last point of reference - usually the last fill up stop
        /// </summary>
        public static decimal Volume { get; set; }

        /// <summary>
        /// Gets or sets the distance unit - it contains much more than just odometer units, its used to calculate
        /// either a distance based fuel efficiency or a consuption based volume efficiency calculation
        /// </summary>
        public static UnitOfMeasure DistanceUnit { get; set; }

        /// <summary>
        /// Gets or sets the unit of volume for consumation - gallons, liters, hours, etc
        /// </summary>
        public static UnitOfMeasure VolumeUnit { get; set; }

        /// <summary>
        /// Gets or sets the unit of measure for efficiency - the main result of volume divided by distance or the reverse
        /// </summary>
        public static UnitOfMeasure EfficiencyUnit { get; set; }

        /// <summary>
        /// Converts Volume to litres using VolumeUnit.Description, e.g. 10 US Gallons gives 37.853.
        /// Any other description returns -1, as do the other converters.
        /// </summary>
        private static decimal GetLiters()
        {
            switch (VolumeUnit.Description)
            {
                case "Litres":
                    return Volume;
                case "US Gallons":
                    return 3.7853M * Volume;
                case "UK Gallons":
                    return 4.55M * Volume;
            }
            return -1;
        }

        private static decimal GetUsGallons()
        {
            switch (VolumeUnit.Description)
            {
                case "Litres":
                    return 0.264172052358148M * Volume;
                case "US Gallons":
                    return Volume;
                case "UK Gallons":
                    // 10 UK Gallons gives 12 US Gallons. These factors are rounded, so converting
                    // one way and back need not return the original value.
                    return 1.2M * Volume;
            }
            return -1;
        }

        private static decimal GetImperialGallons()
        {
            switch (VolumeUnit.Description)
            {
                case "Litres":
                    return 0.22M * Volume;
                case "US Gallons":
                    return 0.83M * Volume;
                case "UK Gallons":
                    return Volume;
            }
            return -1;
        }

        private static decimal GetMiles()
        {
            switch (DistanceUnit.Description)
            {
                case "Miles":
                    return Distance;
                case "Kilometres":
                    // 100 Kilometres gives about 62.14 miles.
                    return 0.621371192M * Distance;
            }
            return -1;
        }

        private static decimal GetKilometers()
        {
            switch (DistanceUnit.Description)
            {
                case "Miles":
                    // 100 Miles gives about 160.93 kilometres.
                    return 1.609344M * Distance;
                case "Kilometres":
                    return Distance;
            }
            return -1;
        }

        #region MPG
        /// <summary>
        /// Returns MPG as US Gallons
        /// </summary>
        public static decimal GetMPGUS()
        {
            decimal usgallons = GetUsGallons();
            // Decimal division by zero throws, so no fuel returns 0 instead. The other ratio
            // methods below guard their divisors the same way.
            if (usgallons == 0)
                return 0;
            return GetMiles() / usgallons;
        }

        /// <summary>
        /// Returns MPG as UK Gallons
        /// </summary>
        public static decimal GetMPGUK()
        {
            decimal ukgallons = GetImperialGallons();
            if (ukgallons == 0)
                return 0;
            return GetMiles() / ukgallons;
        }
        #endregion

        #region KPL
        /// <summary>
        /// Returns KPL
        /// </summary>
        public static decimal GetKPL()
        {
            decimal liters = GetLiters();
            if (liters == 0)
                return 0;
            return GetKilometers() / liters;
        }

        /// <summary>
        /// Returns KPG - US Gallons
        /// </summary>
        public static decimal GetKPGUS()
        {
            decimal usgallons = GetUsGallons();
            if (usgallons == 0)
                return 0;
            return GetKilometers() / usgallons;
        }

        /// <summary>
        /// Returns KPG - UK Gallons
        /// </summary>
        public static decimal GetKPGUK()
        {
            decimal ukgallons = GetImperialGallons();
            if (ukgallons == 0)
                return 0;
            return GetKilometers() / ukgallons;
        }
        #endregion

        #region LitresPer
        /// <summary>
        /// Returns Litres per 100 Km
        /// </summary>
        public static decimal GetLPer100KM()
        {
            decimal km = GetKilometers();
            if (km == 0)
                return 0;
            // Example: 500 km on 40 L gives 40 / (500 / 100) = 8 L per 100 km.
            return GetLiters() / (km / 100);
        }

        /// <summary>
        /// Returns Miles/Litre
        /// </summary>
        public static decimal GetMilesPerLitre()
        {
            decimal liters = GetLiters();
            if (liters == 0)
                return 0;
            // The second GetLiters call returns the same value as liters, which is already known
            // to be non-zero.
            return GetMiles() / GetLiters();
        }
        #endregion

        #region GPH
        /// <summary>
        /// Gets Gallons per Hour - assumes the hour distance unit is active
        /// </summary>
        public static decimal GetGPH()
        {
            decimal gph = GetUsGallons();
            // Here Distance holds hours, or acres, rather than a distance. Example: 20 US gallons
            // over 4 hours gives 5.
            if (gph == 0 || Distance == 0)
                return 0;
            else
                return gph / Distance;
        }
        /// <summary>
        /// Gets UK Gallons per Hour - assumes the hour distance unit is active
        /// </summary>
        public static decimal GetUKGPH()
        {
            decimal uk = GetImperialGallons();
            if (uk == 0 || Distance == 0)
                return 0;
            else
                return uk / Distance;
        }

        /// <summary>
        /// Gets Litre per Hour - assumes the hour distance unit is active
        /// </summary>
        public static decimal GetLPH()
        {
            decimal ltr = GetLiters();
            if (ltr == 0 || Distance == 0)
                return 0;
            else
                return ltr / Distance;
        }
        #endregion

        /// <summary>
        /// Get efficiency value for the given distance and volume. The distance unit can either be
        /// a miles/kilometers distance based method or a hours/acres volume (ie gph, lph, etc).
        /// The result will be converted to the final efficiency unit which can again be either distance
        /// based (per mpf or related) or volume based (ie usgph, lph, etc)
        /// </summary>
        public static decimal GetEfficiencyValue()
        {
            // Hours and Acres are routed by the volume unit alone, and EfficiencyUnit is ignored.
            // An unmatched volume unit falls through to the efficiency switch below.
            if (DistanceUnit.Description == "Hours" || DistanceUnit.Description == "Acres")
            {
                switch (VolumeUnit.Description)
                {
                    case "Litres":
                        return GetLPH();
                    case "US Gallons":
                        return GetGPH();
                    case "UK Gallons":
                        return GetUKGPH();
                }
            }

            switch (EfficiencyUnit.Description)
            {
                case "Miles Per US Gallon":
                    return GetMPGUS();
                case "Miles Per UK Gallon":
                    return GetMPGUK();
                case "Kilometres Per US Gallon":
                    return GetKPGUS();
                case "Kilometres Per UK Gallon":
                    return GetKPGUK();
                case "Miles Per Litre":
                    return GetMilesPerLitre();
                case "Kilometres Per Litre":
                    return GetKPL();
                case "Litres Per 100 Kilometres":
                    return GetLPer100KM();
            }

            // Returned when EfficiencyUnit matches none of the descriptions above.
            return -1;
        }

        /// <summary>
        /// Get efficiency value for the given distance and volume
        /// </summary>
        public static decimal GetEfficiencyValue(decimal DistanceTravelled, decimal VolumeUsed)
        {
            // Both values are stored in shared static properties, so they stay in place for every
            // later call.
            Distance = DistanceTravelled;
            Volume = VolumeUsed;
            return GetEfficiencyValue();
        }

        /// <summary>
        /// Updates the default distance/efficiency units for consumatin and date unit calculations
        /// </summary>
        /// <param name="OdometerUnit">Odometer unit or date based unit</param>
        /// <param name="DefaultEfficiencyUnit">Efficiency unit mesure - this may change based on the odometer/date unit and is returned</param>
        public static void UpdateEfficiencyUnit(UnitOfMeasure OdometerUnit, UnitOfMeasure DefaultEfficiencyUnit)
        {
            // Only the distance unit changes here; VolumeUnit has to be set beforehand because the
            // switches below read it.
            DistanceUnit = OdometerUnit;
            // temp is a new object, so renaming it below does not alter the caller's
            // DefaultEfficiencyUnit.
            var temp = new UnitOfMeasure("Efficiency", DefaultEfficiencyUnit.Description);

            // For Hours or Acres, the efficiency becomes a volume per hour or per acre. An
            // unmatched volume unit keeps the default description.
            if (OdometerUnit.Description == "Hours")
            {
                switch (VolumeUnit.Description)
                {
                    case "US Gallons":
                        temp.Description = "US Gallons Per Hour";
                        temp.Symbol = "GPH";
                        break;
                    case "UK Gallons":
                        temp.Description = "UK Gallons Per Hour";
                        temp.Symbol = "GPH";
                        break;
                    case "Litres":
                        temp.Description = "Litres Per Hour";
                        temp.Symbol = "LPH";
                        break;
                }
            }

            if (OdometerUnit.Description == "Acres")
            {
                switch (VolumeUnit.Description)
                {
                    case "US Gallons":
                        temp.Description = "US Gallons Per Acre";
                        temp.Symbol = "GPA";
                        break;
                    case "UK Gallons":
                        temp.Description = "UK Gallons Per Acre";
                        temp.Symbol = "GPA";
                        break;
                    case "Litres":
                        temp.Description = "Litres Per Acre";
                        temp.Symbol = "LPA";
                        break;
                }
            }

            // EfficiencyUnit is replaced on every call, even when neither Hours nor Acres applied.
            EfficiencyUnit = temp;
        }
    }
}
