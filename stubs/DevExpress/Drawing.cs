// Stand-in for the DevExpress reporting suite (no registry serves it): the suite's own font,
// margin and point types, as the reports' designer code writes them. Each converts to the
// System.Drawing type the stand-in's report model keeps.
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.Drawing
{
	/// <summary>Font styles; the values are those of System.Drawing.FontStyle.</summary>
	[System.Flags]
	public enum DXFontStyle
	{
		Regular = 0,
		Bold = 1,
		Italic = 2,
		Underline = 4,
		Strikeout = 8
	}

	/// <summary>Units of a font's size; the values are those of System.Drawing.GraphicsUnit.</summary>
	public enum DXGraphicsUnit
	{
		World = 0,
		Display = 1,
		Pixel = 2,
		Point = 3,
		Inch = 4,
		Document = 5,
		Millimeter = 6
	}

	/// <summary>A font as the designer code writes it; it stands for the System.Drawing font of the same description.</summary>
	public class DXFont
	{
		private readonly Font font;

		public DXFont(string familyName, float size, DXFontStyle style, DXGraphicsUnit unit, int gdiCharSet)
		{
			this.font = new Font(familyName, size, (FontStyle)style, (GraphicsUnit)unit, (byte)gdiCharSet);
		}

		public static implicit operator Font(DXFont font)
		{
			return font?.font;
		}
	}

	/// <summary>Page margins in hundredths of an inch.</summary>
	public class DXMargins
	{
		private readonly Margins margins;

		public DXMargins(int left, int right, int top, int bottom)
		{
			this.margins = new Margins(left, right, top, bottom);
		}

		public static implicit operator Margins(DXMargins margins)
		{
			return margins?.margins;
		}
	}
}

namespace DevExpress.Utils
{
	/// <summary>A point with float coordinates: where a control stands in its band.</summary>
	public struct PointFloat
	{
		public PointFloat(float x, float y)
		{
			this.X = x;
			this.Y = y;
		}

		public float X { get; set; }

		public float Y { get; set; }
	}
}
