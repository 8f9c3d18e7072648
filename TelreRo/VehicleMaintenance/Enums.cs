/*
 * Declares two date-range enums whose unassigned members take sequential values, so
 * ReportDateRange runs from ThisMonth = 0 to Next10Years = 12.
 */
namespace TelreRo.VehicleMaintenance
{
    public enum DateRangeType
    {
        All = 0,
        Future,
        Past,
    }

    public enum ReportDateRange
    {
        ThisMonth,
        LastMonth,
        Last30Days,
        Last3Months,
        Last6Months,
        Last1Year,
        Last10Years,
        NextMonth,
        Next30Days,
        Next3Months,
        Next6Months,
        Next1Year,
        Next10Years
    }
}
