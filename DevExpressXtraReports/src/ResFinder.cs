/*
 * An empty class whose type XRSubreport passes to ToolboxBitmap to locate its toolbox bitmap
 * resource.
 */
using DevExpress.XtraReports.Localization;

class ResFinder {
	public ResFinder() {
	}
}
