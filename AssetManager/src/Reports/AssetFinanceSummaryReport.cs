using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// A line for each value of the chosen column rather than a row for each asset: the purchase
    /// prices and the current values of its assets summed, then the totals of the report.
    /// </summary>
    public class AssetFinanceSummaryReport : TelreRoReport
    {
        private readonly XRLabel headerInformation;

        public AssetFinanceSummaryReport(string groupByField, string groupByDisplayName)
        {
            ReportColumn[] columns =
            {
                new ReportColumn(groupByField, groupByDisplayName, 2.5),
                new ReportColumn("PURCHASEPRICE", "Purchase Price", 1.2, "{0:C2}"),
                new ReportColumn("CURRENTVALUE", "Current Value", 1.2, "{0:C2}")
            };

            this.AddTitleBands("Asset Summary (Finance) By " + groupByDisplayName, "Asset Summary (Finance)");
            ReportHeaderBand header = this.GetBand<ReportHeaderBand>();
            this.headerInformation = this.AddLabel(header, string.Empty, 0, header.HeightF, 700, 25, null);
            this.FullWidthControls.Add(this.headerInformation);
            this.AddTable(header, header.HeightF + 10, true, columns);

            // The rows are grouped on the column, and only the group's footer prints: its line
            // sums the group's rows.
            var group = new GroupHeaderBand { HeightF = 0 };
            group.GroupFields.Add(new GroupField(groupByField));
            var footer = new GroupFooterBand { HeightF = 0 };
            this.Bands.Add(group);
            this.Bands.Add(footer);
            XRTable line = this.AddTotals(footer, string.Empty, SummaryRunning.Group, columns, "PURCHASEPRICE", "CURRENTVALUE");
            line.Font = null;
            line.Rows[0].Cells[0].DataBindings.Add("Text", null, "." + groupByField);
            this.AddTotals(this.GetBand<ReportFooterBand>(), "Totals:", SummaryRunning.Report, columns, "PURCHASEPRICE", "CURRENTVALUE");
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
