using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace TelreRo.Common
{
    /// <summary>
    /// Base of the program's reports. A report is laid out as lines placed down the pages: the
    /// title, the lines of the report header, then the data rows grouped by one column (before each
    /// group a header of the column's display name and value, rows as a table under column headings
    /// or as blocks of fields), then the lines of the report footer. Each page ends with the print
    /// date and its page number. Sizes are in hundredths of an inch.
    /// </summary>
    public abstract class TelreRoReport : XtraReport
    {
        // World-unit fonts keep their size (1/100 inch) on the preview's page images and on the printer.
        private static readonly Font TitleFont = new Font(FontFamily.GenericSansSerif, 24f, FontStyle.Bold, GraphicsUnit.World);
        private static readonly Font HeadingFont = new Font(FontFamily.GenericSansSerif, 15f, FontStyle.Bold, GraphicsUnit.World);
        private static readonly Font BodyFont = new Font(FontFamily.GenericSansSerif, 13f, FontStyle.Regular, GraphicsUnit.World);
        private static readonly Font BoldFont = new Font(FontFamily.GenericSansSerif, 13f, FontStyle.Bold, GraphicsUnit.World);

        private const float Padding = 4f;
        private const float FooterHeight = 30f;
        private const float LabelWidth = 130f;
        private const float PictureSize = 150f;

        private List<ReportLine> placedLines = new List<ReportLine>();
        private int pageCount = 1;

        protected TelreRoReport(string title, string groupByField, string groupByDisplayName)
        {
            this.Title = title;
            this.GroupByField = groupByField;
            this.GroupByDisplayName = groupByDisplayName;
        }

        private string Title { get; }

        private string GroupByField { get; }

        private string GroupByDisplayName { get; }

        /// <summary>The columns of the data rows when they are laid out as a table.</summary>
        protected List<ReportColumn> Columns { get; } = new List<ReportColumn>();

        /// <summary>The height of the paper chosen in PaperKind; the page's own height for a paper of no standard size.</summary>
        public int DefaultPageHeight
        {
            get { Size size = PageSizeInfo.GetPageSize(this.PaperKind); return size.IsEmpty ? this.PageHeight : size.Height; }
        }

        /// <summary>The width of the paper chosen in PaperKind; the page's own width for a paper of no standard size.</summary>
        public int DefaultPageWidth
        {
            get { Size size = PageSizeInfo.GetPageSize(this.PaperKind); return size.IsEmpty ? this.PageWidth : size.Width; }
        }

        /// <summary>The width between the page margins.</summary>
        private float ContentWidth
        {
            get { return this.PageSize.Width - this.Margins.Left - this.Margins.Right; }
        }

        /// <summary>Shares the width between the margins out among the columns, in proportion to their weights.</summary>
        public void SizeControlsToFitWidth()
        {
            float weights = this.Columns.Sum(column => column.Weight);
            foreach (ReportColumn column in this.Columns)
            {
                column.Width = this.ContentWidth * column.Weight / weights;
            }
        }

        /// <summary>
        /// The rows of the data source. A table is read through its default view, as a bound list
        /// is, so the view's sort and filter hold.
        /// </summary>
        private IEnumerable<DataRowView> GetRows()
        {
            DataView view = this.DataSource as DataView;
            if (this.DataSource is DataTable table)
                view = table.DefaultView;
            else if (this.DataSource is DataSet set && set.Tables.Contains(this.DataMember))
                view = set.Tables[this.DataMember].DefaultView;
            return view == null ? Enumerable.Empty<DataRowView>() : view.Cast<DataRowView>();
        }

        /// <summary>A column's value as the report prints it: dates without time; empty for null or a column the data lacks.</summary>
        protected static string GetText(DataRowView row, string columnName)
        {
            if (string.IsNullOrEmpty(columnName) || !row.DataView.Table.Columns.Contains(columnName))
                return string.Empty;
            object value = row[columnName];
            if (value is DateTime date)
                return date.ToShortDateString();
            return Convert.ToString(value);
        }

        /// <summary>The lines under the title; none unless a report adds them.</summary>
        protected virtual IEnumerable<ReportLine> GetHeaderLines()
        {
            return Enumerable.Empty<ReportLine>();
        }

        /// <summary>The line of one data row: by default a table row of the columns' values.</summary>
        protected virtual ReportLine GetDetailLine(DataRowView row)
        {
            return new ReportLine(ReportLineKind.Row, this.Columns.Select(column => GetText(row, column.FieldName)).ToArray());
        }

        /// <summary>The lines after the data rows; none unless a report adds them.</summary>
        protected virtual IEnumerable<ReportLine> GetFooterLines()
        {
            return Enumerable.Empty<ReportLine>();
        }

        /// <summary>
        /// Places the report's lines on the pages. The groups follow in ascending order of their
        /// value, the rows of a group in the order of the data. Headings, group headers and column
        /// headings stay on the page of the line after them, and a table continued on a new page
        /// repeats its column headings.
        /// </summary>
        public List<ReportLine> LayOut()
        {
            var sequence = new List<ReportLine> { new ReportLine(ReportLineKind.Title, this.Title) };
            sequence.AddRange(this.GetHeaderLines());
            var headings = new ReportLine(ReportLineKind.ColumnHeader, this.Columns.Select(column => column.Caption).ToArray());
            bool grouped = !string.IsNullOrEmpty(this.GroupByField);
            foreach (var group in this.GetRows().GroupBy(row => grouped ? GetText(row, this.GroupByField) : string.Empty)
                                                .OrderBy(group => group.Key, StringComparer.CurrentCultureIgnoreCase))
            {
                bool first = true;
                foreach (DataRowView row in group)
                {
                    ReportLine detail = this.GetDetailLine(row);
                    if (first && grouped)
                        sequence.Add(new ReportLine(ReportLineKind.GroupHeader, this.GroupByDisplayName + ": " + group.Key));
                    if (first && detail.Kind == ReportLineKind.Row)
                        sequence.Add(headings.Copy());
                    sequence.Add(detail);
                    first = false;
                }
            }
            sequence.AddRange(this.GetFooterLines());

            using (var bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                sequence.ForEach(line => this.Measure(graphics, line));
            }

            var lines = new List<ReportLine>();
            float bottom = this.PageSize.Height - this.Margins.Bottom - FooterHeight;
            float top = this.Margins.Top;
            int page = 0;
            ReportLine tableHeadings = null;
            Action<ReportLine> place = line =>
            {
                line.Page = page;
                line.Top = top;
                top += line.Height;
                lines.Add(line);
            };
            for (int i = 0; i < sequence.Count; i++)
            {
                ReportLine line = sequence[i];
                float height = line.Height;
                for (int next = i; next + 1 < sequence.Count && KeepsWithNext(sequence[next]); next++)
                    height += sequence[next + 1].Height;
                if (top + height > bottom && top > this.Margins.Top)
                {
                    page++;
                    top = this.Margins.Top;
                    if (line.Kind == ReportLineKind.Row && tableHeadings != null)
                        place(tableHeadings.Copy());
                }
                if (line.Kind == ReportLineKind.ColumnHeader)
                    tableHeadings = line;
                else if (line.Kind != ReportLineKind.Row)
                    tableHeadings = null;
                place(line);
            }

            return lines;
        }

        private static bool KeepsWithNext(ReportLine line)
        {
            return line.Kind == ReportLineKind.Heading || line.Kind == ReportLineKind.GroupHeader || line.Kind == ReportLineKind.ColumnHeader;
        }

        protected override int GetPageCount()
        {
            this.placedLines = this.LayOut();
            this.pageCount = this.placedLines.Count == 0 ? 1 : this.placedLines[this.placedLines.Count - 1].Page + 1;
            return this.pageCount;
        }

        protected override void DrawPage(Graphics graphics, int pageIndex)
        {
            foreach (ReportLine line in this.placedLines.Where(line => line.Page == pageIndex))
            {
                this.Draw(graphics, line);
            }

            float top = this.PageSize.Height - this.Margins.Bottom - FooterHeight + 10;
            float left = this.Margins.Left;
            graphics.DrawString(DateTime.Now.ToString("g"), BodyFont, Brushes.Black, left, top);
            using (var right = new StringFormat { Alignment = StringAlignment.Far })
            {
                graphics.DrawString("Page " + (pageIndex + 1) + " of " + this.pageCount, BodyFont, Brushes.Black,
                    new RectangleF(left, top, this.ContentWidth, FooterHeight), right);
            }
        }

        private Font GetFont(ReportLine line)
        {
            switch (line.Kind)
            {
                case ReportLineKind.Title: return TitleFont;
                case ReportLineKind.GroupHeader:
                case ReportLineKind.Heading: return HeadingFont;
                case ReportLineKind.ColumnHeader: return BoldFont;
                default: return BodyFont;
            }
        }

        private float TextHeight(Graphics graphics, string text, Font font, float width)
        {
            // Measured a little narrower than drawn, so text that fits on the measuring graphics
            // also fits on a scaled page image.
            return graphics.MeasureString(string.IsNullOrEmpty(text) ? " " : text, font, (int)Math.Max(1, width - 3 * Padding)).Height;
        }

        /// <summary>Sets the line's height from its texts wrapped in their widths.</summary>
        private void Measure(Graphics graphics, ReportLine line)
        {
            Font font = this.GetFont(line);
            float height;
            switch (line.Kind)
            {
                case ReportLineKind.Row:
                case ReportLineKind.ColumnHeader:
                    height = line.Texts.Select((text, i) => this.TextHeight(graphics, text, font, this.Columns[i].Width)).DefaultIfEmpty(0).Max();
                    break;
                case ReportLineKind.Record:
                    float valueWidth = this.ContentWidth - LabelWidth - (line.Picture == null ? 0 : PictureSize);
                    height = this.TextHeight(graphics, line.Texts[0], HeadingFont, this.ContentWidth) + Padding;
                    for (int i = 1; i + 1 < line.Texts.Length; i += 2)
                        height += this.TextHeight(graphics, line.Texts[i + 1], font, valueWidth);
                    height = Math.Max(height, line.Picture == null ? 0 : PictureSize) + 4 * Padding;
                    break;
                default:
                    height = this.TextHeight(graphics, line.Texts[0], font, this.ContentWidth);
                    break;
            }
            line.Height = height + 2 * Padding + (line.Kind == ReportLineKind.Title || line.Kind == ReportLineKind.GroupHeader || line.Kind == ReportLineKind.Heading ? 3 * Padding : 0);
        }

        private void Draw(Graphics graphics, ReportLine line)
        {
            Font font = this.GetFont(line);
            float left = this.Margins.Left;
            // A heading's extra space is above it, that of the title and a group header below them.
            float top = line.Top + (line.Kind == ReportLineKind.Heading ? 4 * Padding : Padding);
            switch (line.Kind)
            {
                case ReportLineKind.Row:
                case ReportLineKind.ColumnHeader:
                    if (line.Kind == ReportLineKind.ColumnHeader)
                        graphics.FillRectangle(Brushes.Gainsboro, left, line.Top, this.ContentWidth, line.Height);
                    for (int i = 0; i < line.Texts.Length; i++)
                    {
                        graphics.DrawString(line.Texts[i], font, Brushes.Black, new RectangleF(left + Padding, top, this.Columns[i].Width - 2 * Padding, line.Height));
                        left += this.Columns[i].Width;
                    }
                    graphics.DrawLine(Pens.Silver, this.Margins.Left, line.Top + line.Height, this.Margins.Left + this.ContentWidth, line.Top + line.Height);
                    break;
                case ReportLineKind.Record:
                    float valueWidth = this.ContentWidth - LabelWidth - (line.Picture == null ? 0 : PictureSize);
                    graphics.DrawString(line.Texts[0], HeadingFont, Brushes.Black, new RectangleF(left + Padding, top, this.ContentWidth - 2 * Padding, line.Height));
                    top += this.TextHeight(graphics, line.Texts[0], HeadingFont, this.ContentWidth) + Padding;
                    for (int i = 1; i + 1 < line.Texts.Length; i += 2)
                    {
                        graphics.DrawString(line.Texts[i], BoldFont, Brushes.Black, left + Padding, top);
                        graphics.DrawString(line.Texts[i + 1], font, Brushes.Black, new RectangleF(left + LabelWidth + Padding, top, valueWidth - 2 * Padding, line.Height));
                        top += this.TextHeight(graphics, line.Texts[i + 1], font, valueWidth);
                    }
                    if (line.Picture != null)
                    {
                        float scale = Math.Min(PictureSize / line.Picture.Width, PictureSize / line.Picture.Height);
                        graphics.DrawImage(line.Picture, left + this.ContentWidth - PictureSize, line.Top + 2 * Padding, line.Picture.Width * scale, line.Picture.Height * scale);
                    }
                    graphics.DrawLine(Pens.Silver, left, line.Top + line.Height - Padding, left + this.ContentWidth, line.Top + line.Height - Padding);
                    break;
                case ReportLineKind.Signature:
                    graphics.DrawString(line.Texts[0], font, Brushes.Black, left + Padding, top);
                    break;
                default:
                    graphics.DrawString(line.Texts[0], font, Brushes.Black, new RectangleF(left + Padding, top, this.ContentWidth - 2 * Padding, line.Height));
                    if (line.Kind == ReportLineKind.GroupHeader)
                        graphics.DrawLine(Pens.Black, left, line.Top + line.Height - 2 * Padding, left + this.ContentWidth, line.Top + line.Height - 2 * Padding);
                    break;
            }
        }
    }

    /// <summary>A column of a report's table: the data column it shows, its heading and its share of the width.</summary>
    public class ReportColumn
    {
        public ReportColumn(string fieldName, string caption, float weight)
        {
            this.FieldName = fieldName;
            this.Caption = caption;
            this.Weight = weight;
        }

        public string FieldName { get; }

        public string Caption { get; }

        public float Weight { get; }

        public float Width { get; set; }
    }

    public enum ReportLineKind
    {
        Title,
        Heading,
        Text,
        GroupHeader,
        ColumnHeader,
        Row,
        Record,
        Signature
    }

    /// <summary>
    /// One line of a laid-out report: its kind and texts (a table row: one text per column; a record:
    /// its heading, then label and value pairs), and where it stands: page, top and height.
    /// </summary>
    public class ReportLine
    {
        public ReportLine(ReportLineKind kind, params string[] texts)
        {
            this.Kind = kind;
            this.Texts = texts;
        }

        public ReportLineKind Kind { get; }

        public string[] Texts { get; }

        /// <summary>The picture shown at the right of a record.</summary>
        public Image Picture { get; set; }

        public int Page { get; set; }

        public float Top { get; set; }

        public float Height { get; set; }

        public ReportLine Copy()
        {
            return new ReportLine(this.Kind, this.Texts) { Picture = this.Picture, Height = this.Height };
        }
    }
}
