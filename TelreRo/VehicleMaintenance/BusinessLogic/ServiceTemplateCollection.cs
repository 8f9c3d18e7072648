/*
 * Keeps a list of ServiceTemplate objects, one for each row of a freshly loaded
 * ServiceTemplateDataSet, optionally narrowed to one template id. Changes to the list raise events
 * through the CollectionBase hooks, and Dispose releases only the dataset loaded last.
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

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class ServiceTemplateCollection : CollectionBase, IDisposable
	{
		public event EventHandler ServiceTemplateRemoved;
		public event EventHandler ServiceTemplateAdded;
		public event EventHandler ServiceTemplateUpdated;
		public event EventHandler ServiceTemplatesCleared;
		ServiceTemplateDataSet servicetemplatedataset;

		public ServiceTemplateCollection(bool fillCollection)
		{
			if(fillCollection)
			{
				servicetemplatedataset = new ServiceTemplateDataSet();
				foreach(DataRow datarow in servicetemplatedataset.Tables[0].Rows)
				{
					// The items wrap rows of this collection's dataset and hold no dataset of
					// their own. Disposing the collection therefore disposes the data they read
					// from.
					this.Add(new ServiceTemplate(datarow));
				}	
			}
		}
		/// <summary>
		/// Loads every template and filters in memory with a DataTable.Select expression, so an id
		/// with no match gives an empty collection.
		/// </summary>
		public ServiceTemplateCollection(int serviceTemplateId)
		{
			servicetemplatedataset = new ServiceTemplateDataSet();
			DataRow[] rows = servicetemplatedataset.Tables[0].Select("ServiceTemplateId = " + serviceTemplateId.ToString());

			foreach (DataRow r in rows)
			{
				this.Add(new ServiceTemplate(r));
			}
		}

		/// <summary>
		/// Appends rather than replaces: items already in the list stay, so calling this on a
		/// filled collection repeats each template.
		/// </summary>
		public void FillCollection()
		{
			servicetemplatedataset = new ServiceTemplateDataSet();
			foreach(DataRow datarow in servicetemplatedataset.Tables[0].Rows)
			{
				this.Add(new ServiceTemplate(datarow));
			}			
		}


		/// <summary>
		/// The events pass the affected template as sender and null arguments. Removed fires before
		/// removal, while Added and Updated fire after.
		/// </summary>
		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			if(ServiceTemplateUpdated != null)
			{
				ServiceTemplateUpdated(newValue, null);
			}
			base.OnSetComplete(index, oldValue, newValue);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			if(ServiceTemplateAdded != null)
			{
				ServiceTemplateAdded(value, null);
			}
			base.OnInsertComplete(index, value);
		}
		
		protected override void OnRemove(int index, object value)
		{
			if(ServiceTemplateRemoved != null)
			{
				ServiceTemplateRemoved(value, null);
			}
			base.OnRemove(index, value);
		}
		
		protected override void OnClear()
		{
			if(ServiceTemplatesCleared != null)
			{
				ServiceTemplatesCleared(null, null);
			}
			base.OnClear();
		}		
		
		/// <summary>
		/// Reads out of range give null, but writes go through List and throw for a bad index.
		/// </summary>
		public ServiceTemplate this[int index]
		{
			get
			{
				if (List.Count > index && index >=0)
					return (ServiceTemplate)List[index];
				else
					return null;
			}
			set
			{
				List[index] = value;
			}
		}
		
		public void Insert(int index, ServiceTemplate value)
		{
			List.Insert(index, value);
		}
		
		public void Remove(ServiceTemplate value)
		{
			List.Remove(value);
		}
		
		public bool Contains(ServiceTemplate value)
		{
			return List.Contains(value);
		}
		
		public int IndexOf(ServiceTemplate value)
		{
			return List.IndexOf(value);
		}
		
		public int Add(ServiceTemplate value)
		{
			return List.Add(value);
		}
		
		public void CopyTo(ServiceTemplate[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing && servicetemplatedataset != null)
            {
                servicetemplatedataset.Dispose();
            }
        }
	}
}
