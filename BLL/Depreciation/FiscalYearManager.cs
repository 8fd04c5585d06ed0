/*
 * Turns a fiscal-year setting stored as a system parameter into period boundaries.
 * LoadFromDatabase reads the setting and the Description setter parses the fiscal year end month
 * from it. GetEndDate and GetBeginDate then give the fiscal-year or calendar-month span around a
 * date, chosen by DepreciationCalculator.DepreciationPeriodUnitValue. Only "Last Day of Month"
 * settings are supported; any other description throws NotSupportedException.
 */
using System;
using System.Globalization;
using AssetManager.BLL;

namespace BLL.Depreciation
{
    public static class FiscalYearManager
    {
        /// <summary>
        /// Fiscal year end month parsed from Description; monthly-mode GetEndOfMonthEndDate
        /// overwrites it with the date's month, so annual dates are right again only after
        /// Description is set, as LoadFromDatabase does.
        /// </summary>
        static int month;

        static int day;

        static string description;

        public static int Year { get; set; } = DateTime.Today.Year;

        public static string Description
        {
            get
            {
                // Loads on first read, which also sets month through the setter.
                if (string.IsNullOrEmpty(description))
                {
                    LoadFromDatabase();
                }
                return description;
            }
            set
            {
                description = value;
                switch (IdentifierType(value))
                {
                    case "EndOfMonth":
                        // Takes the number after the colon: "Last Day of Month: 12" gives month
                        // 12.
                        month = Convert.ToInt32(value.Substring(value.IndexOf(":", StringComparison.Ordinal) + 1).Trim());
                        break;

                    default:
                        throw new NotSupportedException();
                }
            }
        }

        public static DateTime GetEndDate(DateTime date)
        {
            switch (IdentifierType(Description))
            {
                case "EndOfMonth":
                    return GetEndOfMonthEndDate(date);

                case "SpecificDate":
                    throw new NotSupportedException();

                default:
                    throw new NotSupportedException();
            }
        }

        static DateTime GetEndOfMonthEndDate(DateTime date)
        {
            // Year, month and day come from the current UI culture's calendar.
            var year = CultureInfo.CurrentUICulture.Calendar.GetYear(date);

            switch (DepreciationCalculator.DepreciationPeriodUnitValue)
            {
                case DepreciationPeriodUnit.Annual:
                    // A date after the fiscal month falls in the year ending next year: with month
                    // 6, an August date ends on the last day of June the following year, a March
                    // date in June of the same year.
                    if (CultureInfo.CurrentUICulture.Calendar.GetMonth(date) > month)
                    {
                        year = year + 1;
                    }

                    day = CultureInfo.CurrentUICulture.Calendar.GetDaysInMonth(year, month);
                    break;

                case DepreciationPeriodUnit.Monthly:
                    month = CultureInfo.CurrentUICulture.Calendar.GetMonth(date);
                    day = CultureInfo.CurrentUICulture.Calendar.GetDaysInMonth(year, month);
                    break;
            }

            return new DateTime(year, month, day, CultureInfo.CurrentUICulture.Calendar);
        }

        public static DateTime GetBeginDate(DateTime date)
        {
            DateTime beginDate;

            switch (DepreciationCalculator.DepreciationPeriodUnitValue)
            {
                case DepreciationPeriodUnit.Annual:
                    var tempDate = GetEndDate(date);
                    tempDate = tempDate.AddYears(-1);
                    beginDate = tempDate.AddDays(1);
                    break;

                case DepreciationPeriodUnit.Monthly:
                    // The last day of the previous month plus one is the first of date's month.
                    beginDate = date.AddMonths(-1);
                    beginDate = new DateTime(beginDate.Year, beginDate.Month, CultureInfo.CurrentUICulture.Calendar.GetDaysInMonth(beginDate.Year, beginDate.Month));
                    beginDate = beginDate.AddDays(1);
                    break;

                default:
                    var temp = GetEndDate(date);
                    temp = temp.AddYears(-1);
                    beginDate = temp.AddDays(1);
                    break;
            }

            return beginDate;
        }

        public static void LoadFromDatabase()
        {
            var systemParams = new SystemParams();
            systemParams.Where.ParameterKey.Value = "FiscalYearEnd";
            // When no row loads, SaveToDatabase writes nothing, because it only updates a row that
            // loads, and the default description is set in memory.
            if (systemParams.Query.Load())
            {
                Description = systemParams.ParameterValue;
                return;
            }

            SaveToDatabase("Last Day of Month: 12");
            Description = "Last Day of Month: 12";
        }

        public static void SaveToDatabase(string fiscalYearDescription)
        {
            var systemParams = new SystemParams();
            systemParams.Where.ParameterKey.Value = "FiscalYearEnd";
            if (systemParams.Query.Load())
            {
                systemParams.ParameterValue = fiscalYearDescription;
                systemParams.Save();
                // Reloading sets Description from the saved value.
                LoadFromDatabase();
            }
        }

        static string IdentifierType(string fiscalYearDescription)
        {
            if (fiscalYearDescription.Contains("Last Day of Month"))
            {
                return "EndOfMonth";
            }
            throw new NotSupportedException();
        }
    }
}
