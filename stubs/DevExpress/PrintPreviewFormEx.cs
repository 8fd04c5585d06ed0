// Stand-in for the DevExpress reporting suite (no registry serves it): the preview window of a
// report. It shows the pages the report draws, one under the other, and prints them through
// System.Drawing.Printing after the printer dialog.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting.Preview
{
	/// <summary>Window with a report's pages and a Print button.</summary>
	public class PrintPreviewFormEx : Form
	{
		private readonly XtraReport report;

		public PrintPreviewFormEx(XtraReport report)
		{
			this.report = report;
			this.Text = "Preview";

			var pages = new FlowLayoutPanel
			{
				Dock = DockStyle.Fill,
				AutoScroll = true,
				FlowDirection = FlowDirection.TopDown,
				WrapContents = false,
				BackColor = SystemColors.AppWorkspace
			};
			Bitmap[] images = report.RenderPages(96);
			foreach (Bitmap image in images)
			{
				pages.Controls.Add(new PictureBox { Image = image, Size = image.Size, Margin = new Padding(20, 10, 20, 10) });
			}

			if (images.Length > 0)
			{
				this.Size = new Size(images[0].Width + 80, Screen.PrimaryScreen.WorkingArea.Height * 9 / 10);
			}

			var toolStrip = new ToolStrip();
			toolStrip.Items.Add(new ToolStripButton("Print...", null, this.Print_Click));
			toolStrip.Items.Add(new ToolStripLabel(images.Length == 1 ? "1 page" : images.Length + " pages"));

			this.Controls.Add(pages);
			this.Controls.Add(toolStrip);
			this.FormClosed += (sender, e) =>
			{
				foreach (Bitmap image in images)
				{
					image.Dispose();
				}
			};
		}

		private void Print_Click(object sender, EventArgs e)
		{
			using (PrintDocument document = this.report.CreatePrintDocument())
			using (var printDialog = new PrintDialog { Document = document, UseEXDialog = true })
			{
				try
				{
					if (printDialog.ShowDialog(this) == DialogResult.OK)
					{
						document.Print();
					}
				}
				catch (InvalidPrinterException ex)
				{
					MessageBox.Show(this, ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
	}
}
