using System;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// A collection of ServiceItem objects.
	/// </summary>
	[Serializable()]
	public class ServiceItemCollection : System.Collections.CollectionBase, IDisposable
	{
        #region Instance Fields
        /// <summary>
        /// This is kept so Dispose can release it. It stays null unless a constructor or
        /// FillCollection has loaded data.
        /// </summary>
        private ServiceItemDataSet serviceitemdataset;
        #endregion

		#region Events

		/// <summary>
		/// Occurs when a ServiceItem is removed from the collection.
		/// </summary>
		public event EventHandler ServiceItemRemoved;
		/// <summary>
		/// Occurs when a ServiceItem is added to the collection.
		/// </summary>
		public event EventHandler ServiceItemAdded;
		/// <summary>
		/// Occurs when a ServiceItem is updated.
		/// </summary>
		public event EventHandler ServiceItemUpdated;
		/// <summary>
		/// Occurs when the ServiceItemCollection is cleared.
		/// </summary>
		public event EventHandler ServiceItemsCleared;
		#endregion

		#region Instance Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceItemCollection"/> class.
		/// </summary>
		/// <param name="fillCollection">if set to <c>true</c> [fill collection].</param>
		public ServiceItemCollection(bool fillCollection)
		{
			// With false, the collection starts empty and holds no dataset until FillCollection is
			// called.
			if (fillCollection)
			{
				serviceitemdataset = new ServiceItemDataSet();
				foreach (DataRow serviceitemdatarow in serviceitemdataset.Tables[0].Rows)
				{
					Add(new ServiceItem(serviceitemdatarow));
				}
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceItemCollection"/> class.
		/// </summary>
		public ServiceItemCollection(int serviceItemId)
		{
			serviceitemdataset = new ServiceItemDataSet();
			// The id is an int, so the filter holds only its digits; 42 gives "SERVICEITEMID =
			// 42". With no matching row the collection stays empty.
			DataRow[] drows = serviceitemdataset.Tables[0].Select("SERVICEITEMID = " + serviceItemId.ToString());
			foreach (DataRow serviceitemdatarow in drows)
			{
				Add(new ServiceItem(serviceitemdatarow));
			}
		}

		#endregion

		#region Instance Methods

		/// <summary>
		/// Fills the collection.
		/// </summary>
		public void FillCollection()
		{
			// Items already in the collection are kept, and the rows are appended after them.
			serviceitemdataset = new ServiceItemDataSet();
			foreach (DataRow serviceitemdatarow in serviceitemdataset.Tables[0].Rows)
			{
				Add(new ServiceItem(serviceitemdatarow));
			}
		}

		/// <summary>
		/// Performs additional custom processes after setting a value in the <see cref="T:System.Collections.CollectionBase"></see> instance.
		/// </summary>
		/// <param name="index">The zero-based index at which oldValue can be found.</param>
		/// <param name="oldValue">The value to replace with newValue.</param>
		/// <param name="newValue">The new value of the element at index.</param>
		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			if (ServiceItemUpdated != null)
			{
				// The sender is the new item and the EventArgs are null, so handlers must not read
				// e.
				ServiceItemUpdated(newValue, null);
			}
			base.OnSetComplete (index, oldValue, newValue); 
		}

		/// <summary>
		/// Performs additional custom processes after inserting a new element into the <see cref="T:System.Collections.CollectionBase"></see> instance.
		/// </summary>
		/// <param name="index">The zero-based index at which to insert value.</param>
		/// <param name="value">The new value of the element at index.</param>
		protected override void OnInsertComplete(int index, object value)
		{
			if (ServiceItemAdded != null)
			{
				ServiceItemAdded(value, null);
			}
			base.OnInsertComplete (index, value); 
		}

		/// <summary>
		/// Performs additional custom processes when removing an element from the <see cref="T:System.Collections.CollectionBase"></see> instance.
		/// </summary>
		/// <param name="index">The zero-based index at which value can be found.</param>
		/// <param name="value">The value of the element to remove from index.</param>
		protected override void OnRemove(int index, object value)
		{
			// Handlers run before the item leaves the list, so it is still found at index.
			// ServiceItemAdded and ServiceItemUpdated fire only after the change.
			if (ServiceItemRemoved != null)
			{
				ServiceItemRemoved(value, null);
			}
			base.OnRemove (index, value); 
		}

		/// <summary>
		/// Performs additional custom processes when clearing the contents of the <see cref="T:System.Collections.CollectionBase"></see> instance.
		/// </summary>
		protected override void OnClear()
		{
			// This fires before the list is emptied, with both sender and args null. Clearing
			// raises no ServiceItemRemoved for each item.
			if (ServiceItemsCleared != null)
			{
				ServiceItemsCleared(null, null);
			}
			base.OnClear ();
		}
		#endregion

		#region Indexers

		/// <summary>
		/// Gets or sets the <see cref="TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem"></see> at the specified index.
		/// </summary>
		/// <value>The service item at the index, or null when the index is out of range.</value>
		public ServiceItem this[int index]
		{
			get
			{
				// Any index outside 0..Count-1 yields null instead of throwing.
				if (List.Count > index && !(index < 0))
				{
					return (ServiceItem)List[index];
				}
				else
					return null;
			}
			// Unlike the getter, the setter passes the index straight to List, which throws when
			// it is out of range.
			set { List[index] = value; }
		}
		#endregion

		#region Collection Type-Specific Methods

		/// <summary>
		/// Inserts a TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem into the collection at the specified location.
		/// </summary>
		/// <param name="index">The zero-based index position.</param>
		/// <param name="value">The new TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem.</param>
		public void Insert(int index, ServiceItem value)
		{
			List.Insert(index, value);
		}
		/// <summary>
		/// Removes a specific TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem
		/// </summary>
		/// <param name="value">The TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem to remove.</param>
		public void Remove(ServiceItem value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// Determines if a specifieod TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem exists in the collection.
		/// </summary>
		/// <param name="value">The value to find.</param>
		/// <returns>True if this collection contains the specified value, otherwise false.</returns>
		public bool Contains(ServiceItem value)
		{
			return List.Contains(value);
		}

		/// <summary>
		/// Determines the index of a specific TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem.
		/// </summary>
		/// <param name="value">The TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem to find.</param>
		/// <returns>The index position of the specified value.</returns>
		public int IndexOf(ServiceItem value)
		{
			return List.IndexOf(value);
		}

		/// <summary>
		/// Adds a TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem to the collection.
		/// </summary>
		/// <param name="value">The TelreRo.VehicleMaintenance.BusinessLogic.ServiceItem to add.</param>
		/// <returns>The index the value was added at.</returns>
		public int Add(ServiceItem value)
		{
			// Going through List instead of InnerList runs the OnInsert hooks, so ServiceItemAdded
			// fires. During the constructors no handler can be attached yet, so only rows loaded
			// by FillCollection reach subscribers.
			return List.Add(value);
		}

		/// <summary>
		/// Copies the service items to an array, starting at the given index.
		/// </summary>
		/// <param name="array">The destination array.</param>
		/// <param name="index">The zero-based index in the array at which copying begins.</param>
		public void CopyTo(ServiceItem[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo(array, index);
		}
		#endregion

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
			// The null check covers a collection built with false and never filled.
			if (disposing && serviceitemdataset != null)
			{
				// Dispose of contained objects.
				serviceitemdataset.Dispose();
			}
		}
		#endregion
	}
}
