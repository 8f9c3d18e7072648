using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Represents a service being done to a vehicle on a given service entry
    /// </summary>
    public class Expense : IDisposable
    {
        /// <summary>
        /// Holds one expense row. The dataset is created and owned only by the parameterless and id
        /// constructors.
        /// </summary>
        private ExpenseDataSet expensedataset;
        private DataRow expensedatarow;
        /// <summary>
        /// This is the quantity as loaded. Update changes the linked part's stock by the difference
        /// from it, then resets it. A new expense starts at 0.
        /// </summary>
        private int originalQuantity = 0;

        /// <summary>
        /// Create a new service with null values
        /// </summary>
        public Expense()
        {
            expensedataset = new ExpenseDataSet();
            // The new row is not added to the table; Update hands it to ExpenseDataSet.Update.
            expensedatarow = expensedataset.Tables[0].NewRow();
        }

        /// <summary>
        /// Start with only the ExpenseId
        /// </summary>
        /// <param name="expenseId"></param>
        /// <exception cref="InvalidExpenseException">Thrown if ExpenseId is not in the database</exception>
        public Expense(int expenseId)
        {
            expensedataset = new ExpenseDataSet(expenseId, "EXPENSEID");
            // An unknown id throws here rather than returning an empty expense.
            if (expensedataset.Tables[0].Rows.Count == 0)
                throw new InvalidExpenseException();
            expensedatarow = expensedataset.Tables[0].Rows[0];
            if (expensedataset.Tables[0].Rows[0]["QUANTITY"] != DBNull.Value)
                originalQuantity = Convert.ToInt32(expensedataset.Tables[0].Rows[0]["QUANTITY"]);
        }
        /// <summary>
        /// Start with a DataRow for an existing expense
        /// </summary>
        /// <param name="expenseDataRow">DataRow containing all values for an expense</param>
        public Expense(DataRow expenseDataRow)
        {
            // No dataset is kept for a row passed in, so Dispose leaves that row's table alone.
            this.expensedatarow = expenseDataRow;
            if (expenseDataRow["QUANTITY"] != DBNull.Value)
                originalQuantity = Convert.ToInt32(expenseDataRow["QUANTITY"]);
        }

        /// <summary>
        /// Primary Key
        /// </summary>
        public int ExpenseId
        {
            get
            {
                // An empty or DBNull id reads as 0, which marks an expense that has not been saved
                // yet.
                if (expensedatarow["EXPENSEID"].ToString().Length > 0)
                    return Convert.ToInt32(expensedatarow["EXPENSEID"].ToString(),
                                           CultureInfo.CurrentCulture);
                else
                    return 0;
            }
            set { expensedatarow["EXPENSEID"] = value; }
        }

        /// <summary>
        /// Gets the service id
        /// </summary>
        public int ServiceId
        {
            get
            {
                // There is no empty check, so SERVICE_ID must hold a value before this is read.
                return Convert.ToInt32(expensedatarow["SERVICE_ID"].ToString(), CultureInfo.CurrentCulture);
            }
            set { expensedatarow["SERVICE_ID"] = value; }
        }

        /// <summary>
        /// Gets the part id
        /// </summary>
        public int PartId
        {
            get
            {
                if (expensedatarow["PART_ID"].ToString().Length > 0)
                    return Convert.ToInt32(expensedatarow["PART_ID"].ToString(),
                                           CultureInfo.CurrentCulture);
                else
                    return 0;
            }
            set { expensedatarow["PART_ID"] = value; }
        }

        /// <summary>
        /// Gets if an expense is taxable
        /// </summary>
        public int IsTaxable
        {
            get
            {
                // This is stored as an integer; ExpenseCollection.TaxableTotal treats any nonzero
                // value as taxable.
                if (expensedatarow["ISTAXABLE"].ToString().Length > 0)
                    return Convert.ToInt32(expensedatarow["ISTAXABLE"].ToString(),
                                           CultureInfo.CurrentCulture);
                else
                    return 0;
            }
            set { expensedatarow["ISTAXABLE"] = value; }
        }

        /// <summary>
        /// Gets the expense type
        /// </summary>
        public ExpenseType ExpenseType
        {
            get
            {
                // Empty or unrecognised text reads as Parts.
                switch (expensedatarow["EXPENSETYPE"].ToString())
                {
                    case "Materials":
                        return ExpenseType.Materials;
                    case "Labor":
                        return ExpenseType.Labor;
                    case "Parts":
                        return ExpenseType.Parts;
                    case "Tax":
                        return ExpenseType.Tax;
                    default:
                        return ExpenseType.Parts;
                }
            }
            set { expensedatarow["EXPENSETYPE"] = value; }
        }

        /// <summary>
        /// Gets the description of the expense
        /// </summary>
        public string Description
        {
            get { return expensedatarow["DESCRIPTION"].ToString(); }
            set { expensedatarow["DESCRIPTION"] = value; }
        }

        /// <summary>
        /// Gets how the materials are measured 1 gallon? 2 Quarts? Dollars? Hours?
        /// </summary>
        public UnitOfMeasureType UnitOfMeasure
        {
            get
            {
                // US and UK gallons both read as Gallons, so the difference is lost on read. Empty
                // or unknown text reads as Each.
                switch (expensedatarow["UNITOFMEASURE"].ToString())
                {
                    case "Each":
                        return UnitOfMeasureType.Each;
                    case "Units":
                        return UnitOfMeasureType.Units;
                    case "Gallons":
                    case "US Gallons":
                        return UnitOfMeasureType.Gallons;
                    case "UK Gallons":
                        return UnitOfMeasureType.Gallons;
                    case "Hours":
                        return UnitOfMeasureType.Hours;
                    case "Liters":
                        return UnitOfMeasureType.Liters;
                    case "Quarts":
                        return UnitOfMeasureType.Quarts;
                    default:
                        return UnitOfMeasureType.Each;
                }
            }
            set { expensedatarow["UNITOFMEASURE"] = value.ToString(); }
        }
        /// <summary>
        /// Gets the amount for a service
        /// </summary>
        public double Amount
        {
            get
            {
                // A missing amount is written back into the row as 0, so reading alone can change
                // the row.
                if (expensedatarow["AMOUNT"] == System.DBNull.Value || expensedatarow["AMOUNT"] == null)
                {
                    expensedatarow["AMOUNT"] = 0;
                }
                return Convert.ToDouble(expensedatarow["AMOUNT"].ToString(), CultureInfo.CurrentCulture);
            }
            set { expensedatarow["AMOUNT"] = value; }
        }

        /// <summary>
        /// Gets the quantity for a service expense
        /// </summary>
        public double Quantity
        {
            get
            {
                // A missing quantity is written back as 1, so an expense with no quantity counts
                // once in LineItemTotal.
                if (expensedatarow["QUANTITY"] == System.DBNull.Value || expensedatarow["QUANTITY"] == null)
                {
                    expensedatarow["QUANTITY"] = 1;
                }
                return Convert.ToDouble(expensedatarow["QUANTITY"].ToString(), CultureInfo.CurrentCulture);
            }
            set { expensedatarow["QUANTITY"] = value; }
        }

        /// <summary>
        /// Returns a DataRow representation of this Expense
        /// </summary>
        /// <returns>DataRow representation of this Expense</returns>
        public DataRow ToDataRow()
        {
            return expensedatarow;
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <returns>0 for failure, 1 for success</returns>
        public int Update()
        {
            if (expensedataset == null)
            {
                expensedataset = new ExpenseDataSet();
                DataRow tempRow = expensedataset.Tables[0].NewRow();
                foreach (DataColumn column in tempRow.Table.Columns)
                {
                    tempRow[column.ColumnName] = expensedatarow[column.ColumnName];
                }
            }

            // Stock is adjusted only for Parts and Materials whose quantity changed since load.
            // For example, loaded 2, now 5, stock 10 gives stock 7. Loaded 5, now 2 gives stock
            // 13.
            if ((ExpenseType == ExpenseType.Parts || ExpenseType == ExpenseType.Materials)
                && originalQuantity != Quantity)
            {
                TelreRo.VehicleManager.BLL.PART part = new TelreRo.VehicleManager.BLL.PART();
                part.LoadByPrimaryKey(PartId);
                // A part with no stock is left untouched, even when the quantity went down. A drop
                // below zero is held at 0, so stock 2 with diff 3 becomes 0.
                if (part.QUANTITY > 0)
                {
                    int diff = Convert.ToInt32(Quantity) - originalQuantity;
                    if (part.QUANTITY - diff > 0)
                        part.QUANTITY = part.QUANTITY - diff;
                    else
                        part.QUANTITY = 0;
                    // Only the stock count changes here, so the duplicate part number checks are
                    // switched off for this save.
                    part.ThrowErrorOnDuplicatePartNumber = false;
                    part.ThrowErrorOnDuplicatePartNameAndNumber = false;
                    part.Save();
                }
                // The baseline is reset even when the part was not adjusted. The part is saved
                // before the expense row, so its stock is already changed if ExpenseDataSet.Update
                // fails.
                originalQuantity = Convert.ToInt32(Quantity);
            }

            // A nonzero result is taken as the row's id and written back, so a new expense gets
            // its key. A result of 0 leaves the id as it was.
            int result = ExpenseDataSet.Update(ToDataRow());
            if (result != 0)
                ExpenseId = result;
            return result;
        }
        /// <summary>
        /// Remove
        /// </summary>
        public void Remove()
        {
            ExpenseDataSet.Remove(ToDataRow());
        }

        /// <summary>
        /// Gets the dollar value of this expense line
        /// </summary>
        /// <returns>The dollar value of this expense line</returns>
        public double LineItemTotal
        {
            get
            {
                // Tax is a flat amount. For other lines, 3 quarts at 4.50 gives 13.50.
                if (ExpenseType == ExpenseType.Tax)
                    return Amount;
                else
                    return Quantity * Amount;
            }
        }

        /// <summary>
        /// Overridden to check if the expenses Id are equal
        /// </summary>
        /// <param name="obj">Expense to compare against</param>
        /// <returns>True if the ExpenseIds are equal</returns>
        public override bool Equals(object obj)
        {
            try
            {
                // A different type throws InvalidCastException and gives false, and null gives
                // false. Two unsaved expenses both have id 0, so they compare equal.
                Expense compareValue = (Expense)obj;
                if (compareValue != null)
                    return (ExpenseId.Equals(compareValue.ExpenseId));
            }
            catch (InvalidCastException)
            {
                return (false);
            }
            return (false);
        }

        /// <summary>
        /// Overridden to return expenseId's hashcode
        /// </summary>
        /// <returns>Hashcode of expenseId</returns>
        public override int GetHashCode() { return ExpenseId.GetHashCode(); }
        #region IDisposable Members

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
            // Only the owned dataset is disposed; a row passed in is not.
            if (disposing && expensedataset != null)
                expensedataset.Dispose();
        }
        /// <summary>
        /// Called by the garbage collector
        /// </summary>
        ~Expense() { Dispose(false); }
        #endregion
    }
}
