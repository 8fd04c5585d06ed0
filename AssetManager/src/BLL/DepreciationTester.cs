/*
 * Console harness that runs the depreciation calculator on fixed inputs and prints each schedule
 * as comma-separated lines. Every test first writes the fiscal year end and the partial year
 * convention to the database and reads them back, so running it overwrites those stored settings.
 * DepreciationCalculator is used only through static members, so each test sets the inputs it
 * needs and all four runs share one calculator. The tests therefore have to run one after another.
 */
using BLL.Depreciation;
using System;
using System.Linq;

namespace AssetManager.BLL
{
    public static class DepreciationTester
    {


        /// <summary>
        /// Prints the run time, then runs tests 1 to 4 in order. Only test 4 sets
        /// DepreciationPeriodUnitValue.
        /// </summary>
        public static void RunTests()
        {
            System.Console.WriteLine("Test Run: " + DateTime.Now);
            test1();
            test2();
            test3();
            test4();

        }

        public static void RunTempTest()
        {


        }

        /// <summary>
        /// Produces annual schedules for a 5500 purchase with 500 salvage and a recovery period of
        /// 5, under four method IDs in turn. Tests 2 and 3 differ from it only in the in-service
        /// date.
        /// </summary>
        static void test1()
        {
            // Each save is followed by a load, so the calculator works from the values just
            // stored. The printed convention and fiscal year labels below are fixed text, not read
            // back from these settings.
            FiscalYearManager.SaveToDatabase("Last Day of Month: 12");
            FiscalYearManager.LoadFromDatabase();

            // The value 24 is stored as given; the label printed for it is hard-coded.
            PartialYearConvention.SaveToDatabase(24);
            PartialYearConvention.LoadFromDatabase();

            // The in-service date is the only one of these four inputs that changes across tests 1
            // to 3, so their outputs differ only by the starting point.
            DepreciationCalculator.InServiceDate = new DateTime(2004, 9, 1);
            DepreciationCalculator.PurchasePrice = 5500;
            DepreciationCalculator.RecoveryPeriod = 5;
            DepreciationCalculator.SalvageValue = 500;

            System.Console.WriteLine("Test 1");
            System.Console.WriteLine("In Service: " + DepreciationCalculator.InServiceDate.Date.ToShortDateString());
            System.Console.WriteLine("Purchase Price: " + DepreciationCalculator.PurchasePrice.ToString());
            System.Console.WriteLine("Recovery Period: " + DepreciationCalculator.RecoveryPeriod.ToString());
            System.Console.WriteLine("Salvage Value: " + DepreciationCalculator.SalvageValue.ToString());

            System.Console.WriteLine("Partial Year Convention: Full Month");
            System.Console.WriteLine("Fiscal Year End: Last Day of Month: 12");
            System.Console.WriteLine();

            System.Console.WriteLine("Straight Line");
            // Each block prints a label, installs the method built from the ID, clears the
            // calculator table and prints the schedule. A label and its ID are paired only by
            // their order in the code.
            DepreciationCalculator.Method = new DepreciationMethodManager(18);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule(-1));
            System.Console.WriteLine();

            System.Console.WriteLine("Double Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager(19);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule(-1));
            System.Console.WriteLine();

            System.Console.WriteLine("150% Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager(20);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule(-1));
            System.Console.WriteLine();

            System.Console.WriteLine("Sum of Years");
            DepreciationCalculator.Method = new DepreciationMethodManager(21);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule(-1));
            System.Console.WriteLine();
        }

