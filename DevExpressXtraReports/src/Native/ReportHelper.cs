/*
 * Opens the file read-only while allowing other readers, has the given report load a layout from
 * it, and returns the report that the load assigns. The stream closes even if loading throws.
 */
using System.IO;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Native {
	public static class ReportHelper {
		public static XtraReport LoadReportLayout(XtraReport report, string fileName) {
			using(FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read)) {
				XtraReport loadedReport = null;
				report.LoadLayoutInternal(stream, ref loadedReport, false);
				return loadedReport;
			}
		}
	}
}
