// Stand-in for the DevExpress reporting suite (no registry serves it): the suite's message box,
// its look-and-feel setting, and the check whether the code runs under ASP.NET, as the suite's
// own ReportMessageBox (DevExpressXtraReports) calls them. The message box is the Windows
// Forms one; the stand-in has no skins, so a look-and-feel changes nothing.
using System.Web.Hosting;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.LookAndFeel
{
	/// <summary>The look (skin) that a control or dialog is drawn in; the stand-in draws every one in the plain Windows Forms look.</summary>
	public class UserLookAndFeel
	{
	}
}

namespace DevExpress.XtraEditors
{
	/// <summary>Message box of the suite.</summary>
	public static class XtraMessageBox
	{
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(owner, text, caption, buttons, icon);
		}

		public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return Show(owner, text, caption, buttons, icon);
		}
	}
}

namespace DevExpress.XtraPrinting.Native
{
	public static class PSNativeMethods
	{
		/// <summary>Whether the code runs inside an ASP.NET application, where no dialog can be shown.</summary>
		public static bool AspIsRunning
		{
			get { return HostingEnvironment.IsHosted; }
		}
	}
}