        /// <summary>
        /// Uses the same inputs and method order as test1, but moves the in-service date earlier in
        /// the year, so more of the first fiscal year lies after it.
        /// </summary>
        static void test2()
        {
            FiscalYearManager.SaveToDatabase("Last Day of Month: 12");
            FiscalYearManager.LoadFromDatabase();

            PartialYearConvention.SaveToDatabase(24);
            PartialYearConvention.LoadFromDatabase();

            DepreciationCalculator.InServiceDate = new DateTime(2004, 5, 1);
            DepreciationCalculator.PurchasePrice = 5500;
            DepreciationCalculator.RecoveryPeriod = 5;
            DepreciationCalculator.SalvageValue = 500;

            System.Console.WriteLine("Test 2");
            System.Console.WriteLine("In Service: " + DepreciationCalculator.InServiceDate.Date.ToShortDateString());
            System.Console.WriteLine("Purchase Price: " + DepreciationCalculator.PurchasePrice.ToString());
            System.Console.WriteLine("Recovery Period: " + DepreciationCalculator.RecoveryPeriod.ToString());
            System.Console.WriteLine("Salvage Value: " + DepreciationCalculator.SalvageValue.ToString());

            System.Console.WriteLine("Partial Year Convention: Full Month");
            System.Console.WriteLine("Fiscal Year End: Last Day of Month: 12");
            System.Console.WriteLine();

            System.Console.WriteLine("Straight Line");
            DepreciationCalculator.Method = new DepreciationMethodManager(18);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule(-1));
            System.Console.WriteLine();

            System.Console.WriteLine("Double Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager(19);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule(-1));
            System.Console.WriteLine();

            System.Console.WriteLine("150% Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager(20);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule(-1));
            System.Console.WriteLine();

            System.Console.WriteLine("Sum of Years");
            DepreciationCalculator.Method = new DepreciationMethodManager(21);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule(-1));
            System.Console.WriteLine();
        }

        /// <summary>
        /// Repeats the same inputs with the asset in service on the first day of the year, so the
        /// whole first fiscal year lies after that date when the year ends in month 12.
        /// </summary>
        static void test3()
        {
            FiscalYearManager.SaveToDatabase("Last Day of Month: 12");
            FiscalYearManager.LoadFromDatabase();

            PartialYearConvention.SaveToDatabase(24);
            PartialYearConvention.LoadFromDatabase();

            DepreciationCalculator.InServiceDate = new DateTime(2004, 1, 1);
            DepreciationCalculator.PurchasePrice = 5500;
            DepreciationCalculator.RecoveryPeriod = 5;
            DepreciationCalculator.SalvageValue = 500;

            System.Console.WriteLine("Test 3");
            System.Console.WriteLine("In Service: " + DepreciationCalculator.InServiceDate.Date.ToShortDateString());
            System.Console.WriteLine("Purchase Price: " + DepreciationCalculator.PurchasePrice.ToString());
            System.Console.WriteLine("Recovery Period: " + DepreciationCalculator.RecoveryPeriod.ToString());
            System.Console.WriteLine("Salvage Value: " + DepreciationCalculator.SalvageValue.ToString());

            System.Console.WriteLine("Partial Year Convention: Full Month");
            System.Console.WriteLine("Fiscal Year End: Last Day of Month: 12");
            System.Console.WriteLine();

            System.Console.WriteLine("Straight Line");
            DepreciationCalculator.Method = new DepreciationMethodManager(18);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule(-1));
            System.Console.WriteLine();

            System.Console.WriteLine("Double Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager(19);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule(-1));
            System.Console.WriteLine();

            System.Console.WriteLine("150% Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager(20);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule(-1));
            System.Console.WriteLine();

            System.Console.WriteLine("Sum of Years");
            DepreciationCalculator.Method = new DepreciationMethodManager(21);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule(-1));
            System.Console.WriteLine();
        }

