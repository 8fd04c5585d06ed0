/*
 * Lays out a receipt entirely in the constructor: title bands, then a date, the custodian line,
 * the list heading and a headings table in the report header, a matching row table in the detail
 * band, and comments, loan agreement and a signature line in the report footer. Each property
 * keeps its raw text and rewrites its label when set. Comments and agreement, with their headings,
 * print only when their trimmed text is non-empty.
 */
using System;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// A check-in or check-out receipt: the date and the custodian, the assets under the list
    /// heading, then the comments, the loan agreement and lines for the signatures.
    /// </summary>
    public class CheckInOutReceipt : TelreRoReport
    {
        /// <summary>
        /// Caption kept so the Custodian setter can rebuild the label as caption, colon and name.
        /// </summary>
        private readonly string custodianLabel;
        private readonly XRLabel custodian;
        private readonly XRLabel commentsHeading;
        private readonly XRLabel comments;
        private readonly XRLabel agreementHeading;
        private readonly XRLabel agreement;
        private string custodianName = string.Empty;
        private string commentsText = string.Empty;
        private string agreementText = string.Empty;

        public CheckInOutReceipt(string custodianLabel, string title, string listHeading)
        {
            this.custodianLabel = custodianLabel;
            // The due date format is built from the culture's short date pattern when the receipt
            // is made, so a pattern of M/d/yyyy gives {0:M/d/yyyy}.
            ReportColumn[] columns =
            {
                new ReportColumn("ASSETBARCODE", "Asset Number", 1.2),
                new ReportColumn("ASSETNAME", "Asset Name", 2.2),
                new ReportColumn("SERIALNUMBER", "Serial Number", 1.4),
                new ReportColumn("DUEDATE", "Due Date", 1, "{0:" + System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}")
            };

            this.AddTitleBands(title, title);
            ReportHeaderBand header = this.GetBand<ReportHeaderBand>();
            // Places the added lines under the title bands' content: with a header 40 high, the
            // date is at 45, the custodian at 65, the list heading at 95 and the headings table at
            // 120.
            float top = header.HeightF + 5;
            this.AddLabel(header, "Date: " + DateTime.Now.ToString("g"), 0, top, 700, 20, null);
            this.custodian = this.AddLabel(header, custodianLabel + ":", 0, top + 20, 700, 20, null);
            this.AddLabel(header, listHeading, 0, top + 50, 700, 25, new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 11F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, 0));
            // Both tables take the same column array, so a column added to it appears in the
            // headings and the rows alike.
            this.AddTable(header, top + 75, true, columns);
            this.AddTable(this.GetBand<DetailBand>(), 0, false, columns);

            ReportFooterBand footer = this.GetBand<ReportFooterBand>();
            this.commentsHeading = this.AddLabel(footer, "Comments:", 0, 15, 700, 20, null);
            this.comments = this.AddLabel(footer, string.Empty, 0, 35, 700, 20, null);
            this.agreementHeading = this.AddLabel(footer, "Loan Agreement:", 0, 65, 700, 20, null);
            this.agreement = this.AddLabel(footer, string.Empty, 0, 85, 700, 20, null);
            this.AddLabel(footer, "Signature: ______________________________     Date: ______________", 0, 135, 700, 25, null);
            this.comments.TextAlignment = this.agreement.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // Setting both texts empty hides the two labels and their headings until real text is
            // given; this must follow the AddLabel calls, since the setters use those fields.
            this.Comments = string.Empty;
            this.LoanAgreementText = string.Empty;
            this.SizeControlsToFitWidth();
        }

        /// <summary>The name (and number) of the person the assets went to or came from.</summary>
        public string Custodian
        {
            get { return this.custodianName; }
            set
            {
                this.custodianName = value ?? string.Empty;
                this.custodian.Text = this.custodianLabel + ": " + this.custodianName;
            }
        }

        /// <summary>The comments; none printed when empty.</summary>
        public string Comments
        {
            get { return this.commentsText; }
            set
            {
                this.commentsText = value ?? string.Empty;
                // Only the label text is trimmed, and the getter returns the value as given, so a
                // value of three spaces is kept but still hides the comments and their heading.
                this.comments.Text = this.commentsText.Trim();
                this.comments.Visible = this.commentsHeading.Visible = this.comments.Text.Length > 0;
            }
        }

        /// <summary>The texts of the loan agreements of the assets; none printed when empty.</summary>
        public string LoanAgreementText
        {
            get { return this.agreementText; }
            set
            {
                this.agreementText = value ?? string.Empty;
                this.agreement.Text = this.agreementText.Trim();
                this.agreement.Visible = this.agreementHeading.Visible = this.agreement.Text.Length > 0;
            }
        }
    }
}
