// Stand-in for the Krypton toolkit's palette types: the enums and the nested state objects
// (StateCommon, StateNormal, StateTracking) that the program's designer code sets. Krypton draws
// its controls from these; the stand-in keeps them as plain settable values, and hands a font set
// on the text of a control on to that control's Font.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Krypton.Toolkit
{
    /// <summary>Palette the controls take their look from. The settings store it by display name.</summary>
    [TypeConverter(typeof(PaletteModeConverter))]
    public enum PaletteMode
    {
        Global,
        Office2007Blue,
        Office2007Silver
    }

    /// <summary>Converts a <see cref="PaletteMode"/> to and from its display name, e.g. "Office 2007 - Blue".</summary>
    public class PaletteModeConverter : EnumConverter
    {
        private static readonly string[] names = { "Global", "Office 2007 - Blue", "Office 2007 - Silver" };

        public PaletteModeConverter() : base(typeof(PaletteMode))
        {
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            int index = Array.IndexOf(names, value as string);
            return index >= 0 ? (PaletteMode)index : base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is PaletteMode mode && (int)mode < names.Length)
                return names[(int)mode];
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    public enum PaletteBackStyle { ControlClient, ControlToolTip, InputControlStandalone, PanelAlternate }

    public enum PaletteBorderStyle { ControlClient }

    public enum PaletteColorStyle { Solid }

    public enum PaletteRelativeAlign { Near, Center, Far }

    public enum InheritBool { Inherit, True, False }

    public enum LabelStyle { NormalControl, NormalPanel, BoldPanel, GroupBoxCaption }

    public enum ButtonStyle { Standalone, LowProfile, LabelAlternate }

    public enum HeaderStyle { Primary }

    public enum SeparatorStyle { HighProfile }

    public enum VisualOrientation { Top, Bottom, Left, Right }

    public enum ButtonCheckState { NotCheckButton, Checked, Unchecked }

    /// <summary>Text settings of a state; a font set here becomes the owning control's font.</summary>
    public class PaletteText
    {
        private readonly Control owner;
        private Font font;

        public PaletteText(Control owner)
        {
            this.owner = owner;
        }

        public Font Font
        {
            get { return this.font; }
            set
            {
                this.font = value;
                if (this.owner != null && value != null)
                    this.owner.Font = value;
            }
        }

        public InheritBool MultiLine { get; set; }

        public PaletteRelativeAlign TextH { get; set; }
    }

    /// <summary>Image settings of a state.</summary>
    public class PaletteImage
    {
        public PaletteRelativeAlign ImageH { get; set; }
    }

    /// <summary>Content (texts, image, font) of a state.</summary>
    public class PaletteContent
    {
        private readonly PaletteText shortText;

        public PaletteContent(Control owner)
        {
            this.shortText = new PaletteText(owner);
        }

        public PaletteText ShortText { get { return this.shortText; } }

        public PaletteText LongText { get; } = new PaletteText(null);

        public PaletteImage Image { get; } = new PaletteImage();

        public Font Font
        {
            get { return this.shortText.Font; }
            set { this.shortText.Font = value; }
        }
    }

    /// <summary>Background colours of a state.</summary>
    public class PaletteBack
    {
        public Color Color1 { get; set; }

        public Color Color2 { get; set; }

        public PaletteColorStyle ColorStyle { get; set; }
    }

    /// <summary>One state of a control (common, normal, tracking, ...).</summary>
    public class PaletteState
    {
        private readonly Control owner;
        private PaletteState item;

        public PaletteState(Control owner)
        {
            this.owner = owner;
            this.Content = new PaletteContent(owner);
        }

        public PaletteContent Content { get; }

        public PaletteText ShortText { get { return this.Content.ShortText; } }

        public Font Font
        {
            get { return this.Content.Font; }
            set { this.Content.Font = value; }
        }

        public PaletteBack Back { get; } = new PaletteBack();

        public PaletteBack Background { get { return this.Back; } }

        public PaletteBackStyle BackStyle { get; set; }

        /// <summary>Panel colour; becomes the owning control's back colour.</summary>
        public Color Color1
        {
            get { return this.Back.Color1; }
            set
            {
                this.Back.Color1 = value;
                if (this.owner != null)
                    this.owner.BackColor = value;
            }
        }

        /// <summary>State of the items of a list.</summary>
        public PaletteState Item
        {
            get { return this.item ?? (this.item = new PaletteState(null)); }
        }
    }
}