        /// <summary>
        /// Produces monthly schedules for a smaller asset, 850 with 75 salvage and a recovery
        /// period of 5, put in service mid-month, under the same four method IDs.
        /// </summary>
        static void test4()
        {
            FiscalYearManager.SaveToDatabase("Last Day of Month: 12");
            FiscalYearManager.LoadFromDatabase();

            PartialYearConvention.SaveToDatabase(24);
            PartialYearConvention.LoadFromDatabase();

            DepreciationCalculator.InServiceDate = new DateTime(2006, 7, 14);
            DepreciationCalculator.PurchasePrice = 850;
            DepreciationCalculator.RecoveryPeriod = 5;
            DepreciationCalculator.SalvageValue = 75;
            // Only this test sets DepreciationPeriodUnitValue, and nothing in this class sets it
            // back.
            DepreciationCalculator.DepreciationPeriodUnitValue = 1;

            System.Console.WriteLine("Test 4");
            System.Console.WriteLine("In Service: " + DepreciationCalculator.InServiceDate.Date.ToShortDateString());
            System.Console.WriteLine("Purchase Price: " + DepreciationCalculator.PurchasePrice.ToString());
            System.Console.WriteLine("Recovery Period: " + DepreciationCalculator.RecoveryPeriod.ToString());
            System.Console.WriteLine("Salvage Value: " + DepreciationCalculator.SalvageValue.ToString());

            System.Console.WriteLine("Partial Year Convention: Full Month");
            System.Console.WriteLine("Fiscal Year End: Last Day of Month: 12");
            System.Console.WriteLine();

            System.Console.WriteLine("Straight Line");
            DepreciationCalculator.Method = new DepreciationMethodManager(18);
            DepreciationCalculator.ClearDepreciationTable();
            // Unlike tests 1 to 3, this test calls GetMonthlyDepreciationSchedule instead of the
            // annual schedule.
            WriteOutDataTable(DepreciationCalculator.GetMonthlyDepreciationSchedule(-1));
            System.Console.WriteLine();

            System.Console.WriteLine("Double Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager(19);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetMonthlyDepreciationSchedule(-1));
            System.Console.WriteLine();

            System.Console.WriteLine("150% Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager(20);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetMonthlyDepreciationSchedule(-1));
            System.Console.WriteLine();

            System.Console.WriteLine("Sum of Years");
            DepreciationCalculator.Method = new DepreciationMethodManager(21);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetMonthlyDepreciationSchedule(-1));
            System.Console.WriteLine();

        }

        /// <summary>
        /// Prints the header and every row of dt as comma-separated values, skipping any column
        /// whose name contains AssetID. The trailing ", " is cut off with Substring, so the table
        /// needs at least one other column; an empty line string would make that call throw.
        /// </summary>
        private static void WriteOutDataTable(System.Data.DataTable dt)
        {
            string s = string.Empty;
            foreach (System.Data.DataColumn dc in dt.Columns)
            {
                if (!dc.ColumnName.Contains("AssetID"))
                {
                    s += dc.ColumnName + ", ";
                }
            }
            System.Console.WriteLine(s.Substring(0, s.Length - 2));

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                string s2 = string.Empty;
                foreach (System.Data.DataColumn dc in dt.Columns)
                {
                    try
                    {
                        // Date is tested before AssetID, so a column whose name contains both is
                        // still printed as a date.
                        if (dc.ColumnName.Contains("Date"))
                        {
                            // ToShortDateString follows the current culture. A DBNull date makes
                            // Convert.ToDateTime throw, and the catch then prints the raw value,
                            // which for DBNull is an empty string.
                            s2 += Convert.ToDateTime(dr[dc]).ToShortDateString() + ", ";
                        }
                        else if (!dc.ColumnName.Contains("AssetID"))
                        {
                            if (dr[dc] != System.DBNull.Value)
                            {
                                // Math.Round to two places uses banker's rounding by default, so
                                // 1234.567 prints as 1234.57 and 2.345 as 2.34.
                                s2 += Math.Round(Convert.ToDecimal(dr[dc]), 2).ToString() + ", ";
                            }
                            else
                            {
                                // Nulls in number columns print as "0 (NULL)", so they can be told
                                // apart from a real zero.
                                s2 += ((decimal)0).ToString() + " (NULL), ";
                            }

                        }
                    }
                    catch
                    {
                        // Reached when a value cannot be converted, for example non-numeric text.
                        // The value is then printed with its own ToString.
                        s2 += dr[dc].ToString() + ", ";
                    }
                }
                // Cuts the trailing separator the same way as the header line.
                s2 = s2.Substring(0, s2.Length - 2);
                System.Console.WriteLine(s2);
            }
        }

    }
}
