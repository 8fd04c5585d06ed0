// Stand-in for the DevExpress reporting suite (no registry serves it): the report object model
// the program's reports are built of. Bands hold controls placed at a location and size (in
// hundredths of an inch); a control shows its Text, the value of a data column bound to it, or
// a summary of that column over a group, the report or the page. Appearance that a control does
// not set (font, colors, borders, alignment, padding) comes from its container, as in the suite.
// XtraReport lays the bands out over the data rows (see ReportLayout.cs).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
	/// <summary>Handles BeforePrint: raised for each print of a band or control, after its data bindings are applied.</summary>
	public delegate void BeforePrintEventHandler(object sender, PrintEventArgs e);

	/// <summary>A control of a report.</summary>
	public class XRControl
	{
		private Font font;
		private BorderSide? borders;
		private float? borderWidth;
		private TextAlignment? textAlignment;
		private PaddingInfo? padding;

		public XRControl()
		{
			this.Controls = new XRCollection<XRControl>(this);
		}

		public string Name { get; set; }

		/// <summary>The control, table row, table or band this control stands in.</summary>
		public XRControl Parent { get; internal set; }

		/// <summary>The report the control's band belongs to.</summary>
		public virtual XtraReport Report
		{
			get { return this.Parent?.Report; }
		}

		/// <summary>The controls placed inside this one (a table cell may hold one).</summary>
		public XRCollection<XRControl> Controls { get; }

		public PointFloat LocationFloat { get; set; }

		public SizeF SizeF { get; set; }

		public float HeightF
		{
			get { return this.SizeF.Height; }
			set { this.SizeF = new SizeF(this.SizeF.Width, value); }
		}

		public float WidthF
		{
			get { return this.SizeF.Width; }
			set { this.SizeF = new SizeF(value, this.SizeF.Height); }
		}

		/// <summary>The control's own font; null takes the container's.</summary>
		public Font Font
		{
			get { return this.font; }
			set { this.font = value; }
		}

		/// <summary>Empty takes the container's color.</summary>
		public Color BackColor { get; set; } = Color.Empty;

		public Color BorderColor { get; set; } = Color.Empty;

		public Color ForeColor { get; set; } = Color.Empty;

		public BorderSide Borders
		{
			get { return this.borders ?? BorderSide.None; }
			set { this.borders = value; }
		}

		public float BorderWidth
		{
			get { return this.borderWidth ?? 1f; }
			set { this.borderWidth = value; }
		}

		public TextAlignment TextAlignment
		{
			get { return this.textAlignment ?? TextAlignment.TopLeft; }
			set { this.textAlignment = value; }
		}

		public PaddingInfo Padding
		{
			get { return this.padding ?? default(PaddingInfo); }
			set { this.padding = value; }
		}

		/// <summary>Whether the control grows downwards to show all its text.</summary>
		public bool CanGrow { get; set; } = true;

		public bool Visible { get; set; } = true;

		public virtual string Text { get; set; } = string.Empty;

		/// <summary>The data columns bound to the control's properties ("Text", "Rtf", "Image").</summary>
		public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

		/// <summary>Which of the control's own values a style of its container overrides.</summary>
		public StylePriority StylePriority { get; } = new StylePriority();

		public event BeforePrintEventHandler BeforePrint;

		internal BorderSide? OwnBorders => this.borders;

		internal float? OwnBorderWidth => this.borderWidth;

		internal TextAlignment? OwnTextAlignment => this.textAlignment;

		internal PaddingInfo? OwnPadding => this.padding;

		/// <summary>Raises BeforePrint; false when a handler cancelled the print.</summary>
		internal bool RaiseBeforePrint()
		{
			var e = new PrintEventArgs();
			this.BeforePrint?.Invoke(this, e);
			return !e.Cancel;
		}
	}

	/// <summary>A label: text, a bound value, or a summary of the bound column.</summary>
	public class XRLabel : XRControl
	{
		public XRSummary Summary { get; set; } = new XRSummary();

		public bool Multiline { get; set; }
	}

	/// <summary>A cell of a table row; its width is the row's width shared out by the cells' weights.</summary>
	public class XRTableCell : XRLabel
	{
		public double Weight { get; set; } = 1d;
	}

	/// <summary>A row of a table; its height is the table's height shared out by the rows' weights.</summary>
	public class XRTableRow : XRControl
	{
		public XRTableRow()
		{
			this.Cells = new XRCollection<XRTableCell>(this);
		}

		public XRCollection<XRTableCell> Cells { get; }

		public double Weight { get; set; } = 1d;
	}

	/// <summary>A table: rows of cells. In a detail band its rows take the even and odd styles in turn.</summary>
	public class XRTable : XRControl, ISupportInitialize
	{
		public XRTable()
		{
			this.Rows = new XRCollection<XRTableRow>(this);
		}

		public XRCollection<XRTableRow> Rows { get; }

		/// <summary>The style sheet's style for the even data rows (the first, third, ...).</summary>
		public string EvenStyleName { get; set; } = string.Empty;

		public string OddStyleName { get; set; } = string.Empty;

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>The page number ("n of m" or "n") or the print date and time.</summary>
	public class XRPageInfo : XRControl
	{
		public PageInfo PageInfo { get; set; }
	}

	public class XRPictureBox : XRControl
	{
		public Image Image { get; set; }

		public ImageSizeMode Sizing { get; set; }
	}

	/// <summary>Rich text; the stand-in prints the text of the RTF, without its formatting.</summary>
	public class XRRichText : XRControl, ISupportInitialize
	{
		public string Rtf { get; set; } = string.Empty;

		/// <summary>The RTF as the designer stores it.</summary>
		public string SerializableRtfString
		{
			get { return this.Rtf; }
			set { this.Rtf = value; }
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>A named set of appearance values that a table's rows take (EvenStyleName, OddStyleName).</summary>
	public class XRControlStyle
	{
		public string Name { get; set; }

		public Color BackColor { get; set; } = Color.Empty;

		public Color BorderColor { get; set; } = Color.Empty;

		public Color ForeColor { get; set; } = Color.Empty;

		public BorderDashStyle BorderDashStyle { get; set; }

		public BorderSide? Borders { get; set; }

		public float? BorderWidth { get; set; }

		public Font Font { get; set; }
	}

	public class XRControlStyleSheet : Collection<XRControlStyle>
	{
		public void AddRange(XRControlStyle[] styles)
		{
			foreach (XRControlStyle style in styles)
				this.Add(style);
		}

		/// <summary>The style of that name; null when there is none.</summary>
		public XRControlStyle this[string name]
		{
			get
			{
				foreach (XRControlStyle style in this)
				{
					if (!string.IsNullOrEmpty(name) && style.Name == name)
						return style;
				}
				return null;
			}
		}
	}

	/// <summary>Whether a style's value wins over the control's own (true) or the control's own value stands (false).</summary>
	public class StylePriority
	{
		public bool UseBackColor { get; set; } = true;

		public bool UseBorderColor { get; set; } = true;

		public bool UseBorders { get; set; } = true;

		public bool UseBorderWidth { get; set; } = true;

		public bool UseFont { get; set; } = true;

		public bool UseForeColor { get; set; } = true;

		public bool UseTextAlignment { get; set; } = true;
	}

	/// <summary>
	/// A summary of the column bound to a label's Text: with Running None (the default) the label
	/// shows the bound value itself; otherwise the sum of the column over the rows of the group,
	/// the report or the page, formatted with FormatString.
	/// </summary>
	public class XRSummary
	{
		public SummaryRunning Running { get; set; }

		public string FormatString { get; set; } = string.Empty;

		/// <summary>Whether empty values are left out; a sum leaves them out either way.</summary>
		public bool IgnoreNullValues { get; set; }
	}

	public enum SummaryRunning
	{
		None,
		Group,
		Report,
		Page
	}

	/// <summary>A data column bound to a property of a control.</summary>
	public class XRBinding
	{
		public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
		{
			this.PropertyName = propertyName;
			this.DataSource = dataSource;
			this.DataMember = dataMember;
			this.FormatString = formatString;
		}

		public string PropertyName { get; }

		/// <summary>The data source given; the report's own data source is used when it prints.</summary>
		public object DataSource { get; }

		/// <summary>"Table.Column" or ".Column" or "Column".</summary>
		public string DataMember { get; }

		public string FormatString { get; }

		/// <summary>The column's name: the data member after its last dot.</summary>
		public string ColumnName
		{
			get { return this.DataMember.Substring(this.DataMember.LastIndexOf('.') + 1); }
		}
	}

	public class XRBindingCollection : Collection<XRBinding>
	{
		public XRBinding Add(string propertyName, object dataSource, string dataMember)
		{
			return this.Add(propertyName, dataSource, dataMember, null);
		}

		/// <summary>Binds the property; a property bound again keeps the last binding.</summary>
		public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
		{
			var binding = new XRBinding(propertyName, dataSource, dataMember ?? string.Empty, formatString);
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].PropertyName == propertyName)
				{
					this[i] = binding;
					return binding;
				}
			}
			this.Add(binding);
			return binding;
		}

	}

	/// <summary>The controls of a band or control, the rows of a table or the cells of a row; each added item gets the owner as its parent.</summary>
	public class XRCollection<T> : Collection<T> where T : XRControl
	{
		private readonly XRControl owner;

		internal XRCollection(XRControl owner)
		{
			this.owner = owner;
		}

		public void AddRange(T[] items)
		{
			foreach (T item in items)
				this.Add(item);
		}

		protected override void InsertItem(int index, T item)
		{
			item.Parent = this.owner;
			base.InsertItem(index, item);
		}

		protected override void SetItem(int index, T item)
		{
			item.Parent = this.owner;
			base.SetItem(index, item);
		}
	}
}
