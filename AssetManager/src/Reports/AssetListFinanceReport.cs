using System.Globalization;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The assets with their purchase data, grouped by the chosen column: asset number, name,
    /// account code, PO number, vendor, purchase date, purchase price and current value, with
    /// the prices and values totalled for each group and for the report.
    /// </summary>
    public class AssetListFinanceReport : TelreRoReport
    {
        private readonly XRLabel headerInformation;

        public AssetListFinanceReport(string groupByField, string groupByDisplayName)
        {
            ReportColumn[] columns =
            {
                new ReportColumn("ASSETBARCODE", "Asset Number", 1.1),
                new ReportColumn("ASSETNAME", "Asset Name", 1.8),
                new ReportColumn("ACCOUNTCODE", "Account Code", 1),
                new ReportColumn("PURCHASEORDERNUMBER", "PO Number", 1),
                new ReportColumn("VENDOR", "Vendor", 1.3),
                new ReportColumn("DATEPURCHASED", "Purchased", 0.9, "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}"),
                new ReportColumn("PURCHASEPRICE", "Purchase Price", 1, "{0:C2}"),
                new ReportColumn("CURRENTVALUE", "Current Value", 1, "{0:C2}")
            };

            this.Landscape = true;
            this.AddTitleBands("Asset List (Finance) By " + groupByDisplayName, "Asset List (Finance)");
            ReportHeaderBand header = this.GetBand<ReportHeaderBand>();
            this.headerInformation = this.AddLabel(header, string.Empty, 0, header.HeightF, 700, 25, null);
            this.FullWidthControls.Add(this.headerInformation);
            GroupHeaderBand group = this.AddGroup(groupByField, groupByDisplayName, 0);
            group.RepeatEveryPage = true;
            this.AddTable(group, group.HeightF, true, columns);
            this.AddTable(this.GetBand<DetailBand>(), 0, false, columns);
            GroupFooterBand footer = this.GetBand<GroupFooterBand>();
            this.AddTotals(footer, "Group Totals:", SummaryRunning.Group, columns, "PURCHASEPRICE", "CURRENTVALUE");
            this.AddTotals(this.GetBand<ReportFooterBand>(), "Report Totals:", SummaryRunning.Report, columns, "PURCHASEPRICE", "CURRENTVALUE");
            this.SizeControlsToFitWidth();
        }

        /// <summary>The line under the title that says which purchase dates the report holds.</summary>
        public string ReportHeaderInformation
        {
            get { return this.headerInformation.Text; }
            set { this.headerInformation.Text = value; }
        }
    }
}
