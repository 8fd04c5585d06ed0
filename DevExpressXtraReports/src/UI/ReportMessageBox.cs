/*
 * Reports an error. When PSNativeMethods.AspIsRunning is false, it shows an OK message box with an
 * exclamation icon; when it is true, it throws the exception instead. The overloads that take only
 * text wrap that text in a new Exception, and the look-and-feel overloads without an owner pass a
 * null owner.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Native;
using System;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI {
	internal static class ReportMessageBox {
		public static void ShowException(IWin32Window owner, string text, string caption) {
			ReportMessageBox.ShowException(new Exception(text), owner, text, caption);
		}
		public static void ShowException(Exception e, IWin32Window owner, string text, string caption) {
			// Using throw e on an exception that was already thrown resets its stack trace.
			if(!PSNativeMethods.AspIsRunning)
				XtraMessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			else
				throw e;
		}
		public static void ShowException(UserLookAndFeel lookAndFeel, string text, string caption) {
			ShowException(new Exception(text), lookAndFeel, null, text, caption);
		}
		public static void ShowException(Exception e, UserLookAndFeel lookAndFeel, string text, string caption) {
			ShowException(e, lookAndFeel, null, text, caption);
		}
		public static void ShowException(Exception e, UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption) {
			if(!PSNativeMethods.AspIsRunning)
				XtraMessageBox.Show(lookAndFeel, owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			else
				throw e;
		}
	}
}
