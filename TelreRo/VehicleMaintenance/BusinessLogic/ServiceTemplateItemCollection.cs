/*
 * Holds ServiceTemplateItem objects built from the rows of a ServiceTemplateItemsDataSet, either
 * all rows or those whose SERVICETEMPLATE_ID matches one template. The items wrap the collection's
 * own rows, so disposing the collection releases the dataset they read from. Changes to the list
 * raise events through the CollectionBase hooks.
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
	public class ServiceTemplateItemCollection : CollectionBase, IDisposable
	{
		public event EventHandler ServiceTemplateItemRemoved;
		public event EventHandler ServiceTemplateItemAdded;
		public event EventHandler ServiceTemplateItemUpdated;
		public event EventHandler ServiceTemplatesItemCleared;
		ServiceTemplateItemsDataSet servicetemplateitemdataset;
		
		public ServiceTemplateItemCollection(bool fillCollection)
		{
			if(fillCollection)
			{
				servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
				foreach(DataRow datarow in servicetemplateitemdataset.Tables[0].Rows)
				{
					this.Add(new ServiceTemplateItem(datarow));
				}	
			}
		}
		public ServiceTemplateItemCollection(int serviceTemplateId)
		{
			servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
			// Loads every item and filters in memory with a DataTable.Select expression. An id
			// with no items gives an empty collection.
			DataRow[] rows = servicetemplateitemdataset.Tables[0].Select("SERVICETEMPLATE_ID = " + serviceTemplateId.ToString());

			foreach (DataRow r in rows)
			{
				this.Add(new ServiceTemplateItem(r));
			}
		}
		public void FillCollection(int serviceTemplateId)
		{
			// Clearing through InnerList skips the OnClear hook, so ServiceTemplatesItemCleared is
			// not raised, but each reloaded item still raises ServiceTemplateItemAdded. Unlike the
			// constructor, this replaces the contents, so it can be called again for another
			// template.
			InnerList.Clear();
			servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
			DataRow[] rows = servicetemplateitemdataset.Tables[0].Select("SERVICETEMPLATE_ID = " + serviceTemplateId.ToString());

			foreach (DataRow r in rows)
			{
				this.Add(new ServiceTemplateItem(r));
			}			
		}


		/// <summary>
		/// The events pass the affected item as sender and null arguments. Removed fires before the
		/// item leaves the list, while Added and Updated fire after.
		/// </summary>
		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			if(ServiceTemplateItemUpdated != null)
			{
				ServiceTemplateItemUpdated(newValue, null);
			}
			base.OnSetComplete(index, oldValue, newValue);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			if(ServiceTemplateItemAdded != null)
			{
				ServiceTemplateItemAdded(value, null);
			}
			base.OnInsertComplete(index, value);
		}
		
		protected override void OnRemove(int index, object value)
		{
			if(ServiceTemplateItemRemoved != null)
			{
				ServiceTemplateItemRemoved(value, null);
			}
			base.OnRemove(index, value);
		}
		
		protected override void OnClear()
		{
			if(ServiceTemplatesItemCleared != null)
			{
				ServiceTemplatesItemCleared(null, null);
			}
			base.OnClear();
		}		
		
		/// <summary>
		/// Reads out of range give null, but writes go through List and throw for a bad index.
		/// </summary>
		public ServiceTemplateItem this[int index]
		{
			get
			{
				if (List.Count > index && index >=0)
					return (ServiceTemplateItem)List[index];
				else
					return null;
			}
			set
			{
				List[index] = value;
			}
		}
		
		public void Insert(int index, ServiceTemplateItem value)
		{
			List.Insert(index, value);
		}
		
		public void Remove(ServiceTemplateItem value)
		{
			List.Remove(value);
		}
		
		public bool Contains(ServiceTemplateItem value)
		{
			return List.Contains(value);
		}
		
		public int IndexOf(ServiceTemplateItem value)
		{
			return List.IndexOf(value);
		}
		
		public int Add(ServiceTemplateItem value)
		{
			return List.Add(value);
		}
		
		public void CopyTo(ServiceTemplateItem[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the dataset from the latest load is disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && servicetemplateitemdataset != null)
            {
                servicetemplateitemdataset.Dispose();
            }
        }
	}
}
