/*
 * Picks the rich text control class for a rendering mode: RichEdit gives XRRichTextBoxBase, and
 * any other mode gives XRRichText.
 */
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Native {
	public static class XRRichTextTestHelper {
		public static XRRichTextBase CreateXRRichTextBase(RtfRenderingMode mode) {
			if(mode == RtfRenderingMode.RichEdit)
				return new XRRichTextBoxBase();
			else
				return new XRRichText();
		}
	}
}
