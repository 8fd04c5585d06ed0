/*
 * Runs depreciation schedules through the shared calculator and checks the printed text against a
 * stored expected-results text. RunTest calls three annual tests and one monthly test in order.
 * Each test saves and reloads the fiscal-year and partial-year settings, sets the calculator's
 * static inputs, then prints a schedule for each of four methods through WriteOutDataTable. Every
 * printed line is added to the inherited DebugResult by AddResult, and a test passes when that
 * whole text occurs as one contiguous block in the expected text. DisplayResult collects one
 * outcome line per test, and DebugResult is emptied after each test.
 */
using System;
using System.Data;
using System.Windows.Forms;

using AssetManager.Properties;

using BLL;
using BLL.Depreciation;

using TelreRo.Common.Services.IntegrationTestService;

namespace AssetManager.Models.IntegrationTests;

public class DepreciationTest : BaseIntegrationTest
{
    /// <summary>
    /// Expected-results resource text plus two trailing newlines, set by RunTest before any test
    /// runs; the test methods only read it.
    /// </summary>
    private string _expectedResult;

    public DepreciationTest(string name)
        : base(name)
    { }

    public override void RunTest()
    {
        // The two extra newlines let the final test block, which ends in blank lines from
        // AddResult(string.Empty), still be found when the resource text ends right after its last
        // row. Matching is by exact text, and short dates and decimals print in the current
        // culture's format, so the resource must match that culture.
        _expectedResult = Resources.TestResults + Environment.NewLine + Environment.NewLine;

        AnnualDepreciationTest();
        // Puts each test's outcome on its own line in DisplayResult.
        DisplayResult += Environment.NewLine;

        AnnualDepreciationTest2();
        DisplayResult += Environment.NewLine;

        AnnualDepreciationTest3();
        DisplayResult += Environment.NewLine;

        // Runs last because it sets the calculator's period unit to Monthly and none of the annual
        // tests set it back, so moving it earlier would leave Monthly in place for any annual test
        // after it.
        MonthlyDepreciationTest();
        DisplayResult += Environment.NewLine;
    }

    /// <summary>
    /// Appends one line of actual output; each test compares the accumulated text with
    /// _expectedResult.
    /// </summary>
    private void AddResult(string result)
    {
        DebugResult += result + Environment.NewLine;
    }

    private void AnnualDepreciationTest()
    {
        try
        {
            // Test 1
            FiscalYearManager.SaveToDatabase("Last Day of Month: 12");
            // Saving and then reloading means the calculator runs on the settings as read back
            // from the database, so running this test also writes these settings to the database.
            FiscalYearManager.LoadFromDatabase();

            PartialYearConvention.SaveToDatabase((int)PartialYearConvention.PartialYearConventions.FullMonth);
            PartialYearConvention.LoadFromDatabase();

            // These inputs are static members of the calculator, so they persist into later tests
            // until overwritten; the three annual tests use the same price, period and salvage and
            // differ only in the in-service date.
            DepreciationCalculator.InServiceDate = new DateTime(2004, 09, 01);
            DepreciationCalculator.PurchasePrice = 5500;
            DepreciationCalculator.RecoveryPeriod = 5;
            DepreciationCalculator.SalvageValue = 500;

            // The header block is part of the compared text, so changing a label here needs the
            // same change in the expected-results resource.
            AddResult("Test 1");
            AddResult("In Service: " + DepreciationCalculator.InServiceDate.Date.ToShortDateString());
            AddResult("Purchase Price: " + DepreciationCalculator.PurchasePrice);
            AddResult("Recovery Period: " + DepreciationCalculator.RecoveryPeriod);
            AddResult("Salvage Value: " + DepreciationCalculator.SalvageValue);
            AddResult("Partial Year Convention: Full Month");
            AddResult("Fiscal Year End: Last Day of Month: 12");
            AddResult(string.Empty);

            AddResult("Straight Line");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.StraightLine);
            // After each method switch the calculator's table is cleared before a new schedule is
            // requested; the four schedules share every input except Method.
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule());
            AddResult(string.Empty);

            AddResult("Double Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.DoubleDecliningBalance);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule());
            AddResult(string.Empty);

            AddResult("150% Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.DecliningBalance);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule());
            AddResult(string.Empty);

            AddResult("Sum of Years");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.SumOfYears);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule());
            AddResult(string.Empty);

