// The report classes of the report list that are not written yet, and the entry of the Options
// dialog, which is not written yet either: each stands here with the constructor and members that
// ReportsView calls, so the Reports tab builds. A report shows its title and says that it is not
// written yet. Each is written as its own file beside its siblings, and its entry here goes then.
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>A report of the list that is not written yet: its title and a note.</summary>
    public abstract class ReportNotWrittenYet : TelreRoReport
    {
        protected ReportNotWrittenYet(string title)
        {
            this.AddTitleBands(title, title);
            ReportHeaderBand header = this.GetBand<ReportHeaderBand>();
            this.AddLabel(header, "This report is not written yet.", 0, header.HeightF + 10, 700, 25, null);
            this.SizeControlsToFitWidth();
        }
    }

    public class AssetDetails : ReportNotWrittenYet
    {
        public AssetDetails(string groupByField, string groupByDisplayName) : base("Asset Details") { }
    }

    public class AssetHistoryReport : ReportNotWrittenYet
    {
        public AssetHistoryReport(string groupByField, string groupByDisplayName) : base("Asset History") { }

        public void SetDateFilterMessage(DateTime begin, DateTime end) { }
    }

    public class AssetListFinanceReport : ReportNotWrittenYet
    {
        public AssetListFinanceReport(string groupByField, string groupByDisplayName) : base("Asset List (Finance)") { }

        public string ReportHeaderInformation { get; set; }
    }

    public class AssetFinanceSummaryReport : ReportNotWrittenYet
    {
        public AssetFinanceSummaryReport(string groupByField, string groupByDisplayName) : base("Asset Summary (Finance)") { }

        public string ReportHeaderInformation { get; set; }
    }

    public class PersonnelListReport : ReportNotWrittenYet
    {
        public PersonnelListReport(string groupByField, string groupByDisplayName) : base("Personnel List") { }
    }

    public class CompletedServiceReport : ReportNotWrittenYet
    {
        public CompletedServiceReport(string groupByField, string groupByDisplayName) : base("Completed Service") { }
    }

    public class CompletedServiceReportWithCosts : ReportNotWrittenYet
    {
        public CompletedServiceReportWithCosts(string groupByField, string groupByDisplayName) : base("Completed Service With Costs") { }
    }

    public class ScheduledServiceReport : ReportNotWrittenYet
    {
        public ScheduledServiceReport(string groupByField, string groupByDisplayName) : base("Scheduled Service") { }

        public string SortBy { get; set; }

        public void SetFilterText(string filter) { }
    }

    public class OverdueServiceReport : ReportNotWrittenYet
    {
        public OverdueServiceReport(string groupByField, string groupByDisplayName) : base("Overdue Service") { }
    }

    public class DepreciationScheduleAnnualReport : ReportNotWrittenYet
    {
        public DepreciationScheduleAnnualReport(string groupByField, string groupByDisplayName) : base("Depreciation Schedule (Annual)") { }
    }

    public class OverDueAuditReport : ReportNotWrittenYet
    {
        public OverDueAuditReport(string groupByField, string groupByDisplayName) : base("Overdue Audit") { }

        public void SetLastAuditDaysOption(int days) { }
    }

    public class OverDueUpcomingAuditReport : ReportNotWrittenYet
    {
        public OverDueUpcomingAuditReport(string groupByField, string groupByDisplayName) : base("Audit Checklist") { }

        public void SetLastAuditDaysOption(int days) { }
    }

    public class VendorListReport : ReportNotWrittenYet
    {
        public VendorListReport() : base("Vendor List") { }
    }

    public class WarrantyReport : ReportNotWrittenYet
    {
        public WarrantyReport(string groupByField, string groupByDisplayName) : base("Warranty Expiration") { }

        public void SetWarrantyFilter(DateTime start, DateTime end) { }
    }
}

namespace AssetManager.Presenters
{
    /// <summary>The entry of the Options dialog (Presenters/OptionsFormPresenter.cs, not in the build until the dialog is written).</summary>
    internal class OptionsFormPresenter
    {
        public static DialogResult OpenForm(string reportName)
        {
            new TelreRo.Common.Services.MessageBoxService().ShowInformation("The report options are not available yet.", "Options");
            return DialogResult.Cancel;
        }
    }
}
