/*
 * A subreport control. Its document band is built from ReportSource, and in design mode it draws a
 * TextBrick placeholder that is styled and labelled with the control's name and the type of its
 * report source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Localization;
using System.ComponentModel.Design;
using DevExpress.XtraReports.Design;
using System.Windows.Forms;
using DevExpress.XtraReports.Design.SmartTagActions;
using DevExpress.Utils.Design;
using DevExpress.XtraReports.Design.Smart;
using DevExpress.XtraReports.UserDesigner;

namespace DevExpress.XtraReports.UI {
	[XRDesigner("DevExpress.XtraReports.Design.XRSubreportDesigner,DevExpress.XtraReports.v7.2")]
	[ToolboxBitmap(typeof(ResFinder), "Bitmaps256.XRSubreport.bmp"), ToolboxItem(true), Designer("DevExpress.XtraReports.Design._XRSubreportDesigner,DevExpress.XtraReports.v7.2.Design")]
	public class XRSubreport : SubreportBase {
		public XRSubreport() : 
			base() {
		}
		protected override SelfGeneratedDocumentBand CreateDocumentBand(RootDocumentBand root) {
			// ReportSource must be a Band, or this cast throws. The control's Size is converted
			// from its Dpi to 300.
			return new SubreportDocumentBand(root, (Band)this.ReportSource, GraphicsUnitConverter.Convert(this.Size, this.Dpi, 300));
		}
		protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks) {
			if(DesignMode)
				return new TextBrick();
			return base.CreateBrick(childrenBricks);
		}
		protected internal override void PutStateToBrick(VisualBrick brick, PrintingSystem ps) {
			base.PutStateToBrick(brick, ps);
			// Alpha 120 out of 255 makes the light gray background partly transparent. This
			// applies to every brick, not only TextBricks.
			brick.BackColor = Color.FromArgb(120, Color.LightGray);
			TextBrick txtBrick = brick as TextBrick;
			if(txtBrick != null) {
				// A new BrickStyle is built from the current one, changed, and then assigned back
				// as a whole.
				BrickStyle style = new BrickStyle(txtBrick.Style);
				style.Padding = new PaddingInfo(2, 2, 2, 2, GraphicsDpi.Pixel);
				style.Sides = BorderSide.All;
				style.BorderColor = Color.LightGray;
				style.StringFormat = new BrickStringFormat(style.StringFormat, StringTrimming.EllipsisCharacter);
				txtBrick.Style = style;
				txtBrick.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
				txtBrick.VertAlignment = DevExpress.Utils.VertAlignment.Center;
				// Text is appended to whatever base.PutStateToBrick left. The name line comes
				// first, only if Name is set. The report source line follows, using the localized
				// null text when ReportSource is null and otherwise the source's runtime type
				// name.
				if(!string.IsNullOrEmpty(this.Name))
					txtBrick.Text += string.Format(ReportLocalizer.GetString(ReportStringId.XRSubreport_NameInfo), Name);
				string reportSourceName = this.ReportSource == null ? ReportLocalizer.GetString(ReportStringId.XRSubreport_NullReportSourceInfo) : this.ReportSource.GetType().Name;
				txtBrick.Text += string.Format(ReportLocalizer.GetString(ReportStringId.XRSubreport_ReportSourceInfo), reportSourceName);
			}
		}
	}
}
