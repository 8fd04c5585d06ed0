using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace AssetManager.Reports
{
    /// <summary>
    /// The overdue audit list as a checklist to audit by: the same assets and columns, with an
    /// empty box at the end of each row to tick when the asset is found.
    /// </summary>
    public class OverDueUpcomingAuditReport : OverDueAuditReport
    {
        public OverDueUpcomingAuditReport(string groupByField, string groupByDisplayName)
            : base(groupByField, groupByDisplayName, "Audit Checklist")
        {
            this.Headings.Rows[0].Cells.Add(new XRTableCell { Name = "FoundCaption", Text = "Found", Weight = 0.6, TextAlignment = TextAlignment.MiddleCenter });
            this.Rows.Rows[0].Cells.Add(new XRTableCell { Name = "Found", Weight = 0.6, Borders = BorderSide.All, BorderColor = System.Drawing.Color.Black });
        }
    }
}
