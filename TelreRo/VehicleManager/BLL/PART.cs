/*
 * Wraps the generated part table access with part-specific lookups, validation and change
 * notification. Save can first require write access, then looks for pending changes in the order
 * deleted, added, modified, and handles only the first kind it finds. Added and modified rows are
 * checked for a missing name and for duplicate part numbers before the base save runs. Each path
 * then raises its own static event. The three ThrowErrorOn flags start true and may be cleared by
 * a caller before a save. The save paths set them back to true afterwards, though the added path
 * resets only the part-number flag.
 */
using System;
using System.Data;
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	public class PART : _PART
	{
        /// <summary>
        /// Static, so subscribers hear about deletions made through any PART instance; raised after
        /// the base save with the deleted part's ID boxed as the sender and null arguments.
        /// </summary>
        public static event EventHandler PartDeleted;
        /// <summary>
        /// Raised after an insert, with the copied table of added rows as sender and null
        /// arguments.
        /// </summary>
        public static event EventHandler PartAdded;
        /// <summary>
        /// Raised after an update, with the copied table of modified rows as sender and null
        /// arguments.
        /// </summary>
        public static event EventHandler PartUpdated;

		/// <summary>
		/// Each new instance uses the shared database connection string and starts with all three
		/// validation checks turned on.
		/// </summary>
		public PART()
		{
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
            ThrowErrorOnDuplicatePartNumber = true;
            ThrowErrorOnDuplicatePartNameAndNumber = true;
            ThrowErrorOnMissingPartName = true;
		}
        /// <summary>
        /// A non-empty number narrows the match to name AND number; an empty number matches on name
        /// alone, so ("Filter", "") is true if any part is named "Filter", whatever its number.
        /// PartNumber must not be null, since its Length is read first.
        /// </summary>
        public static bool PartNameAndNumberExists(string PartName, string PartNumber)
        {
            if (PartNumber.Length > 0)
            {
                PART p = new PART();
                p.Where.PARTNAME.Value = PartName;
                p.Where.PARTNAME.Operator = WhereParameter.Operand.Equal;
                p.Where.PARTNAME.Conjuction = WhereParameter.Conj.And;
                p.Where.PARTNUMBER.Value = PartNumber;
                p.Where.PARTNUMBER.Operator = WhereParameter.Operand.Equal;
                p.Query.Load();
                return (p.RowCount > 0);
            }
            else
            {
                // just match part name
                PART p = new PART();
                p.Where.PARTNAME.Value = PartName;
                p.Where.PARTNAME.Operator = WhereParameter.Operand.Equal;
                p.Where.PARTNAME.Conjuction = WhereParameter.Conj.And;
                p.Query.Load();
                return (p.RowCount > 0);
            }
        }
        /// <summary>
        /// Runs the same query as PartNameAndNumberExists but returns the loaded PART; the caller
        /// checks RowCount, which is zero when nothing matched.
        /// </summary>
        public static PART GetPartByNameAndNumber(string partName, string partNumber)
        {
            if (partNumber.Length > 0)
            {
                PART p = new PART();
                p.Where.PARTNAME.Value = partName;
                p.Where.PARTNAME.Operator = WhereParameter.Operand.Equal;
                p.Where.PARTNAME.Conjuction = WhereParameter.Conj.And;
                p.Where.PARTNUMBER.Value = partNumber;
                p.Where.PARTNUMBER.Operator = WhereParameter.Operand.Equal;
                p.Query.Load();
                return p;
            }
            else
            {
                // just match part name
                PART p = new PART();
                p.Where.PARTNAME.Value = partName;
                p.Where.PARTNAME.Operator = WhereParameter.Operand.Equal;
                p.Where.PARTNAME.Conjuction = WhereParameter.Conj.And;
                p.Query.Load();
                return p;
            }
        }

        /// <summary>
        /// Set true by the constructor; a caller can clear it to let one save through, after which
        /// Save turns it back on.
        /// </summary>
        public bool ThrowErrorOnDuplicatePartNumber { get; set; }
        public bool ThrowErrorOnDuplicatePartNameAndNumber { get; set; }
        public bool ThrowErrorOnMissingPartName { get; set; }
        // NULLABLEVENDOR_ID needs to be an object that we can return with a null value
        public object NULLABLEVENDOR_ID
        {
            get
            {
                // Checks the current row as well as the column, so an instance with no current row
                // also yields null.
                if (this.DataRow == null || this.IsColumnNull("VENDOR_ID"))
                {
                    return null;
                }
                else
                    return this.VENDOR_ID;
            }
            set
            {
                // Null and DBNull both clear the column; any other value must be a boxed int,
                // since it is cast directly.
                if (value != null && value.GetType() != typeof(DBNull))
                    VENDOR_ID = (int)value;
                else
                    SetColumnNull("VENDOR_ID");
            }
        }

        public object NULLABLEPARTID
        {
            get
            {
                // Returns null when PARTID is null, otherwise the ID.
                if (this.IsColumnNull("PARTID"))
                {
                    return null;
                }
                else
                    return this.PARTID;
            }
            set
            {
            }
        }
        /// <summary>
        /// Publicly exposes the base current row so callers and NULLABLEVENDOR_ID can test it for
        /// null.
        /// </summary>
        public DataRow DataRow
        {
            get
            {
                return base.DataRow;
            }
        }
        /// <summary>
        /// Rounds to two decimals both when stored and when read, so 1.236 is kept and returned as
        /// 1.24.
        /// </summary>
        public override float QUANTITY
        {
            get
            {
                return (float)Math.Round((double)base.QUANTITY, 2);
            }
            set
            {
                base.QUANTITY = (float)Math.Round((double)value, 2);
            }
        }
        /// <summary>
        /// Runs MAX(PARTID) over the whole PART table on a fresh instance; Save uses it as the ID
        /// of a row it has just inserted.
        /// </summary>
        public static int MaxID
        {
            get
            {
                PART p = new PART();
                p.LoadFromRawSql("SELECT MAX(PARTID) FROM PART");
                return Convert.ToInt32(p.DefaultView.Table.Rows[0][0]);
            }
        }
        /// <summary>
        /// Same as Save, but skips the read-only access check.
        /// </summary>
        public void SaveAsAdministrator()
        {
            Save(false);
        }
        public override void Save()
        {
            Save(true);
        }
        /// <summary>
        /// New rows added after this call start with PRICE 0 and QUANTITY 1; does nothing when no
        /// table is loaded.
        /// </summary>
        public void SetColumnDefaults()
        {
            if (this.DefaultView.Table == null)
                return;
            this.DefaultView.Table.Columns["PRICE"].DefaultValue = 0;
            this.DefaultView.Table.Columns["QUANTITY"].DefaultValue = 1;
        }
        /// <summary>
        /// The first kind of pending change found picks the validation and the event: deleted, then
        /// added, then modified. With no pending changes, base.Save is not called and no event
        /// fires.
        /// </summary>
        private void Save(bool CheckSecurity)
        {
            if (CheckSecurity)
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Part record while logged in with read-only access");
                }
            }

            int PartID;
            // GetChanges returns a copy holding only rows in that state, or null when there are
            // none. Only Rows[0] of the copy is read, so validation and events cover the first
            // changed row.
            DataTable dt = DefaultView.Table.GetChanges(DataRowState.Deleted);
            if (dt != null)
            {
                // A deleted row exposes only its original version, so the ID is read from that
                // before base.Save.
                PartID = Convert.ToInt32(dt.Rows[0]["PARTID", DataRowVersion.Original]);
                base.Save();
                if (PartDeleted != null)
                    PartDeleted(PartID, null);
            }
            else
            {
                dt = DefaultView.Table.GetChanges(DataRowState.Added);
                if (dt != null)
                {
                    CheckForMissingPartName(dt);
                    CheckForDuplicatePartNameAndNumber(dt);
                    base.Save();
                    // Writes the new ID into the copied row handed to PartAdded, taking the
                    // highest ID in the table as the one just inserted.
                    dt.Rows[0]["PARTID"] = MaxID;
                    // Restores only the part-number check; the other two flags keep whatever value
                    // the caller set.
                    ThrowErrorOnDuplicatePartNumber = true;
                    if (PartAdded != null)
                        PartAdded(dt, null);

                }
                else
                {
                    dt = DefaultView.Table.GetChanges(DataRowState.Modified);
                    if (dt != null)
                    {
                        // Must run before the checks, so that a name carrying a " (ID)" suffix is
                        // validated and saved without it.
                        RemoveConcatenatedPartNumber(dt);
                        CheckForMissingPartName(dt);
                        CheckForDuplicatePartNameAndNumber(dt);
                        base.Save();
                        ThrowErrorOnDuplicatePartNumber = true;
                        ThrowErrorOnDuplicatePartNameAndNumber = true;
                        ThrowErrorOnMissingPartName = true;
                        if (PartUpdated != null)
                            PartUpdated(dt, null);

                    }
                }
            }
        }
        /// <summary>
        /// Strips a trailing " (PARTID)" from the name, e.g. PARTID 42 with name "Brake pad (42)"
        /// becomes "Brake pad", while "Brake pad (7)" is left alone. The live row is found by
        /// Select on PARTID and updated too, because the change table is only a copy.
        /// </summary>
        private void RemoveConcatenatedPartNumber(DataTable dt)
        {
            string PartName = dt.Rows[0]["PARTNAME"].ToString();
            string PartID = dt.Rows[0]["PARTID"].ToString();

            string strToCompare = " (" + PartID + ")";
            if (PartName.EndsWith(strToCompare))
                dt.Rows[0]["PARTNAME"] = DefaultView.Table.Select("PARTID = " + PartID)[0]["PARTNAME"] = PartName.Substring(0, PartName.IndexOf(strToCompare));

        }
        /// <summary>
        /// Looks for other parts with the same number. The PARTID exclusion uses -1 for a row with
        /// no ID yet, so for a new part every row with that number counts.
        /// </summary>
        private void CheckForDuplicatePartNameAndNumber(DataTable dt)
        {
            PART dup = new PART();
            // check for duplicate part number - part number must be unique across all parts
            dup.Where.PARTNUMBER.Value = dt.Rows[0]["PARTNUMBER"].ToString();
            dup.Where.PARTNUMBER.Operator = WhereParameter.Operand.Equal;
            // we need to exclude any record where the partnumber is the same, but the PartID is the same --- 
            // that means we are editing a record, and it's OK, so exclude that
            dup.Where.PARTID.Value = (int)(dt.Rows[0]["PARTID"] == DBNull.Value ? -1 : dt.Rows[0]["PARTID"]);
            dup.Where.PARTID.Operator = WhereParameter.Operand.NotEqual;
            dup.Query.Load();
            // At least one other part shares this number; filtering those rows by name then tells
            // the two duplicate cases apart. EscapeApostrophes keeps a name such as "Driver's
            // seat" from breaking the filter literal.
            if (dup.RowCount > 0)
            {
                // now search for a duplicate name and part number
                dup.Filter = "PARTNAME = '" + TelreRo.Common.Utilities.EscapeApostrophes(dt.Rows[0]["PARTNAME"].ToString()) + "'";
                if (dup.RowCount > 0)
                {
                    if (ThrowErrorOnDuplicatePartNameAndNumber)
                        throw new DuplicatePartNameAndNumberException("A record with matching part name and number already exists in the database.");
                }
                else
                {
                    // An empty number is not reported as a duplicate, so many parts can share a
                    // blank number.
                    if (ThrowErrorOnDuplicatePartNumber && !string.IsNullOrEmpty(dt.Rows[0]["PARTNUMBER"].ToString()))
                        throw new DuplicatePartNumberException("A record with a matching part number already exists in the database.");
                }
            }
            

        }
        /// <summary>
        /// A null name reads as an empty string through ToString, so it is rejected too when the
        /// flag is on.
        /// </summary>
        private void CheckForMissingPartName(DataTable dt)
        {
            if (String.IsNullOrEmpty(dt.Rows[0]["PARTNAME"].ToString()) && ThrowErrorOnMissingPartName)
                throw new MissingPartNameException("The part name is missing.");
        }
	}
    /// <summary>
    /// Thrown by PART.Save when another part has both the same name and the same number.
    /// </summary>
    public class DuplicatePartNameAndNumberException : ApplicationException
    {
        public DuplicatePartNameAndNumberException()
        {

        }

        public DuplicatePartNameAndNumberException(string s)
            : base(s)
        {

        }

        public DuplicatePartNameAndNumberException(string s, Exception ex)
            : base(s, ex)
        {

        }
    }
    /// <summary>
    /// Thrown by PART.Save when another part has the same non-empty number but a different name.
    /// </summary>
    public class DuplicatePartNumberException : ApplicationException
    {
        public DuplicatePartNumberException()
        {

        }

        public DuplicatePartNumberException(string s)
            : base(s)
        {

        }

        public DuplicatePartNumberException(string s, Exception ex)
            : base(s, ex)
        {

        }
    }
    /// <summary>
    /// Thrown by PART.Save when a part being added or updated has an empty name.
    /// </summary>
    public class MissingPartNameException : ApplicationException
    {
        public MissingPartNameException()
        {

        }

        public MissingPartNameException(string s)
            : base(s)
        {

        }

        public MissingPartNameException(string s, Exception ex)
            : base(s, ex)
        {

        }
    }

}
