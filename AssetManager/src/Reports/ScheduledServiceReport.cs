using System.ComponentModel;
using System.Globalization;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The scheduled service entries, grouped by the chosen column: next due date, asset,
    /// service type, description, when it was last completed and notes.
    /// </summary>
    public class ScheduledServiceReport : TelreRoReport
    {
        private readonly XRLabel filter;

        public ScheduledServiceReport(string groupByField, string groupByDisplayName)
        {
            string date = "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}";
            ReportColumn[] columns =
            {
                new ReportColumn("NEXTDUEDATE", "Next Due", 0.9, date),
                new ReportColumn("ASSETNAMEANDNUMBER", "Asset", 1.7),
                new ReportColumn("SERVICETYPE", "Type", 1),
                new ReportColumn("DESCRIPTION", "Service", 2),
                new ReportColumn("COMPLETIONDATE", "Last Completed", 1, date),
                new ReportColumn("RTFNotes", "Notes", 1.8)
            };

            this.Landscape = true;
            this.AddTitleBands("Scheduled Service By " + groupByDisplayName, "Scheduled Service");
            ReportHeaderBand header = this.GetBand<ReportHeaderBand>();
            this.filter = this.AddLabel(header, string.Empty, 0, header.HeightF, 700, 25, null);
            this.FullWidthControls.Add(this.filter);
            GroupHeaderBand group = this.AddGroup(groupByField, groupByDisplayName, 0);
            group.RepeatEveryPage = true;
            this.AddTable(group, group.HeightF, true, columns);
            this.ShowAsRichText(this.AddTable(this.GetBand<DetailBand>(), 0, false, columns), "RTFNotes");
            this.SizeControlsToFitWidth();
        }

        /// <summary>Orders the entries inside each group by the column; each value set adds a column after the earlier ones.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SortBy
        {
            set { this.GetBand<DetailBand>().SortFields.Add(new GroupField(value, XRColumnSortOrder.Ascending)); }
        }

        /// <summary>Shows the data filter the entries were chosen with; an empty filter shows nothing.</summary>
        public void SetFilterText(string dataFilter)
        {
            if (!string.IsNullOrEmpty(dataFilter))
            {
                this.filter.Text = "(This report contains the following data filter: " + dataFilter + ")";
            }
        }
    }
}
