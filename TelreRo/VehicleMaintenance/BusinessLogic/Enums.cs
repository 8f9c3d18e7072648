/*
 * Declares the category and unit enumerations for maintenance data: expense, service status and
 * service item kinds, plus time, distance, date-schedule and measure units. No member has an
 * explicit value, so each one maps to its zero-based position.
 */
using TelreRo.Common.BLL;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    public enum ExpenseType
    {
        Labor,
        Parts,
        Tax,
        Materials
    } 

    public enum ServiceStatusType
    {
        Scheduled,
        InService,
        Completed,
        Overdue
    }

    public enum ServiceItemType
    {
        Inspection,
        Repair,
        Maintenance
    }

    public enum TimeUnitType
    {
        Seconds,
        Minutes,
        Hours,
        Days,
        Weeks,
        Months,
        Years,
    }

    public enum DistanceUnitType
    {
        Miles,
        Kilometers,
    }

    public enum DateScheduleUnitType
    {
        /// <summary>
        /// Days is 0 here but 3 in TimeUnitType, so the two enums don't convert into each other by
        /// number.
        /// </summary>
        Days,
        Weeks,
        Months,
        Years,
    }

    public enum UnitOfMeasureType
    {
        Gallons,
        Liters,
        Quarts,
        Each,
        Hours,
        Units
    }
}
