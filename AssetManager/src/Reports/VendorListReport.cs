using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The vendors as a table in the order of their names: number, name, contact, phone,
    /// e-mail address, address and web site.
    /// </summary>
    public class VendorListReport : TelreRoReport
    {
        public VendorListReport()
        {
            ReportColumn[] columns =
            {
                new ReportColumn("VENDORNUMBER", "Number", 1.1),
                new ReportColumn("VENDORNAME", "Vendor", 1.6),
                new ReportColumn("CONTACTNAME", "Contact", 1.2),
                new ReportColumn("PHONENUMBER", "Phone", 1.1),
                new ReportColumn("EMAIL", "E-mail", 1.5),
                new ReportColumn("ADDRESS1", "Address", 1.5),
                new ReportColumn("CITY", "City", 1),
                new ReportColumn("WEBSITE", "Web Site", 1.3)
            };

            this.Landscape = true;
            this.AddTitleBands("Vendor List", "Vendor List");
            // A group header with no group field prints once before the rows, and again at the
            // top of each page they run on to.
            var headings = new GroupHeaderBand { HeightF = 0, RepeatEveryPage = true };
            this.Bands.Add(headings);
            this.AddTable(headings, 8, true, columns);
            DetailBand detail = this.GetBand<DetailBand>();
            detail.SortFields.Add(new GroupField("VENDORNAME"));
            this.AddTable(detail, 0, false, columns);
            this.SizeControlsToFitWidth();
        }
    }
}
