/*
 * View counterpart of the contact entity; it uses the shared connection and reads VENDOR_ID as
 * null when the column is null.
 */
using System;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class CONTACTVIEW : _CONTACTVIEW
    {
        public CONTACTVIEW()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        public object NULLABLEVENDOR_ID
        {
            get
            {
                return (IsColumnNull(_CONTACTVIEW.ColumnNames.VENDOR_ID)) ? (null) : (VENDOR_ID);
            }
            // Null and DBNull both clear the column; other values are unboxed as int.
            set
            {
                if (value != null && value.GetType() != typeof(DBNull))
                    VENDOR_ID = (int)value;
                else
                    SetColumnNull(_CONTACTVIEW.ColumnNames.VENDOR_ID);
            }
        }
    }
}
