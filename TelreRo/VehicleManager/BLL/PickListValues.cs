/*
 * Manages the values of several pick lists kept in one table and told apart by PickList_ID. Each
 * Load method clears the Where clause and loads one list's values. Save requires write access,
 * saves, and raises the static event for the saved row's list, so screens showing that list can
 * reload. IDs 1 to 5 map the same way in both places: 1 brands, 2 fuel grades, 3 states or
 * provinces, 4 vehicle types, 5 departments. PickListItem turns the current row into a value
 * compared by its value ID alone.
 */
using System;
using TelreRo.VehicleManager.DAL;


namespace TelreRo.VehicleManager.BLL
{
	public class PickListValues : _PickListValues
	{
        public static event EventHandler BrandChanged;
        public static event EventHandler FuelGradeChanged;
        public static event EventHandler StateProvinceChanged;
        public static event EventHandler VehicleTypeChanged;
        public static event EventHandler DepartmentChanged;
        public PickListValues()
		{
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}
        public override void Save()
        {

            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot save Master Service Item record while logged in with read-only access");
            }

            // Read before base.Save, because the choice of event depends on the state the row had
            // before saving.
            System.Data.DataRowState rowState = DataRow.RowState;
            int PickListID = -1;
            if (rowState == System.Data.DataRowState.Deleted)
            {
                // A deleted row's current values cannot be read, so its list ID comes from the
                // original version before saving.
                PickListID = Convert.ToInt32(DataRow["PickList_ID", System.Data.DataRowVersion.Original]); ;
            }
            base.Save();
            if (rowState == System.Data.DataRowState.Modified || rowState == System.Data.DataRowState.Added)
            {
                // For added and modified rows, the list ID is read after the save; any other state
                // keeps -1 and raises no event.
                PickListID = this.PickList_ID;
            }
                // Each event is raised with a null sender and null arguments; any ID outside 1 to
                // 5 raises none.
                switch (PickListID)
                {
                    case 1:
                        if (BrandChanged != null)
                            BrandChanged(null, null);
                        break;
                    case 2:
                        if (FuelGradeChanged != null)
                            FuelGradeChanged(null, null);
                        break;
                    case 3:
                        if (StateProvinceChanged != null)
                            StateProvinceChanged(null, null);
                        break;
                    case 4:
                        if (VehicleTypeChanged != null)
                            VehicleTypeChanged(null, null);
                        break;
                    case 5:
                        if (DepartmentChanged != null)
                            DepartmentChanged(null, null);
                        break;
                }
            
        }
        /// <summary>
        /// WhereClauseReset comes first so that only this list's PickList_ID filter applies; saves
        /// to list 1 raise BrandChanged.
        /// </summary>
        public void LoadFuelBrands()
        {
            Where.WhereClauseReset();
            Where.PickList_ID.Value = 1;
            Where.PickList_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.Query.Load();
        }
        /// <summary>
        /// List 2; saves to it raise FuelGradeChanged.
        /// </summary>
        public void LoadFuelGrades()
        {
            Where.WhereClauseReset();
            Where.PickList_ID.Value = 2;
            Where.PickList_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.Query.Load();
        }
        /// <summary>
        /// List 3; saves to it raise StateProvinceChanged.
        /// </summary>
        public void LoadStatesProvinces()
        {
            Where.WhereClauseReset();
            Where.PickList_ID.Value = 3;
            Where.PickList_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.Query.Load();
        }
        /// <summary>
        /// List 4; saves to it raise VehicleTypeChanged.
        /// </summary>
        public void LoadVehicleTypes()
        {
            Where.WhereClauseReset();
            Where.PickList_ID.Value = 4;
            Where.PickList_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.Query.Load();
        }
        /// <summary>
        /// List 5; saves to it raise DepartmentChanged.
        /// </summary>
        public void LoadDepartments()
        {
            Where.WhereClauseReset();
            Where.PickList_ID.Value = 5;
            Where.PickList_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.Query.Load();
        }

        public PickListItem PickListItem
        {
            get
            {
                // An empty table or an empty value ID on the current row gives a blank item with
                // ID -1.
                if (this.RowCount > 0 && !string.IsNullOrEmpty(s_PickListValueID))
                    return new PickListItem(this.PickListValueID, this.DisplayText);
                else
                    return new PickListItem();
            }
        }
    }
    /// <summary>
    /// Holds a pick list value's ID and display text. Equals and GetHashCode use the ID alone, so
    /// items can be matched by ID after a reload.
    /// </summary>
    public class PickListItem
    {
        private string displayName = string.Empty;

        private int pickListID = -1;
        public PickListItem()
        {
            ;
        }
        public PickListItem(int ID, string DisplayText)
        {
            this.PickListValueID = ID;
            this.DisplayText = DisplayText;
        }

        public int PickListValueID
        {
            get
            {
                return pickListID;
            }
            set
            {
                pickListID = value;
            }
        }

        public string DisplayText
        {
            get
            {
                return displayName;
            }
            set
            {
                displayName = value;
            }
        }

        public override bool Equals(object obj)
        {
            try
            {
                // A null argument casts to null and a different type throws InvalidCastException,
                // caught below; both give false.
                PickListItem pi = (PickListItem)obj;
                if (pi != null)
                    return this.PickListValueID.Equals(pi.PickListValueID);
            }
            catch (InvalidCastException)
            {
                return false;
            }
            return false;
        }
        public override int GetHashCode()
        {
            return this.PickListValueID.GetHashCode();
        }
    }
}
