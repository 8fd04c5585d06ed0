// Stand-in for the DevExpress reporting suite (no registry serves it): the layout of a report's
// bands over its data rows, and the pages it gives. The rows are read through the data's
// DefaultView (its sort and filter hold), then ordered by the group fields (outermost first) and
// the detail band's sort fields. Each band is printed in turn: its bindings are resolved against
// the current row (column names matched without regard to case), its summaries computed, its
// BeforePrint handlers raised, then its controls are placed, growing to their text. A band that
// does not fit starts a new page, where the group headers marked RepeatEveryPage print again.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
	/// <summary>One laid-out page: the controls printed on it.</summary>
	public class ReportPage
	{
		public List<Brick> Bricks { get; } = new List<Brick>();
	}

	/// <summary>One print of a control on a page: its text or picture, where it stands (1/100 inch) and its appearance.</summary>
	public class Brick
	{
		internal Brick(XRControl control)
		{
			this.Control = control;
		}

		public XRControl Control { get; }

		public string Name
		{
			get { return this.Control.Name; }
		}

		public string Text { get; internal set; }

		public RectangleF Bounds { get; internal set; }

		public Font Font { get; internal set; }

		public Color ForeColor { get; internal set; }

		public Color BackColor { get; internal set; }

		public Color BorderColor { get; internal set; }

		public BorderSide Borders { get; internal set; }

		public float BorderWidth { get; internal set; }

		public TextAlignment TextAlignment { get; internal set; }

		/// <summary>The space inside the edges, in 1/100 inch.</summary>
		public PaddingInfo Padding { get; internal set; }

		public Image Image { get; internal set; }

		public ImageSizeMode Sizing { get; internal set; }

		internal RectangleF Inner
		{
			get { return RectangleF.FromLTRB(this.Bounds.Left + this.Padding.Left, this.Bounds.Top + this.Padding.Top, this.Bounds.Right - this.Padding.Right, this.Bounds.Bottom - this.Padding.Bottom); }
		}

		/// <summary>A font that keeps its size in 1/100 inch on page images and on the printer.</summary>
		internal static Font WorldFont(Font font)
		{
			return new Font(font.FontFamily, font.SizeInPoints * 100f / 72f, font.Style, GraphicsUnit.World);
		}

		internal static StringFormat Format(TextAlignment alignment)
		{
			var format = new StringFormat();
			int column = (int)alignment % 3;
			int row = (int)alignment / 3;
			format.Alignment = column == 0 ? StringAlignment.Near : column == 1 ? StringAlignment.Center : StringAlignment.Far;
			format.LineAlignment = row == 0 ? StringAlignment.Near : row == 1 ? StringAlignment.Center : StringAlignment.Far;
			return format;
		}

		internal void Draw(Graphics graphics)
		{
			if (this.BackColor.A > 0)
			{
				using (var brush = new SolidBrush(this.BackColor))
					graphics.FillRectangle(brush, this.Bounds);
			}
			RectangleF inner = this.Inner;
			if (this.Image != null)
			{
				this.DrawImage(graphics, inner);
			}
			if (!string.IsNullOrEmpty(this.Text))
			{
				using (Font font = WorldFont(this.Font))
				using (var brush = new SolidBrush(this.ForeColor))
				using (StringFormat format = Format(this.TextAlignment))
					graphics.DrawString(this.Text, font, brush, inner, format);
			}
			if (this.Borders != BorderSide.None && this.BorderWidth > 0)
			{
				RectangleF b = this.Bounds;
				using (var pen = new Pen(this.BorderColor, this.BorderWidth))
				{
					if ((this.Borders & BorderSide.Left) != 0) graphics.DrawLine(pen, b.Left, b.Top, b.Left, b.Bottom);
					if ((this.Borders & BorderSide.Top) != 0) graphics.DrawLine(pen, b.Left, b.Top, b.Right, b.Top);
					if ((this.Borders & BorderSide.Right) != 0) graphics.DrawLine(pen, b.Right, b.Top, b.Right, b.Bottom);
					if ((this.Borders & BorderSide.Bottom) != 0) graphics.DrawLine(pen, b.Left, b.Bottom, b.Right, b.Bottom);
				}
			}
		}

		private void DrawImage(Graphics graphics, RectangleF area)
		{
			SizeF size = new SizeF(this.Image.Width * 100f / this.Image.HorizontalResolution, this.Image.Height * 100f / this.Image.VerticalResolution);
			if (this.Sizing == ImageSizeMode.StretchImage)
				size = area.Size;
			else if (this.Sizing == ImageSizeMode.ZoomImage)
			{
				float scale = Math.Min(area.Width / size.Width, area.Height / size.Height);
				size = new SizeF(size.Width * scale, size.Height * scale);
			}
			float left = this.Sizing == ImageSizeMode.ZoomImage ? area.Left + (area.Width - size.Width) / 2 : area.Left;
			float top = this.Sizing == ImageSizeMode.ZoomImage ? area.Top + (area.Height - size.Height) / 2 : area.Top;
			graphics.DrawImage(this.Image, left, top, size.Width, size.Height);
		}
	}

	/// <summary>Lays a report's bands out over its rows onto pages.</summary>
	internal sealed class ReportLayout
	{
		private readonly XtraReport report;
		private readonly List<DataRowView> rows;
		private readonly DetailBand detail;
		private readonly List<GroupHeaderBand> headers;
		private readonly List<GroupFooterBand> footers;
		private readonly int[] groupStart;
		private readonly List<ReportPage> pages = new List<ReportPage>();
		private readonly List<List<int>> pageRows = new List<List<int>>();
		private readonly float left;
		private readonly float top;
		private readonly float bottom;
		private float y;
		private bool breakPending;
		private int openGroups;
		private int rowIndex = -1;
		private int pageIndex;
		private Band band;

		public ReportLayout(XtraReport report)
		{
			this.report = report;
			Size page = report.PageSize;
			this.left = report.Margins.Left;
			this.top = report.Margins.Top;
			this.bottom = page.Height - report.Margins.Bottom - (this.Find<PageFooterBand>()?.HeightF ?? 0);
			this.detail = this.Find<DetailBand>();
			this.headers = report.Bands.OfType<GroupHeaderBand>().OrderByDescending(header => header.Level).ToList();
			this.footers = this.headers.Select(header => report.Bands.OfType<GroupFooterBand>().FirstOrDefault(footer => footer.Level == header.Level)).ToList();
			this.groupStart = new int[this.headers.Count];

			DataView view = report.GetDataView();
			if (view != null)
			{
				var sortFields = this.headers.SelectMany(header => header.GroupFields)
					.Concat(this.detail?.SortFields ?? Enumerable.Empty<GroupField>())
					.Where(field => field.SortOrder != XRColumnSortOrder.None && view.Table.Columns.Contains(field.FieldName ?? string.Empty))
					.ToList();
				var numbered = view.Cast<DataRowView>().Select((row, index) => new { row, index }).ToList();
				numbered.Sort((a, b) =>
				{
					foreach (GroupField field in sortFields)
					{
						int order = CompareValues(a.row[field.FieldName], b.row[field.FieldName]);
						if (order != 0)
							return field.SortOrder == XRColumnSortOrder.Descending ? -order : order;
					}
					return a.index.CompareTo(b.index);
				});
				this.rows = numbered.Select(item => item.row).ToList();
			}
		}

		private ReportPage Page
		{
			get { return this.pages[this.pages.Count - 1]; }
		}

		private T Find<T>() where T : Band
		{
			return this.report.Bands.OfType<T>().FirstOrDefault();
		}

		public List<ReportPage> Run()
		{
			try
			{
				this.NewPage(false);
				this.Place(this.Find<ReportHeaderBand>(), 0);
				if (this.rows == null)
				{
					this.Place(this.detail, -1);
				}
				else
				{
					for (int i = 0; i < this.rows.Count; i++)
					{
						for (int level = 0; level < this.headers.Count; level++)
						{
							if (i == 0 || this.GroupChanged(level, i))
							{
								this.groupStart[level] = i;
								this.openGroups = level;
								this.Place(this.headers[level], i);
							}
						}
						this.openGroups = this.headers.Count;
						this.Place(this.detail, i);
						for (int level = this.headers.Count - 1; level >= 0; level--)
						{
							if (i == this.rows.Count - 1 || this.GroupChanged(level, i + 1))
							{
								this.Place(this.footers[level], i);
								this.openGroups = level;
							}
						}
					}
				}
				this.Place(this.Find<ReportFooterBand>(), (this.rows?.Count ?? 0) - 1);
				this.PrintPageFooters();
			}
			finally
			{
				this.report.CurrentRow = null;
			}
			return this.pages;
		}

		private void PrintPageFooters()
		{
			PageFooterBand footer = this.Find<PageFooterBand>();
			string now = DateTime.Now.ToString("g");
			for (int index = 0; index < this.pages.Count; index++)
			{
				if (footer != null && footer.Visible)
				{
					List<int> printed = this.pageRows[index];
					this.pageIndex = index;
					this.SetRow(printed.Count > 0 ? printed[printed.Count - 1] : this.rowIndex);
					this.band = footer;
					var bricks = new List<Brick>();
					if (this.Print(footer, bricks) != null)
						this.Add(this.pages[index], bricks, this.bottom);
				}
				foreach (Brick brick in this.pages[index].Bricks)
				{
					if (brick.Control is XRPageInfo info)
					{
						brick.Text = info.PageInfo == PageInfo.DateTime ? now
							: info.PageInfo == PageInfo.Number ? (index + 1).ToString(CultureInfo.CurrentCulture)
							: (index + 1) + " of " + this.pages.Count;
					}
				}
			}
		}

		private void NewPage(bool repeatHeaders)
		{
			this.pages.Add(new ReportPage());
			this.pageRows.Add(new List<int>());
			this.pageIndex = this.pages.Count - 1;
			this.y = this.top;
			if (!repeatHeaders)
				return;
			int row = this.rowIndex;
			Band current = this.band;
			for (int level = 0; level < this.openGroups; level++)
			{
				if (!this.headers[level].RepeatEveryPage || !this.headers[level].Visible)
					continue;
				this.SetRow(this.groupStart[level]);
				this.band = this.headers[level];
				var bricks = new List<Brick>();
				float? height = this.Print(this.headers[level], bricks);
				if (height != null)
				{
					this.Add(this.Page, bricks, this.y);
					this.y += height.Value;
				}
			}
			this.SetRow(row);
			this.band = current;
		}

		/// <summary>Prints a band for a row, on a new page if it does not fit on this one.</summary>
		private void Place(Band band, int row)
		{
			if (band == null || !band.Visible)
				return;
			// Only PageBreak.AfterBand starts a page in this stub; DevExpress also breaks before a
			// band set to PageBreak.BeforeBand, which is ignored here.
			if (this.breakPending || (this.y + band.HeightF > this.bottom && this.y > this.top))
				this.NewPage(true);
			this.breakPending = false;

			this.SetRow(row);
			this.band = band;
			var bricks = new List<Brick>();
			float? height = this.Print(band, bricks);
			if (height == null)
				return;
			if (this.y + height.Value > this.bottom && this.y > this.top)
				this.NewPage(true);
			this.Add(this.Page, bricks, this.y);
			this.y += height.Value;
			if (band is DetailBand && row >= 0)
				this.pageRows[this.pageRows.Count - 1].Add(row);
			if (band.PageBreak == PageBreak.AfterBand)
				this.breakPending = true;
		}

		private void SetRow(int row)
		{
			this.rowIndex = row;
			this.report.CurrentRow = this.rows != null && row >= 0 && row < this.rows.Count ? this.rows[row] : null;
		}

		private void Add(ReportPage page, List<Brick> bricks, float top)
		{
			foreach (Brick brick in bricks)
			{
				brick.Bounds = new RectangleF(brick.Bounds.X + this.left, brick.Bounds.Y + top, brick.Bounds.Width, brick.Bounds.Height);
				page.Bricks.Add(brick);
			}
		}

		/// <summary>Resolves the band's bindings, raises its BeforePrint and places its controls; null when a handler cancelled it.</summary>
		private float? Print(Band band, List<Brick> bricks)
		{
			this.Bind(band);
			if (!band.RaiseBeforePrint())
				return null;
			return this.LayOutControls(band.Controls, 0, 0, band.HeightF, bricks);
		}

		private static IEnumerable<XRControl> Children(XRControl control)
		{
			if (control is XRTable table)
				return table.Rows;
			if (control is XRTableRow row)
				return row.Cells;
			return control.Controls;
		}

		private void Bind(XRControl control)
		{
			foreach (XRBinding binding in control.DataBindings)
			{
				object value = this.report.GetCurrentColumnValue(binding.ColumnName);
				switch (binding.PropertyName)
				{
					case "Text":
						XRSummary summary = (control as XRLabel)?.Summary;
						control.Text = summary != null && summary.Running != SummaryRunning.None
							? this.Summarize(summary, binding)
							: FormatValue(value, binding.FormatString);
						break;
					case "Rtf":
						if (control is XRRichText richText)
							richText.Rtf = value as string ?? string.Empty;
						break;
					case "Image":
						if (control is XRPictureBox pictureBox)
							pictureBox.Image = ToImage(value);
						break;
				}
			}
			foreach (XRControl child in Children(control))
				this.Bind(child);
		}

		private static string FormatValue(object value, string format)
		{
			if (value == null || value is DBNull)
				return string.Empty;
			return string.IsNullOrEmpty(format) ? Convert.ToString(value, CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, format, value);
		}

		private static Image ToImage(object value)
		{
			if (value is Image image)
				return image;
			if (!(value is byte[] data) || data.Length == 0)
				return null;
			try
			{
				return Image.FromStream(new System.IO.MemoryStream(data));
			}
			catch (ArgumentException)
			{
				return null;
			}
		}

		/// <summary>The sum of the bound column over the rows its running scope covers (empty values add nothing).</summary>
		private string Summarize(XRSummary summary, XRBinding binding)
		{
			// This stub always sums the bound column; the real XRSummary applies its summary
			// function (count, average, minimum, maximum and others), which has no effect here.
			IEnumerable<int> range;
			if (this.rows == null)
				range = Enumerable.Empty<int>();
			else if (summary.Running == SummaryRunning.Page)
				range = this.pageRows[this.pageIndex];
			else if (summary.Running == SummaryRunning.Group && this.LevelOf(this.band) >= 0)
			{
				int level = this.LevelOf(this.band);
				int start = this.groupStart[level];
				int end = start;
				while (end + 1 < this.rows.Count && !this.GroupChanged(level, end + 1))
					end++;
				range = Enumerable.Range(start, end - start + 1);
			}
			else
			{
				int end = this.band is ReportHeaderBand || this.band is ReportFooterBand ? this.rows.Count - 1 : this.rowIndex;
				range = Enumerable.Range(0, Math.Max(0, end + 1));
			}

			decimal sum = 0;
			foreach (int row in range)
			{
				object value = Value(this.rows[row], binding.ColumnName);
				if (value != null && !(value is DBNull))
					sum += Convert.ToDecimal(value, CultureInfo.InvariantCulture);
			}
			return FormatValue(sum, string.IsNullOrEmpty(summary.FormatString) ? binding.FormatString : summary.FormatString);
		}

		/// <summary>The group a band belongs to: its own for a group header or footer, the innermost for the detail band; -1 for none.</summary>
		private int LevelOf(Band band)
		{
			if (band is GroupHeaderBand header)
				return this.headers.IndexOf(header);
			if (band is GroupFooterBand footer)
				return this.footers.IndexOf(footer);
			return band is DetailBand ? this.headers.Count - 1 : -1;
		}

		/// <summary>Whether the row starts a new group at the level given (or at a level outside it).</summary>
		private bool GroupChanged(int level, int row)
		{
			for (int outer = 0; outer <= level; outer++)
			{
				foreach (GroupField field in this.headers[outer].GroupFields)
				{
					if (CompareValues(Value(this.rows[row - 1], field.FieldName), Value(this.rows[row], field.FieldName)) != 0)
						return true;
				}
			}
			return false;
		}

		private static object Value(DataRowView row, string column)
		{
			return row.DataView.Table.Columns.Contains(column ?? string.Empty) ? row[column] : null;
		}

		private static int CompareValues(object a, object b)
		{
			bool aEmpty = a == null || a is DBNull;
			bool bEmpty = b == null || b is DBNull;
			if (aEmpty || bEmpty)
				return aEmpty == bEmpty ? 0 : aEmpty ? -1 : 1;
			if (a is string text)
				return string.Compare(text, b as string ?? b.ToString(), StringComparison.CurrentCultureIgnoreCase);
			return System.Collections.Comparer.Default.Compare(a, b);
		}

		/// <summary>
		/// Places controls at their locations from the origin given; a control below one that grew
		/// moves down by as much. Returns the height they take, at least minHeight.
		/// </summary>
		private float LayOutControls(IEnumerable<XRControl> controls, float x, float y, float minHeight, List<Brick> bricks)
		{
			float height = minHeight;
			var placed = new List<KeyValuePair<float, float>>();
			foreach (XRControl control in controls.Where(c => c.Visible).OrderBy(c => c.LocationFloat.Y).ToList())
			{
				float shift = placed.Where(p => p.Key <= control.LocationFloat.Y + 0.01f).Select(p => p.Value).DefaultIfEmpty(0).Max();
				float used = control.HeightF;
				if (control.RaiseBeforePrint())
				{
					var bounds = new RectangleF(x + control.LocationFloat.X, y + control.LocationFloat.Y + shift, control.WidthF, control.HeightF);
					used = control is XRTable table ? this.LayOutTable(table, bounds, bricks) : this.LayOutBox(control, bounds, bricks);
				}
				placed.Add(new KeyValuePair<float, float>(control.LocationFloat.Y + control.HeightF, shift + Math.Max(0, used - control.HeightF)));
				height = Math.Max(height, control.LocationFloat.Y + shift + used);
			}
			return height;
		}

		/// <summary>The rows one under the other, each as high as its highest cell; the cells share the width by their weights.</summary>
		private float LayOutTable(XRTable table, RectangleF bounds, List<Brick> bricks)
		{
			double rowWeights = table.Rows.Sum(row => row.Weight);
			float top = bounds.Top;
			foreach (XRTableRow row in table.Rows)
			{
				if (!row.Visible || !row.RaiseBeforePrint())
					continue;
				float rowHeight = rowWeights > 0 ? (float)(bounds.Height * row.Weight / rowWeights) : bounds.Height;
				double cellWeights = row.Cells.Sum(cell => cell.Weight);
				float cellLeft = bounds.Left;
				var rowBricks = new List<Brick>();
				float height = rowHeight;
				foreach (XRTableCell cell in row.Cells)
				{
					float width = cellWeights > 0 ? (float)(bounds.Width * cell.Weight / cellWeights) : 0;
					if (cell.Visible && cell.RaiseBeforePrint())
						height = Math.Max(height, this.LayOutBox(cell, new RectangleF(cellLeft, top, width, rowHeight), rowBricks));
					cellLeft += width;
				}
				foreach (Brick brick in rowBricks.Where(brick => brick.Control is XRTableCell))
					brick.Bounds = new RectangleF(brick.Bounds.X, brick.Bounds.Y, brick.Bounds.Width, height);
				bricks.AddRange(rowBricks);
				top += height;
			}
			return top - bounds.Top;
		}

		/// <summary>A control's print (its text only when it holds no controls), followed by those of the controls inside it; returns its height, grown to its text and contents.</summary>
		private float LayOutBox(XRControl control, RectangleF bounds, List<Brick> bricks)
		{
			Brick brick = this.CreateBrick(control);
			float height = bounds.Height;
			var inner = new List<Brick>();
			if (control.Controls.Count > 0)
				height = Math.Max(height, this.LayOutControls(control.Controls, bounds.X, bounds.Y, 0, inner));
			// Controls only grow here; DevExpress also shrinks a control marked CanShrink to
			// shorter text, which this stub never does.
			if (control.CanGrow && !string.IsNullOrEmpty(brick.Text))
			{
				using (var bitmap = new Bitmap(1, 1))
				using (Graphics graphics = Graphics.FromImage(bitmap))
				using (Font font = Brick.WorldFont(brick.Font))
				{
					float width = Math.Max(1, bounds.Width - brick.Padding.Left - brick.Padding.Right);
					height = Math.Max(height, graphics.MeasureString(brick.Text, font, (int)width).Height + brick.Padding.Top + brick.Padding.Bottom + 2);
				}
			}
			brick.Bounds = new RectangleF(bounds.X, bounds.Y, bounds.Width, height);
			bricks.Add(brick);
			bricks.AddRange(inner);
			return height;
		}

		private Brick CreateBrick(XRControl control)
		{
			Appearance appearance = this.Resolve(control);
			var brick = new Brick(control)
			{
				Font = appearance.Font,
				ForeColor = appearance.ForeColor,
				BackColor = appearance.BackColor,
				BorderColor = appearance.BorderColor,
				Borders = appearance.Borders,
				BorderWidth = appearance.BorderWidth,
				TextAlignment = appearance.TextAlignment,
				Padding = appearance.Padding.ToReportUnits()
			};
			if (control is XRRichText richText)
				brick.Text = RtfToText(richText.Rtf);
			else if (control is XRPictureBox pictureBox)
			{
				brick.Image = pictureBox.Image;
				brick.Sizing = pictureBox.Sizing;
			}
			else if (control.Controls.Count == 0)
				brick.Text = control.Text;
			return brick;
		}

		private sealed class Appearance
		{
			public Font Font;
			public Color ForeColor;
			public Color BackColor;
			public Color BorderColor;
			public BorderSide Borders;
			public float BorderWidth;
			public TextAlignment TextAlignment;
			public PaddingInfo Padding;
		}

		/// <summary>
		/// The appearance a control prints with: a value of the style its table takes for this row
		/// (where the control's StylePriority lets it), else the control's own, else its container's.
		/// </summary>
		private Appearance Resolve(XRControl control)
		{
			Appearance parent = control.Parent != null ? this.Resolve(control.Parent) : new Appearance
			{
				Font = this.report.Font,
				ForeColor = Color.Black,
				BackColor = Color.Transparent,
				BorderColor = Color.Black,
				BorderWidth = 1f
			};
			XRControlStyle style = null;
			if (control is XRTable table && this.rowIndex >= 0)
				style = this.report.StyleSheet[this.rowIndex % 2 == 0 ? table.EvenStyleName : table.OddStyleName];
			StylePriority priority = control.StylePriority;
			return new Appearance
			{
				Font = style?.Font != null && priority.UseFont ? style.Font : control.Font ?? parent.Font,
				ForeColor = PickColor(style?.ForeColor, priority.UseForeColor, control.ForeColor, parent.ForeColor),
				BackColor = PickColor(style?.BackColor, priority.UseBackColor, control.BackColor, parent.BackColor),
				BorderColor = PickColor(style?.BorderColor, priority.UseBorderColor, control.BorderColor, parent.BorderColor),
				Borders = style?.Borders != null && priority.UseBorders ? style.Borders.Value : control.OwnBorders ?? parent.Borders,
				BorderWidth = style?.BorderWidth != null && priority.UseBorderWidth ? style.BorderWidth.Value : control.OwnBorderWidth ?? parent.BorderWidth,
				TextAlignment = control.OwnTextAlignment ?? parent.TextAlignment,
				Padding = control.OwnPadding ?? parent.Padding
			};
		}

		private static Color PickColor(Color? style, bool useStyle, Color own, Color parent)
		{
			if (style.HasValue && !style.Value.IsEmpty && useStyle)
				return style.Value;
			return own.IsEmpty ? parent : own;
		}

		/// <summary>The text of RTF: groups of fonts, colors, styles and pictures left out, paragraphs as new lines.</summary>
		internal static string RtfToText(string rtf)
		{
			// Rich text prints here as its plain characters in the control's single font, unlike
			// DevExpress, which renders the RTF's own fonts, colours and paragraph formatting.
			if (string.IsNullOrEmpty(rtf) || !rtf.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal))
				return rtf ?? string.Empty;
			var text = new StringBuilder();
			var skipStack = new Stack<bool>();
			bool skip = false;
			for (int i = 0; i < rtf.Length; i++)
			{
				char c = rtf[i];
				if (c == '{')
					skipStack.Push(skip);
				else if (c == '}')
					skip = skipStack.Count > 0 && skipStack.Pop();
				else if (c == '\r' || c == '\n')
					continue;
				else if (c != '\\')
				{
					if (!skip)
						text.Append(c);
				}
				else if (i + 1 < rtf.Length && !char.IsLetter(rtf[i + 1]))
				{
					char symbol = rtf[++i];
					if (symbol == '*')
						skip = true;
					else if (symbol == '\'' && i + 2 < rtf.Length)
					{
						if (!skip)
							text.Append((char)Convert.ToByte(rtf.Substring(i + 1, 2), 16));
						i += 2;
					}
					else if (!skip && (symbol == '\\' || symbol == '{' || symbol == '}'))
						text.Append(symbol);
				}
				else
				{
					int start = i + 1;
					int end = start;
					while (end < rtf.Length && char.IsLetter(rtf[end]))
						end++;
					string word = rtf.Substring(start, end - start);
					int argumentEnd = end;
					if (argumentEnd < rtf.Length && rtf[argumentEnd] == '-')
						argumentEnd++;
					while (argumentEnd < rtf.Length && char.IsDigit(rtf[argumentEnd]))
						argumentEnd++;
					string argument = rtf.Substring(end, argumentEnd - end);
					i = argumentEnd < rtf.Length && rtf[argumentEnd] == ' ' ? argumentEnd : argumentEnd - 1;
					if (word == "fonttbl" || word == "colortbl" || word == "stylesheet" || word == "info" || word == "pict")
						skip = true;
					else if (skip)
						continue;
					else if (word == "par" || word == "line")
						text.Append('\n');
					else if (word == "tab")
						text.Append('\t');
					else if (word == "u" && int.TryParse(argument, out int code))
					{
						text.Append((char)(code < 0 ? code + 65536 : code));
						if (i + 1 < rtf.Length && rtf[i + 1] == '?')
							i++;
					}
				}
			}
			return text.ToString().Trim();
		}
	}
}
