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
            : base(title, groupByField, groupByDisplayName)
        {
            this.Columns.Add(new ReportColumn("ASSETBARCODE", "Asset Number", 1.2f));
            this.Columns.Add(new ReportColumn("ASSETNAME", "Asset Name", 2f));
            this.Columns.Add(new ReportColumn("SERIALNUMBER", "Serial Number", 1.3f));
            this.Columns.Add(new ReportColumn("CUSTODIAN", "Custodian", 1.5f));
            this.Columns.Add(new ReportColumn("CHECKOUTDATE", "Checked Out", 1.1f));
            this.Columns.Add(new ReportColumn("DUEDATE", "Due Date", 1.1f));
            this.SizeControlsToFitWidth();
        }
    }
}
