using System;
using System.Text.RegularExpressions;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// The begin and end of a report date range, counted from today: from the first moment of the first day to the
    /// last second of the last day.
    /// </summary>
    public class DateRange
    {
        public DateRange(ReportDateRange range)
        {
            Range = range;
            DateTime today = DateTime.Today;
            // Midnight on the first day of the current month, the anchor for the calendar-month
            // ranges.
            DateTime month = new DateTime(today.Year, today.Month, 1);
            DateTime end;
            switch (range)
            {
                // Month ranges cover whole calendar months. Each end is the first moment of the
                // following month until the final step moves it back.
                case ReportDateRange.ThisMonth: BeginDate = month; end = month.AddMonths(1); break;
                case ReportDateRange.LastMonth: BeginDate = month.AddMonths(-1); end = month; break;
                // Past ranges end at tomorrow's midnight so today is included. For example, on 31
                // Jan, Last30Days runs from 1 Jan 00:00 to 31 Jan 23:59:59.
                case ReportDateRange.Last30Days: BeginDate = today.AddDays(-30); end = today.AddDays(1); break;
                case ReportDateRange.Last3Months: BeginDate = today.AddMonths(-3); end = today.AddDays(1); break;
                case ReportDateRange.Last6Months: BeginDate = today.AddMonths(-6); end = today.AddDays(1); break;
                case ReportDateRange.Last1Year: BeginDate = today.AddYears(-1); end = today.AddDays(1); break;
                case ReportDateRange.Last10Years: BeginDate = today.AddYears(-10); end = today.AddDays(1); break;
                case ReportDateRange.NextMonth: BeginDate = month.AddMonths(1); end = month.AddMonths(2); break;
                // 31 days are added because the end is exclusive. For example, on 1 Jan the range
                // runs from 1 Jan to 31 Jan 23:59:59.
                case ReportDateRange.Next30Days: BeginDate = today; end = today.AddDays(31); break;
                case ReportDateRange.Next3Months: BeginDate = today; end = today.AddMonths(3).AddDays(1); break;
                case ReportDateRange.Next6Months: BeginDate = today; end = today.AddMonths(6).AddDays(1); break;
                case ReportDateRange.Next1Year: BeginDate = today; end = today.AddYears(1).AddDays(1); break;
                // Covers Next10Years and any value not listed above.
                default: BeginDate = today; end = today.AddYears(10).AddDays(1); break;
            }
            // One second back turns the exclusive end into the last second of the last day.
            EndDate = end.AddSeconds(-1);
        }

        public ReportDateRange Range { get; private set; }

        public DateTime BeginDate { get; private set; }

        public DateTime EndDate { get; private set; }

        /// <summary>Past for the Last ranges, Future for the Next ranges, All for this month.</summary>
        public DateRangeType RangeType
        {
            get
            {
                string name = Range.ToString();
                // This relies on the enum names starting with "Last" or "Next". ThisMonth, and any
                // other name, falls to All, so renaming a member changes its type.
                return name.StartsWith("Last") ? DateRangeType.Past : name.StartsWith("Next") ? DateRangeType.Future : DateRangeType.All;
            }
        }

        /// <summary>The range's name in words, e.g. "Last 3 Months".</summary>
        public override string ToString()
        {
            // Inserts a space between a lowercase letter and a capital or digit, and between a
            // digit and a capital. For example, "Last3Months" becomes "Last 3 Months" and
            // "Next1Year" becomes "Next 1 Year".
            return Regex.Replace(Range.ToString(), "(?<=[a-z])(?=[A-Z0-9])|(?<=[0-9])(?=[A-Z])", " ");
        }
    }
}
