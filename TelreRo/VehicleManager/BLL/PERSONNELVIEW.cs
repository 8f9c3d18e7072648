/*
 * Reads the personnel view and turns its current row into a small PersonItem value, so people can
 * be listed and compared by ID. PersonItem equality and hashing both use only PersonnelID. Two
 * items with different names but the same ID therefore count as equal.
 */
using System;
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class PERSONNELVIEW:_PERSONNELVIEW
    {
        public PERSONNELVIEW()
        {
            base.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }
        /// <summary>
        /// Filters to rows whose EMPLOYMENTSTATUS is "Active" and returns Query.Load's result.
        /// </summary>
        public bool LoadActive()
        {
            Where.EMPLOYMENTSTATUS.Value = "Active";
            Where.EMPLOYMENTSTATUS.Operator = WhereParameter.Operand.Equal;
            return Query.Load();
        }
        public PersonItem PersonItem
        {
            get
            {
                // With no rows, or with a current row whose PERSONNELID string form is empty,
                // returns a blank item with ID -1 and an empty name.
                if (this.RowCount > 0 && !string.IsNullOrEmpty(s_PERSONNELID))
                    return new PersonItem(this.PERSONNELID, this.DISPLAYNAME);
                else
                    return new PersonItem();
            }
        }

    }
    /// <summary>
    /// Plain ID-and-name pair; a default instance has ID -1 and an empty name.
    /// </summary>
    public class PersonItem
    {
        private string displayName = string.Empty;

        private int personnelID = -1;
        public PersonItem()
        {
            ;
        }
        public PersonItem(int ID, string Name)
        {
            this.PersonnelID = ID;
            this.DisplayName = Name;
        }

        public int PersonnelID
        {
            get
            {
                return personnelID;
            }
            set
            {
                personnelID = value;
            }
        }

        public string DisplayName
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

        /// <summary>
        /// A null argument casts to null and a non-PersonItem throws InvalidCastException; both
        /// give false.
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                PersonItem pi = (PersonItem)obj;
                if (pi != null)
                    return this.PersonnelID.Equals(pi.PersonnelID);
            }
            catch (InvalidCastException)
            {
                return false;
            }
            return false;
        }
        public override int GetHashCode()
        {
            return this.PersonnelID.GetHashCode();
        }

    }
}
