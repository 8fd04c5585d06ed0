using System;
using System.Collections.Generic;
using System.Drawing;
using AssetManager.BLL;
using AssetManager.DAL;
using DevExpress.XtraReports.UI;

namespace AssetManager.Reports
{
    /// <summary>
    /// Sheets of barcode labels: one label for each row of the data source, placed across then down
    /// on the grid of the selected label template. The first SkipLabels places of the first sheet
    /// stay empty, so a sheet with labels already used can be fed again.
    /// </summary>
    public class BarcodeReport : XtraReport
    {
        // LABELS holds sizes in twips (1/1440 inch) whatever units its editor shows (ISMETRIC);
        // the report draws in hundredths of an inch.
        private const float TwipsPerUnit = 14.4f;

        private List<BarcodeLabel> placedLabels = new List<BarcodeLabel>();

        /// <summary>The number of label places left empty at the start of the first sheet.</summary>
        public int SkipLabels { get; set; }

        /// <summary>Whether each label shows its description above the barcode.</summary>
        public bool ShowDescription { get; set; }

        /// <summary>The label template: label size, sheet margins, spacing and number across.</summary>
        public Labels SelectedLabel { get; set; }

        /// <summary>The barcode text and description of each label.</summary>
        public BarcodeDataSource BarCodeDataSource { get; set; }

        /// <summary>
        /// Places the labels on the pages. The bottom margin of a sheet is taken to be its top margin,
        /// so the rows a sheet holds are those that fit between the two.
        /// </summary>
        public List<BarcodeLabel> LayOutLabels()
        {
            var labels = new List<BarcodeLabel>();
            if (BarCodeDataSource == null || SelectedLabel == null)
                return labels;

            float width = (float)SelectedLabel.LABELWIDTH / TwipsPerUnit;
            float height = (float)SelectedLabel.LABELHEIGHT / TwipsPerUnit;
            float top = (float)SelectedLabel.TOPMARGIN / TwipsPerUnit;
            float left = (float)SelectedLabel.LEFTMARGIN / TwipsPerUnit;
            float horizontalSpacing = (float)SelectedLabel.HORIZONTALSPACING / TwipsPerUnit;
            float verticalSpacing = (float)SelectedLabel.VERTICALSPACING / TwipsPerUnit;

            int across = Math.Max(1, SelectedLabel.NUMBERACROSS);
            float usableHeight = PageSize.Height - 2 * top;
            int down = Math.Max(1, (int)Math.Floor((usableHeight + verticalSpacing) / (height + verticalSpacing) + 0.001f));
            int perPage = across * down;

            for (int i = 0; i < BarCodeDataSource.Count; i++)
            {
                int place = Math.Max(0, SkipLabels) + i;
                int onPage = place % perPage;
                labels.Add(new BarcodeLabel
                {
                    Page = place / perPage,
                    Bounds = new RectangleF(left + (onPage % across) * (width + horizontalSpacing),
                                            top + (onPage / across) * (height + verticalSpacing),
                                            width, height),
                    Barcode = BarCodeDataSource.GetBarcode(i),
                    Description = BarCodeDataSource.GetDescription(i)
                });
            }

            return labels;
        }

        protected override int GetPageCount()
        {
            placedLabels = LayOutLabels();
            return placedLabels.Count == 0 ? 1 : placedLabels[placedLabels.Count - 1].Page + 1;
        }

        protected override void DrawPage(Graphics graphics, int pageIndex)
        {
            foreach (BarcodeLabel label in placedLabels)
            {
                if (label.Page == pageIndex)
                    DrawLabel(graphics, label);
            }
        }

        /// <summary>Draws the description if shown, the bars under it and the barcode text under the bars.</summary>
        private void DrawLabel(Graphics graphics, BarcodeLabel label)
        {
            float padding = Math.Min(6f, label.Bounds.Height / 10);
            RectangleF inner = RectangleF.Inflate(label.Bounds, -padding, -padding);
            float fontSize = Math.Max(5f, Math.Min(10f, label.Bounds.Height * 0.08f));

            using (var font = new Font(FontFamily.GenericSansSerif, fontSize))
            using (var centered = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            {
                float lineHeight = font.GetHeight(graphics);
                float barsTop = inner.Y;
                if (ShowDescription)
                {
                    graphics.DrawString(label.Description, font, Brushes.Black, new RectangleF(inner.X, inner.Y, inner.Width, lineHeight), centered);
                    barsTop += lineHeight;
                }
                float barsHeight = Math.Max(0, inner.Bottom - lineHeight - barsTop);

                Code39.Draw(graphics, label.Barcode, new RectangleF(inner.X, barsTop, inner.Width, barsHeight));
                graphics.DrawString(label.Barcode, font, Brushes.Black, new RectangleF(inner.X, barsTop + barsHeight, inner.Width, lineHeight), centered);
            }
        }
    }

    /// <summary>One label of the report: its page, its place on the page (1/100 inch) and its texts.</summary>
    public class BarcodeLabel
    {
        public int Page { get; set; }
        public RectangleF Bounds { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Code 39 bars: each character is 12 modules (1 = bar, 0 = space; wide elements are two
    /// modules), with one narrow space between characters and '*' as start and stop character.
    /// </summary>
    internal static class Code39
    {
        private const string Characters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";

        private static readonly string[] Patterns =
        {
            "101001101101", "110100101011", "101100101011", "110110010101", "101001101011",
            "110100110101", "101100110101", "101001011011", "110100101101", "101100101101",
            "110101001011", "101101001011", "110110100101", "101011001011", "110101100101",
            "101101100101", "101010011011", "110101001101", "101101001101", "101011001101",
            "110101010011", "101101010011", "110110101001", "101011010011", "110101101001",
            "101101101001", "101010110011", "110101011001", "101101011001", "101011011001",
            "110010101011", "100110101011", "110011010101", "100101101011", "110010110101",
            "100110110101", "100101011011", "110010101101", "100110101101", "100100100101",
            "100100101001", "100101001001", "101001001001", "100101101101"
        };

        // Quiet zone on each side, in modules.
        private const int QuietModules = 10;

        /// <summary>
        /// The modules of the text between start and stop characters; null when the text is empty
        /// or holds a character Code 39 has no pattern for (letters are taken in upper case).
        /// </summary>
        public static string Encode(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;

            var modules = new System.Text.StringBuilder(Patterns[Characters.Length - 1]);
            foreach (char c in text.ToUpperInvariant())
            {
                int index = Characters.IndexOf(c);
                if (index < 0 || c == '*')
                    return null;
                modules.Append('0').Append(Patterns[index]);
            }
            modules.Append('0').Append(Patterns[Characters.Length - 1]);
            return modules.ToString();
        }

        /// <summary>Draws the bars of the text across the area; text that cannot be encoded draws nothing.</summary>
        public static void Draw(Graphics graphics, string text, RectangleF area)
        {
            string modules = Encode(text);
            if (modules == null || area.Height <= 0)
                return;

            float moduleWidth = area.Width / (modules.Length + 2 * QuietModules);
            float x = area.X + QuietModules * moduleWidth;
            int start = 0;
            while (start < modules.Length)
            {
                int end = start;
                while (end < modules.Length && modules[end] == modules[start])
                    end++;
                if (modules[start] == '1')
                    graphics.FillRectangle(Brushes.Black, x + start * moduleWidth, area.Y, (end - start) * moduleWidth, area.Height);
                start = end;
            }
        }
    }
}
