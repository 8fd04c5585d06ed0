using System.Globalization;
using System.Linq;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The yearly depreciation of each asset, grouped by the chosen column, as the monthly
    /// schedule is: under each asset its years with begin and end dates and book values, the
    /// year's depreciation and the depreciation accumulated; the depreciation summed for each
    /// group and for the report.
    /// </summary>
    public class DepreciationScheduleAnnualReport : TelreRoReport
    {
        public DepreciationScheduleAnnualReport(string groupByField, string groupByDisplayName)
        {
            string date = "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}";
            ReportColumn[] columns =
            {
                new ReportColumn("BeginDate", "Begin Date", 1, date),
                new ReportColumn("BeginBookValue", "Begin Book Value", 1, "{0:c}"),
                new ReportColumn("Depreciation", "Depreciation", 1, "{0:c}"),
                new ReportColumn("AccumulatedDepreciation", "Accumulated Depreciation", 1.2, "{0:c}"),
                new ReportColumn("EndDate", "End Date", 1, date),
                new ReportColumn("EndBookValue", "End Book Value", 1, "{0:c}")
            };

            this.AddTitleBands("Annual Depreciation Schedule By " + groupByDisplayName, "Depreciation Schedule (Annual)");
            this.AddGroup(groupByField, groupByDisplayName, 1);
            GroupHeaderBand asset = this.AddGroup("AssetID", "Asset", 0);
            // The asset's header names the asset, its number and its depreciation method.
            asset.Controls[0].DataBindings.Add("Text", null, ".AssetSummary");
            this.AddTable(asset, asset.HeightF, true, columns);
            this.AddTable(this.GetBand<DetailBand>(), 0, false, columns);
            GroupFooterBand groupFooter = this.Bands.OfType<GroupFooterBand>().First(footer => footer.Level == 1);
            this.AddTotals(groupFooter, "Subtotal:", SummaryRunning.Group, columns, "Depreciation");
            this.AddTotals(this.GetBand<ReportFooterBand>(), "Total:", SummaryRunning.Report, columns, "Depreciation");
            this.SizeControlsToFitWidth();
        }
    }
}
