/*
 * Declares the vehicle view, a flat set of read-write fields for the selected vehicle's details.
 * It also holds nested part, service-history and service-schedule views, so one vehicle view
 * object gives a caller access to all three. Save, New, Delete and odometer-unit changes arrive as
 * events, while selected-vehicle changes are subscribed through AddSelectedVehicleChangedListener.
 */
using TelreRo.VehicleMaintenance.BusinessLogic;
using System;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IVehicleView
    {
        /// <summary>
        /// OdometerUnit is a string here, whereas the nested views carry UnitOfMeasure values, so
        /// any conversion between the two happens outside this interface.
        /// </summary>
        string OdometerUnit { get; set; }

        string VIN { get; set; }

        string VehicleNumber { get; set; }

        string Make { get; set; }

        string Model { get; set; }

        int MODELYEAR { get; set; }

        string LicenseNumber
        { get; set; }

        string ExteriorColor { get; set; }

        /// <summary>
        /// Set-only, so callers can push the label in but not read it back.
        /// </summary>
        string VehicleLabel { set; }

        Picture VehiclePicture { get; set; }

        Vehicle Vehicles { get; }

        Vehicle SelectedVehicle { get; set; }

        IVehiclePartView VehiclePartView { get; }

        IServiceHistoryView ServiceHistoryView { get; }

        IServiceScheduleView ServiceScheduleView { get; }

        bool EnableSave { get; set; }

        bool EnableNew { get; set; }

        bool EnableDelete { get; set; }

        bool EnableDataEntry { get; set; }

        string INSURANCECOMPANY { get; set; }

        string InsuranceAccount { get; set; }

        string ENGINE { get; set; }

        string Transmission { get; set; }

        string Notes { get; set; }

        DateTime LicenseRenewal { get; set; }

        DateTime InsuranceDueDate { get; set; }

        float InsurancePremium { get; set; }

        float CurrentOdometer { get; set; }

        bool IsDirty { get; set; }

        string TireSize { get; set; }

        PickListItem SelectedVehicleType { get; set; }

        PickListItem SelectedDepartment { get; set; }

        void Display();

        void AddSelectedVehicleChangedListener(EventHandler eventHandler);

        event EventHandler SaveVehicle;

        event EventHandler NewVehicle;

        event EventHandler DeleteVehicle;

        event EventHandler SelectedOdometerUnitChanged;
    }
}
