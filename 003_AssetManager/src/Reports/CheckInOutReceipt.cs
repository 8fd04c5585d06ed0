using System;
using System.Collections.Generic;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// A check-in or check-out receipt: the date and the custodian, the assets under the list
    /// heading, then the comments, the loan agreement and lines for the signatures.
    /// </summary>
    public class CheckInOutReceipt : TelreRoReport
    {
        private readonly string custodianLabel;
        private readonly string listHeading;

        public CheckInOutReceipt(string custodianLabel, string title, string listHeading)
            : base(title, null, null)
        {
            this.custodianLabel = custodianLabel;
            this.listHeading = listHeading;
            this.Columns.Add(new ReportColumn("ASSETBARCODE", "Asset Number", 1.2f));
            this.Columns.Add(new ReportColumn("ASSETNAME", "Asset Name", 2.2f));
            this.Columns.Add(new ReportColumn("SERIALNUMBER", "Serial Number", 1.4f));
            this.Columns.Add(new ReportColumn("DUEDATE", "Due Date", 1f));
            this.SizeControlsToFitWidth();
        }

        /// <summary>The name (and number) of the person the assets went to or came from.</summary>
        public string Custodian { get; set; } = string.Empty;

        public string Comments { get; set; } = string.Empty;

        /// <summary>The texts of the loan agreements of the assets; none printed when empty.</summary>
        public string LoanAgreementText { get; set; } = string.Empty;

        protected override IEnumerable<ReportLine> GetHeaderLines()
        {
            yield return new ReportLine(ReportLineKind.Text, "Date: " + DateTime.Now.ToString("g"));
            yield return new ReportLine(ReportLineKind.Text, this.custodianLabel + ": " + this.Custodian);
            yield return new ReportLine(ReportLineKind.Heading, this.listHeading);
        }

        protected override IEnumerable<ReportLine> GetFooterLines()
        {
            if (!string.IsNullOrWhiteSpace(this.Comments))
            {
                yield return new ReportLine(ReportLineKind.Heading, "Comments:");
                foreach (ReportLine line in Paragraphs(this.Comments))
                    yield return line;
            }
            if (!string.IsNullOrWhiteSpace(this.LoanAgreementText))
            {
                yield return new ReportLine(ReportLineKind.Heading, "Loan Agreement:");
                foreach (ReportLine line in Paragraphs(this.LoanAgreementText))
                    yield return line;
            }
            yield return new ReportLine(ReportLineKind.Text, string.Empty);
            yield return new ReportLine(ReportLineKind.Signature, "Signature: ______________________________     Date: ______________");
        }

        /// <summary>A text line for each paragraph, so a long text runs on over the pages.</summary>
        private static IEnumerable<ReportLine> Paragraphs(string text)
        {
            foreach (string paragraph in text.Trim().Replace("\r\n", "\n").Split('\n'))
                yield return new ReportLine(ReportLineKind.Text, paragraph);
        }
    }
}
