/*
 * Builds a landscape report of completed service costs in two levels of groups, and keeps its own
 * running sum of labor, parts and tax across them. Each detail row adds its three costs to an
 * asset total. The asset footer prints that total and folds it into a group total. The group
 * footer folds that into a report total, which the report footer prints. The sums stay right only
 * because each footer prints after the rows it closes, inner footers before outer ones.
 */
using System;
using System.Globalization;
using System.Linq;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The completed service entries with their costs, grouped by the chosen column and then by
    /// asset, as the scheduled service report with costs is: completion date, service, next due
    /// date, labor, parts and tax costs and comments; under each asset, each group and the report
    /// the costs summed, and the three together in the comments column.
    /// </summary>
    public class CompletedServiceReportWithCosts : TelreRoReport
    {
        /// <summary>
        /// These cost columns are summed by the band totals and added together by the detail
        /// handler.
        /// </summary>
        private static readonly string[] CostFields = { "LABORCOST", "PARTSCOST", "TAXCOST" };
        private decimal assetTotal;
        private decimal groupTotal;
        private decimal reportTotal;

        public CompletedServiceReportWithCosts(string groupByField, string groupByDisplayName)
        {
            string date = "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}";
            ReportColumn[] columns =
            {
                new ReportColumn("COMPLETIONDATE", "Completed", 1.2, date),
                new ReportColumn("DESCRIPTION", "Service", 2.5),
                new ReportColumn("NEXTDUEDATE", "Next Due", 1, date),
                new ReportColumn("LABORCOST", "Labor", 0.8, "{0:C2}"),
                new ReportColumn("PARTSCOST", "Parts", 0.8, "{0:C2}"),
                new ReportColumn("TAXCOST", "Tax", 0.8, "{0:C2}"),
                new ReportColumn("RTFNotes", "Comments", 2.9)
            };

            this.Landscape = true;
            this.AddTitleBands("Completed Service With Costs By " + groupByDisplayName, "Completed Service With Costs");
            // Clears the running sums at the start of each print, so printing the report again
            // does not carry over the previous run's totals.
            this.GetBand<ReportHeaderBand>().BeforePrint += (sender, e) => this.assetTotal = this.groupTotal = this.reportTotal = 0;
            // The chosen column is the outer group, at level 1. The asset group inside it is level
            // 0, and the footer lookups below rely on these levels.
            this.AddGroup(groupByField, groupByDisplayName, 1);
            GroupHeaderBand asset = this.AddGroup("ASSETNAMEANDNUMBER", "Asset", 0);
            this.AddTable(asset, asset.HeightF, true, columns);
            DetailBand detail = this.GetBand<DetailBand>();
            this.ShowAsRichText(this.AddTable(detail, 0, false, columns), "RTFNotes");
            detail.BeforePrint += (sender, e) =>
            {
                foreach (string field in CostFields)
                {
                    object cost = this.GetCurrentColumnValue(field);
                    // An empty cost counts as zero: labor 100, parts 50 and no tax add 150 to the
                    // asset total.
                    this.assetTotal += cost is DBNull ? 0 : Convert.ToDecimal(cost);
                }
            };

            GroupFooterBand assetFooter = this.Bands.OfType<GroupFooterBand>().First(footer => footer.Level == 0);
            GroupFooterBand groupFooter = this.Bands.OfType<GroupFooterBand>().First(footer => footer.Level == 1);
            XRTableCell assetCell = this.AddTotalsWithSum(assetFooter, "Subtotal:", SummaryRunning.Group, columns);
            XRTableCell groupCell = this.AddTotalsWithSum(groupFooter, "Group Totals:", SummaryRunning.Group, columns);
            XRTableCell reportCell = this.AddTotalsWithSum(this.GetBand<ReportFooterBand>(), "Report Totals:", SummaryRunning.Report, columns);
            // Shows the asset's sum, passes it up to the group and clears it for the next asset.
            assetFooter.BeforePrint += (sender, e) =>
            {
                assetCell.Text = string.Format("{0:C2}", this.assetTotal);
                this.groupTotal += this.assetTotal;
                this.assetTotal = 0;
            };
            // Passes the group's sum to the report total in the same way, after the group's last
            // asset footer has printed.
            groupFooter.BeforePrint += (sender, e) =>
            {
                groupCell.Text = string.Format("{0:C2}", this.groupTotal);
                this.reportTotal += this.groupTotal;
                this.groupTotal = 0;
            };
            this.GetBand<ReportFooterBand>().BeforePrint += (sender, e) => reportCell.Text = string.Format("{0:C2}", this.reportTotal);
            this.SizeControlsToFitWidth();
        }

        /// <summary>A row of the cost sums; returns the cell under the comments that shows the three costs together.</summary>
        private XRTableCell AddTotalsWithSum(Band band, string caption, SummaryRunning running, ReportColumn[] columns)
        {
            XRTable table = this.AddTotals(band, caption, running, columns, CostFields);
            // The last cell of the totals row, under the comments column, is kept to show the
            // three costs together.
            XRTableCell sum = table.Rows[0].Cells.Last();
            sum.Name = "CostTotal";
            return sum;
        }
    }
}
