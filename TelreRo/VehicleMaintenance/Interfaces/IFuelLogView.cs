/*
 * Declares the fuel-log view. A caller reads and writes the entry fields as typed properties,
 * fills the combo boxes through the Load methods, and pushes whole collections in with
 * AddFuelLogCollection. It learns of selection changes through SelectedFuelLogEntryChanged. Units,
 * enable flags and summary figures are also set from outside, with the summaries arriving as
 * ready-made strings.
 */
using TelreRo.VehicleMaintenance.BusinessLogic;
using System;
using System.Windows.Forms;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IFuelLogView
    {
        int ListViewCount { get; }

        FuelLogCollection FuelLogEntries { get; set; }

        FuelLog SelectedFuelLogEntry { get; set; }

        event EventHandler SelectedFuelLogEntryChanged;

        DateTime FuelLogDate { get; set; }

        float BeginOdometer { get; set; }

        float EndOdometer { get; set; }

        /// <summary>
        /// OdometerChange is independently settable; nothing here ties it to EndOdometer minus
        /// BeginOdometer, so any link between the three is up to code outside this interface.
        /// </summary>
        float OdometerChange { get; set; }

        float Volume { get; set; }

        float Total { get; set; }

        /// <summary>
        /// ReimbursementFlag and VehicleId are read-only here, so they can be read through this
        /// interface but set only through the implementing type.
        /// </summary>
        int ReimbursementFlag { get; }

        int VehicleId { get; }

        bool IsLoading { get; set; }

        UnitOfMeasure CurrencyUnit { get; set; }

        UnitOfMeasure VolumeUnitOfMeasure { get; set; }

        UnitOfMeasure OdometerUnit { get; set; }

        IDataEntryView DataEntryView { get; }

        bool EnableSave { get; set; }

        bool EnableNew { get; set; }

        bool EnableDelete { get; set; }

        bool EnableDataEntry { get; set; }

        bool IsBusinessExpense { get; set; }

        bool IsCompleteFillUp { get; set; }

        string Notes { get; set; }

        PersonItem SelectedPersonItem { get; set; }

        PickListItem SelectedBrand { get; set; }

        PickListItem SelectedFuelGrade { get; set; }

        PickListItem SelectedStateProvince { get; set; }

        TabPage TabPageControl { get; set; }

        void SelectFuelLogEntryInListView(int fuelLogId);

        void AlternateListViewColors();

        void SetDefaultColumnText();

        void SetTotalFuelCost(String value);

        void SetAverageFuelEfficiency(string value);

        void LoadPersonnelCombo(PERSONNELVIEW personnel);

        void LoadBrandCombo(PickListValues Brands);

        void LoadStateProvinceCombo(PickListValues StateProvince);

        void LoadFuelGradeCombo(PickListValues FuelGrades);

        void AddFuelLogCollection(FuelLogCollection FuelLogEntries);

        void CommitDateChanges();
    }
}
