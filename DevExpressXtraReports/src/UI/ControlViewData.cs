/*
 * Gives a read-only view of one rendered VisualBrick: its text, link, bookmark, owning XRControl,
 * bounds, appearance and child views. Values are read from the brick on each access, and the
 * appearance values go through the brick's Style cast to XRControlStyle. Child views are built
 * lazily once and then cached. Instances are created only inside this assembly, from a brick that
 * must not be null because every property dereferences it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraReports.UI {
	[Obsolete("The ControlViewData class is obsolete now. Use the DevExpress.XtraPrinting.VisualBrick class instead.")]
	public class ControlViewData {
		#region fields and properties 
		VisualBrick brick;
		/// <summary>
		/// Cache for ChildrenData. It stays null until the first read and is not rebuilt
		/// afterwards, even if the brick's children change.
		/// </summary>
		ControlViewData[] childrenData;

		[Description("Gets an object that contains additional optional data associated with the control that is returned by the ControlViewData.Control property.")]
		public Object Tag {
			get { return brick.Value; }
		}
		[ Description("Gets the text contents of the control, which is returned by the ControlViewData.Control property.")]
		public string Text {
			get { return brick.Text; }
		}
		[ Description("Gets the bookmark text of the control, which is returned by the ControlViewData.Control property.")]
		public string Bookmark {
			get { return brick.BookmarkInfo.Bookmark; }
		}
		[ Description("Gets the URL to navigate to when the XRControl object which is returned by the ControlViewData.Control property is clicked.")]
		public string NavigateUrl {
			get { return brick.Url; }
		}
		[ Description("Gets the control, which the ControlViewData instance was created for.")]
		public XRControl Control {
			// This is null when the brick's owner is not an XRControl, and Bounds then returns
			// Rectangle.Empty.
			get { return brick.BrickOwner as XRControl; }
		}
		[Description("Gets a rectangle object which specifies the height, width and location of the control.")]
		public Rectangle Bounds {
			get {
				if(Control == null) return Rectangle.Empty;
				// The bounds depend on both the brick and the owning control's Dpi, which is why a
				// missing control short-circuits to Rectangle.Empty.
				return VisualBrickHelper.GetBrickBounds(brick, Control.Dpi);
			}
		}
		[ Description("Gets an array of all the ControlViewData objects for all the child controls of the XRControl that are returned by the ControlViewData.Control property.")]
		public ControlViewData[] ChildrenData {
			get {
				if(childrenData == null) {
					// The array length equals brick.Bricks.Count, and slots whose brick is not a
					// VisualBrick stay null.
					childrenData = new ControlViewData[brick.Bricks.Count];
					// Children are stored in reverse order: with three bricks, slot 2 gets
					// Bricks[0] and slot 0 gets Bricks[2].
					for(int i = childrenData.Length - 1; i >= 0; i--) {
						VisualBrick childBrick = brick.Bricks[childrenData.Length - 1 - i] as VisualBrick;
						if(childBrick != null)
							childrenData[i] = new ControlViewData(childBrick);
					}
				}
				return childrenData;
			}
		}
		[Description("Gets the font of the control, which is returned by the ControlViewData.Control property.")]
		public Font Font {
			get { return Style.Font; }
		}
		[Description("Gets the foreground color of the control, which is returned by the ControlViewData.Control property.")]
		public Color ForeColor {
			get { return Style.ForeColor; }
		}
		[Description("Gets the background color of the control, which is returned by the ControlViewData.Control property.")]
		public Color BackColor {
			get { return Style.BackColor; }
		}
		[Description("Gets the border color of the control, which is returned by the ControlViewData.Control property.")]
		public Color BorderColor {
			get { return Style.BorderColor; }
		}
		[Description("Gets the visible borders of the control, which is returned by the ControlViewData.Control property.")]
		public DevExpress.XtraPrinting.BorderSide Borders {
			get { return Style.Borders; }
		}
		[Description("Gets the border width (in pixels) of the control's brick, which is returned by the ControlViewData.Control property.")]
		public int BorderWidth {
			get { return Style.BorderWidth; }
		}
		[Description("Gets the text alignment of the control, which is returned by the ControlViewData.Control property. ")]
		public TextAlignment TextAlignment {
			get { return Style.TextAlignment; }
		}
		[Description("Gets a style object specifying the appearance of the control.")]		
		public XRControlStyle Style {
			// This is a direct cast, so a brick whose Style is not an XRControlStyle makes this
			// property and every appearance property throw InvalidCastException.
			get { return (XRControlStyle)brick.Style; }
		}
		[Description("Gets the padding of the control, which is returned by the ControlViewData.Control property.")]
		public PaddingInfo Padding {
			get { return Style.Padding; }
		}
		[Description("Gets the formatting string applied to the control's text.")]
		public StringFormat StringFormat {
			// Returns the Value of the style's StringFormat rather than the wrapper object itself.
			get { return Style.StringFormat.Value; }
		}
		#endregion 
		internal ControlViewData(VisualBrick brick) {
			this.brick = brick;
		}
	}
}
