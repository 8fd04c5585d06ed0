// Stand-in for the DevExpress reporting suite (no registry serves it): the preview window of a
// report and the document viewer a form embeds. Both show the pages the report draws, one under
// the other; the preview window prints them through System.Drawing.Printing after the printer dialog.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting.Preview
{
	/// <summary>The base of the preview windows.</summary>
	public class PrintPreviewFormExBase : Form
	{
		/// <summary>Whether the window keeps its layout between showings; the stand-in keeps none.</summary>
		public bool SaveState { get; set; }
	}

	/// <summary>Window with a report's pages and a Print button.</summary>
	public class PrintPreviewFormEx : PrintPreviewFormExBase
	{
		private readonly XtraReport report;

		public PrintPreviewFormEx(XtraReport report)
		{
			this.report = report;
			this.Text = "Preview";

			var pages = new PagesPanel();
			pages.Show(report, 1f);
			if (pages.PageCount > 0)
			{
				this.Size = new Size(pages.Controls[0].Width + 80, Screen.PrimaryScreen.WorkingArea.Height * 9 / 10);
			}

			var toolStrip = new ToolStrip();
			toolStrip.Items.Add(new ToolStripButton("Print...", null, (sender, e) => this.report.PrintWithDialog(this)));
			toolStrip.Items.Add(new ToolStripLabel(pages.PageCount == 1 ? "1 page" : pages.PageCount + " pages"));

			this.Controls.Add(pages);
			this.Controls.Add(toolStrip);
			this.FormClosed += (sender, e) => pages.Clear();
		}
	}

	/// <summary>A viewer of a report's pages, to embed in a form.</summary>
	public class DocumentViewer : UserControl
	{
		private readonly PagesPanel pages = new PagesPanel();
		private readonly Label statusLabel = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleCenter };
		private object documentSource;
		private float zoom = 1f;

		public DocumentViewer()
		{
			this.Controls.Add(this.pages);
			this.Controls.Add(this.statusLabel);
		}

		/// <summary>The text shown while no document is.</summary>
		public string Status
		{
			get { return this.statusLabel.Text; }
			set { this.statusLabel.Text = value; }
		}

		/// <summary>The size the pages are shown at: 1 is their printed size.</summary>
		public float Zoom
		{
			get { return this.zoom; }
			set
			{
				if (this.zoom == value)
					return;
				this.zoom = value;
				this.ShowDocument();
			}
		}

		/// <summary>Whether the pages are zoomed to the viewer's width; the stand-in shows them at Zoom.</summary>
		public bool AutoZoom { get; set; }

		public bool IsMetric { get; set; }

		public bool ShowPageMargins { get; set; }

		/// <summary>The report shown.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object DocumentSource
		{
			get { return this.documentSource; }
			set
			{
				this.documentSource = value;
				this.ShowDocument();
			}
		}

		/// <summary>The printing system of the report shown; null while none is.</summary>
		public PrintingSystemBase PrintingSystem
		{
			get { return (this.documentSource as XtraReport)?.PrintingSystem; }
		}

		private void ShowDocument()
		{
			var report = this.documentSource as XtraReport;
			this.statusLabel.Visible = report == null;
			if (report == null)
				this.pages.Clear();
			else
				this.pages.Show(report, this.zoom);
		}
	}

	/// <summary>The tool bars of a document viewer. The stand-in's viewer has none of its own: its form's buttons work it.</summary>
	public class DocumentViewerBarManager : Component
	{
		public bool AllowCustomization { get; set; }

		public bool AllowMoveBarOnToolbar { get; set; }

		public bool AllowQuickCustomization { get; set; }

		public bool AllowShowToolbarsPopup { get; set; }

		public bool AutoSaveInRegistry { get; set; }

		/// <summary>The control the bars belong to.</summary>
		public Control Form { get; set; }

		public Bar MainMenu { get; } = new Bar();

		/// <summary>The commands of the bars.</summary>
		public Collection<object> Items { get; } = new Collection<object>();

		public void Initialize(DocumentViewer viewer)
		{
			this.Form = viewer;
		}

		/// <summary>The bar item of a command; null when the bars have none.</summary>
		public object GetBarItemByCommand(PrintingSystemCommand command)
		{
			return null;
		}
	}

	/// <summary>A tool bar or menu of a viewer.</summary>
	public class Bar
	{
		public bool Visible { get; set; } = true;
	}

	/// <summary>Page images of a report, one under the other.</summary>
	internal class PagesPanel : FlowLayoutPanel
	{
		public PagesPanel()
		{
			this.Dock = DockStyle.Fill;
			this.AutoScroll = true;
			this.FlowDirection = FlowDirection.TopDown;
			this.WrapContents = false;
			this.BackColor = SystemColors.AppWorkspace;
		}

		public int PageCount
		{
			get { return this.Controls.Count; }
		}

		/// <summary>Shows the report's pages at their printed size times zoom.</summary>
		public void Show(XtraReport report, float zoom)
		{
			this.Clear();
			foreach (Bitmap image in report.RenderPages(96 * (zoom > 0 ? zoom : 1f)))
			{
				this.Controls.Add(new PictureBox { Image = image, Size = image.Size, Margin = new Padding(20, 10, 20, 10) });
			}
		}

		public void Clear()
		{
			while (this.Controls.Count > 0)
			{
				var picture = (PictureBox)this.Controls[0];
				this.Controls.RemoveAt(0);
				picture.Image.Dispose();
				picture.Dispose();
			}
		}
	}
}
