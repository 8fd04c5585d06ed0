/*
 * Maps a chosen report period to a begin date, an end date and a display label, each worked out
 * from the local current date every time it is read. A DateRange wraps one ReportDateRange value,
 * and each property switches on that value's name as a string. Renaming an enum member without
 * changing the matching case labels therefore sends it to the default branch. Equality and hashing
 * depend only on the wrapped value.
 */
using System;

namespace AssetManager.UserControls
{
    public enum ReportDateRange
    {
        ThisMonth,
        LastMonth,
        Last30Days,
        Last3Months,
        Last6Months,
        Last1Year,
        Last10Years,
    }

    public class DateRange
    {
        /// <summary>
        /// new ReportDateRange() yields the zero member, ThisMonth, but the only constructor
        /// overwrites it.
        /// </summary>
        private ReportDateRange range = new ReportDateRange();

        public DateRange(ReportDateRange Range)
        {
            range = Range;
        }

        public ReportDateRange Value
        {
            get { return range; }
            set { range = value; }
        }

        public DateTime BeginDateValue
        {
            get
            {
                // Only ThisMonth and LastMonth snap to the first of a month. The others step back
                // from today, and AddMonths clamps to the month's end: for example, 31 May with
                // Last3Months gives 28 or 29 Feb.
                switch (Value.ToString())
                {
                    case "ThisMonth":
                        return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).Date;

                    case "LastMonth":
                        // The year comes from the shifted date, so on 15 Jan 2024 this gives 1 Dec
                        // 2023.
                        return new DateTime(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month, 1).Date;

                    case "Last30Days":
                        return DateTime.Today.AddDays(-30);

                    case "Last3Months":
                        return DateTime.Today.AddMonths(-3);

                    case "Last6Months":
                        return DateTime.Today.AddMonths(-6);

                    case "Last1Year":
                        return DateTime.Today.AddYears(-1);

                    case "Last10Years":
                        return DateTime.Today.AddYears(-10);

                    default:
                        return DateTime.Today;
                }
            }
        }

        public DateTime EndDateValue
        {
            get
            {
                switch (Value.ToString())
                {
                    case "LastMonth":
                        // The last day of the previous month is found as its first day plus one
                        // month, minus one day. On 10 Mar 2024 that is 1 Feb plus one month, which
                        // is 1 Mar, minus one day, giving day 29.
                        return new DateTime(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month,
                            new DateTime(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month, 1).AddMonths(1).AddDays(-1).Day).Date;
                    // Every other range, ThisMonth included, ends at today's midnight.
                    default:
                        return DateTime.Today;
                }
            }
        }

        public string DisplayValue
        {
            get
            {
                switch (Value.ToString())
                {
                    case "ThisMonth":
                        return "This Month";

                    case "LastMonth":
                        return "Last Month";

                    case "Last30Days":
                        return "Last 30 Days";

                    case "Last3Months":
                        return "Last 3 Months";

                    case "Last6Months":
                        return "Last 6 Months";

                    // Last1Year is labelled as twelve months.
                    case "Last1Year":
                        return "Last 12 Months";

                    case "Last10Years":
                        return "Last 10 Years";

                    default:
                        return "Unknown";
                }
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            DateRange dr = obj as DateRange;
            // The cast to object makes this a reference null check that no == overload can change.
            if ((object)dr == null)
                return false;
            return dr.Value == this.Value;
        }

        public override int GetHashCode()
        {
            // This hashes the same value that Equals compares, so equal instances get equal
            // hashes.
            return range.GetHashCode();
        }
    }
}
