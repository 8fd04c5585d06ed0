/*
 * Lays out a warranty expiry report in its constructor: title bands, an empty header label for the
 * date range, a group band keyed on the caller's column whose table repeats on every page, and a
 * detail table sharing the same column list. SetWarrantyFilter later fills that header label.
 */
using System;
using System.Globalization;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The assets whose warranty expires in a range of dates, grouped by the chosen column:
    /// asset number, name, type, serial number, vendor, purchase date and warranty expiry date.
    /// </summary>
    public class WarrantyReport : TelreRoReport
    {
        private readonly XRLabel warrantyFilter;

        public WarrantyReport(string groupByField, string groupByDisplayName)
        {
            // Wraps the current culture's short date pattern in a composite format, so with
            // "M/d/yyyy" it gives "{0:M/d/yyyy}" for both date columns.
            string date = "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}";
            ReportColumn[] columns =
            {
                new ReportColumn("ASSETBARCODE", "Asset Number", 1.1),
                new ReportColumn("ASSETNAME", "Asset Name", 1.6),
                new ReportColumn("ASSETTYPE", "Type", 1.1),
                new ReportColumn("SERIALNUMBER", "Serial Number", 1.1),
                new ReportColumn("VENDOR", "Vendor", 1.3),
                new ReportColumn("DATEPURCHASED", "Purchased", 1, date),
                new ReportColumn("DATEWARRANTYEXPIRES", "Warranty Expires", 1, date)
            };

            this.AddTitleBands("Warranty Expiration By " + groupByDisplayName, "Warranty Expiration");
            ReportHeaderBand header = this.GetBand<ReportHeaderBand>();
            // Placed at the header's existing height, so it sits below what the header already
            // holds; its text stays empty until SetWarrantyFilter sets it.
            this.warrantyFilter = this.AddLabel(header, string.Empty, 0, header.HeightF, 700, 25, null);
            this.FullWidthControls.Add(this.warrantyFilter);
            GroupHeaderBand group = this.AddGroup(groupByField, groupByDisplayName, 0);
            group.RepeatEveryPage = true;
            this.AddTable(group, group.HeightF, true, columns);
            this.AddTable(this.GetBand<DetailBand>(), 0, false, columns);
            this.SizeControlsToFitWidth();
        }

        /// <summary>Shows the range of dates the warranties expire in.</summary>
        public void SetWarrantyFilter(DateTime start, DateTime end)
        {
            // Both dates use the current culture's short format, matching the date columns.
            this.warrantyFilter.Text = "Warranties expiring from " + start.ToShortDateString() + " to " + end.ToShortDateString() + ".";
        }
    }
}
