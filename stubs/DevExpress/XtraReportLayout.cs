// Stand-in for the DevExpress reporting suite (no registry serves it): loading a saved report
// layout, as the suite's own ReportHelper (DevExpressXtraReports, compiled into this project
// because the member is internal to the suite) calls it. The suite reads layout files with its
// serialization engine, which the stand-in does not rebuild; the program saves and loads no
// layouts, so loading one says that it is not supported.
using System;
using System.IO;

namespace DevExpress.XtraReports.UI
{
	public partial class XtraReport
	{
		/// <summary>Reads a report layout from the stream into loadedReport; the stand-in reads none. The one caller passes false for flag.</summary>
		internal void LoadLayoutInternal(Stream stream, ref XtraReport loadedReport, bool flag)
		{
			throw new NotSupportedException("The reporting stand-in does not load saved report layouts.");
		}
	}
}
