using System;
using System.Collections;
using System.Data;

using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Collection of unit of measures.
	/// </summary>
	public class UnitOfMeasureCollection : CollectionBase, IDisposable
	{
		/// <summary>
		/// Each unit in this collection is built with its own dataset and row, with values copied
		/// from the collection's rows, so units are detached from this dataset.
		/// </summary>
		UnitOfMeasureDataSet unitofmeasuredataset;

		#region constructors
		/// <summary>
		/// An empty UNITID here throws FormatException from Convert.ToInt32, rather than reading as
		/// 0 as the UnitId getter does.
		/// </summary>
		public UnitOfMeasureCollection(bool fillCollection)
		{
			if (fillCollection)
			{
				unitofmeasuredataset = new UnitOfMeasureDataSet();

				foreach (DataRow datarow in unitofmeasuredataset.Tables[0].Rows)
				{
					UnitOfMeasure unitofmeasure = new UnitOfMeasure();
					if (datarow["DEFAULT"].ToString() == "1")
					{
						unitofmeasure.Default = true;
					}
					else
					{
						unitofmeasure.Default = false;
					}
					unitofmeasure.Description = datarow["DESCRIPTION"].ToString();
					unitofmeasure.Symbol = datarow["SYMBOL"].ToString();
					// Requires a numeric UNITID in the current culture's format.
					unitofmeasure.UnitId = Convert.ToInt32(datarow["UNITID"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
					unitofmeasure.UnitType = datarow["TYPE"].ToString();
					
					Add(unitofmeasure);
				}
			}
		}

		/// <summary>
		/// The type filter is passed to the dataset, so the collection can be empty for an unknown
		/// type.
		/// </summary>
		public UnitOfMeasureCollection(string unitType)
		{
			// Create collection of all units of measure for this unit type.
			unitofmeasuredataset = new UnitOfMeasureDataSet(unitType);

			// Add all units of measure to the collection.
			foreach (DataRow datarow in unitofmeasuredataset.Tables[0].Rows)
			{
				UnitOfMeasure unitofmeasure = new UnitOfMeasure();
				if (datarow["DEFAULT"].ToString() == "1")
				{
					unitofmeasure.Default = true;
				}
				else
				{
					unitofmeasure.Default = false;
				}
				unitofmeasure.Description = datarow["DESCRIPTION"].ToString();
				unitofmeasure.Symbol = datarow["SYMBOL"].ToString();
				unitofmeasure.UnitId = Convert.ToInt32(datarow["UNITID"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
				unitofmeasure.UnitType = datarow["TYPE"].ToString();

				Add(unitofmeasure);
			}
		}

		/// <summary>
		/// Sets the specified unit of measure as the default.
		/// </summary>
		/// <param name="unitType">Type of unit of measure.</param>
		/// <param name="unitDescription">Description of the unit of measure to set as default.</param>
		public void SetUnitOfMeasureDefault(string unitType, string unitDescription)
		{
			// This changes only the stored default. Default flags of units already in this
			// collection and the cached defaults in UnitOfMeasure are left as they were.
			unitofmeasuredataset = new UnitOfMeasureDataSet(unitType);

			UnitOfMeasureDataSet.SetDefaultUnitValue(unitType, unitDescription);
		}
		#endregion

		#region properties

		/// <summary>
		/// Returns the unit of measure object that is the default.
		/// </summary>
		/// <remarks>Returns the first element if no elements have default flag set to true.</remarks>
		public UnitOfMeasure DefaultUnit
		{
			get
			{
				foreach (UnitOfMeasure unit in this)
				{
					if (unit.Default == true)
					{
						return unit;
					}
				}
				// When no unit is flagged default this returns the first unit. On an empty
				// collection the indexer returns null.
				return this[0];
			}
		}
		#endregion

		#region events
		public event EventHandler UnitOfMeasureRemoved;
		public event EventHandler UnitOfMeasureAdded;
		public event EventHandler UnitOfMeasureUpdated;
		public event EventHandler UnitOfMeasuresCleared;
		
		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			if(this.UnitOfMeasureUpdated != null)
			{
				UnitOfMeasureUpdated(newValue, null);
			}
			base.OnSetComplete (index, oldValue, newValue);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			if(this.UnitOfMeasureAdded != null)
			{
				UnitOfMeasureAdded(value, null);
			}
			base.OnInsertComplete (index, value);
		}

		/// <summary>
		/// Called before the item is removed. Clear() raises only UnitOfMeasuresCleared.
		/// </summary>
		protected override void OnRemove(int index, object value)
		{
			if(this.UnitOfMeasureRemoved != null)
			{
				UnitOfMeasureRemoved(value, null);
			}
			base.OnRemove (index, value);
		}
		
		protected override void OnClear()
		{
			if(this.UnitOfMeasuresCleared != null)
			{
				UnitOfMeasuresCleared(null, null);
			}
			base.OnClear ();
		}
		#endregion

		#region indexers
		/// <summary>
		/// Reads outside 0..Count-1 return null. Writes there throw.
		/// </summary>
		public UnitOfMeasure this[int index]
		{
			get
			{
				if (List.Count > index && index >= 0)
					return ((UnitOfMeasure)(List[index]));
				else
					return null;
			}
			set
			{
				List[index] = value;
			}

		}
		
		public void Insert(int index, UnitOfMeasure value)
		{
			List.Insert(index, value);
		}

		public void Remove(UnitOfMeasure value)
		{
			List.Remove(value);
		}

		public bool Contains(UnitOfMeasure value)
		{
			return List.Contains(value);
		}

		public int IndexOf(UnitOfMeasure value)
		{
			return List.IndexOf(value);
		}

		public int Add(UnitOfMeasure value)
		{
			return List.Add(value);
		}

		public void CopyTo(UnitOfMeasure[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}
		#endregion

		#region unmanaged code

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		// This Dispose method will be called directly (disposing = true) so that normal clean-up will occur.
		protected virtual
			void Dispose(bool disposing)
		{
			// Only the collection's own dataset is disposed. Units it holds own their datasets and
			// must be disposed separately.
			if (disposing)
			{
				unitofmeasuredataset?.Dispose();
			}
		}
		#endregion
	}
}
