using System;
using System.Globalization;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// A service performed on a vehicle.
	/// </summary>
	[Serializable()]
	public class ServiceEntry : IDisposable
	{
		#region Static Events
		/// <summary>
		/// Indicates to listeners that the Vehicle of this ServiceEntry has been updated.
		/// </summary>
		public static event EventHandler VehicleOdometerUpdated;
		#endregion

		#region Instance Fields
		/// <summary>
		/// Stays null when the entry is built from a DataRow.
		/// </summary>
		private ServiceEntryDataSet serviceentrydataset;
		private DataRow serviceentrydatarow;
		private Vehicle vehicle;
		#endregion

        #region Instance Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceEntry"/> class.
        /// </summary>
        public ServiceEntry()
		{
			// The new row is detached and is not added to the table.
			serviceentrydataset = new ServiceEntryDataSet(false);
			serviceentrydatarow = serviceentrydataset.Tables[0].NewRow();
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceEntry"/> class.
        /// </summary>
        /// <param name="serviceEntryId">The service entry id.</param>
		public ServiceEntry(int serviceEntryId)
		{
			// If no row matches, serviceentrydatarow stays null, and every property then throws
			// NullReferenceException.
			serviceentrydataset = new ServiceEntryDataSet(serviceEntryId, "SERVICEID");
			if (serviceentrydataset.Tables.Count > 0) 
			{
				if (serviceentrydataset.Tables[0].Rows.Count > 0)
				{
					serviceentrydatarow = serviceentrydataset.Tables[0].Rows[0];
				}
			}
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceEntry"/> class.
        /// </summary>
        /// <param name="serviceEntryDataRow">The service entry data row.</param>
		public ServiceEntry(DataRow serviceEntryDataRow)
		{
			// The caller's row is used directly, so setters write into that row.
			serviceentrydatarow = serviceEntryDataRow;
		}

        #endregion

        #region Instance Properties

		/// <summary>
		/// Gets or sets the service entry id.
		/// </summary>
		/// <value>The service entry id.</value>
		public int ServiceEntryId
		{
			get
			{
				// A DBNull SERVICEID reads as an empty string and yields 0, which marks an unsaved
				// entry.
				if (serviceentrydatarow["SERVICEID"].ToString().Length > 0)
					return Convert.ToInt32(serviceentrydatarow["SERVICEID"].ToString(), CultureInfo.CurrentCulture);
				else
					return 0;
			}
			set
			{
				serviceentrydatarow["SERVICEID"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the service entry description.
		/// </summary>
		/// <value>The description.</value>
		public string Description
		{
			get
			{
				return serviceentrydatarow["DESCRIPTION"].ToString();
			}
			set
			{
				serviceentrydatarow["DESCRIPTION"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the service entry note.
		/// </summary>
		/// <value>The notes.</value>
		public string Notes
		{
			get
			{
				return serviceentrydatarow["Notes"].ToString();
			}
			set
			{
				serviceentrydatarow["Notes"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the ServiceItem ID.
		/// </summary>
		/// <value>The id of the service item service entry refers to.</value>
		public int ServiceItemId
		{
			get
			{
				// There is no empty check, so a DBNull SERVICEITEM_ID throws FormatException. It
				// must be set before it is read. The same applies to VEHICLE_ID.
				return Convert.ToInt32(serviceentrydatarow["SERVICEITEM_ID"].ToString(), CultureInfo.CurrentCulture);
			}
			set
			{
				serviceentrydatarow["SERVICEITEM_ID"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the vehicle id.
		/// </summary>
		/// <value>The vehicle id.</value>
		public int VehicleId
		{
			get
			{
				return Convert.ToInt32(serviceentrydatarow["VEHICLE_ID"].ToString(), CultureInfo.CurrentCulture);
			}
			set
			{
				serviceentrydatarow["VEHICLE_ID"] = value;
			}
		}

		/// <summary>
		/// Gets the vehicle to which this service entry applies.
		/// </summary>
		/// <value>The vehicle.</value>
		public Vehicle Vehicle
		{
			get
			{
				if (vehicle == null)
				{
					// The vehicle is cached on first read, so a later change to VehicleId does not
					// reload it.
					vehicle = new Vehicle(VehicleId);
				}
				return vehicle;
			}
			set
			{
				vehicle = value;
			}
		}

		/// <summary>
		/// Gets or sets the completion date of the service entry.
		/// </summary>
		/// <value>The completion date.</value>
		public DateTime CompletionDate
		{
			get 
			{
				return Convert.ToDateTime(serviceentrydatarow["COMPLETIONDATE"].ToString(), CultureInfo.CurrentCulture);
			}
			set 
			{
				serviceentrydatarow["COMPLETIONDATE"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the completion odometer reading.
		/// </summary>
		/// <value>The completion odometer reading.</value>
		public float CompletionOdometerReading
		{
			get
			{
				return Convert.ToSingle(serviceentrydatarow["COMPLETIONODOMETERREADING"].ToString(), CultureInfo.CurrentCulture);
			}
			set
			{
				serviceentrydatarow["COMPLETIONODOMETERREADING"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the service entry total.
		/// </summary>
		/// <value>The total.</value>
		public float Total
		{
			get
			{
				if (serviceentrydatarow["TOTAL"].ToString().Length > 0)
					return Convert.ToSingle(serviceentrydatarow["TOTAL"].ToString(), CultureInfo.CurrentCulture);
				// A blank TOTAL falls back to Expenses.Total, which builds a fresh
				// ExpenseCollection each time.
				return Convert.ToSingle(Expenses.Total);
			}
			set
			{
				serviceentrydatarow["TOTAL"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the odometer reading.
		/// </summary>
		/// <value>The odometer reading.</value>
		public float OdometerReading
		{
			get 
			{
				string odos = serviceentrydatarow["ODOMETERREADING"].ToString();
				if (odos.Length > 0)
				{
					return Convert.ToSingle(odos, CultureInfo.CurrentCulture);
				}
				else return 0.0f;
			}
			set 
			{
                // A NaN reading is stored as 0, not written to the row as NaN.
                if (value.ToString() == "NaN")
                { value = 0.0f; }
				serviceentrydatarow["ODOMETERREADING"] = value;
			}
		}

		/// <summary>
		/// Gets the expenses.
		/// </summary>
		/// <value>The expenses.</value>
		public ExpenseCollection Expenses
		{
			get
			{
				// Each access constructs a new collection, so callers should keep the result when
				// they use it repeatedly.
				return new ExpenseCollection(this);
			}
		}
		#endregion

		#region Instance Methods

		/// <summary>
		/// Converts this ServiceEntry into a DataRow.
		/// </summary>
		/// <returns></returns>
		public DataRow ToDataRow()
		{
			return serviceentrydatarow;
		}

		/// <summary>
		/// Adds/Updates the service entry and updates the vehicle odometer.
		/// </summary>
		/// <returns></returns>
		public int Update()
		{
			if (serviceentrydataset == null)
			{
				serviceentrydataset = new ServiceEntryDataSet(false);
				DataRow updaterow = serviceentrydataset.Tables[0].NewRow();

				foreach (DataColumn column in updaterow.Table.Columns)
				{
					updaterow[column.ColumnName] = serviceentrydatarow[column.ColumnName];
                    if (updaterow[column.ColumnName].ToString().ToUpper() == float.NaN.ToString().ToUpper())
                    {
                        updaterow[column.ColumnName] = 0;
                    }
				}
			}

			// Copying the reading first means the saved row and the vehicle comparison below use
			// the same value.
			CompletionOdometerReading = OdometerReading;
			
			// A non-zero id is written back so ServiceEntryId reflects the saved record. The id,
			// Equals and the hash code change after the first save.
			int sid = ServiceEntryDataSet.Update(ToDataRow());
			if (sid != 0)
			{
				serviceentrydatarow["SERVICEID"] = sid;
			}

			//Add Odometer Entry for Vehicle used
			if (Vehicle.ODOMETERREADING < CompletionOdometerReading) //Only update if Service Entry's odometer is greater
			{
				// A fresh Vehicle is loaded and updated, so the cached Vehicle property keeps its
				// old reading. Listeners receive this fresh instance.
				Vehicle v = new Vehicle(VehicleId);
				v.ODOMETERREADING = CompletionOdometerReading;
				v.Update();
				if (VehicleOdometerUpdated != null)
				{
					// Notify listeners that we've updated the Vehicle with a new Odometer Reading
					VehicleOdometerUpdated(v, null);
				}

			}

			return sid;
		}

		/// <summary>
		/// Removes this ServiceEntry.
		/// </summary>
		public void Remove()
		{
			ServiceEntryDataSet.Remove(ToDataRow());
		}

		#endregion

		#region Standard Implementations

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"></see> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"></see> to compare with this instance.</param>
		/// <returns><c>true</c> if the specified <see cref="System.Object"></see> is equal to this instance; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj)
		{
			try
			{
				// A null obj casts without error and falls through to false. A non-ServiceEntry is
				// caught and also gives false.
				ServiceEntry serviceentryobj = (ServiceEntry)obj;

				if (obj != null)
				{
					// Equality rests only on ServiceEntryId, so two unsaved entries (id 0) compare
					// equal.
					return ServiceEntryId.Equals(serviceentryobj.ServiceEntryId);
				}
			}
			catch(InvalidCastException)
			{
				return false;
			}
			return false;
		}
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current <see cref="System.Object"></see>.</returns>
		public override int GetHashCode()
		{
			// The hash follows ServiceEntryId, so an entry must not sit in a hash set across its
			// first Update.
			return ServiceEntryId.GetHashCode();
		}

		#region IDisposable Implementation

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Only the owned dataset is disposed, and only on the explicit Dispose path. A row
			// passed in by the caller is left alone.
			if (disposing && serviceentrydataset != null)
			{
				// Dispose of contained objects.
				serviceentrydataset.Dispose();
			}
		}

		/// <summary>
		/// Releases unmanaged resources and performs other cleanup operations before the
		/// <see cref="ServiceEntry"/> is reclaimed by garbage collection.
		/// </summary>
		~ServiceEntry()
		{
			Dispose(false);
		}

		#endregion

		#endregion
	}
}
