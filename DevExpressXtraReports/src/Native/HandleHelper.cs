/*
 * Reading Control.Handle makes WinForms create the control's window handle if it does not exist
 * yet.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraReports.Native {
	public static class HandleHelper {
		public static void ForceCreateHandle(Control control) {
			IntPtr handle = control.Handle;
		}
	}
}
