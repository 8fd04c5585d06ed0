/*
 * Builds a table of checked-out assets grouped on the chosen column, laid out like the asset list,
 * with the report title passed in by the caller so one layout serves both the checked-out and the
 * overdue lists.
 */
using System.Globalization;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The checked-out (or overdue) assets as a table, grouped by the chosen column: asset number,
    /// name, serial number, custodian, check-out date and due date.
    /// </summary>
    public class AssetsCheckedOut : TelreRoReport
    {
        public AssetsCheckedOut(string groupByField, string groupByDisplayName, string title)
        {
            // Built once from the current culture's short date pattern and shared by both date
            // columns.
            string date = "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}";
            ReportColumn[] columns =
            {
                new ReportColumn("ASSETBARCODE", "Asset Number", 1.2),
                new ReportColumn("ASSETNAME", "Asset Name", 2),
                new ReportColumn("SERIALNUMBER", "Serial Number", 1.3),
                new ReportColumn("CUSTODIAN", "Custodian", 1.5),
                new ReportColumn("CHECKOUTDATE", "Checked Out", 1.1, date),
                new ReportColumn("DUEDATE", "Due Date", 1.1, date)
            };

            // The second title follows the first: a title beginning with Overdue gets Overdue
            // Checkout, any other gets Checked Out.
            this.AddTitleBands(title + " By " + groupByDisplayName, title.StartsWith("Overdue") ? "Overdue Checkout" : "Checked Out");
            GroupHeaderBand group = this.AddGroup(groupByField, groupByDisplayName, 0);
            group.RepeatEveryPage = true;
            this.AddTable(group, group.HeightF, true, columns);
            this.AddTable(this.GetBand<DetailBand>(), 0, false, columns);
            this.SizeControlsToFitWidth();
        }
    }
}
