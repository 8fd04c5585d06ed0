/*
 * Builds a portrait table of assets grouped on the chosen column: the headings table sits in the
 * group header, and the detail band repeats the same column array so each value lines up beneath
 * its heading.
 */
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The assets as a table, grouped by the chosen column: asset number, name, type, brand,
    /// model, serial number, status and current value.
    /// </summary>
    public class AssetList : TelreRoReport
    {
        public AssetList(string groupByField, string groupByDisplayName)
        {
            // Current value is the only formatted column, as currency with two decimals.
            ReportColumn[] columns =
            {
                new ReportColumn("ASSETBARCODE", "Asset Number", 1.1),
                new ReportColumn("ASSETNAME", "Asset Name", 1.8),
                new ReportColumn("ASSETTYPE", "Type", 1.1),
                new ReportColumn("BRAND", "Brand", 1),
                new ReportColumn("MODEL", "Model", 1),
                new ReportColumn("SERIALNUMBER", "Serial Number", 1.2),
                new ReportColumn("STATUS", "Status", 0.9),
                new ReportColumn("CURRENTVALUE", "Current Value", 1, "{0:C2}")
            };

            this.AddTitleBands("Asset List By " + groupByDisplayName, "Asset List");
            GroupHeaderBand group = this.AddGroup(groupByField, groupByDisplayName, 0);
            // Repeating the group header reprints the headings on each page a group runs onto.
            group.RepeatEveryPage = true;
            this.AddTable(group, group.HeightF, true, columns);
            this.AddTable(this.GetBand<DetailBand>(), 0, false, columns);
            this.SizeControlsToFitWidth();
        }
    }
}
