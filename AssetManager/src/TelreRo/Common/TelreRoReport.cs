using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace TelreRo.Common
{
    /// <summary>
    /// Base of the program's reports: an XtraReport laid out in bands and controls. It fits the
    /// report's full-width and right-aligned controls to the paper, shows the report's custom
    /// header, footer and logo, and breaks the page after each outermost group on request. The
    /// helpers build the parts the list reports share: the title and page footer bands, groups,
    /// and tables of columns. Sizes are in hundredths of an inch.
    /// </summary>
    public class TelreRoReport : XtraReport
    {
        private static readonly Font BodyFont = new DXFont("Microsoft Sans Serif", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, 0);
        private static readonly Font BoldFont = new DXFont("Microsoft Sans Serif", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, 0);
        private static readonly Font ItalicFont = new DXFont("Microsoft Sans Serif", 9F, DXFontStyle.Italic, DXGraphicsUnit.Point, 0);
        private static readonly Font TitleFont = new DXFont("Microsoft Sans Serif", 18F, DXFontStyle.Bold, DXGraphicsUnit.Point, 0);
        private static readonly Font GroupFont = new DXFont("Microsoft Sans Serif", 14.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, 0);
        private static readonly PaddingInfo CellPadding = new PaddingInfo(2, 2, 0, 0, 100F);

        public TelreRoReport()
        {
            this.Font = BodyFont;
            this.Margins = new DXMargins(50, 50, 50, 50);
        }

        /// <summary>Controls that SizeControlsToFitWidth stretches to the right margin.</summary>
        protected List<XRControl> FullWidthControls { get; } = new List<XRControl>();

        /// <summary>Controls that SizeControlsToFitWidth moves against the right margin.</summary>
        protected List<XRControl> RightAlignedControls { get; } = new List<XRControl>();

        /// <summary>The picture box that shows the report's logo.</summary>
        protected XRPictureBox PictureBox { get; set; }

        /// <summary>The report's custom header, as LoadCustomLabels read it.</summary>
        public string CustomHeader { get; private set; } = string.Empty;

        /// <summary>The report's custom footer, as LoadCustomLabels read it.</summary>
        public string CustomFooter { get; private set; } = string.Empty;

        /// <summary>The page height of the paper chosen in PaperKind, turned when Landscape; the page's own height for a paper of no standard size.</summary>
        public int DefaultPageHeight
        {
            get { Size size = PageSizeInfo.GetPageSize(this.PaperKind); return size.IsEmpty ? this.PageHeight : this.Landscape ? size.Width : size.Height; }
        }

        /// <summary>The page width of the paper chosen in PaperKind, turned when Landscape; the page's own width for a paper of no standard size.</summary>
        public int DefaultPageWidth
        {
            get { Size size = PageSizeInfo.GetPageSize(this.PaperKind); return size.IsEmpty ? this.PageWidth : this.Landscape ? size.Height : size.Width; }
        }

        /// <summary>Whether a new page starts after each group of the outermost group footer.</summary>
        public bool PageBreak
        {
            get { return this.OuterGroupFooter?.PageBreak == DevExpress.XtraReports.UI.PageBreak.AfterBand; }
            set
            {
                if (this.OuterGroupFooter != null)
                    this.OuterGroupFooter.PageBreak = value ? DevExpress.XtraReports.UI.PageBreak.AfterBand : DevExpress.XtraReports.UI.PageBreak.None;
            }
        }

        private GroupFooterBand OuterGroupFooter
        {
            get { return this.Bands.OfType<GroupFooterBand>().OrderByDescending(footer => footer.Level).FirstOrDefault(); }
        }

        /// <summary>The width between the page margins.</summary>
        private float ContentWidth
        {
            get { return this.PageSize.Width - this.Margins.Left - this.Margins.Right; }
        }

        /// <summary>
        /// Fits the controls to the page: the full-width ones reach the right margin (a table keeps
        /// the weights of its cells), the right-aligned ones stand against it.
        /// </summary>
        public void SizeControlsToFitWidth()
        {
            foreach (XRControl control in this.FullWidthControls)
            {
                control.WidthF = this.ContentWidth - control.LocationFloat.X;
            }
            foreach (XRControl control in this.RightAlignedControls)
            {
                control.LocationFloat = new PointFloat(this.ContentWidth - control.WidthF, control.LocationFloat.Y);
            }
        }

        /// <summary>
        /// Reads the custom header, footer and logo of the report named, as the Options dialog's
        /// report options stored them in REPORTS; the logo goes into PictureBox.
        /// </summary>
        protected void LoadCustomLabels(string reportName)
        {
            var reports = new TelreRo.Common.BLL.Reports(TelreRo.Common.DAL.TelreRoDatabase.ConnectionString);
            bool found = reports.LoadByReportName(reportName);
            this.CustomHeader = found ? reports.CUSTOMHEADER : string.Empty;
            this.CustomFooter = found ? reports.CUSTOMFOOTER : string.Empty;
            if (this.PictureBox != null)
                this.PictureBox.Image = found && reports.LOGO != null ? Image.FromStream(new MemoryStream(reports.LOGO)) : null;
        }

        /// <summary>The report's band of that kind, added when it has none.</summary>
        protected T GetBand<T>() where T : Band, new()
        {
            T band = this.Bands.OfType<T>().FirstOrDefault();
            if (band == null)
            {
                band = new T { HeightF = 0 };
                this.Bands.Add(band);
            }
            return band;
        }

        /// <summary>Adds a label to the band, which grows to hold it.</summary>
        protected XRLabel AddLabel(Band band, string text, float left, float top, float width, float height, Font font)
        {
            var label = new XRLabel
            {
                Text = text,
                Font = font ?? BodyFont,
                LocationFloat = new PointFloat(left, top),
                SizeF = new SizeF(width, height),
                Padding = CellPadding,
                TextAlignment = TextAlignment.MiddleLeft
            };
            this.AddControl(band, label);
            return label;
        }

        private void AddControl(Band band, XRControl control)
        {
            band.Controls.Add(control);
            band.HeightF = System.Math.Max(band.HeightF, control.LocationFloat.Y + control.HeightF);
        }

        /// <summary>
        /// Adds the report header (the custom header, the title and the logo) and the page footer
        /// (the custom footer, the page number and the print date), with the custom labels of the
        /// report named.
        /// </summary>
        protected void AddTitleBands(string title, string reportName)
        {
            ReportHeaderBand header = this.GetBand<ReportHeaderBand>();
            XRLabel customHeader = this.AddLabel(header, string.Empty, 0, 0, 500, 25, ItalicFont);
            XRLabel titleLabel = this.AddLabel(header, title, 0, 25, 500, 42, TitleFont);
            titleLabel.Name = "Title";
            titleLabel.ForeColor = Color.MidnightBlue;
            var logo = new XRPictureBox { LocationFloat = new PointFloat(500, 10), SizeF = new SizeF(200, 50), Sizing = ImageSizeMode.ZoomImage };
            this.AddControl(header, logo);
            this.FullWidthControls.Add(titleLabel);
            this.RightAlignedControls.Add(logo);
            this.PictureBox = logo;

            PageFooterBand footer = this.GetBand<PageFooterBand>();
            this.AddLabel(footer, "Page ", 0, 8, 50, 25, null);
            this.AddControl(footer, new XRPageInfo { LocationFloat = new PointFloat(50, 8), SizeF = new SizeF(75, 25), Padding = CellPadding, TextAlignment = TextAlignment.MiddleLeft });
            XRLabel customFooter = this.AddLabel(footer, string.Empty, 125, 8, 375, 25, ItalicFont);
            customFooter.TextAlignment = TextAlignment.MiddleCenter;
            var date = new XRPageInfo { PageInfo = PageInfo.DateTime, LocationFloat = new PointFloat(500, 8), SizeF = new SizeF(200, 25), Padding = CellPadding, TextAlignment = TextAlignment.MiddleRight };
            this.AddControl(footer, date);
            this.RightAlignedControls.Add(date);

            this.LoadCustomLabels(reportName);
            customHeader.Text = this.CustomHeader;
            customFooter.Text = this.CustomFooter;
        }

        /// <summary>
        /// Groups the rows on a column: a header band at the level given (higher is further out)
        /// showing the column's value (a label named "GroupBy" and the column), and a footer band of the same level, after which PageBreak
        /// breaks the page for the outermost group.
        /// </summary>
        protected GroupHeaderBand AddGroup(string fieldName, string displayName, int level)
        {
            var header = new GroupHeaderBand { Level = level, HeightF = 0 };
            header.GroupFields.Add(new GroupField(fieldName));
            XRLabel label = this.AddLabel(header, displayName, 0, 8, 700, 25, level > 0 ? GroupFont : BoldFont);
            label.Name = "GroupBy" + fieldName;
            label.CanGrow = false;
            label.BackColor = level > 0 ? Color.FromArgb(201, 214, 237) : Color.Empty;
            label.DataBindings.Add("Text", null, "." + fieldName);
            this.FullWidthControls.Add(label);
            this.Bands.Add(header);
            this.Bands.Add(new GroupFooterBand { Level = level, HeightF = 10 });
            return header;
        }

        /// <summary>
        /// Adds a full-width table of one row to the band, a cell for each column sharing the width
        /// by the columns' weights: the headings (cells named after the column and "Caption"), or
        /// the columns' values in their formats (cells named after the column).
        /// </summary>
        protected XRTable AddTable(Band band, float top, bool headings, IEnumerable<ReportColumn> columns)
        {
            var row = new XRTableRow();
            foreach (ReportColumn column in columns)
            {
                var cell = new XRTableCell { Name = headings ? column.FieldName + "Caption" : column.FieldName, Weight = column.Weight, Padding = CellPadding, TextAlignment = TextAlignment.MiddleLeft };
                if (headings)
                    cell.Text = column.Caption;
                else
                    cell.DataBindings.Add("Text", null, "." + column.FieldName, column.FormatString);
                row.Cells.Add(cell);
            }
            var table = new XRTable { LocationFloat = new PointFloat(0, top), SizeF = new SizeF(700, 25), Font = headings ? BoldFont : BodyFont };
            table.Rows.Add(row);
            if (headings)
            {
                table.BackColor = Color.FromArgb(235, 227, 214);
            }
            else
            {
                table.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                table.BorderColor = Color.FromArgb(199, 209, 228);
            }
            this.AddControl(band, table);
            this.FullWidthControls.Add(table);
            return table;
        }

        /// <summary>
        /// Adds a full-width row of totals under the band's controls, in line with the columns of
        /// AddTable: the caption in the first cell, and in the cells of the fields named the sum of
        /// that column over the group or the report (cells named after the column and "Total"); the
        /// other cells are blank.
        /// </summary>
        protected XRTable AddTotals(Band band, string caption, SummaryRunning running, IEnumerable<ReportColumn> columns, params string[] fields)
        {
            XRTable table = this.AddTable(band, band.HeightF, false, columns);
            table.Font = BoldFont;
            foreach (XRTableCell cell in table.Rows[0].Cells)
            {
                if (fields.Contains(cell.Name))
                {
                    cell.Summary = new XRSummary { Running = running, IgnoreNullValues = true };
                    cell.Name += "Total";
                }
                else
                {
                    cell.Name = null;
                    cell.DataBindings.Clear();
                }
            }
            table.Rows[0].Cells[0].Text = caption;
            return table;
        }

        /// <summary>
        /// Shows a column of a table made by AddTable as rich text: its cell holds a rich text
        /// control bound to the column (named after it), as wide as the cell when it prints.
        /// </summary>
        protected void ShowAsRichText(XRTable table, string fieldName)
        {
            XRTableRow row = table.Rows[0];
            XRTableCell cell = row.Cells.First(c => c.Name == fieldName);
            var text = new XRRichText { Name = fieldName, SizeF = new SizeF(cell.WidthF, table.HeightF), Padding = CellPadding };
            text.DataBindings.Add("Rtf", null, "." + fieldName);
            cell.Name += "Cell";
            cell.DataBindings.Clear();
            cell.Controls.Add(text);
            cell.BeforePrint += (sender, e) => text.WidthF = (float)(table.WidthF * cell.Weight / row.Cells.Sum(c => c.Weight));
        }
    }

    /// <summary>A column of a report's table: the data column it shows, its heading, its share of the width and its format.</summary>
    public class ReportColumn
    {
        public ReportColumn(string fieldName, string caption, double weight, string formatString = null)
        {
            this.FieldName = fieldName;
            this.Caption = caption;
            this.Weight = weight;
            this.FormatString = formatString;
        }

        public string FieldName { get; }

        public string Caption { get; }

        public double Weight { get; }

        /// <summary>A composite format such as "{0:C2}"; null prints the value as it is.</summary>
        public string FormatString { get; }
    }
}
