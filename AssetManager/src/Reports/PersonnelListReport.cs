/*
 * Builds a grouped people list: a headings table in the group header and a row table in the detail
 * band, both from the same columns.
 */
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The people as a table, grouped by the chosen column: name, badge number, job title,
    /// e-mail address and phone numbers.
    /// </summary>
    public class PersonnelListReport : TelreRoReport
    {
        public PersonnelListReport(string groupByField, string groupByDisplayName)
        {
            ReportColumn[] columns =
            {
                new ReportColumn("DISPLAYNAME", "Name", 1.6),
                new ReportColumn("PERSONNELBARCODE", "Badge Number", 1.1),
                new ReportColumn("JOBTITLE", "Job Title", 1.2),
                new ReportColumn("EMAILADDRESS", "E-mail", 1.8),
                new ReportColumn("WORKPHONENUMBER", "Work Phone", 1.1),
                new ReportColumn("MOBILEPHONENUMBER", "Mobile Phone", 1.1)
            };

            this.AddTitleBands("Personnel List By " + groupByDisplayName, "Personnel List");
            GroupHeaderBand group = this.AddGroup(groupByField, groupByDisplayName, 0);
            // Reprints the group header, and with it the column headings, at the top of each page
            // a group runs on to.
            group.RepeatEveryPage = true;
            // The headings table sits at the group header's height, below what AddGroup put there.
            this.AddTable(group, group.HeightF, true, columns);
            this.AddTable(this.GetBand<DetailBand>(), 0, false, columns);
            this.SizeControlsToFitWidth();
        }
    }
}
