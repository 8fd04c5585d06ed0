// Stand-in for the DevExpress reporting suite (no registry serves it), with only the members the
// program calls. A report keeps its page set-up (paper kind or custom size, orientation, printer),
// its data and its bands of controls. CreateDocument asks for a new document; the bands are laid
// out over the data rows (ReportLayout.cs) when the pages are first shown, printed or read, so a
// page set-up changed after CreateDocument holds. A report may instead draw its pages itself
// (GetPageCount/DrawPage). The pages are drawn with System.Drawing, onto page images for the
// viewer and the preview window and through a PrintDocument onto the printer.
// Sizes are in hundredths of an inch, the suite's default report unit and that of System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraReports.UI
{
	/// <summary>A report: page set-up, data, bands, and the pages laid out from them.</summary>
	public class XtraReport : Component, ISupportInitialize
	{
		private DXPaperKind paperKind = DXPaperKind.Letter;
		private bool landscape;
		private List<ReportPage> pages;

		public XtraReport()
		{
			this.PrintingSystem = new PrintingSystemBase(this);
			this.Bands = new BandCollection(this);
		}

		public PrintingSystemBase PrintingSystem { get; }

		/// <summary>The printer the report prints to; empty for the default printer.</summary>
		public string PrinterName { get; set; } = string.Empty;

		/// <summary>Whether the paper is turned; turning it swaps the page's width and height.</summary>
		public bool Landscape
		{
			get { return this.landscape; }
			set
			{
				if (value != this.landscape)
				{
					int width = this.PageWidth;
					this.PageWidth = this.PageHeight;
					this.PageHeight = width;
				}
				this.landscape = value;
			}
		}

		/// <summary>The page's width as printed (the paper's height when Landscape); set with PaperKind unless that is Custom.</summary>
		public int PageWidth { get; set; } = 850;

		/// <summary>The page's height as printed; set with PaperKind unless that is Custom.</summary>
		public int PageHeight { get; set; } = 1100;

		/// <summary>The report's data: a DataTable, DataView or DataSet (with DataMember naming the table).</summary>
		public object DataSource { get; set; }

		public string DataMember { get; set; } = string.Empty;

		/// <summary>The page margins, inside which the report lays out its content.</summary>
		public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

		/// <summary>Choosing a standard paper sets the page size to it, turned when Landscape; Custom keeps the size set.</summary>
		public DXPaperKind PaperKind
		{
			get { return this.paperKind; }
			set
			{
				this.paperKind = value;
				Size size = PageSizeInfo.GetPageSize(value);
				if (!size.IsEmpty)
				{
					this.PageWidth = this.landscape ? size.Height : size.Width;
					this.PageHeight = this.landscape ? size.Width : size.Height;
				}
			}
		}

		public BandCollection Bands { get; }

		/// <summary>The font of every control that sets none of its own.</summary>
		public Font Font { get; set; } = new Font("Times New Roman", 9.75f);

		/// <summary>The suite version the report was designed with.</summary>
		public string Version { get; set; }

		/// <summary>The styles that tables name as their even and odd row styles.</summary>
		public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();

		/// <summary>Whether the preview marks the margins; the stand-in's preview never does.</summary>
		public bool ShowPreviewMarginLines { get; set; } = true;

		/// <summary>The report itself, as its bands and controls see it.</summary>
		public XtraReport Report
		{
			get { return this; }
		}

		/// <summary>The data row being printed while the report is laid out.</summary>
		internal DataRowView CurrentRow { get; set; }

		/// <summary>The pages, laid out from the bands and the data on first use after CreateDocument.</summary>
		public IList<ReportPage> Pages
		{
			get { return this.pages ?? (this.pages = new ReportLayout(this).Run()); }
		}

		/// <summary>The page as printed.</summary>
		protected internal Size PageSize
		{
			get { return new Size(this.PageWidth, this.PageHeight); }
		}

		/// <summary>
		/// The value of a column (matched without regard to case) in the data row being printed;
		/// null when there is no such row or column.
		/// </summary>
		public object GetCurrentColumnValue(string columnName)
		{
			DataRowView row = this.CurrentRow;
			if (row == null || !row.DataView.Table.Columns.Contains(columnName))
				return null;
			return row[columnName];
		}

		/// <summary>Asks for a new document: the pages are laid out again when next shown, printed or read.</summary>
		public void CreateDocument()
		{
			this.pages = null;
		}

		public void CreateDocument(bool buildPagesInBackground)
		{
			this.CreateDocument();
		}

		/// <summary>
		/// The rows of the data source. A table is read through its default view, as a bound list
		/// is, so the view's sort and filter hold. Null when the report has no data source.
		/// </summary>
		internal DataView GetDataView()
		{
			if (this.DataSource is DataTable table)
				return table.DefaultView;
			if (this.DataSource is DataSet set)
				return set.Tables.Contains(this.DataMember) ? set.Tables[this.DataMember].DefaultView : set.Tables.Count > 0 ? set.Tables[0].DefaultView : null;
			return this.DataSource as DataView;
		}

		/// <summary>The number of pages.</summary>
		protected virtual int GetPageCount()
		{
			return this.Pages.Count;
		}

		/// <summary>Draws one page; the origin is the page's top left corner, the unit 1/100 inch.</summary>
		protected virtual void DrawPage(Graphics graphics, int pageIndex)
		{
			foreach (Brick brick in this.Pages[pageIndex].Bricks)
			{
				brick.Draw(graphics);
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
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
			document.DefaultPageSettings.PaperSize = this.landscape
				? new System.Drawing.Printing.PaperSize(paperName, this.PageHeight, this.PageWidth)
				: new System.Drawing.Printing.PaperSize(paperName, this.PageWidth, this.PageHeight);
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

		/// <summary>Prints the pages after the printer dialog.</summary>
		internal void PrintWithDialog(IWin32Window owner)
		{
			using (PrintDocument document = this.CreatePrintDocument())
			using (var printDialog = new PrintDialog { Document = document, UseEXDialog = true })
			{
				try
				{
					if (printDialog.ShowDialog(owner) == DialogResult.OK)
					{
						document.Print();
					}
				}
				catch (InvalidPrinterException ex)
				{
					MessageBox.Show(owner, ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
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

	/// <summary>Shows a report in a preview window of its own.</summary>
	public class ReportPrintTool
	{
		private readonly XtraReport report;
		private PrintPreviewFormEx previewForm;

		/// <summary>With createDocument, the report's document is made anew before it is shown.</summary>
		public ReportPrintTool(XtraReport report, bool createDocument)
		{
			this.report = report;
			if (createDocument)
				report.CreateDocument();
		}

		public Form PreviewForm
		{
			get { return this.previewForm ?? (this.previewForm = new PrintPreviewFormEx(this.report)); }
		}

		public void ShowPreview()
		{
			this.PreviewForm.Show();
		}
	}

	/// <summary>Preview of a report in a window of its own.</summary>
	public static class ReportPrintToolExtensions
	{
		/// <summary>Shows the report's pages in a preview window, from which they can be printed.</summary>
		public static void ShowPreview(this XtraReport report)
		{
			new ReportPrintTool(report, false).ShowPreview();
		}
	}
}
