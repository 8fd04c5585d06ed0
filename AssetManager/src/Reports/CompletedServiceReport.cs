using System.Globalization;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The completed service entries, grouped by the chosen column, in order of completion:
    /// completion date, asset, service type, description, who did it, PO number, next due date
    /// and notes.
    /// </summary>
    public class CompletedServiceReport : TelreRoReport
    {
        public CompletedServiceReport(string groupByField, string groupByDisplayName)
        {
            string date = "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}";
            ReportColumn[] columns =
            {
                new ReportColumn("COMPLETIONDATE", "Completed", 0.9, date),
                new ReportColumn("ASSETNAMEANDNUMBER", "Asset", 1.6),
                new ReportColumn("SERVICETYPE", "Type", 0.9),
                new ReportColumn("DESCRIPTION", "Service", 1.6),
                new ReportColumn("SERVICEPERSONNELNAME", "Performed By", 1.2),
                new ReportColumn("PONUMBER", "PO Number", 0.8),
                new ReportColumn("NEXTDUEDATE", "Next Due", 0.9, date),
                new ReportColumn("RTFNotes", "Notes", 1.6)
            };

            this.Landscape = true;
            this.AddTitleBands("Completed Service By " + groupByDisplayName, "Completed Service");
            GroupHeaderBand group = this.AddGroup(groupByField, groupByDisplayName, 0);
            group.RepeatEveryPage = true;
            this.AddTable(group, group.HeightF, true, columns);
            this.ShowAsRichText(this.AddTable(this.GetBand<DetailBand>(), 0, false, columns), "RTFNotes");
            this.SizeControlsToFitWidth();
        }
    }
}
