/*
 * Holds ServiceSchedule objects built from the rows of a ServiceScheduleDataSet. It can load all
 * schedules, only those whose vehicle status matches, or those of one vehicle. Each constructor
 * sets the sort object type before adding items. Changes to the list raise events through the
 * CollectionBase hooks, and ServiceItems maps the held schedules to their service items.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using TelreRo.Common;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class ServiceScheduleCollection : SortableCollectionBase
	{
		public event EventHandler ServiceScheduleRemoved;
		public event EventHandler ServiceScheduleAdded;
		public event EventHandler ServiceScheduleUpdated;
		public event EventHandler ServiceSchedulesCleared;
		private ServiceScheduleDataSet servicescheduledataset;

		public ServiceScheduleCollection(bool fillCollection)
		{
			base.SortObjectType = typeof(ServiceSchedule);
			if(fillCollection)
			{
				servicescheduledataset = new ServiceScheduleDataSet(fillCollection);
				foreach(DataRow datarow in servicescheduledataset.Tables[0].Rows)
				{
					this.Add(new ServiceSchedule(datarow));
				}				
			}	
		}
		
		public ServiceScheduleCollection(bool fillCollection, int Status) 
		{
			base.SortObjectType = typeof(ServiceSchedule);
			if(fillCollection)
			{
				servicescheduledataset = new ServiceScheduleDataSet(fillCollection);
				foreach(DataRow datarow in servicescheduledataset.Tables[0].Rows)
				{
					// The status filter compares text, so VEHICLESTATUS must print exactly as the
					// integer does, for example "2".
					if(datarow["VEHICLESTATUS"].ToString().Equals(Status.ToString()))
					{
						this.Add(new ServiceSchedule(datarow));
					}
				}				
			}	
		}

		/// <summary>
		/// Builds a new collection on every access, with one ServiceItem per schedule in list
		/// order. Schedules that share an item id therefore give repeated entries.
		/// </summary>
		public ServiceItemCollection ServiceItems
		{
			get
			{
				ServiceItemCollection serviceItems = new ServiceItemCollection(false);
				foreach(ServiceSchedule serviceSchedule in this)
				{
					serviceItems.Add(new ServiceItem(serviceSchedule.ServiceItemId));
				}
				return serviceItems;
			}
		}
		public ServiceScheduleCollection(Vehicle vehicle) 
		{
			base.SortObjectType = typeof(ServiceSchedule);
			if (vehicle == null) 
				throw new ArgumentNullException("vehicle");
			servicescheduledataset = new ServiceScheduleDataSet(vehicle.VEHICLEID, "VEHICLEID");
			foreach(DataRow datarow in servicescheduledataset.Tables[0].Rows) 
			{
				ServiceSchedule s = new ServiceSchedule(datarow);
				// Each schedule is given the passed vehicle object rather than loading its own.
				s.Vehicle = vehicle;
				Add(s);
			}
		}

		/// <summary>
		/// The events pass the affected schedule as sender and null arguments. Removed fires before
		/// the item leaves the list, while Added and Updated fire after the change.
		/// </summary>
		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			if(ServiceScheduleUpdated != null)
			{
				ServiceScheduleUpdated(newValue, null);
			}
			base.OnSetComplete(index, oldValue, newValue);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			if(ServiceScheduleAdded != null)
			{
				ServiceScheduleAdded(value, null);
			}
			base.OnInsertComplete(index, value);
		}
		
		protected override void OnRemove(int index, object value)
		{
			if(ServiceScheduleRemoved != null)
			{
				ServiceScheduleRemoved(value, null);
			}
			base.OnRemove(index, value);
		}
		
		/// <summary>
		/// Clearing raises one event with no sender, not one event per item.
		/// </summary>
		protected override void OnClear()
		{
			if(ServiceSchedulesCleared != null)
			{
				ServiceSchedulesCleared(null, null);
			}
			base.OnClear();
		}		
		
		/// <summary>
		/// Reads out of range return null, but the setter goes through List, which throws for an
		/// invalid index.
		/// </summary>
		public ServiceSchedule this[int index]
		{
			get
			{
				if (List.Count > index && index >=0)
					return (ServiceSchedule)List[index];
				else
					return null;
			}
			set
			{
				List[index] = value;
			}
		}
		
		public void Insert(int index, ServiceSchedule value)
		{
			List.Insert(index, value);
		}
		
		public void Remove(ServiceSchedule value)
		{
			List.Remove(value);
		}
		
		public bool Contains(ServiceSchedule value)
		{
			return List.Contains(value);
		}
		
		public int IndexOf(ServiceSchedule value)
		{
			return List.IndexOf(value);
		}
		
		public int Add(ServiceSchedule value)
		{
			return List.Add(value);
		}
		
		public void CopyTo(ServiceSchedule[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

	}
}
