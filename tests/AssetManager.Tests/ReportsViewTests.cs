/*
 * Runs reports as the Reports tab does and checks the laid-out pages. Run sets the application's
 * default group-by field to Location by reflection, builds a ReportsView, sets its page-break box,
 * selects the report by name in the list and takes the XtraReport that the document viewer holds.
 * Assets and people are saved through helpers inherited from DatabaseTest. Texts reads brick texts
 * by control name across every page, so expected values follow page and layout order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Reports;
using AssetManager.UserControls;
using BLL.Depreciation;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using TelreRo.Common;
using Xunit;

namespace AssetManager.Tests
{
	/// <summary>
	/// Reports run from the Reports tab as the user runs them: chosen in the list, grouped by
	/// location, and read from the viewer's document once it is laid out.
	/// </summary>
	public class ReportsViewTests : DatabaseTest
	{
		private XtraReport Run(string reportName, bool pageBreak = false)
		{
			// AppSettings is reached by name through the assembly that holds ReportsView, and both
			// group-by values are set before the view is constructed.
			object settings = typeof(ReportsView).Assembly.GetType("TelreRo.Common.AppSettings").GetProperty("Default").GetValue(null);
			settings.GetType().GetProperty("DefaultGroupByField").SetValue(settings, "Location");
			settings.GetType().GetProperty("DefaultGroupByDisplayValue").SetValue(settings, "Location");
			var view = new ReportsView();
			((CheckBox)view.Controls.Find("kryptonCheckBoxPageBreak", true).Single()).Checked = pageBreak;
			var list = (ListBox)view.Controls.Find("kryptonListBoxReports", true).Single();
			// FindIndex gives -1 when no row's REPORTNAME matches. That clears the selection, and
			// the SelectedReportName check below then fails.
			list.SelectedIndex = list.Items.Cast<DataRowView>().ToList().FindIndex(item => (string)item["REPORTNAME"] == reportName);
			// The report is read from the viewer right after the selection, so the test depends on
			// the selection having put it there.
			var report = (XtraReport)((DocumentViewer)view.Controls.Find("documentViewer1", true).Single()).DocumentSource;
			Assert.Equal(reportName, view.SelectedReportName);
			return report;
		}

		private int AddLocation(string name)
		{
			var location = new Locations();
			location.AddNew();
			location.LocationName = name;
			location.Save();
			return location.LocationID;
		}

		private static IEnumerable<string> Texts(XtraReport report, params string[] names)
		{
			// Pages are visited in order, and bricks within each page in their order, so a report
			// with page breaks yields one flat list.
			return report.Pages.SelectMany(page => page.Bricks).Where(brick => names.Contains(brick.Name)).Select(brick => brick.Text);
		}

		private static string Money(decimal value)
		{
			// Uses the current culture, so the expected text matches the report's own currency
			// formatting. For example, 10.5 shows as 10.50 with the culture's currency symbol.
			return string.Format("{0:C2}", value);
		}

		[Fact]
		public void AssetListGroupsTheAssetsByLocationAndBreaksThePageAfterEachGroup()
		{
			int office = AddLocation("Office");
			int workshop = AddLocation("Workshop");
			SaveAsset("Lathe", asset => asset.Location_ID = workshop);
			SaveAsset("Desk", asset => asset.Location_ID = office);
			SaveAsset("Laptop", asset => asset.Location_ID = office);

			XtraReport report = Run("Asset List");
			Assert.IsType<AssetList>(report);
			// Workshop's Lathe is saved first, yet Office is expected first. So groups come in
			// location-name order, each with its assets beneath its header.
			Assert.Equal(new[] { "Office", "Desk", "Laptop", "Workshop", "Lathe" }, Texts(report, "GroupByLocation", "ASSETNAME"));
			Assert.Single(report.Pages);

			// With page breaks on, Office's assets fill the first page and Workshop's the second.
			report = Run("Asset List", pageBreak: true);
			Assert.Equal(new[] { "Desk", "Laptop" }, report.Pages[0].Bricks.Where(brick => brick.Name == "ASSETNAME").Select(brick => brick.Text));
			Assert.Equal(new[] { "Lathe" }, report.Pages[1].Bricks.Where(brick => brick.Name == "ASSETNAME").Select(brick => brick.Text));
		}

		[Fact]
		public void MonthlyDepreciationTotalsAreThoseOfTheCalculator()
		{
			int office = AddLocation("Office");
			int workshop = AddLocation("Workshop");
			foreach (var depreciated in new[] { Tuple.Create("Van", workshop, 1200), Tuple.Create("Laptop", office, 900), Tuple.Create("Printer", office, 500) })
			{
				SaveAsset(depreciated.Item1, asset =>
				{
					asset.Location_ID = depreciated.Item2;
					asset.NULLABLEDEPRECIATIONMETHOD_ID = new DepreciationMethodManager("Straight Line").ID;
					asset.NULLABLEDATEINSERVICE = DateTime.Today.AddYears(-1);
					asset.PurchasePrice = depreciated.Item3;
					asset.ScrapValue = 100;
					asset.RECOVERYPERIOD = 5;
				});
			}

			XtraReport report = Run("Depreciation Schedule (Monthly)");

			// The expected totals are not fixed numbers. They come from the calculator's schedules
			// for this month's date range, so the report must agree with DepreciationCalculator.
			var thisMonth = new DateRange(ReportDateRange.ThisMonth);
			DataRow[] rows = DepreciationCalculator.GetAllMonthlyDepreciationSchedules(string.Empty, thisMonth.BeginDateValue.Date, thisMonth.EndDateValue.Date).Select();
			Assert.Equal(3, rows.Length);
			// Sums the Depreciation column of one location's rows. For Office, that adds the
			// Laptop and Printer rows.
			Func<string, decimal> locationTotal = location => rows.Where(row => (string)row["LOCATION"] == location).Sum(row => (decimal)row["Depreciation"]);
			Assert.Equal(new[] { "Office", "Workshop" }, Texts(report, "xrLabelPrimaryGroupByField"));
			Assert.Equal(new[] { Money(locationTotal("Office")), Money(locationTotal("Workshop")) }, Texts(report, "xrLabelTotalGroupDepreciation"));
			Assert.Equal(Money(rows.Sum(row => (decimal)row["Depreciation"])), Texts(report, "xrLabelTotalReportDepreciation").Single());
		}

		[Fact]
		public void ScheduledServiceWithCostsTotalsTheEntriesByAssetGroupAndReport()
		{
			int office = AddLocation("Office");
			int workshop = AddLocation("Workshop");
			Assets printer = SaveAsset("Printer", asset => asset.Location_ID = office);
			Assets lathe = SaveAsset("Lathe", asset => asset.Location_ID = workshop);
			AddService(printer, "Toner", 10, 5, 1, @"{\rtf1\ansi Toner from the {\b usual} vendor\par}");
			AddService(printer, "Rollers", 20, 0, 0, string.Empty);
			AddService(lathe, "Oil", 7, 3, 0.5f, string.Empty);

			XtraReport report = Run("Scheduled Service With Costs");

			Assert.Equal(new[] { "Office", "Workshop" }, Texts(report, "xrLabelPrimaryGroupByField"));
			Assert.Equal(new[] { "Printer (AST0000001)", "Lathe (AST0000002)" }, Texts(report, "xrLabelGroupByField"));
			Assert.Equal(new[] { Money(30), Money(7) }, Texts(report, "xrTableCellLaborSubTotal"));
			// Subtotals add labor, parts and tax. Printer is 10+5+1 plus 20 for Rollers, giving
			// 36. Lathe is 7+3+0.5, giving 10.5. With one asset per location, the group totals
			// equal these.
			Assert.Equal(new[] { Money(36), Money(10.5m) }, Texts(report, "xrTableCellSubTotal"));
			Assert.Equal(new[] { Money(36), Money(10.5m) }, Texts(report, "xrTableCellGroupTotal"));
			Assert.Equal(new[] { Money(5), Money(3) }, Texts(report, "xrTableCellGroupPartsTotal"));
			// Report labor is 30+7=37, and the grand total is 36+10.5=46.5.
			Assert.Equal(Money(37), Texts(report, "xrTableCellReportLaborTotal").Single());
			Assert.Equal(Money(46.5m), Texts(report, "xrTableCellReportTotal").Single());
			// The notes column is RTFNotes; the report binds RTFNOTES.
			Assert.Contains("Toner from the usual vendor", Texts(report, "xrRichText1"));

			// With a page break after each location, the report totals still sum every page.
			report = Run("Scheduled Service With Costs", pageBreak: true);
			Assert.True(report.Pages.Count > 1);
			Assert.Equal(Money(37), Texts(report, "xrTableCellReportLaborTotal").Single());
			// Parts 5+3=8 and tax 1+0.5=1.5 still cover both locations when each location is on
			// its own page.
			Assert.Equal(Money(8), Texts(report, "xrTableCellReportPartsTotal").Single());
			Assert.Equal(Money(1.5m), Texts(report, "xrTableCellReportTaxTotal").Single());
		}

		private static void AddService(Assets asset, string description, float labor, float parts, float tax, string notes)
		{
			var service = new Service();
			service.AddNew();
			service.Asset_ID = asset.AssetID;
			service.Description = description;
			service.NextDueDate = DateTime.Today.AddMonths(1);
			// Costs are floats. Values such as 0.5 are exact in binary, so sums like 10.5 come out
			// exact.
			service.LaborCost = labor;
			service.PartsCost = parts;
			service.TaxCost = tax;
			// Notes are stored as bytes. The first entry's notes are RTF, whose plain text the
			// rich text control is expected to show. The other entries' notes are empty.
			service.Notes = Utilities.ConvertStringToByteArray(notes);
			service.Save();
		}

		[Fact]
		public void PersonnelDetailsRunOnToMorePagesEachWithItsPageNumber()
		{
			foreach (string name in new[] { "Adams", "Baker", "Clark", "Davis", "Evans", "Fox", "Green" })
				SavePerson(name);

			XtraReport report = Run("Personnel Details");

			// Seven people are expected to need two pages. The count of texts starting with PSN
			// checks that every person appears across both pages.
			Assert.Equal(2, report.Pages.Count);
			Assert.Equal(7, report.Pages.SelectMany(page => page.Bricks).Count(brick => brick.Text != null && brick.Text.StartsWith("PSN")));
			// Each page must carry exactly one page-number brick in number-of-total form, reading
			// 1 of 2 and 2 of 2.
			Assert.Equal(new[] { "1 of 2", "2 of 2" }, report.Pages.Select(page => page.Bricks.Single(brick => brick.Control is XRPageInfo info && info.PageInfo == DevExpress.XtraPrinting.PageInfo.NumberOfTotal).Text));
		}
	}
}
