/*
 * Builds a landscape table of history entries grouped on the chosen column, with a line under the
 * title for the date range. The column headings sit in the group header, which repeats on every
 * page, and the detail band holds a table over the same column array so each value lines up under
 * its heading. The date line stays empty until SetDateFilterMessage is called.
 */
using System;
using System.Globalization;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The asset history entries of a date range, grouped by the chosen column: date, asset,
    /// entry type, description, person and notes.
    /// </summary>
    public class AssetHistoryReport : TelreRoReport
    {
        private readonly XRLabel dateFilter;

        public AssetHistoryReport(string groupByField, string groupByDisplayName)
        {
            ReportColumn[] columns =
            {
                new ReportColumn("ACTIONDATE", "Date", 0.9, "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}"),
                new ReportColumn("ASSETDISPLAYNAME", "Asset", 1.6),
                new ReportColumn("ENTRYTYPE", "Entry Type", 0.9),
                new ReportColumn("DESCRIPTION", "Description", 2.4),
                new ReportColumn("PERSONNELNAME", "Person", 1.2),
                new ReportColumn("Notes", "Notes", 1.5)
            };

            this.Landscape = true;
            this.AddTitleBands("Asset History By " + groupByDisplayName, "Asset History");
            ReportHeaderBand header = this.GetBand<ReportHeaderBand>();
            // Placed at the header's current height, below what AddTitleBands put there.
            this.dateFilter = this.AddLabel(header, string.Empty, 0, header.HeightF, 700, 25, null);
            this.FullWidthControls.Add(this.dateFilter);
            GroupHeaderBand group = this.AddGroup(groupByField, groupByDisplayName, 0);
            group.RepeatEveryPage = true;
            this.AddTable(group, group.HeightF, true, columns);
            this.AddTable(this.GetBand<DetailBand>(), 0, false, columns);
            this.SizeControlsToFitWidth();
        }

        /// <summary>Shows the range of dates the entries were chosen from.</summary>
        public void SetDateFilterMessage(DateTime begin, DateTime end)
        {
            // Only the date parts are shown, in the current culture's short date form.
            this.dateFilter.Text = "Entries dated from " + begin.ToShortDateString() + " to " + end.ToShortDateString() + ".";
        }
    }
}
