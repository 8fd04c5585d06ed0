/*
 * Named date ranges a report can select, ending with Custom, and the kinds of range such as past,
 * future, mixed, month or depreciation.
 */
namespace AssetManager.Reports
{
    public enum ReportDateRange
    {
        AllDates,
        ThisYear,
        PreviousYear,
        NextYear,
        ThisMonth,
        NextMonth,
        LastMonth,
        Next90Days,
        Last30Days,
        Last3Months,
        Last90Days,
        Last6Months,
        Last1Year,
        Last10Years,
        Custom
    }

    public enum ReportDateRangeType
    {
        All,
        Future,
        Past,
        MixedPast,
        MixedFuture,
        Month,
        MonthlyDepreciation,
        AnnualDepreciation
    }
}
