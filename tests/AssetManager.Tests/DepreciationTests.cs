/*
 * Checks the depreciation schedules that the static DepreciationCalculator builds, both for one
 * asset set through its static properties and for all saved assets over a date range. The
 * constructor saves a fiscal year ending in June and the Full Month convention, then reloads the
 * convention, so each test starts from the same settings. Schedules come back as DataTables, and
 * the tests check their end dates, first-year amounts and closing values.
 */
using System;
using System.Data;
using System.Linq;
using AssetManager.BLL;
using BLL.Depreciation;
using Xunit;

namespace AssetManager.Tests
{
	/// <summary>
	/// Price 1200, salvage 200, five years from 15 March 2020, a fiscal year that ends in June and
	/// the Full Month convention, both saved in the settings: the first fiscal year holds 4 months.
	/// </summary>
	public class DepreciationTests : DatabaseTest
	{
		private static readonly DateTime inService = new DateTime(2020, 3, 15);

		/// <summary>
		/// The settings are saved before LoadFromDatabase so that the reload picks up Full Month.
		/// The filter narrows the pick list so that PickListValueID is read from the Full Month
		/// row.
		/// </summary>
		public DepreciationTests()
		{
			FiscalYearManager.SaveToDatabase("Last Day of Month: 6");
			PickListValues conventions = PickListValues.PickListDataSource((int)PickList.IDs.DepreciationConvention, false);
			conventions.Filter = "DisplayText = 'Full Month'";
			PartialYearConvention.SaveToDatabase(conventions.PickListValueID);
			PartialYearConvention.LoadFromDatabase();
		}

		/// <summary>
		/// Each first-year figure is a full year's amount times 4 of 12 months (March to June).
		/// Straight Line gives 1000 / 5 = 200, so 66.67. 200% gives 40% of 1200 = 480, so 160. 150%
		/// gives 30% of 1200 = 360, so 120. Sum of Years gives 5/15 of 1000 = 333.33, so 111.11.
		/// </summary>
		[Theory]
		[InlineData("Straight Line", 66.67)]
		[InlineData("200% Declining Balance", 160)]
		[InlineData("150% Declining Balance", 120)]
		[InlineData("Sum of Years", 111.11)]
		public void OneAssetIsWrittenDownToSalvageFromTheFiscalYearEnd(string method, double firstYear)
		{
			// Set as the asset's finance page sets them.
			DepreciationCalculator.Method = new DepreciationMethodManager(method);
			DepreciationCalculator.InServiceDate = inService;
			DepreciationCalculator.PurchasePrice = 1200;
			DepreciationCalculator.RecoveryPeriod = 5;
			DepreciationCalculator.SalvageValue = 200;
			// The table is cleared before each schedule so that the next schedule is built from
			// the properties just set.
			DepreciationCalculator.ClearDepreciationTable();

			DataTable annual = DepreciationCalculator.GetAnnualDepreciationSchedule(-1);
			Assert.Equal(new DateTime(2020, 6, 30), annual.Rows[0]["EndDate"]);
			Assert.Equal((decimal)firstYear, Math.Round((decimal)annual.Rows[0]["Depreciation"], 2));
			Assert.Equal(new[] { 200m, 1000m }, closingValues(annual));

			DepreciationCalculator.ClearDepreciationTable();
			DataTable monthly = DepreciationCalculator.GetMonthlyDepreciationSchedule(-1);
			Assert.Equal(new[] { 200m, 1000m }, closingValues(monthly));
			// The day after each EndDate is the 1st, so every monthly row ends on the last day of
			// a month.
			Assert.All(monthly.Rows.Cast<DataRow>(), row => Assert.Equal(1, ((DateTime)row["EndDate"]).AddDays(1).Day));
		}

		[Fact]
		public void AllAssetsWithAMethodGiveTheRowsInsideTheDateRange()
		{
			saveDepreciatedAsset("Van", "Straight Line");
			saveDepreciatedAsset("Lathe", "Sum of Years");
			SaveAsset("Desk", asset => asset.PurchasePrice = 500);

			// Two whole fiscal years of each asset.
			DataTable annual = DepreciationCalculator.GetAllAnnualDepreciationSchedules(string.Empty, new DateTime(2021, 7, 1), new DateTime(2023, 6, 30));
			// The Desk has no depreciation method and gives no rows; the other two assets each
			// give one row for each of the two fiscal years.
			Assert.Equal(new[] { "Lathe", "Lathe", "Van", "Van" }, annual.Rows.Cast<DataRow>().Select(row => (string)row["ASSETNAME"]).OrderBy(name => name));

			// Three months of each; the running total counts the months before the range.
			DataTable monthly = DepreciationCalculator.GetAllMonthlyDepreciationSchedules(string.Empty, new DateTime(2022, 1, 1), new DateTime(2022, 3, 31));
			Assert.Equal(6, monthly.Rows.Count);
			DataRow vanMarch = monthly.Select("ASSETNAME = 'Van'").Last();
			Assert.Equal(new DateTime(2022, 3, 31), vanMarch["EndDate"]);
			// Straight Line gives 1000 / 60 = 16.67 a month, and March 2020 to March 2022 holds 10
			// + 12 + 3 = 25 months, so 25 × 16.67 = 416.67.
			Assert.Equal(416.67m, Math.Round((decimal)vanMarch["AccumulatedDepreciation"], 2));
		}

		[Fact]
		public void AnAssetPutInServiceOnTheFiscalYearEndKeepsThatMonthInTheAllAssetsSchedule()
		{
			saveDepreciatedAsset("Van", "Straight Line", new DateTime(2020, 6, 30));

			DataTable monthly = DepreciationCalculator.GetAllMonthlyDepreciationSchedules(string.Empty, DateTime.MinValue, DateTime.MaxValue);
			Assert.Equal(new DateTime(2020, 6, 30), monthly.Rows[0]["EndDate"]);
			Assert.Equal(new[] { 200m, 1000m }, closingValues(monthly));
		}

		/// <summary>
		/// The book value and the accumulated depreciation at the end of the schedule.
		/// </summary>
		private static decimal[] closingValues(DataTable schedule)
		{
			DataRow last = schedule.Rows[schedule.Rows.Count - 1];
			return new[] { Math.Round((decimal)last["EndBookValue"], 2), Math.Round((decimal)last["AccumulatedDepreciation"], 2) };
		}

		private static void saveDepreciatedAsset(string name, string method, DateTime? inServiceDate = null)
		{
			SaveAsset(name, asset =>
			{
				asset.NULLABLEDEPRECIATIONMETHOD_ID = new DepreciationMethodManager(method).ID;
				// Without a date, the shared 15 March 2020 is used.
				asset.NULLABLEDATEINSERVICE = inServiceDate ?? inService;
				asset.PurchasePrice = 1200;
				asset.ScrapValue = 200;
				asset.RECOVERYPERIOD = 5;
			});
		}
	}
}
