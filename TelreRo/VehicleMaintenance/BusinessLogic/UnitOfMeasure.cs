using System;
using System.Data;
using System.Linq;

using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Provides abstract representation and functionality for a unit of measure.
	/// </summary>
	public class UnitOfMeasure : IDisposable
	{
		/// <summary>
		/// Per-instance row data. The four static fields below cache one default unit per type and
		/// are shared by every caller.
		/// </summary>
		UnitOfMeasureDataSet unitofmeasuredataset;
		DataRow unitofmeasuredatarow;
		private static UnitOfMeasure defaultvolumeunit;
		private static UnitOfMeasure defaultodometerunit;
		private static UnitOfMeasure defaultefficiencyunit;
		private static UnitOfMeasure defaultcurrencyunit;

		public UnitOfMeasure()
		{
			unitofmeasuredataset = new UnitOfMeasureDataSet();

			this.unitofmeasuredatarow = this.unitofmeasuredataset.Tables[0].NewRow();
		}

		/// <summary>
		/// Loads the first row matching both type and description. No match throws
		/// ApplicationException, whose message carries the query text and database file details.
		/// </summary>
		public UnitOfMeasure(string unitType, string unitDescription)
		{
			string tableName = "UNITOFMEASURE";
			string typeField = "TYPE";
			string descriptionField = "DESCRIPTION";

			string SQLCommand = "SELECT * FROM \"" + tableName + "\" WHERE \"" + typeField + "\" = '" + escapeSqlLiteral(unitType) + "' AND  \"" + descriptionField + "\" = '" + escapeSqlLiteral(unitDescription) + "'";

			DataTable unitOfMeasureTable = DirectDatabaseAccess.GetDataTable(SQLCommand);
			if (unitOfMeasureTable.Rows.Count > 0)
			{
				this.unitofmeasuredatarow = unitOfMeasureTable.Rows[0];
			}
			else
			{
				throw new ApplicationException("Exception in unit of measure ctor: " + SQLCommand + Environment.NewLine + databaseFileInformation);
			}
		}

		/// <summary>
		/// Escapes a value for use inside a quoted SQL string literal.
		/// </summary>
		private static string escapeSqlLiteral(string value)
		{
			if (value == null)
			{
				return string.Empty;
			}
			// Doubles each single quote so the value stays inside the quoted literal; for example,
			// O'Neil becomes O''Neil. Null becomes an empty literal.
			return value.Replace("'", "''");
		}
		
		/// <summary>
		/// Gets information about the database connection.
		/// </summary>
		/// <remarks>Useful to get more information when an error occurs.</remarks>
		private string databaseFileInformation
		{
			// Diagnostic text only. If the file is missing, reading Length throws, and the catch
			// returns the empty string built so far.
			get
			{
				string rtn = string.Empty;
				string databaseFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\VEHICLEMANAGER\VEHICLEDATA.VDB";
				
				try
				{
					System.IO.FileInfo f = new System.IO.FileInfo(databaseFile);
					if (f.Exists)
					{
						rtn += "Database file exists.";
					}
					rtn += " File Size: " + f.Length.ToString();

					return rtn;
				}
				catch
				{
					return rtn;
				}
			}
		}

        public string WindowsDefaultCurrencySymbol
        {
            get
            {
                try
                {
                    // Follows the current thread culture, so the symbol can differ between users
                    // and threads. Any failure yields an empty string.
                    return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }
        
        public int UnitId
		{
			get
			{
				// An empty or DBNull column reads as 0, so a unit built from NewRow reports id 0.
				if (unitofmeasuredatarow["UNITID"].ToString().Length > 0)
					return Convert.ToInt32(unitofmeasuredatarow["UNITID"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
				else
					return 0;
			}
			set
			{
				unitofmeasuredatarow["UNITID"] = value;
			}
		}

		public string UnitType
		{
			get
			{
				return unitofmeasuredatarow["TYPE"].ToString();
			}
			set
			{
				unitofmeasuredatarow["TYPE"] = value;
			}
		}

		public string Description
		{
			get
			{
				return unitofmeasuredatarow["DESCRIPTION"].ToString();
			}
			set
			{
				unitofmeasuredatarow["DESCRIPTION"] = value;
			}
		}

		public bool Default
		{
			get
			{
				// Only the exact text "1" counts as true. The setter stores the integers 1 and 0.
				if (unitofmeasuredatarow["DEFAULT"].ToString() == "1")
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (value == true)
				{
					unitofmeasuredatarow["DEFAULT"] = 1;
				}
				else
				{
					unitofmeasuredatarow["DEFAULT"] = 0;
				}
			}
		}

		public string Symbol
		{
			get
			{
                // The "Windows Default" currency unit ignores its stored SYMBOL and uses the
                // culture symbol. The setter still writes the column.
                if (this.UnitType == "Currency" && this.Description == "Windows Default")
                {
                    return this.WindowsDefaultCurrencySymbol;
                }
				else
                    return unitofmeasuredatarow["SYMBOL"].ToString();
			}
			set
			{
				unitofmeasuredatarow["SYMBOL"] = value;
			}
		}
		
		/// <summary>
		/// Gets value that can be used to display a unit of measure in a text box.
		/// </summary>
		public string DisplayValue
		{
			get
			{
				// For example, "Litres (L)". A culture-driven currency unit shows the current
				// culture's symbol.
				return this.Description + " (" + this.Symbol + ")";
			}
		}
		
		/// <summary>
		/// Gets currency formatting string.  Use with ToString() function.
		/// </summary>
		public static string CurrencyFormatString
		{
			get
			{
                // Depends on a currency unit flagged as default, since DefaultCurrencyUnit stays
                // null when none is. A symbol "R" gives "{0:R0.00}", with the symbol copied
                // literally before the number.
                if (UnitOfMeasure.DefaultCurrencyUnit.Description == "Windows Default")
                {
                    return "{0:C}";
                }
                else
                    return "{0:" + UnitOfMeasure.DefaultCurrencyUnit.Symbol + "0.00}";
			}
		}

		/// <summary>
		/// Returns the unit of measure as a datarow that can be inserted into a DataTable.
		/// </summary>
		public DataRow ToDataRow()
		{
			return unitofmeasuredatarow;
		}

		/// <summary>
		/// Updates the default units for a specified unit of measure type.
		/// </summary>
		/// <param name="UnitType">Type of unit of measure to update.</param>
		public static void RefreshDefaultUnits(string UnitType)
		{
			UnitOfMeasureCollection unitsofmeasure = new UnitOfMeasureCollection(UnitType);

			RefreshDefaultUnits(UnitType, unitsofmeasure);
		}

		/// <summary>
		/// Updates the default units for a specified unit of measure type.
		/// </summary>
		/// <param name="UnitType">Type of unit of measure to update.</param>
		/// <param name="Units">Collection of units of measure to select from.</param>
		public static void RefreshDefaultUnits(string UnitType, UnitOfMeasureCollection Units)
		{
			// Branches on the UnitType argument, not on each unit's own type. If several units are
			// flagged default, the last one in the collection wins. An unrecognised type caches
			// nothing.
			foreach (UnitOfMeasure unit in Units)
			{
				switch(UnitType)
				{
					case "Volume":
						if (unit.Default == true)
						{
							defaultvolumeunit = unit;
						}
						break;
					case "Odometer":
						if (unit.Default == true)
						{
							defaultodometerunit = unit;
						}
						break;
					case "Efficiency":
						if (unit.Default == true)
						{
							defaultefficiencyunit = unit;
						}
						break;
					case "Currency":
						if (unit.Default == true)
						{
							defaultcurrencyunit = unit;
						}
						break;
				}
			}
		}

		/// <summary>
		/// Sets the default unit of measure.
		/// </summary>
		/// <param name="Units">Collection of units of measure to set the defaults from.</param>
		public static void InitializeDefaultUnits(UnitOfMeasureCollection Units)
		{
			// Unlike RefreshDefaultUnits, this branches on each unit's own type, so one mixed
			// collection can set all four defaults.
			foreach (UnitOfMeasure unit in Units)
			{
				if (unit.Default == true)
				{
					switch(unit.UnitType)
					{
						case "Volume":
							defaultvolumeunit = unit;
							break;
						case "Odometer":
							defaultodometerunit = unit;
							break;
						case "Efficiency":
							defaultefficiencyunit = unit;
							break;
						case "Currency":
							defaultcurrencyunit = unit;
							break;
					}
				}
			}
		}

		/// <summary>
		/// Gets the default unit of measure for volume.
		/// </summary>
		public static UnitOfMeasure DefaultVolumeUnit
		{
			get
			{
				// Loaded lazily. If no unit of this type is flagged default, the field stays null
				// and every access queries again.
				if (defaultvolumeunit == null)
				{
					RefreshDefaultUnits("Volume");
				}
				return defaultvolumeunit;
			}
		}

		/// <summary>
		/// Gets the default unit of measure for odometer.
		/// </summary>
		public static UnitOfMeasure DefaultOdometerUnit
		{
			get
			{
				if (defaultodometerunit == null)
				{
					RefreshDefaultUnits("Odometer");
				}
				return defaultodometerunit;
			}
			// Replaces only the cache. Nothing is written to the database.
			set
			{
				defaultodometerunit = value;
			}
		}

		/// <summary>
		/// Gets the default unit of measure for efficiency.
		/// </summary>
		public static UnitOfMeasure DefaultEfficiencyUnit
		{
			get
			{
				if (defaultefficiencyunit == null)
				{
					RefreshDefaultUnits("Efficiency");
				}
				return defaultefficiencyunit;
			}
		}

		/// <summary>
		/// Gets the default unit of measure for currency.
		/// </summary>
		public static UnitOfMeasure DefaultCurrencyUnit
		{
			get
			{
				if (defaultcurrencyunit == null)
				{
					RefreshDefaultUnits("Currency");
				}
				return defaultcurrencyunit;
			}
		}

		/// <summary>
		/// Sets this unit of measure as the default for its type.
		/// </summary>
		public void SetAsDefault()
		{
			// Create collection of all units of measure for this unit's type.
			UnitOfMeasureDataSet ds = new UnitOfMeasureDataSet(this.UnitType);

			// Store this unit as the default for its type.
			UnitOfMeasureDataSet.SetDefaultUnitValue(this.UnitType, this.Description);

			// Update the cached default unit.
			switch(this.UnitType)
			{
				// The database is updated first, then the caches. Volume and efficiency defaults
				// are also pushed to FuelEfficiencyCalculator so its units stay in step.
				case "Volume":
					defaultvolumeunit = this;
					FuelEfficiencyCalculator.VolumeUnit = this;
					break;
				case "Odometer":
					defaultodometerunit = this;
					break;
				case "Efficiency":
					defaultefficiencyunit = this;
					FuelEfficiencyCalculator.UpdateEfficiencyUnit(FuelEfficiencyCalculator.DistanceUnit, this);
					break;
				case "Currency":
					defaultcurrencyunit = this;
					break;
				default:
					break;
			}
		}

		#region Framework overrides

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">Object to compare with the current Object.</param>
		/// <returns>True if the specified Object is equal to the current Object; 
		/// otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			try
			{
				// Requires the exact same runtime type, so a subclass never equals a base
				// instance. Equality is by UnitId, so unsaved units (id 0) are equal to one
				// another.
				if (obj == null || this.GetType() != obj.GetType()) return false;
				UnitOfMeasure objUnitOfMeasure = (UnitOfMeasure)obj;
				if (obj != null)
				{
					return (this.UnitId.Equals(objUnitOfMeasure.UnitId));
				}
			}
			catch (InvalidCastException)
			{
				return false;
			}
			return false;
		}
		
		/// <summary>
		/// The method returns the string that is used to represent the object in the lists.  Only the description field is returned.
		/// </summary>
		/// <returns>Read-only string of value in the description field.</returns>
		public override string ToString()
		{
			return this.Description;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// Take the Unit Id as the hash code.
			return this.UnitId.GetHashCode();
		}
		
		#endregion

		#region unmanaged code

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		// This Dispose method will be called by GC if this is cleaned up outside normal dispose method calls which will call this Dispose method directly (disposing = true) so that normal clean-up will occur.
		protected virtual
			void Dispose(bool disposing)
		{
			// From the finalizer nothing is released, since the dataset may already have been
			// finalized.
			if (disposing)
			{
				unitofmeasuredataset?.Dispose();
			}
		}

		// This finalizer is called when Garbage collection occurs, but only if the IDisposable.Dispose method doesn't get called (e.g. caller forgot to call Dispose).

		~UnitOfMeasure()
		{
			Dispose(false);
		}
		#endregion
	}
}
