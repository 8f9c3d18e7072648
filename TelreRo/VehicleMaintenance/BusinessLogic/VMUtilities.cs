using System;
using System.Data;

using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Miscellaneous functions that are commonly used throughout the Vehicle Manager application.
	/// </summary>
	public static class VMUtilities
	{
		/// <summary>
		/// Takes an initial value and returns a value that is within the specified limits.
		/// </summary>
		/// <remarks>If the initial value is outside the limits, returns the nearest limit.</remarks>
		/// <param name="InitialValue">Value that might be outside the allowable limits.</param>
		/// <param name="MinimumValue">Lower limit of the boundaries.</param>
		/// <param name="MaximumValue">Upper limit of the boundaries.</param>
		/// <returns>Bounded value.</returns>
		public static decimal BoundedDecimalValue(decimal InitialValue, decimal MinimumValue, decimal MaximumValue)
		{
			// Equal limits are allowed and pin the result to that single value; only a reversed
			// range throws.
			if (MinimumValue > MaximumValue)
			{
				throw new ApplicationException("Minimum value must be less than or equal to maximum value");
			}
			
			// Example: (7, 0, 5) returns 5, (-2, 0, 5) returns 0, (3, 0, 5) returns 3.
			if (InitialValue < MinimumValue)
			{
				return MinimumValue;
			}
			else if(InitialValue > MaximumValue)
			{
				return MaximumValue;
			}
            return InitialValue;
		}

		/// <summary>
		/// Takes an initial date value and returns a value that is within the specified limits.
		/// </summary>
		/// <remarks>If the initial value is outside the limits, returns the nearest limit.</remarks>
		/// <param name="InitialValue">Value that might be outside the allowable limits.</param>
		/// <param name="MinimumValue">Lower limit of the boundaries.</param>
		/// <param name="MaximumValue">Upper limit of the boundaries.</param>
		/// <returns>Bounded value.</returns>
		public static DateTime BoundedDateValue(DateTime InitialValue, DateTime MinimumValue, DateTime MaximumValue)
		{
			if (MinimumValue > MaximumValue)
			{
				throw new ApplicationException("Minimum value must be less than or equal to maximum value");
			}
			
			// Comparison uses the full DateTime, so the time of day counts: 10:00 on the maximum
			// date is clamped back to the maximum.
			if (InitialValue < MinimumValue)
			{
				return MinimumValue;
			}
			else if(InitialValue > MaximumValue)
			{
				return MaximumValue;
			}
            return InitialValue;
		}

		/// <summary>
		/// Adds a column to a data table that is a calculated fuel efficiency based on odometer and volume.
		/// </summary>
		/// <param name="FuelDataTable">Datatable to add column to.</param>
		/// <param name="NewColumnName">Name of new column to add.</param>
		/// <param name="OdometerColumnName">Name of column containing odometer.</param>
		/// <param name="VolumeColumnName">Name of column containing volume.</param>
		/// <param name="CarryOverOdometerColumnName">Name of column containing carry over odometer.</param>
		/// <param name="CarryOverVolumeColumnName">Name of column containing carry over volume.</param>
		/// <param name="CompleteFillFlagColumnName">Name of column containing flag whether fill is complete.</param>
		public static void AddFuelEfficiencyColumnToDataTable(DataTable FuelDataTable, string NewColumnName, string OdometerColumnName, string VolumeColumnName, string CarryOverOdometerColumnName, string CarryOverVolumeColumnName, string CompleteFillFlagColumnName)
		{
			// An existing column of that name is reused and overwritten. A new one is added with
			// no type, so it is a string column and can hold both the numbers and "N/A".
			if (!FuelDataTable.Columns.Contains(NewColumnName))
			{
				FuelDataTable.Columns.Add(NewColumnName);
			}

			foreach (DataRow dr in FuelDataTable.Rows)
			{
                // The flag is compared as text, so only a value whose string form is exactly "1"
                // counts as a complete fill.
                if (dr[CompleteFillFlagColumnName].ToString() == "1")
                {
                    // Carry-over values are added before dividing. Example: odometer 300 +
                    // carry-over 50 = 350 and volume 10 + 4 = 14 give 25.0. Convert.ToDecimal
                    // throws on DBNull or empty text, so complete-fill rows need all four values.
                    dr[NewColumnName] = getFuelEfficiency(
                                                    Convert.ToDecimal(dr[OdometerColumnName]) + Convert.ToDecimal(dr[CarryOverOdometerColumnName]),
                                                    Convert.ToDecimal(dr[VolumeColumnName].ToString()) + Convert.ToDecimal(dr[CarryOverVolumeColumnName].ToString()));
                }
                else
                {
                    dr[NewColumnName] = "N/A";
                }
			}
		}

		/// <summary>
		/// Gets fuel efficiency based on distance and volume.
		/// </summary>
		/// <param name="distance">Distance traveled.</param>
		/// <param name="volume">Volume of fuel used.</param>
		/// <returns>Distance over volume.</returns>
		private static decimal getFuelEfficiency(decimal distance, decimal volume)
		{
			// Both inputs are passed through static members, so they must be set in this order,
			// right before GetEfficiencyValue.
			TelreRo.VehicleMaintenance.FuelEfficiencyCalculator.Distance = distance;
			TelreRo.VehicleMaintenance.FuelEfficiencyCalculator.Volume = volume;
			// Decimal Math.Round rounds halves to even: 25.05 becomes 25.0 and 25.15 becomes 25.2.
			return Math.Round(TelreRo.VehicleMaintenance.FuelEfficiencyCalculator.GetEfficiencyValue(), 1);
		}
	}
}
