// Stand-in for the DevExpress reporting suite (no registry serves it): the rich text controls'
// common base and the choice of the engine that draws RTF, as the suite's own
// XRRichTextTestHelper (DevExpressXtraReports) names them. The stand-in has no rich text
// engine of its own: XRRichText prints the text of its RTF; XRRichTextBoxBase prints as a plain control.
namespace DevExpress.XtraReports.UI
{
	/// <summary>The base of the rich text controls.</summary>
	public abstract class XRRichTextBase : XRControl
	{
	}

	/// <summary>The rich text control drawn by the RichEdit engine.</summary>
	public class XRRichTextBoxBase : XRRichTextBase
	{
	}

	/// <summary>The engine that draws a rich text control.</summary>
	public enum RtfRenderingMode
	{
		RichEdit
	}
}
