/*
 * Extends the generated parts view with helpers that fill in computed or missing values on loaded
 * rows. Both helpers rewind to the first row and walk every row, changing only the in-memory
 * table, so they must run after a load.
 */
using System;
using System.Data;
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.DAL;


namespace TelreRo.VehicleManager.BLL
{
	public class PARTSVIEW : _PARTSVIEW
	{
		public PARTSVIEW()
		{
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}

        /// <summary>
        /// Reads the VENDORID column and returns null instead of a value when it is null.
        /// </summary>
        public object NULLABLEVENDOR_ID
        {
            get
            {
                if (this.IsColumnNull("VENDORID"))
                {
                    return null;
                }
                else
                    return this.VENDORID;
            }
        }
        /// <summary>
        /// Adds the decimal SubTotal column once, then sets it on each row to QUANTITY times PRICE,
        /// e.g. 4 × 2.50 = 10.00. A zero or negative quantity or price gives 0. With no rows, only
        /// the column is added.
        /// </summary>
        public void AddSubTotalColumn()
        {
            // add the subtotal column
            if (!this.DefaultView.Table.Columns.Contains("SubTotal"))
                this.DefaultView.Table.Columns.Add("SubTotal", Type.GetType("System.Decimal"));

            if (this.RowCount == 0)
                return;

            this.Rewind();
            do
            {
                DataRow dr = this.DataRow;
                if (QUANTITY > 0 && PRICE > 0)
                    dr["SubTotal"] = (decimal)(QUANTITY * PRICE);
                else
                    dr["SubTotal"] = 0;

            } while (this.MoveNext());

        }
        /// <summary>
        /// Replaces a null vendor name with placeholder text; non-null names, including empty ones,
        /// stay unchanged.
        /// </summary>
        public void SetMissingVendorName()
        {
            if (this.RowCount == 0)
                return;

            this.Rewind();
            do
            {
                DataRow dr = this.DataRow;
                if (this.IsColumnNull("VENDORNAME"))
                    dr["VENDORNAME"] = "Missing Vendor Name";

            } while (this.MoveNext());
        }
	}
}
