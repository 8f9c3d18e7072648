using System;
using System.Collections;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
#pragma warning disable 1591
    /// <summary>
    /// Represents a collection of Expenses
    /// </summary>
    public class ExpenseCollection : CollectionBase, IDisposable
    {
        /// <summary>
        /// This is set by every constructor except ExpenseCollection(false), and it is disposed
        /// with the collection.
        /// </summary>
        private ExpenseDataSet expensedataset;

        /// <summary>
        /// Creates a collection of <see cref="Expense"/>
        /// </summary>
        /// <param name="fillCollection">Fill the collection or not</param>
        public ExpenseCollection(bool fillCollection)
        {
            // With false the collection starts empty and no dataset is created.
            if (fillCollection)
            {
                expensedataset = new ExpenseDataSet();
                foreach (System.Data.DataRow dr in this.expensedataset.Tables[0].Rows)
                    this.Add(new Expense(dr));
            }
        }

        /// <summary>
        /// Creates a collection of <see cref="Expense"/>
        /// </summary>
        /// <param name="vehicle"><see cref="Vehicle">Vehicle</see> to get expenses for</param>
        /// <exception cref="ArgumentNullException">Thrown if vehicle is null</exception>
        public ExpenseCollection(Vehicle vehicle)
        {
            if (vehicle == null)
                throw new ArgumentNullException("vehicle");
            expensedataset = new ExpenseDataSet(vehicle.VEHICLEID, "VehicleId");
            // Select() with no filter returns the table's current rows, leaving out deleted ones.
            System.Data.DataRow[] rows = this.expensedataset.Tables[0].Select();

            foreach (System.Data.DataRow dr in rows)
                this.Add(new Expense(dr));
        }

        /// <summary>
        /// Creates a collection of <see cref="Expense"/>
        /// </summary>
        /// <param name="serviceEntry">ServiceEntry to get expenses for</param>
        /// <exception cref="ArgumentNullException">Thrown if serviceEntry is null</exception>
        public ExpenseCollection(ServiceEntry serviceEntry)
        {
            if (serviceEntry == null)
                throw new ArgumentNullException("serviceEntry");
            // The dataset is filtered by the entry's ServiceEntryId.
            expensedataset = new ExpenseDataSet(serviceEntry.ServiceEntryId, "ServiceId");
            System.Data.DataRow[] rows = this.expensedataset.Tables[0].Select();

            foreach (System.Data.DataRow dr in rows)
                this.Add(new Expense(dr));
        }

        /// <summary>
        /// Creates a collection of <see cref="Expense"/>
        /// </summary>
        /// <param name="ServiceEntryID">ServiceEntry to get expenses for</param>
        public ExpenseCollection(int ServiceEntryID)
        {
            // Takes the id directly, so there is no null check; an unknown id gives an empty
            // collection if the dataset returns no rows.
            expensedataset = new ExpenseDataSet(ServiceEntryID, "ServiceId");
            System.Data.DataRow[] rows = this.expensedataset.Tables[0].Select();

            foreach (System.Data.DataRow dr in rows)
                this.Add(new Expense(dr));
        }


        /// <summary>
        /// Gets the total of this expense collection
        /// </summary>
        public double Total
        {
            get
            {
                double result = 0;

                // This sums LineItemTotal, so tax lines count once at their flat amount. For
                // example, 2 × 10.00 plus tax 1.60 gives 21.60.
                foreach (Expense tempExpense in this)
                {
                    result += tempExpense.LineItemTotal;
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the total of all taxable expenses
        /// </summary>
        public double TaxableTotal
        {
            get
            {
                double result = 0;

                foreach (Expense tempExpense in this)
                {
                    // Any nonzero IsTaxable counts, including on Tax lines that are flagged.
                    if (Convert.ToBoolean(tempExpense.IsTaxable))
                    {
                        result += tempExpense.LineItemTotal;
                    }
                }

                return result;
            }
        }

        public event EventHandler ExpenseRemoved;
        public event EventHandler ExpenseAdded;
        public event EventHandler ExpenseUpdated;

        /// <summary>
        /// The changed expense is passed as sender and the event args are null, so handlers must
        /// not use e.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (ExpenseUpdated != null)
                ExpenseUpdated(newValue, null);
            base.OnSetComplete(index, oldValue, newValue);
        }
        /// <summary>
        /// Add and Insert both raise ExpenseAdded after the item is in the list.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            if (ExpenseAdded != null)
                ExpenseAdded(value, null);
            base.OnInsertComplete(index, value);
        }
        /// <summary>
        /// This fires before the item leaves the list. Clear goes through OnClear, not OnRemove, so
        /// it raises no ExpenseRemoved.
        /// </summary>
        protected override void OnRemove(int index, object value)
        {
            if (ExpenseRemoved != null)
                ExpenseRemoved(value, null);
            base.OnRemove(index, value);
        }
        /// <summary>
        /// Gets or sets a <see cref="Expense"/> at the given index of the collection
        /// </summary>
        /// <param name="index">Index of <see cref="Expense"/> to get or set</param>
        /// <returns><see cref="Expense"/> at the given index</returns>
        public Expense this[int index]
        {
            get
            {
                // Reading an out-of-range index returns null. Setting one still throws
                // ArgumentOutOfRangeException.
                if (this.List.Count > index && !(index < 0))
                    return (Expense)List[index];
                else
                    return null;
            }
            set { List[index] = value; }
        }
        /// <summary>
        /// Add a <see cref="Expense"/> to the collection at the given index
        /// </summary>
        /// <param name="index">Index to set <see cref="Expense"/></param>
        /// <param name="value"><see cref="Expense"/> to add</param>
        public void Insert(int index, Expense value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Remove a <see cref="Expense"/> from the collection
        /// </summary>
        /// <param name="value"><see cref="Expense"/> to remove</param>
        public void Remove(Expense value)
        {
            // The match uses Expense.Equals, that is ExpenseId, so this removes the first unsaved
            // expense when given any expense with id 0. CollectionBase throws ArgumentException
            // when nothing matches.
            List.Remove(value);
        }
        /// <summary>
        /// Check to see if a <see cref="Expense"/> is present in the collection
        /// </summary>
        /// <param name="value"><see cref="Expense"/> to check</param>
        /// <returns>True if the collection contains the given Expense</returns>
        public bool Contains(Expense value)
        {
            // Matches by ExpenseId, so any unsaved expense matches another.
            return List.Contains(value);
        }
        /// <summary>
        /// Get the index of the given <see cref="Expense"/>
        /// </summary>
        /// <param name="value"><see cref="Expense"/> to get index of</param>
        /// <returns>Index of the given <see cref="Expense"/></returns>
        public int IndexOf(Expense value)
        {
            return List.IndexOf(value);
        }
        /// <summary>
        /// Add a <see cref="Expense"/> to the collection
        /// </summary>
        /// <param name="value"><see cref="Expense"/> to add</param>
        public int Add(Expense value)
        {
            return List.Add(value);
        }
        /// <summary>
        /// Copy the collection to the given array
        /// </summary>
        /// <param name="array"><see cref="Expense">Expense</see>[] array to copy to</param>
        /// <param name="index">Index to start copying at</param>
        public void CopyTo(Expense[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        /// <summary>
        /// Implements IDisposable
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Called by Dispose() or finalizer
        /// </summary>
        /// <param name="disposing">If true, Dispose() was called</param>
        protected virtual void Dispose(bool disposing)
        {
            // The Expense items themselves are not disposed.
            if (disposing && expensedataset != null)
                expensedataset.Dispose();
        }
#pragma warning restore 1591
    }
}