            // Contains needs the whole block, from the header through the trailing blank line, to
            // appear verbatim. On a mismatch the actual text follows the failure message so it can
            // be compared with the resource.
            DisplayResult += _expectedResult.Contains(DebugResult)
                                 ? "Succeeded: " + GetCaller(nameof(AnnualDepreciationTest))
                                 : "Failed: " + GetCaller(nameof(AnnualDepreciationTest)) + " " + DebugResult;
        }
        catch (Exception ex)
        {
            // Assigns rather than appends, so an exception replaces all outcome lines already in
            // DisplayResult with this message and stack trace.
            DisplayResult = "Failed: " + ex;
        }
        finally
        {
            // Runs on pass, fail or exception, so the next test's comparison sees only its own
            // lines.
            DebugResult = string.Empty;
        }
    }

    private void AnnualDepreciationTest2()
    {
        try
        {
            // Test 2
            FiscalYearManager.SaveToDatabase("Last Day of Month: 12");
            FiscalYearManager.LoadFromDatabase();

            PartialYearConvention.SaveToDatabase((int)PartialYearConvention.PartialYearConventions.FullMonth);
            PartialYearConvention.LoadFromDatabase();

            // Same setup as Test 1 except that the asset goes into service on May 1 instead of
            // September 1.
            DepreciationCalculator.InServiceDate = new DateTime(2004, 05, 01);
            DepreciationCalculator.PurchasePrice = 5500;
            DepreciationCalculator.RecoveryPeriod = 5;
            DepreciationCalculator.SalvageValue = 500;

            AddResult("Test 2");
            AddResult("In Service: " + DepreciationCalculator.InServiceDate.Date.ToShortDateString());
            AddResult("Purchase Price: " + DepreciationCalculator.PurchasePrice);
            AddResult("Recovery Period: " + DepreciationCalculator.RecoveryPeriod);
            AddResult("Salvage Value: " + DepreciationCalculator.SalvageValue);
            AddResult("Partial Year Convention: Full Month");
            AddResult("Fiscal Year End: Last Day of Month: 12");
            AddResult(string.Empty);

            AddResult("Straight Line");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.StraightLine);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule());
            AddResult(string.Empty);

            AddResult("Double Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.DoubleDecliningBalance);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule());
            AddResult(string.Empty);

            AddResult("150% Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.DecliningBalance);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule());
            AddResult(string.Empty);

            AddResult("Sum of Years");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.SumOfYears);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule());
            AddResult(string.Empty);

            // Same pass rule as Test 1, so Test 2's block must also appear verbatim somewhere in
            // the expected text.
            DisplayResult += _expectedResult.Contains(DebugResult)
                                 ? "Succeeded: " + GetCaller(nameof(AnnualDepreciationTest2))
                                 : "Failed: " + GetCaller(nameof(AnnualDepreciationTest2)) + " " + DebugResult;
        }
        catch (Exception ex)
        {
            DisplayResult = "Failed: " + ex;
        }
        finally
        {
            DebugResult = string.Empty;
        }
    }

    private void AnnualDepreciationTest3()
    {
        try
        {
            // Test 3
            FiscalYearManager.SaveToDatabase("Last Day of Month: 12");
            FiscalYearManager.LoadFromDatabase();

            PartialYearConvention.SaveToDatabase((int)PartialYearConvention.PartialYearConventions.FullMonth);
            PartialYearConvention.LoadFromDatabase();

            // January 1 start; otherwise identical to Tests 1 and 2.
            DepreciationCalculator.InServiceDate = new DateTime(2004, 01, 01);
            DepreciationCalculator.PurchasePrice = 5500;
            DepreciationCalculator.RecoveryPeriod = 5;
            DepreciationCalculator.SalvageValue = 500;

            AddResult("Test 3");
            AddResult("In Service: " + DepreciationCalculator.InServiceDate.Date.ToShortDateString());
            AddResult("Purchase Price: " + DepreciationCalculator.PurchasePrice);
            AddResult("Recovery Period: " + DepreciationCalculator.RecoveryPeriod);
            AddResult("Salvage Value: " + DepreciationCalculator.SalvageValue);
            AddResult("Partial Year Convention: Full Month");
            AddResult("Fiscal Year End: Last Day of Month: 12");
            AddResult(string.Empty);

            AddResult("Straight Line");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.StraightLine);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule());
            AddResult(string.Empty);

            AddResult("Double Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.DoubleDecliningBalance);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule());
            AddResult(string.Empty);

            AddResult("150% Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.DecliningBalance);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule());
            AddResult(string.Empty);

            AddResult("Sum of Years");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.SumOfYears);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetAnnualDepreciationSchedule());
            AddResult(string.Empty);

            DisplayResult += _expectedResult.Contains(DebugResult)
                                 ? "Succeeded: " + GetCaller(nameof(AnnualDepreciationTest3))
                                 : "Failed: " + GetCaller(nameof(AnnualDepreciationTest3)) + " " + DebugResult;
        }
        catch (Exception ex)
        {
            DisplayResult = "Failed: " + ex;
        }
        finally
        {
            DebugResult = string.Empty;
        }
    }

    private void MonthlyDepreciationTest()
    {
        try
        {
            FiscalYearManager.SaveToDatabase("Last Day of Month: 12");
            FiscalYearManager.LoadFromDatabase();

            PartialYearConvention.SaveToDatabase((int)PartialYearConvention.PartialYearConventions.FullMonth);
            PartialYearConvention.LoadFromDatabase();

            // Different inputs from the annual tests: an 850 price, 75 salvage, and a mid-month
            // in-service date of July 14.
            DepreciationCalculator.InServiceDate = new DateTime(2006, 07, 14);
            DepreciationCalculator.PurchasePrice = 850;
            DepreciationCalculator.RecoveryPeriod = 5;
            DepreciationCalculator.SalvageValue = 75;
            // Not reset afterwards, which is why RunTest runs this test last.
            DepreciationCalculator.DepreciationPeriodUnitValue = (int)DepreciationCalculator.DepreciationPeriodUnits.Monthly;

            // Labelled Test 4 in the output, and the expected resource must hold the block under
            // that label.
            AddResult("Test 4");
            AddResult("In Service: " + DepreciationCalculator.InServiceDate.Date.ToShortDateString());
            AddResult("Purchase Price: " + DepreciationCalculator.PurchasePrice);
            AddResult("Recovery Period: " + DepreciationCalculator.RecoveryPeriod);
            AddResult("Salvage Value: " + DepreciationCalculator.SalvageValue);
            AddResult("Partial Year Convention: Full Month");
            AddResult("Fiscal Year End: Last Day of Month: 12");
            AddResult(string.Empty);

            AddResult("Straight Line");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.StraightLine);
            DepreciationCalculator.ClearDepreciationTable();
            // Requests the monthly schedule instead of the annual one; printing and comparison
            // work the same way.
            WriteOutDataTable(DepreciationCalculator.GetMonthlyDepreciationSchedule());
            AddResult(string.Empty);

            AddResult("Double Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.DoubleDecliningBalance);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetMonthlyDepreciationSchedule());
            AddResult(string.Empty);

            AddResult("150% Declining Balance");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.DecliningBalance);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetMonthlyDepreciationSchedule());
            AddResult(string.Empty);

            AddResult("Sum of Years");
            DepreciationCalculator.Method = new DepreciationMethodManager((int)DepreciationMethodManager.DepreciationMethods.SumOfYears);
            DepreciationCalculator.ClearDepreciationTable();
            WriteOutDataTable(DepreciationCalculator.GetMonthlyDepreciationSchedule());
            AddResult(string.Empty);

            DisplayResult += _expectedResult.Contains(DebugResult)
                                 ? "Succeeded: " + GetCaller(nameof(MonthlyDepreciationTest))
                                 : "Failed: " + GetCaller(nameof(MonthlyDepreciationTest)) + " " + DebugResult;
        }
        catch (Exception ex)
        {
            DisplayResult = "Failed: " + ex;
        }
        finally
        {
            DebugResult = string.Empty;
        }
    }

    /// <summary>
    /// Prints a schedule table as comma-separated text: one header line of column names, then one
    /// line per row, leaving out every column whose name contains AssetID.
    /// </summary>
    private void WriteOutDataTable(DataTable dt)
    {
        var line = string.Empty;
        foreach (DataColumn col in dt.Columns)
        {
            // The header uses the same AssetID filter as the rows, so names and values stay
            // aligned column for column.
            if (!col.ColumnName.Contains("AssetID"))
            {
                line += col.ColumnName + ", ";
            }
        }
        // Substring drops the trailing comma and space. If every column contains AssetID the line
        // is empty, Substring throws ArgumentOutOfRangeException, and the calling test's catch
        // reports it.
        AddResult(line.Substring(0, line.Length - 2));

        foreach (DataRow row in dt.Rows)
        {
            line = string.Empty;
            foreach (DataColumn col in dt.Columns)
            {
                try
                {
                    // The Date check comes first, so a column whose name contains both Date and
                    // AssetID is still printed as a date.
                    if (col.ColumnName.Contains("Date"))
                    {
                        // Prints a short date in the current culture. A DBNull date makes
                        // Convert.ToDateTime throw InvalidCastException, and the catch then prints
                        // the raw value, which for DBNull is an empty string.
                        line += Convert.ToDateTime(row[col]).ToShortDateString() + ", ";
                    }
                    else if (!col.ColumnName.Contains("AssetID"))
                    {
                        if (row[col] != DBNull.Value)
                        {
                            // Math.Round on a decimal defaults to round-half-to-even, so 12.345
                            // prints as 12.34 and 12.355 as 12.36.
                            line += Math.Round(Convert.ToDecimal(row[col]), 2) + ", ";
                        }
                        else
                        {
                            // A missing number prints as 0 (NULL), so it stays distinct from a
                            // real zero in the compared text.
                            line += "0 (NULL), ";
                        }
                    }
                }
                catch
                {
                    // Any value the conversions reject, such as non-numeric text, is written in
                    // its default ToString form.
                    line += row[col] + ", ";
                }
            }
            // Drops the trailing comma and space left by the last included column.
            line = line.Substring(0, line.Length - 2);
            AddResult(line);
        }
    }
}
