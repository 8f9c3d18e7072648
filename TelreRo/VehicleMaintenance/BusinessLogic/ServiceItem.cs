using System;
using System.Globalization;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Contains service items: The base for ServiceEntries, ServiceTemplates, and
	/// ServiceSchedules.
	/// </summary>
	[Serializable()]
	public class ServiceItem : IDisposable
	{
		#region Instance Fields
		/// <summary>
		/// Static, so all ServiceItem instances share one dataset, and the id constructor replaces
		/// it for all of them.
		/// </summary>
		private static ServiceItemDataSet serviceitemdataset;
		private DataRow serviceitemdatarow;
		#endregion

        #region Instance Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceItem"/> class.
        /// </summary>
        public ServiceItem()
		{
			if (serviceitemdataset == null)
			{
				serviceitemdataset = new ServiceItemDataSet();
			}
			// NewRow does not add the row to the table, so until Update it lives only in this
			// object.
			serviceitemdatarow = serviceitemdataset.Tables[0].NewRow();
		}
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceItem"/> class.
        /// </summary>
        /// <param name="serviceItemId">The service item id.</param>
		public ServiceItem(int serviceItemId)
		{
			// Replaces the shared dataset. The id must exist, or Rows[0] throws
			// IndexOutOfRangeException.
			serviceitemdataset = new ServiceItemDataSet(serviceItemId, "SERVICEITEMID");
			serviceitemdatarow = serviceitemdataset.Tables[0].Rows[0];
		}
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceItem"/> class.
        /// </summary>
        /// <param name="serviceItemDataRow">The service item data row.</param>
		public ServiceItem(DataRow serviceItemDataRow)
		{
			// Wraps the caller's row without copying it and leaves the shared dataset untouched,
			// so edits made here change that row.
			serviceitemdatarow = serviceItemDataRow;
		}
        #endregion

        #region Instance Properties

        /// <summary>
        /// Gets or sets the service item id.
        /// </summary>
        /// <value>The service item id.</value>
		public int ServiceItemId
		{
			get
			{
				// Requires a filled SERVICEITEMID. A new row holds DBNull, whose string is empty,
				// and Convert.ToInt32 throws FormatException on it. Equals, GetHashCode and the
				// count properties all read through here.
				return Convert.ToInt32(serviceitemdatarow["SERVICEITEMID"].ToString(), CultureInfo.CurrentCulture);
			}
			set
			{
				serviceitemdatarow["SERVICEITEMID"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the service item description.
        /// </summary>
        /// <value>The description.</value>
		public string Description
		{
			get
			{
				return serviceitemdatarow["DESCRIPTION"].ToString();
			}
			set
			{
				serviceitemdatarow["DESCRIPTION"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the service type.
        /// </summary>
        /// <value>The type.</value>
		public string ServiceType
		{
			get
			{
				return serviceitemdatarow["TYPE"].ToString();
			}
			set
			{
				serviceitemdatarow["TYPE"] = value;
			}
		}

        /// <summary>
        /// Gets or sets how frequently the service item is performed.
        /// </summary>
        /// <value>The frequency time.</value>
		public string FrequencyTime
		{
			get
			{
				return serviceitemdatarow["FREQUENCYTIME"].ToString();
			}
			set
			{
				serviceitemdatarow["FREQUENCYTIME"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the frequency based on the vehicle's odometer.
        /// </summary>
        /// <value>The frequency odometer.</value>
		public string FrequencyOdometer
		{
			get
			{
				// The 3000 fallback applies only on read, and the column stays empty until set.
				// ServiceSchedule.OdometerFrequency falls back to the same 3000.
				if (serviceitemdatarow["FREQUENCYODOMETER"].ToString().Length == 0) 
				{
					return "3000";
				}
				else
					return serviceitemdatarow["FREQUENCYODOMETER"].ToString();
			}
			set
			{
				serviceitemdatarow["FREQUENCYODOMETER"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the calendar reminder frequency.
        /// </summary>
        /// <value>The calendar reminder frequency.</value>
		public string CalendarReminderFrequency
		{
			get
			{
				return serviceitemdatarow["CALENDARREMINDERFREQUENCY"].ToString();
			}
			set
			{
				serviceitemdatarow["CALENDARREMINDERFREQUENCY"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the odometer reminder frequency.
        /// </summary>
        /// <value>The odometer reminder frequency.</value>
		public string OdometerReminderFrequency
		{ 
			get 
			{
				if (serviceitemdatarow["ODOMETERREMINDERFREQUENCY"].ToString().Length == 0) 
				{
					return "500";
				}
				else
					return serviceitemdatarow["ODOMETERREMINDERFREQUENCY"].ToString();
			}
			set 
			{
				// Unlike the other setters, the value passes through StringExtensions.ParseToInt64
				// before it is stored. The 500 fallback in the getter matches
				// ServiceSchedule.OdometerReminderFrequency.
				serviceitemdatarow["ODOMETERREMINDERFREQUENCY"] = StringExtensions.ParseToInt64(value, true, 0);
			}
		}
		#endregion

		#region Static Methods

        /// <summary>
        /// Returns the last time this service item was completed.
        /// </summary>
        /// <param name="vehicleID">The vehicle ID.</param>
        /// <param name="serviceItemID">The service item ID.</param>
        /// <returns></returns>
		public static DateTime LastCompletedCalendar(int vehicleID, int serviceItemID)
		{
			SERVICE serv = new SERVICE();
			serv.Where.SERVICEITEM_ID.Value = serviceItemID;
			serv.Where.SERVICEITEM_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			serv.Where.VEHICLE_ID.Value = vehicleID;
			serv.Where.VEHICLE_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			// Joins both conditions with AND, so only completions of this item on this vehicle are
			// loaded.
			serv.Where.VEHICLE_ID.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
			serv.Query.Load();
			// Sorted newest first so that the COMPLETIONDATE read below is the latest completion.
			serv.Sort = "COMPLETIONDATE DESC";
			if (serv.RowCount > 0)
			{
				return serv.COMPLETIONDATE;
			}
			else
			{
				// DateTime.MinValue stands for never completed on this vehicle.
				return DateTime.MinValue;
			}
		}

        /// <summary>
        /// Returns the odomoeter reading when this service item was performed
        /// the last time.
        /// </summary>
        /// <param name="vehicleID">The vehicle ID.</param>
        /// <param name="serviceItemID">The service item ID.</param>
        /// <returns></returns>
		public static float LastCompletedOdometer(int vehicleID, int serviceItemID)
		{
			SERVICE serv = new SERVICE();
			serv.Where.SERVICEITEM_ID.Value = serviceItemID;
			serv.Where.SERVICEITEM_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			serv.Where.VEHICLE_ID.Value = vehicleID;
			serv.Where.VEHICLE_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			serv.Where.VEHICLE_ID.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
			serv.Query.Load();
			serv.Sort = "COMPLETIONDATE DESC";
			if (serv.RowCount > 0)
			{
				return serv.COMPLETIONODOMETERREADING;
			}
			else
			{
				// float.MinValue stands for no recorded completion; it is a large negative number,
				// not zero.
				return float.MinValue;
			}
		}

		#endregion

		#region Instance Methods

        /// <summary>
        /// Creates a DataRow containing the service item information.
        /// </summary>
        /// <returns></returns>
		public DataRow ToDataRow()
		{
			// Returns the live row rather than a copy, so changes to it change this item.
			return serviceitemdatarow;
		}

        /// <summary>
        /// Updates this ServiceItem in the SERVICEITEM table.
        /// </summary>
        /// <returns></returns>
		public int Update()
		{
			if (serviceitemdataset == null)
			{
				serviceitemdataset = new ServiceItemDataSet();
				DataRow updaterow = serviceitemdataset.Tables[0].NewRow();

				foreach (DataColumn column in updaterow.Table.Columns)
				{
					updaterow[column.ColumnName] = serviceitemdatarow[column.ColumnName];
				}
			}
            int i = ServiceItemDataSet.Update(ToDataRow());
			// A nonzero result is taken as the id assigned by the save. Zero leaves the current id
			// in place.
			if (i != 0)
			{
				ServiceItemId = i;
			}
			return ServiceItemId;
		}

        /// <summary>
        /// Removes this ServiceItem from the SERVICEITEM Table in the database.
        /// </summary>
		public void Remove()
		{
			ServiceItemDataSet.Remove(ToDataRow());
		}

        /// <summary>
        /// Gets the service template item count.
        /// </summary>
        /// <value>The service template item count.</value>
		public int ServiceTemplateItemCount
		{
			get
			{
				return ServiceTemplateItemsDataSet.ServiceItemCount(ServiceItemId);
			}
		}

        /// <summary>
        /// Gets the service entry count.
        /// </summary>
        /// <value>The service entry count.</value>
		public int ServiceEntryCount
		{
			get
			{
				return ServiceEntryDataSet.ServiceEntryCount(ServiceItemId);
			}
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
				// A null obj casts without error and falls through to false. Any other type throws
				// InvalidCastException, which also returns false.
				ServiceItem serviceitemobj = (ServiceItem)obj;

				if (obj != null)
				{
					// Two items are equal when their ids match, whatever their other fields hold.
					return ServiceItemId.Equals(serviceitemobj.ServiceItemId);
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
			return ServiceItemId.GetHashCode();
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
			if (disposing && serviceitemdataset != null)
			{
				// Dispose of contained objects.
				serviceitemdataset.Dispose();
			}
		}

		/// <summary>
		/// Releases unmanaged resources and performs other cleanup operations before the
		/// <see cref="ServiceItem"/> is reclaimed by garbage collection.
		/// </summary>
		~ServiceItem()
		{
			Dispose(false);
		}

		#endregion

		#endregion
	}
}
