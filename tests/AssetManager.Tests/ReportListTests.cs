/*
 * Opens each report in a ReportsView's list against a fixed set of records and checks what the
 * laid-out pages print. The constructor saves two locations, two vendors, two people in one group,
 * four assets dated from today, two audits and three service entries. It then shows the view on a
 * form that Dispose closes. Open selects a report by name and returns the viewer's document, and
 * Texts collects brick texts by control name or bound column, so tests compare printed values.
 * Option controls are set through Find, and ClickRefresh rebuilds the report shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.UserControls;
using BLL.Depreciation;
using BLL.Entities;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using TelreRo.Common;
using Xunit;

namespace AssetManager.Tests
{
	/// <summary>
	/// The reports of the Reports tab, opened from its list as the user opens them, on two
	/// locations of assets, two people, two vendors, service entries and audits, all dated from
	/// today; each laid-out report is read for the records it shows.
	/// </summary>
	public class ReportListTests : DatabaseTest, IDisposable
	{
		/// <summary>
		/// This is read once, so every date saved and compared in a run is measured from the same
		/// day.
		/// </summary>
		private static readonly DateTime today = DateTime.Today;
		private readonly Form form = new Form();
		private readonly ReportsView view;
		private readonly int laptopId;

		public ReportListTests()
		{
			int office = SaveLocation("Office");
			int warehouse = SaveLocation("Warehouse");
			int acme = SaveVendor("Acme Supply");
			SaveVendor("Best Parts");
			int staff = ((PersonnelGroup)new PersonnelGroupsManager().AddNewEntity(new PersonnelGroup { PersonnelGroupName = "Staff" })).PersonnelGroupID;
			// Lee is active and Ray inactive, so the personnel reports list Lee only.
			Personnel lee = SavePerson("Lee", person => { person.PersonnelGroup_ID = staff; person.SetColumn("Status_ID", (int)Personnel.Status.Active); });
			SavePerson("Ray", person => { person.PersonnelGroup_ID = staff; person.SetColumn("Status_ID", (int)Personnel.Status.Inactive); });

			// Laptop: bought 10 days ago for 1000 and now worth 800, its warranty ends today, it
			// was audited 400 days ago and it has two completed services.
			Assets laptop = SaveAsset("Laptop", asset => Fill(asset, "A-1", office, -10, 1000, 800, today, acme));
			SaveAsset("Monitor", asset =>
			{
				// Monitor: bought 2 days ago and its warranty ended 40 days ago. It was checked
				// out to Lee a week ago and was due back yesterday, so it is overdue.
				Fill(asset, "A-2", office, -2, 150, 120, today.AddDays(-40), acme);
				asset.IsCheckedOut = "true";
				asset.Custodian_Personnel_ID = lee.PersonnelID;
				asset.CheckOutDate = today.AddDays(-7);
				asset.DueDate = today.AddDays(-1);
			});
			Assets printer = SaveAsset("Printer", asset =>
			{
				// Printer: it is in the Warehouse, its warranty runs 200 days ahead, and it is the
				// only asset with a depreciation method.
				Fill(asset, "A-3", warehouse, -5, 300, 250, today.AddDays(200), acme);
				asset.NULLABLEDEPRECIATIONMETHOD_ID = new DepreciationMethodManager("Straight Line").ID;
				asset.NULLABLEDATEINSERVICE = today.AddYears(-2);
				asset.RECOVERYPERIOD = 5;
			});
			// Desk: bought 800 days ago, it has no vendor and was audited 5 days ago.
			SaveAsset("Desk", asset => Fill(asset, "A-4", office, -800, 200, 100, today.AddYears(-1), null));
			AssetsManager.AddAuditRecord("A-1", today.AddDays(-400), "Found");
			AssetsManager.AddAuditRecord("A-4", today.AddDays(-5), "Found");

			this.laptopId = laptop.AssetID;
			// Service costs are labor + parts + tax. Battery swap costs 16 and is due again in 30
			// days. Screen repair costs 158 and has no next date. Toner costs 52, was completed 60
			// days ago and was due 2 days ago.
			SaveService(laptop, "Battery swap", -3, 30, 10, 5, 1);
			SaveService(laptop, "Screen repair", -20, null, 100, 50, 8);
			SaveService(printer, "Toner", -60, -2, 20, 30, 2);

			this.view = new ReportsView { Dock = DockStyle.Fill };
			this.form.Controls.Add(this.view);
			this.form.Show();
		}

		void IDisposable.Dispose()
		{
			// The form is disposed before DatabaseTest's own Dispose, which this explicit
			// implementation then calls.
			this.form.Dispose();
			Dispose();
		}

		[Fact]
		public void EachReportOfTheListShowsTheRecordsItsFilterAdmits()
		{
			((NumericUpDown)Find("numericUpDownLastAudit")).Value = 365;
			// The 365 day audit limit makes the Laptop's audit of 400 days ago overdue, but not
			// the Desk's audit of 5 days ago; only the Printer has a depreciation schedule.
			string annualSummary = "Asset: Printer (A-3), Depreciation Method: Straight Line";
			var expected = new (string report, string column, string[] values)[]
			{
				("Asset List", "ASSETNAME", new[] { "Desk", "Laptop", "Monitor", "Printer" }),
				("Asset Details", "ASSETNAME", new[] { "Desk", "Laptop", "Monitor", "Printer" }),
				("Asset History", "ASSETDISPLAYNAME", new[] { "Desk (A-4)" }),
				("Asset List (Finance)", "ASSETNAME", new[] { "Laptop", "Monitor", "Printer" }),
				("Asset Summary (Finance)", "Location", new[] { "Office", "Warehouse" }),
				("Personnel List", "DISPLAYNAME", new[] { "Lee, Ann" }),
				("Personnel Details", "DISPLAYNAME", new[] { "Lee, Ann" }),
				("Checked Out", "ASSETNAME", new[] { "Monitor" }),
				("Overdue Checkout", "ASSETNAME", new[] { "Monitor" }),
				("Completed Service", "DESCRIPTION", new[] { "Battery swap", "Screen repair" }),
				("Completed Service With Costs", "DESCRIPTION", new[] { "Battery swap", "Screen repair" }),
				("Scheduled Service", "DESCRIPTION", new[] { "Battery swap", "Toner" }),
				("Scheduled Service With Costs", "DESCRIPTION", new[] { "Battery swap", "Toner" }),
				("Overdue Service", "DESCRIPTION", new[] { "Toner" }),
				("Depreciation Schedule (Annual)", "AssetSummary", new[] { annualSummary }),
				("Depreciation Schedule (Monthly)", "AssetSummary", new[] { annualSummary }),
				("Overdue Audit", "ASSETNAME", new[] { "Laptop", "Monitor", "Printer" }),
				("Audit Checklist", "ASSETNAME", new[] { "Laptop", "Monitor", "Printer" }),
				("Vendor List", "VENDORNAME", new[] { "Acme Supply", "Best Parts" }),
				("Warranty Expiration", "ASSETNAME", new[] { "Laptop" })
			};
			// The default ranges take in the Laptop and Monitor purchases but not the Desk's, and
			// the two recent completed services but not the Toner. Inactive Ray is left out.
			foreach (var report in expected)
			{
				IEnumerable<string> shown = Texts(this.Open(report.report), report.column).Distinct().OrderBy(text => text);
				// Both sides carry the report's name so a failure names the report; the shown
				// texts are deduplicated and sorted before the comparison.
				Assert.Equal(report.report + ": " + string.Join(", ", report.values), report.report + ": " + string.Join(", ", shown));
			}
		}

		[Fact]
		public void FinanceSummaryGivesOneLineOfSumsForEachGroup()
		{
			TelreRoReport report = this.Open("Asset Summary (Finance)");

			// A summary prints group lines only, with no asset names.
			Assert.Empty(Texts(report, "ASSETNAME"));
			Assert.Equal(new[] { "Office", "Warehouse" }, Texts(report, "Location"));
			// Office sums the Laptop and the Monitor, 1000 + 150 = 1150, because the Desk, bought
			// 800 days ago, falls outside the 30 day purchase range. Warehouse holds the Printer's
			// 300, and the total is 1450. Values likewise give 800 + 120 = 920, then 250, and
			// 1170.
			Assert.Equal(new[] { 1150m, 300m, 1450m }.Select(Money), Texts(report, "PURCHASEPRICETotal"));
			Assert.Equal(new[] { 920m, 250m, 1170m }.Select(Money), Texts(report, "CURRENTVALUETotal"));
			Assert.Contains("This report contains assets with no purchase date entered and assets purchased between " + today.AddDays(-30).ToShortDateString() + " and " + today.ToShortDateString() + ".", Texts(report, null));
		}

		[Fact]
		public void AuditReportsLeaveOutAssetsAuditedInsideTheDayLimit()
		{
			var days = (NumericUpDown)Find("numericUpDownLastAudit");
			days.Value = 365;
			TelreRoReport report = this.Open("Overdue Audit");
			Assert.DoesNotContain("Desk", Texts(report, "ASSETNAME"));
			Assert.Contains("Assets not audited in the last 365 days, or never audited.", Texts(report, null));

			// With a 4 day limit the Desk's audit of 5 days ago is overdue too, once the report is
			// rebuilt.
			days.Value = 4;
			((Button)Find("kryptonButtonOptionRefresh")).PerformClick();
			report = this.Report;
			Assert.Contains("Desk", Texts(report, "ASSETNAME"));
			Assert.Contains(today.AddDays(-5).ToShortDateString(), Texts(report, "LASTAUDITDATE"));
		}

		[Fact]
		public void WarrantyReportHoldsTheWarrantiesExpiringInTheRange()
		{
			this.Open("Warranty Expiration");
			((DateTimePicker)Find("dateTimePickerWarrantyStart")).Value = today.AddDays(-50);
			((DateTimePicker)Find("dateTimePickerWarrantyEnd")).Value = today.AddDays(30);
			this.ClickRefresh();

			TelreRoReport report = this.Report;
			// The Monitor's warranty ended 40 days ago and the Laptop's ends today, both within
			// -50 to +30 days, while the Desk's and the Printer's fall outside. They print in that
			// order.
			Assert.Equal(new[] { "Monitor", "Laptop" }, Texts(report, "ASSETNAME"));
			Assert.Contains("Warranties expiring from " + today.AddDays(-50).ToShortDateString() + " to " + today.AddDays(30).ToShortDateString() + ".", Texts(report, null));
		}

		[Fact]
		public void WarrantyPresetsOfTheNext90DaysBeginTodayAndOfTheLast90DaysEndToday()
		{
			this.Open("Warranty Expiration");
			var presets = (ComboBox)Find("kryptonComboBoxWarrantyDate");
			// Selecting a preset rebuilds the report without a refresh click, as the next read
			// shows.
			presets.SelectedIndex = presets.FindStringExact("Next 90 Days");
			Assert.Contains("Warranties expiring from " + today.ToShortDateString() + " to " + today.AddDays(90).ToShortDateString() + ".", Texts(this.Report, null));

			presets.SelectedIndex = presets.FindStringExact("Last 90 Days");
			Assert.Contains("Warranties expiring from " + today.AddDays(-90).ToShortDateString() + " to " + today.ToShortDateString() + ".", Texts(this.Report, null));
		}

		[Fact]
		public void ServiceReportsShowAnEntryWithNoNotes()
		{
			// The new entry has no notes, unlike the entries SaveService saves.
			var service = new Service();
			service.AddNew();
			service.Asset_ID = this.laptopId;
			service.Description = "Fan cleaning";
			service.CompletionDate = today;
			service.NextDueDate = today.AddDays(10);
			service.Save();

			Assert.Contains("Fan cleaning", Texts(this.Open("Scheduled Service"), "DESCRIPTION"));
			Assert.Contains("Fan cleaning", Texts(this.Open("Completed Service"), "DESCRIPTION"));
		}

		[Fact]
		public void CompletedServiceWithCostsSumsTheCostsOfTheEntriesCompletedInTheRange()
		{
			TelreRoReport report = this.Open("Completed Service With Costs");
			Assert.Equal(new[] { "Battery swap", "Screen repair" }, Texts(report, "DESCRIPTION").OrderBy(text => text));
			// Labor 10 + 100 = 110 and cost 16 + 158 = 174 each appear three times: the Laptop's
			// subtotal, the Office total and the report total.
			Assert.Equal(new[] { Money(110m), Money(110m), Money(110m) }, Texts(report, "LABORCOSTTotal"));
			Assert.Equal(new[] { Money(174m), Money(174m), Money(174m) }, Texts(report, "CostTotal"));

			((DateTimePicker)Find("dateTimePickerActionBegin")).Value = today.AddDays(-90);
			// Moving the start back 90 days brings in the Toner entry of 60 days ago.
			this.ClickRefresh();
			report = this.Report;
			Assert.Contains("Toner", Texts(report, "DESCRIPTION"));
			// Subtotals of the laptop and the printer, the totals of their two locations, and the report's.
			Assert.Equal(new[] { 174m, 174m, 52m, 52m, 226m }.Select(Money), Texts(report, "CostTotal"));
		}

		[Fact]
		public void ServiceLogReportShowsTheAssetsCompletedEntries()
		{
			AssetManager.Interfaces.IFormPresenter presenter = new AssetManager.Factories.AssetFormPresenterFactory().CreateFormPresenter(this.laptopId);
			// Another class's test may have left an asset form open; this test's form is the new one.
			var before = Application.OpenForms.OfType<AssetManager.Forms.AssetForm>().ToList();
			presenter.OpenForm(null);
			var assetForm = Application.OpenForms.OfType<AssetManager.Forms.AssetForm>().Except(before).Single();
			var previewsBefore = Application.OpenForms.OfType<PrintPreviewFormEx>().ToList();
			try
			{
				FindItem(assetForm, "toolStripButtonServiceReport").PerformClick();
				// The new preview is found by leaving out the previews listed before the click.
				Form preview = Application.OpenForms.OfType<PrintPreviewFormEx>().Except(previewsBefore).Single();
				// The page count shows on the preview's tool strip as "1 page".
				Assert.Contains(preview.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>(), item => item.Text == "1 page");
				preview.Dispose();
			}
			finally
			{
				// The form is disposed in finally, so a failed check leaves no asset form open.
				assetForm.Dispose();
			}
		}

		/// <summary>Selects the report in the tab's list, which opens it in the tab's viewer.</summary>
		private TelreRoReport Open(string reportName)
		{
			var list = (ListBox)Find("kryptonListBoxReports");
			// FindStringExact locates the exact name, and setting the index opens that report in
			// the viewer.
			list.SelectedIndex = list.FindStringExact(reportName);
			return this.Report;
		}

		private TelreRoReport Report
		{
			// The cast throws if the viewer holds no TelreRoReport.
			get { return (TelreRoReport)((DocumentViewer)Find("documentViewer1")).DocumentSource; }
		}

		private void ClickRefresh()
		{
			FindItem(this.view, "toolStripButtonRefresh").PerformClick();
		}

		private static ToolStripItem FindItem(Control control, string name)
		{
			// Walks every tool strip below the control; Single throws unless exactly one item has
			// the name.
			return Descendants(control).OfType<ToolStrip>().SelectMany(strip => strip.Items.Cast<ToolStripItem>()).Single(item => item.Name == name);
		}

		private static IEnumerable<Control> Descendants(Control control)
		{
			// Recursive: each child is followed by its own descendants.
			return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
		}

		private Control Find(string name)
		{
			// Searches the view's descendants; Single throws on a missing or repeated name.
			return this.view.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// The texts the laid-out report prints, page after page, in the controls named so or bound
		/// to the column so named; with no name, those of the controls with neither.
		/// </summary>
		private static List<string> Texts(TelreRoReport report, string name)
		{
			// A brick matches by its name, or by the column of its control's first binding that
			// isn't for Image, compared without case. For a null name, string.Equals is true when
			// both sides are null.
			return report.Pages.SelectMany(page => page.Bricks)
				.Where(brick => brick.Name == name
					|| string.Equals(brick.Control.DataBindings.FirstOrDefault(binding => binding.PropertyName != "Image")?.ColumnName, name, StringComparison.OrdinalIgnoreCase))
				.Select(brick => brick.Text)
				.ToList();
		}

		private static string Money(decimal value)
		{
			// Uses the current culture's currency with two decimals, as the report totals print;
			// 110 becomes $110.00 under en-US.
			return string.Format("{0:C2}", value);
		}

		private static int SaveLocation(string name)
		{
			var location = new Locations();
			location.AddNew();
			location.LocationName = name;
			location.Save();
			return location.LocationID;
		}

		private static int SaveVendor(string name)
		{
			var vendor = new Vendors();
			vendor.AddNew();
			vendor.VendorName = name;
			vendor.Save();
			return vendor.VendorID;
		}

		/// <summary>Number, location, purchase date (days from today), price and value, warranty end and vendor of an asset.</summary>
		private static void Fill(Assets asset, string number, int locationId, int purchasedDays, decimal price, decimal value, DateTime warranty, int? vendorId)
		{
			// AutoBarcode is turned off so the given number is kept.
			asset.AutoBarcode = false;
			asset.AssetBarcode = number;
			asset.Location_ID = locationId;
			asset.NULLABLEDATEPURCHASED = today.AddDays(purchasedDays);
			asset.PurchasePrice = price;
			asset.CurrentValue = value;
			asset.NULLABLEDATEWARRANTYEXPIRES = warranty;
			// The vendor is left unset when none is given, as for the Desk.
			if (vendorId != null)
				asset.Vendor_ID = vendorId.Value;
		}

		private static void SaveService(Assets asset, string description, int completedDays, int? nextDueDays, float labor, float parts, float tax)
		{
			var service = new Service();
			service.AddNew();
			service.Asset_ID = asset.AssetID;
			service.Description = description;
			service.CompletionDate = today.AddDays(completedDays);
			// Without a next due date an entry is only completed, never scheduled, as the Screen
			// repair in the expected lists shows.
			if (nextDueDays != null)
				service.NextDueDate = today.AddDays(nextDueDays.Value);
			service.LaborCost = labor;
			service.PartsCost = parts;
			service.TaxCost = tax;
			// Notes are stored as bytes converted from the string.
			service.Notes = Utilities.ConvertStringToByteArray("Done by the book");
			service.Save();
		}
	}
}
