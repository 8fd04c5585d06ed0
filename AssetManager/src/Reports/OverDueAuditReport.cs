using System.Globalization;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The assets to be audited that were not audited within the chosen number of days, grouped
    /// by the chosen column: asset number, name, type, location, serial number, custodian and
    /// the date of the last audit.
    /// </summary>
    public class OverDueAuditReport : TelreRoReport
    {
        private readonly XRLabel auditAge;

        public OverDueAuditReport(string groupByField, string groupByDisplayName)
            : this(groupByField, groupByDisplayName, "Overdue Audit")
        {
        }

        protected OverDueAuditReport(string groupByField, string groupByDisplayName, string reportName)
        {
            ReportColumn[] columns =
            {
                new ReportColumn("ASSETBARCODE", "Asset Number", 1.1),
                new ReportColumn("ASSETNAME", "Asset Name", 1.5),
                new ReportColumn("ASSETTYPE", "Type", 1.1),
                new ReportColumn("LOCATION", "Location", 1.2),
                new ReportColumn("SERIALNUMBER", "Serial Number", 1.1),
                new ReportColumn("CUSTODIAN", "Custodian", 1.2),
                new ReportColumn("LASTAUDITDATE", "Last Audit", 1.1, "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}")
            };

            this.AddTitleBands(reportName + " By " + groupByDisplayName, reportName);
            ReportHeaderBand header = this.GetBand<ReportHeaderBand>();
            this.auditAge = this.AddLabel(header, string.Empty, 0, header.HeightF, 700, 25, null);
            this.FullWidthControls.Add(this.auditAge);
            GroupHeaderBand group = this.AddGroup(groupByField, groupByDisplayName, 0);
            group.RepeatEveryPage = true;
            this.Headings = this.AddTable(group, group.HeightF, true, columns);
            this.Rows = this.AddTable(this.GetBand<DetailBand>(), 0, false, columns);
            this.SizeControlsToFitWidth();
        }

        /// <summary>The table of column headings.</summary>
        protected XRTable Headings { get; }

        /// <summary>The table that prints a row for each asset.</summary>
        protected XRTable Rows { get; }

        /// <summary>Shows the number of days within which an asset counts as audited.</summary>
        public void SetLastAuditDaysOption(int days)
        {
            this.auditAge.Text = "Assets not audited in the last " + days + " days, or never audited.";
        }
    }
}
