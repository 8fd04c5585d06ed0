using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace AssetManager.Printing
{
    /// <summary>
    /// A plain check-in or check-out receipt: title, date, the person, one line per asset, the
    /// comments and a signature line, laid out over as many pages as it needs.
    /// </summary>
    public class CheckInOutReceiptDocument : PrintDocument
    {
        private readonly List<string> _lines = new List<string>();
        private readonly string _title;
        private int _nextLine;

        public CheckInOutReceiptDocument(string title, string custodian, string heading, IEnumerable<string> assetLines, string comments)
        {
            _title = title;
            DocumentName = title;
            _lines.Add("Date: " + DateTime.Now.ToString("g"));
            _lines.Add("Person: " + custodian);
            _lines.Add(string.Empty);
            _lines.Add(heading);
            foreach (string assetLine in assetLines)
            {
                _lines.Add("    " + assetLine);
            }
            if (!string.IsNullOrEmpty(comments))
            {
                _lines.Add(string.Empty);
                _lines.Add("Comments:");
                _lines.AddRange(comments.Replace("\r\n", "\n").Split('\n'));
            }
            _lines.Add(string.Empty);
            _lines.Add(string.Empty);
            _lines.Add("Signature: ______________________________");
        }

        /// <summary>
        /// Shows the receipt in the print preview, from which the user prints it. Where no printer
        /// is installed the preview cannot lay the pages out, so the pages are drawn as pictures
        /// on a Letter page instead and shown to be read.
        /// </summary>
        public void ShowPreview()
        {
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                using (PrintPreviewDialog preview = new PrintPreviewDialog())
                {
                    preview.Document = this;
                    preview.ShowDialog();
                }
                return;
            }
            using (Form preview = new Form())
            {
                preview.Text = DocumentName;
                preview.Size = new Size(900, 800);
                preview.AutoScroll = true;
                int top = 0;
                foreach (Bitmap page in drawPages())
                {
                    preview.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize, Top = top });
                    top += page.Height + 10;
                }
                preview.ShowDialog();
            }
        }

        /// <summary>
        /// The pages drawn on Letter-size pictures at 100 dots per inch, one inch margins.
        /// </summary>
        private List<Bitmap> drawPages()
        {
            List<Bitmap> pages = new List<Bitmap>();
            Rectangle pageBounds = new Rectangle(0, 0, 850, 1100);
            Rectangle marginBounds = new Rectangle(100, 100, 650, 900);
            _nextLine = 0;
            bool morePages;
            do
            {
                Bitmap page = new Bitmap(pageBounds.Width, pageBounds.Height);
                page.SetResolution(100, 100);
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    PrintPageEventArgs e = new PrintPageEventArgs(graphics, marginBounds, pageBounds, null);
                    OnPrintPage(e);
                    morePages = e.HasMorePages;
                }
                pages.Add(page);
            } while (morePages);
            return pages;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            _nextLine = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Rectangle area = e.MarginBounds;
            float y = area.Top;
            using (Font titleFont = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
            using (Font font = new Font(FontFamily.GenericSansSerif, 10))
            {
                if (_nextLine == 0)
                {
                    e.Graphics.DrawString(_title, titleFont, Brushes.Black, area.Left, y);
                    y += titleFont.GetHeight(e.Graphics) * 2;
                }
                float lineHeight = font.GetHeight(e.Graphics);
                while (_nextLine < _lines.Count && y + lineHeight <= area.Bottom)
                {
                    e.Graphics.DrawString(_lines[_nextLine], font, Brushes.Black, area.Left, y);
                    y += lineHeight;
                    _nextLine++;
                }
            }
            e.HasMorePages = _nextLine < _lines.Count;
        }
    }
}
