/*
 * Lays out a landscape list of overdue service entries in one group on the chosen column. The
 * column headings sit in the group header, and each entry gets one table row.
 */
using System.Globalization;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The service entries due by today, grouped by the chosen column: next due date, asset,
    /// service type, description, when it was last completed and notes.
    /// </summary>
    public class OverdueServiceReport : TelreRoReport
    {
        public OverdueServiceReport(string groupByField, string groupByDisplayName)
        {
            string date = "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}";
            ReportColumn[] columns =
            {
                new ReportColumn("NEXTDUEDATE", "Due", 0.9, date),
                new ReportColumn("ASSETNAMEANDNUMBER", "Asset", 1.7),
                new ReportColumn("SERVICETYPE", "Type", 1),
                new ReportColumn("DESCRIPTION", "Service", 2),
                new ReportColumn("COMPLETIONDATE", "Last Completed", 1, date),
                new ReportColumn("RTFNotes", "Notes", 1.8)
            };

            this.Landscape = true;
            this.AddTitleBands("Overdue Service By " + groupByDisplayName, "Overdue Service");
            GroupHeaderBand group = this.AddGroup(groupByField, groupByDisplayName, 0);
            // Repeats the group header, with the headings in it, at the top of each page the group
            // runs onto.
            group.RepeatEveryPage = true;
            this.AddTable(group, group.HeightF, true, columns);
            // As in the completed service reports, the notes column of the row table goes through
            // ShowAsRichText on the RTFNotes field.
            this.ShowAsRichText(this.AddTable(this.GetBand<DetailBand>(), 0, false, columns), "RTFNotes");
            this.SizeControlsToFitWidth();
        }
    }
}
