/*
 * Turns a ReportDateRange value into a report's begin date, end date and display label. DateRange
 * wraps one such value. BeginDateValue, EndDateValue and DisplayValue each switch on the value's
 * string form and work from DateTime.Today each time they are read, so the results move when the
 * day changes. Equality and hashing depend only on the wrapped value. ReportData has no members
 * beyond an empty constructor.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using BLL;
using DevExpress.XtraReports.UI;
using DateTimePicker = System.Windows.Forms.DateTimePicker;

namespace AssetManager.Reports
{
    class ReportData
    {

        public ReportData()
        {

        }


    }

    public class DateRange
    {
        /// <summary>
        /// Backing field for Value; the constructor sets it and the Value setter can replace it
        /// later.
        /// </summary>
        private ReportDateRange range;
        public DateRange(ReportDateRange Range)
        {
            range = Range;
        }

        public ReportDateRange Value {
            get { return range; }
            set { range = value; }
           }

        public DateTime BeginDateValue
        {
            get
            {
                DateTime beginDate;

                // Matches on the string form of Value. Any name not listed, including Custom,
                // falls to the default, which is the first of the current month.
                switch (Value.ToString())
                {
                    case "ThisMonth": beginDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1); break;
                    case "NextMonth": beginDate = new DateTime(DateTime.Today.AddMonths(1).Year, DateTime.Today.AddMonths(1).Month, 1); break;
                    case "LastMonth": beginDate = new DateTime(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month, 1); break;
                    case "ThisYear": beginDate = new DateTime(DateTime.Today.Year, 1, 1); break;
                    case "PreviousYear": beginDate = new DateTime(DateTime.Today.AddYears(-1).Year, 1, 1); break;
                    case "NextYear":beginDate = new DateTime(DateTime.Today.AddYears(1).Year, 1, 1); break;
                    // Relative ranges count back from today at midnight, so the start of the range
                    // is always a whole day.
                    case "Last30Days": beginDate = DateTime.Today.AddDays(-30); break;
                    case "Last90Days": beginDate = DateTime.Today.AddDays(-90); break;
                    // Next90Days starts today, and EndDateValue ends it 90 days later.
                    case "Next90Days": beginDate = DateTime.Today; break;
                    case "Last3Months": beginDate = DateTime.Today.AddMonths(-3); break;
                    case "Last6Months": beginDate = DateTime.Today.AddMonths(-6); break;
                    case "Last1Year": beginDate = DateTime.Today.AddYears(-1); break;
                    case "Last10Years": beginDate = DateTime.Today.AddYears(-10); break;
                    // Reads the default MinDate from a newly created picker control to get the
                    // earliest date it accepts.
                    case "AllDates":beginDate = new DateTimePicker().MinDate;break;
                    default:beginDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1); break;

                }

                // Strips any time part so the begin date is always midnight.
                return beginDate.Date;
            }
        }
        public DateTime EndDateValue
        {
            get
            {
                DateTime endDate;

                switch (Value.ToString())
                {
                    case "LastMonth":
                        // The day number comes from the first of that month, plus one month, minus
                        // one day. For example, for February in a non-leap year, the first of
                        // March minus a day gives day 28.
                        endDate = new DateTime(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month, new DateTime(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month, 1).AddMonths(1).AddDays(-1).Day);
                        break;

                    case "Last30Days":
                    case "Last90Days":
                    case "Last3Months":
                    case "Last6Months":
                    case "Last1Year":
                    case "Last10Years":
                        // Now carries the current time, but the step before the return moves it to
                        // the end of today anyway.
                        endDate = DateTime.Now;
                        break;

                    case "NextMonth":
                        endDate = new DateTime(DateTime.Today.AddMonths(1).Year, DateTime.Today.AddMonths(1).Month, new DateTime(DateTime.Today.AddMonths(1).Year, DateTime.Today.AddMonths(1).Month, 1).AddMonths(1).AddDays(-1).Day);
                        break;


                    case "ThisMonth":
                        endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1).Day);
                        break;

                    case "Next90Days":
                        endDate = DateTime.Today.AddDays(90);
                        break;


                    case "NextYear":
                        endDate = new DateTime(DateTime.Today.AddYears(1).Year, 12, 31);
                        break;

                  
                    case "ThisYear":
                        endDate = new DateTime(DateTime.Today.Year, 12, 31);
                        break;
                    case "PreviousYear":
                        endDate = new DateTime(DateTime.Today.AddYears(-1).Year, 12, 31);
                        break;
               
                    case "AllDates":
                        endDate = new DateTimePicker().MaxDate;
                        break;

                    default:
                        // The default mirrors ThisMonth, which matches the default begin date, so
                        // an unlisted value such as Custom yields the current month.
                        endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1).Day);
                        break;
                }

                // Unless the end is a maximum sentinel, the end moves to the last millisecond of
                // its day. This keeps timestamps late on the final day inside the range. For
                // example, Next90Days ending at midnight becomes 23:59:59.999 of that day. Adding
                // a day to DateTime.MaxValue would throw, which is why maximum values are left as
                // they are.
                if (endDate != DateTime.MaxValue && endDate != DateTimePicker.MaximumDateTime)
                {
                    endDate = endDate.Date.AddDays(1).AddMilliseconds(-1);
                }

                return endDate;
            }
        }

        public string DisplayValue
        {
            get
            {
                // Month and year labels are built from today using the current culture's month
                // names. Custom only gets a label here; its dates come from the defaults above.
                switch (Value.ToString())
                {
                    case "ThisMonth": return "This Month (" + CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(DateTime.Today.Month) + ")";
                    case "LastMonth": return "Last Month (" + CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(DateTime.Today.AddMonths(-1).Month) + ")";
                    case "NextMonth": return "Next Month (" + CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(DateTime.Today.AddMonths(1).Month) + ")";
                    case "ThisYear": return "This Year (" + DateTime.Today.Year.ToString() + ")";
                    case "PreviousYear": return "Previous Year (" + DateTime.Today.AddYears(-1).Year + ")";
                    case "NextYear": return "Next Year (" + DateTime.Today.AddYears(1).Year.ToString() + ")";
                    case "Last30Days": return "Last 30 Days";
                    case "Last90Days": return "Last 90 Days";
                    case "Last3Months": return "Last 3 Months";
                    case "Last6Months": return "Last 6 Months";
                    case "Last1Year": return "Last 12 Months";
                    case "Last10Years": return "Last 10 Years";
                    case "Next90Days": return "Next 90 Days";
                    case "Custom": return "Custom";
                    case "AllDates": return "*All Dates*";
                    default: return "Unknown";


                }
            }
        }

        //Allows you to compare DateRange object
        public override bool Equals(object obj)
        {
            // Null and non-DateRange objects are never equal. Two DateRange objects are equal when
            // they wrap the same value.
            if (obj == null)
            {
                return false;
            }

            DateRange DateRange = obj as DateRange;
            if (DateRange == null)
            {
                return false;
            }

            return DateRange.Value == this.Value;
        }

        //Used to hash
        public override int GetHashCode()
        {
            // Hashes the same value that Equals compares, so equal ranges land in the same bucket
            // when used as dictionary keys.
            return Value.GetHashCode();
        }
    }
}
