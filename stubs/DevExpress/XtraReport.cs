// Stand-in for the DevExpress reporting suite (no registry serves it), with only the members the
// program calls. A report keeps its page set-up (paper kind or custom size, orientation, printer);
// its pages are drawn with System.Drawing by the report class itself (GetPageCount/DrawPage), onto
// page images for the preview window and through a PrintDocument onto the printer.
// Sizes are in hundredths of an inch, the suite's default report unit and that of System.Drawing.Printing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraReports.UI
{
	/// <summary>A report: page set-up and the pages drawn from its data.</summary>
	public class XtraReport : Component
	{
		private DXPaperKind paperKind = DXPaperKind.Letter;

		public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();

		/// <summary>The printer the report prints to; empty for the default printer.</summary>
		public string PrinterName { get; set; } = string.Empty;

		public bool Landscape { get; set; }

		/// <summary>The paper's width, in portrait; set with PaperKind unless that is Custom.</summary>
		public int PageWidth { get; set; } = 850;

		/// <summary>The paper's height, in portrait; set with PaperKind unless that is Custom.</summary>
		public int PageHeight { get; set; } = 1100;

		/// <summary>The report's data: a DataTable, DataView or DataSet (with DataMember naming the table).</summary>
		public object DataSource { get; set; }

		public string DataMember { get; set; } = string.Empty;

		/// <summary>The page margins, inside which the report lays out its content.</summary>
		public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

		/// <summary>Choosing a standard paper sets the page size to it; Custom keeps the size set.</summary>
		public DXPaperKind PaperKind
		{
			get { return this.paperKind; }
			set
			{
				this.paperKind = value;
				Size size = PageSizeInfo.GetPageSize(value);
				if (!size.IsEmpty)
				{
					this.PageWidth = size.Width;
					this.PageHeight = size.Height;
				}
			}
		}

		/// <summary>The page as printed: the paper turned when Landscape.</summary>
		protected Size PageSize
		{
			get { return this.Landscape ? new Size(this.PageHeight, this.PageWidth) : new Size(this.PageWidth, this.PageHeight); }
		}

		/// <summary>The number of pages the report's data fills.</summary>
		protected virtual int GetPageCount()
		{
			return 1;
		}

		/// <summary>Draws one page; the origin is the page's top left corner, the unit 1/100 inch.</summary>
		protected virtual void DrawPage(Graphics graphics, int pageIndex)
		{
		}

		/// <summary>A print document of the report's pages, set up for its paper, orientation and printer.</summary>
		internal PrintDocument CreatePrintDocument()
		{
			var document = new PrintDocument();
			if (!string.IsNullOrEmpty(this.PrinterName))
			{
				document.PrinterSettings.PrinterName = this.PrinterName;
			}

			string paperName = this.paperKind == DXPaperKind.Custom ? this.PrintingSystem.PageSettings.PaperName : this.paperKind.ToString();
			document.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize(paperName, this.PageWidth, this.PageHeight);
			document.DefaultPageSettings.Landscape = this.Landscape;
			document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
			document.OriginAtMargins = false;

			int pageIndex = 0;
			int pageCount = 0;
			document.BeginPrint += (sender, e) =>
			{
				pageIndex = 0;
				pageCount = this.GetPageCount();
			};
			document.PrintPage += (sender, e) =>
			{
				e.Graphics.PageUnit = GraphicsUnit.Display;
				this.DrawPage(e.Graphics, pageIndex);
				pageIndex++;
				e.HasMorePages = pageIndex < pageCount;
			};
			return document;
		}

		/// <summary>Images of the report's pages at the resolution given (dots per inch).</summary>
		internal Bitmap[] RenderPages(float dpi)
		{
			Size page = this.PageSize;
			var images = new Bitmap[this.GetPageCount()];
			for (int i = 0; i < images.Length; i++)
			{
				images[i] = new Bitmap((int)(page.Width * dpi / 100), (int)(page.Height * dpi / 100));
				images[i].SetResolution(dpi, dpi);
				using (Graphics graphics = Graphics.FromImage(images[i]))
				{
					graphics.Clear(Color.White);
					graphics.ScaleTransform(dpi / 100, dpi / 100);
					this.DrawPage(graphics, i);
				}
			}
			return images;
		}
	}

	/// <summary>Preview of a report in a window of its own.</summary>
	public static class ReportPrintToolExtensions
	{
		/// <summary>Shows the report's pages in a preview window, from which they can be printed.</summary>
		public static void ShowPreview(this XtraReport report)
		{
			new PrintPreviewFormEx(report).Show();
		}
	}
}
