/*
 * Keeps the fiscal year end setting as process-wide static state and turns it into period start
 * and end dates for depreciation. The description text is read lazily from the "FiscalYearEnd"
 * system parameter, and assigning it parses the month after the colon into a shared field that the
 * end-date math then reads. GetEndDate picks the rule from the description text,
 * getEndOfMonthEndDate branches on DepreciationCalculator's period unit, and GetBeginDate works
 * back from the end date or the date's month. Only the "Last Day of Month: N" form is accepted;
 * any other text throws NotSupportedException.
 */
using System;
using System.Linq;
using MyGeneration.dOOdads;
using AssetManager.UserInterfaces;

namespace AssetManager.BLL
{
    public static class FiscalYearManager
    {
        #region Fields

        private static Int32 year = DateTime.Today.Year;
        /// <summary>
        /// Fiscal year end month as parsed by the Description setter; it stays 0 until Description
        /// has been assigned.
        /// </summary>
        private static Int32 month;
        /// <summary>
        /// Scratch value overwritten by getEndOfMonthEndDate on its yearly and monthly paths.
        /// </summary>
        private static Int32 day;
        /// <summary>
        /// Cached description; the getter treats null or empty as not yet loaded.
        /// </summary>
        private static String description;

        #endregion Fields

        #region Methods

        public static void LoadFromDatabase()
        {
            SystemParams param = new SystemParams();
            param.Where.ParameterKey.Value = "FiscalYearEnd";
            if (param.Query.Load())
            {
                // Assigning through the property rather than the field also parses the month, so
                // GetEndDate has it afterwards.
                Description = param.ParameterValue;
            }
            else
            {
                //Set a default
                SaveToDatabase("Last Day of Month: 12");
                Description = "Last Day of Month: 12";
            }
        }

        /// <summary>
        /// Only updates an existing row. If the "FiscalYearEnd" parameter is missing, nothing is
        /// written and nothing is reloaded.
        /// </summary>
        public static void SaveToDatabase(String FiscalYearDescription)
        {
            SystemParams param = new SystemParams();
            param.Where.ParameterKey.Value = "FiscalYearEnd";
            if (param.Query.Load())
            {
                param.ParameterValue = FiscalYearDescription;
                param.Save();
                // Reloading runs the Description setter again, so month matches the text just
                // stored.
                LoadFromDatabase();
            }
            
        }
        #endregion Methods

        #region Properties

        public static String Description
        {
            get
            {
                if(String.IsNullOrEmpty(description))
                    LoadFromDatabase();

                return description;
            }
            set
            {
                //Description is in the format: Last Day of Month: 12
                description = value;

                string fiscalYearIdentifierType = IdentifierType(value);
                switch (fiscalYearIdentifierType)
                {
                    case "EndOfMonth":
                        // Takes the text after the first colon and trims it: "Last Day of Month:
                        // 12" gives " 12", then 12. Non-numeric text makes Convert.ToInt32 throw
                        // FormatException.
                        month = Convert.ToInt32(value.Substring(value.IndexOf(":") + 1).Trim());
                        break;
                    default:
                        throw new NotSupportedException("Unsupported fiscal year end type.");

                }
            }
        }

        private static String IdentifierType(String FiscalYearDescription)
        {
            // A case-sensitive substring test, so any text containing the phrase counts as
            // end-of-month.
            if (FiscalYearDescription.Contains("Last Day of Month"))
                return "EndOfMonth";
            else if (FiscalYearDescription.Contains("Last Friday of the Year"))
                throw new NotSupportedException("Unsupported fiscal year end type.");
            throw new NotSupportedException("Unsupported fiscal year end type.");
        }


        public static Int32 Year
        {
            get { return year; }
            set
            {
                year = value;
            }
        }

        #endregion Properties

        public static DateTime GetEndDate(DateTime date)
        {
            DateTime endDate = DateTime.Now;
            // Reading Description loads it on first use, which is also what sets month before the
            // end-month math runs.
            string fiscalYearIdentifierType = IdentifierType(Description);
            switch (fiscalYearIdentifierType)
            {
                case "EndOfMonth":
                    endDate = getEndOfMonthEndDate(date);
                    break;
                case "SpecificDate":
                    throw new NotSupportedException("Unsupported fiscal year end type.");
                default:
                    throw new NotSupportedException("Unsupported fiscal year end type.");

            }
            return endDate;
        }

        private static DateTime getEndOfMonthEndDate(DateTime date)
        {
            // Year and month come from the current UI culture's calendar, and the result is built
            // in that same calendar.
            Int32 year = System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetYear(date);
            switch (DepreciationCalculator.DepreciationPeriodUnit)
            {
                case DepreciationPeriodUnit.Yearly:
                    // Example with month 6: a date in month 8 of year Y is past the fiscal end, so
                    // the end is month 6 of Y+1, day 30; a date in month 3 gives month 6 of Y.
                    if (System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetMonth(date) > month)
                        year++;

                    day =
                        System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetDaysInMonth(year, month);

                    break;
                case DepreciationPeriodUnit.Monthly:
                    // Uses the date's own month and leaves the shared month parsed from
                    // Description untouched.
                    Int32 periodMonth = System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetMonth(date);
                    // Example: a date in February of a leap year gives day 29, the last day of its
                    // own month.
                    day =
                        System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetDaysInMonth(year, periodMonth);
                    return new DateTime(
                            year, //Year
                            periodMonth, //Month
                            day, //Day
                            System.Globalization.CultureInfo.CurrentUICulture.Calendar);

                    
            }
            // Reached by the yearly path and by any unit without a case, where day keeps whatever
            // the last call stored.
            return new DateTime(
                    year, //Year
                    month, //Month
                    day, //Day
                    System.Globalization.CultureInfo.CurrentUICulture.Calendar);
        }

        public static DateTime GetBeginDate(DateTime date)
        {
            DateTime beginDate;

            switch (DepreciationCalculator.DepreciationPeriodUnit)
            {
                case DepreciationPeriodUnit.Yearly:
                    // One year before the end date plus one day: an end of month 12 day 31 gives
                    // month 1 day 1 of the same year; a leap-year end of February 29 becomes
                    // February 28 a year earlier, then March 1.
                    beginDate = GetEndDate(date);
                    beginDate = beginDate.AddYears(-1);
                    beginDate = beginDate.AddDays(1);
                    break;
                case DepreciationPeriodUnit.Monthly:

                    // Steps back a month, moves to that month's last day, then adds one day,
                    // landing on the first day of the date's own month: March 15 goes to February
                    // 15, February's last day, then March 1.
                    beginDate = date.AddMonths(-1);
                    beginDate = new DateTime(
                            beginDate.Year, //Year
                            beginDate.Month, //Month
                            System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetDaysInMonth(beginDate.Year, beginDate.Month)); //Day
                    beginDate = beginDate.AddDays(+1);
                    break;
                default:
                    beginDate = GetEndDate(date);
                    beginDate = beginDate.AddYears(-1);
                    beginDate = beginDate.AddDays(1);
                    break;
            }
            return beginDate;
        }
    }
}
