using System;
using System.Collections;
using System.Data;
using TelreRo.Common.BLL;
using TelreRo.Common;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// the extension class for the VEHICLE table
	/// </summary>
	public class VEHICLE : DAL._VEHICLE
	{
		#region Custom Business Methods

		private string validationErrors;
		/// <summary>
		/// The first entry, "Miles", is used when ODOMETERUNIT is empty.
		/// </summary>
		private string[] odometerUnits = { "Miles", "Hours", "Kilometres", "Acres" };

		/// <summary>
		/// Both tables map VEHICLEID to the value and stay empty until InitializeUniqueNumberList
		/// runs, in which case every duplicate check passes.
		/// </summary>
		private Hashtable VINumbers = new Hashtable();
		private Hashtable VehicleNumbers = new Hashtable();

        public static event EventHandler OdometerUpdated;

        public VEHICLE()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

		/// <summary>
		/// When we access the DriverOperator on this vehicle, we will fetch the driver operator from 
		/// the personnel table based on the personnel ID of this vehicle.  This avoids an additional
		/// query just to get the firstname/lastname etc..
		/// </summary>
		public PERSONNELVIEW DriverOperator
		{
			get
			{
				if (this.IsColumnNull("PERSONNEL_ID"))
				{
					// There is no related driver/operator, so don't 
					// try to fetch one or it'll throw..
					return new PERSONNELVIEW();
				}
                PERSONNELVIEW driverOperator = new PERSONNELVIEW();
				driverOperator.Where.PERSONNELID.Value = this.PERSONNEL_ID;
				driverOperator.Where.PERSONNELID.Operator = WhereParameter.Operand.Equal;
				driverOperator.Query.Load();

				return driverOperator;
			}
		}

		#endregion

		/// <summary>
		/// Columns such as TypeID and DeptID are optional.  If they are null, 
		/// let them see -1 rather than an exception
		/// </summary>
		public override int TYPE_ID
		{
			get
			{
				// -1 means null here; assigning -1 stores -1, not null.
				if (this.IsColumnNull("TYPE_ID"))
				{
					return -1;
				}
				return base.TYPE_ID;
			}
			set
			{
				base.TYPE_ID = value;
			}
		}

		public override int DEPT_ID
		{
			get
			{
				if (this.IsColumnNull("DEPT_ID"))
				{
					return -1;
				}
				return base.DEPT_ID;
			}
			set
			{
				base.DEPT_ID = value;
			}
		}

		#region Save wrapper to let listeners know when the odometer reading changed
		public override void Save()
		{
            bool OdoUpdated = false;

            // Only added or modified rows are checked, so deleted rows never raise
            // OdometerUpdated.
            if ((DataRow.RowState == DataRowState.Added) 
                || (DataRow.RowState == DataRowState.Modified))
            {
                // Checked before base.Save, while the row still carries its pending state.
                OdoUpdated = TelreRo.Common.Utilities.DataColumnChanged(DataRow, "ODOMETERREADING");
            }

            base.Save();

            if (OdoUpdated)
            {
                if (OdometerUpdated != null)
                {
                    // Static event; the sender is the saved VEHICLE.
                    OdometerUpdated(this, null);
                }
            }
		}
		#endregion

		/// <summary>
		/// Given the ID of a particular vehicle, this method will fetch the current odometer reading.
		/// </summary>
		/// <param name="VehicleID"></param>
		public static float GetCurrentOdometer(int VehicleID)
		{
			float OdometerReading = 0;

			VEHICLE Vehicle = new VEHICLE();
			// Loads only the reading column; 0 is returned when no vehicle matches.
			Vehicle.Query.AddResultColumn("ODOMETERREADING");
			Vehicle.Where.VEHICLEID.Value = VehicleID;
			Vehicle.Where.VEHICLEID.Operator = WhereParameter.Operand.Equal;

			if (Vehicle.Query.Load())
			{
				OdometerReading = Vehicle.ODOMETERREADING;
			}

			return OdometerReading;
		}

		/// <summary>
		/// Given the ID of a particular vehicle, this method will fetch the current odometer reading, update, and save the 
		/// odometer reading.
		/// </summary>
		/// <param name="VehicleID"></param>
		public static void UpdateOdometer(int VehicleID, float NewOdometerValue)
		{
			VEHICLE Vehicle = new VEHICLE();

			// Unknown ids are ignored. Saving through the override lets OdometerUpdated fire.
			if (Vehicle.LoadByPrimaryKey(VehicleID))
			{
				Vehicle.ODOMETERREADING = NewOdometerValue;
				Vehicle.Save();
			}
		}


		/// <summary>
		/// First call this method to populate the hashtable of existing VINs, then call SaveWithDataVAlidation to error on dupe data
		/// </summary>
		public void InitializeUniqueNumberList()
		{
			// Cleared first so a second call rebuilds from the current table.
			this.VINumbers.Clear();
			this.VehicleNumbers.Clear();

			VEHICLE Vehicle = new VEHICLE();
			Vehicle.Query.AddResultColumn("VEHICLEID");
			Vehicle.Query.AddResultColumn("VIN");
			Vehicle.Query.AddResultColumn("VEHICLENUMBER");

			// Loads every vehicle, with no filter.
			if (Vehicle.Query.Load())
			{
				do
				{
					this.VINumbers.Add(Vehicle.VEHICLEID, Vehicle.VIN);
					// Hashtable.Add throws if a VEHICLEID repeats.
					this.VehicleNumbers.Add(Vehicle.VEHICLEID, Vehicle.VEHICLENUMBER);
				} while (Vehicle.MoveNext());
			}
		}

		/// <summary>
		/// Use this for save method if you want to check data before you save it.
		/// </summary>
		public void SaveWithDataValidation()
		{
			// Reset per call so messages from earlier calls do not carry over. This method saves
			// through base.Save, not this class's Save, so OdometerUpdated is not raised here.
			this.validationErrors = "";

			// If we detected any validation errors, throw an exception.
			if (!this.validateData())
			{
				// On failure nothing is saved and the message lists the failed checks.
				throw new ApplicationException(this.validationErrors);
			}

			// Default save wasn't completed so do it here
			base.Save();

			// Also update our index with the updated saved values (includes auto generated IDs so we need
			// to do it after the save only)
			if (!this.VINumbers.Contains(this.VEHICLEID))
			{
				this.VINumbers.Add(this.VEHICLEID, this.VIN);
			}
			else
			{
				this.VINumbers[this.VEHICLEID] = this.VIN;
			}

			if (!this.VehicleNumbers.Contains(this.VEHICLEID))
			{
				this.VehicleNumbers.Add(this.VEHICLEID, this.VEHICLENUMBER);
			}
			else
			{
				this.VehicleNumbers[this.VEHICLEID] = this.VEHICLENUMBER;
			}
		}

		#region Data type checks
		/// <summary>
		/// This is a client side pre-check for business rules.
		/// This method should be kept in sync with the server data rules (PKs, etc.)
		/// </summary>
		private bool validateData()
		{
			// -1 marks a row with no VEHICLEID yet, so the duplicate checks treat it as a new
			// vehicle.
			int ID = -1;

			// a missing odometer reading defaults to 0
			if (this.IsColumnNull("ODOMETERREADING"))
			{
				// Written into the row itself, so the saved record gets 0.
				this.ODOMETERREADING = 0;
			}

			if (!this.IsColumnNull("VEHICLEID"))
			{
				ID = this.VEHICLEID;
			}

			// Short-circuits: if the odometer unit fails, the VIN and vehicle number are not
			// checked, so only that message is reported.
			return
				this.validateOdometerUnit() &&
				this.validateVIN(ID, this.VIN) &&
				this.validateVehicleNumber(ID, this.VEHICLENUMBER);
		}

		private bool validateVIN(int VehicleID, string VINToAdd)
		{
			// Empty VINs are never checked, so many vehicles may have none.
			if (String.IsNullOrEmpty(VINToAdd))
			{
				return true;
			}

			bool success = false;
			string existingVIN = String.Empty;

			// Example: vehicle 7 has "A", vehicle 8 has "B". Saving 7 with "A" or "C" passes, 7
			// with "B" fails, and a new vehicle with "A" fails.
			if (this.VINumbers.Contains(VehicleID))
			{
				existingVIN = this.VINumbers[VehicleID].ToString();

				// if there is a row with the same VIN, fail unless we are the same record id and same number being passed in
				if (this.VINumbers.ContainsValue(VINToAdd))
				{
					success = (existingVIN == VINToAdd);
				}

				// If we are here, the VIN isn't being used for any other records.
				else
				{
					success = true;
				}
			}
			else
			{
				// if there isn't a row with the same VIN, then we are good..
				success = !this.VINumbers.ContainsValue(VINToAdd);
			}

			if (!success)
			{
				validationErrors += "Attempt to add duplicate VIN (" + VINToAdd + "). If you would like to import UPDATES, check the 'Update matching records' checkbox on the import tab. ";
			}

			return success;
		}

		private bool validateVehicleNumber(int VehicleID, string VehicleNumber)
		{
			// Same rules as validateVIN, applied to VEHICLENUMBER.
			if (String.IsNullOrEmpty(VehicleNumber))
			{
				return true;
			}

			bool success = false;
			string existingVehicleNumber = String.Empty;

			if (this.VehicleNumbers.Contains(VehicleID))
			{
				existingVehicleNumber = this.VehicleNumbers[VehicleID].ToString();

				// if there is a row with the same Vehicle Number, fail unless we are the same record id and same number being passed in
				if (this.VehicleNumbers.ContainsValue(VehicleNumber))
				{
					success = (existingVehicleNumber == VehicleNumber);
				}

				// If we are here, the Vehicle Number isn't being used for any other records.
				else
				{
					success = true;
				}
			}
			else
			{
				// if there isn't a row with the same Vehicle Number, then we are good..
				success = !this.VehicleNumbers.ContainsValue(VehicleNumber);
			}

			if (!success)
			{
				validationErrors += "Attempt to add duplicate Vehicle Number (" + VehicleNumber + "). If you would like to import UPDATES, check the 'Update matching records' checkbox on the import tab. ";
			}

			return success;
		}

		private bool validateOdometerUnit()
		{
			bool success = false;
			// Example: "kilometres" is rewritten as "Kilometres", empty becomes "Miles", and
			// anything outside the list fails.
			string newOdometerUnit = this.DataRow["ODOMETERUNIT", DataRowVersion.Current].ToString();

			if (String.IsNullOrEmpty(newOdometerUnit))
			{
				newOdometerUnit = this.odometerUnits[0];
			}

            foreach (string unitName in this.odometerUnits)
            {
                if (newOdometerUnit.ToLower() == unitName.ToLower())
                {
                    this.DataRow["ODOMETERUNIT"] = unitName;
                    success = true;
                    break;
                }
            }

			if (!success)
			{
				validationErrors += "Attempt to add an invalid Odometer Unit. ";
			}

			return success;
		}
		#endregion

		/// <summary>
		/// given a vehicle Type (i.e. Truck, Car, Fleet, whatever the admin entered, this method
		/// will look in the VEHICLE table for all vehicles that have that type/category and return 
		/// an array of all of the those IDs.  If the TypeID is too general like "AllTypes" this could 
		/// theoretically return the entire list of vehicles - so use it only when it makes sense!
		/// </summary>
		/// <param name="TypeID"></param>
		/// <returns></returns>
		public static ArrayList GetVehicleIDsByTypeID(int TypeID)
		{
			ArrayList VehicleIDs = new ArrayList();

			VEHICLE Vehicle = new VEHICLE();
			// -1, which TYPE_ID returns for null, matches only rows storing -1; SQL equality never
			// matches NULL.
			Vehicle.Where.TYPE_ID.Value = TypeID;
			Vehicle.Where.TYPE_ID.Operator = WhereParameter.Operand.Equal;
			Vehicle.Query.Load();

			// The do-while needs this guard; with no rows an empty list is returned.
			if (Vehicle.RowCount > 0)
			{
				do
				{
					VehicleIDs.Add(Vehicle.VEHICLEID);
				}
				while (Vehicle.MoveNext());
			}

			return VehicleIDs;
		}

		/// <summary>
		/// given a department (i.e. Transit, Roads, Power, etc.. whatever the admin entered, 
		/// this method will look in the VEHICLE table for all vehicles that belong to that department 
		/// and return an array of all of the those IDs.
		/// </summary>
		/// <param name="DeptID"></param>
		/// <returns></returns>
		public static ArrayList GetVehicleIDsByDeptID(int DeptID)
		{
			ArrayList VehicleIDs = new ArrayList();

			VEHICLE Vehicle = new VEHICLE();
			// Same -1 rule as GetVehicleIDsByTypeID, here via DEPT_ID.
			Vehicle.Where.DEPT_ID.Value = DeptID;
			Vehicle.Where.DEPT_ID.Operator = WhereParameter.Operand.Equal;
			Vehicle.Query.Load();

			if (Vehicle.RowCount > 0)
			{
				do
				{
					VehicleIDs.Add(Vehicle.VEHICLEID);
				}
				while (Vehicle.MoveNext());
			}

			return VehicleIDs;
		}


	}
}
