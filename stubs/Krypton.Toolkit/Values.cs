// Stand-in for the Krypton toolkit's content values (the "Values" property of its controls):
// the text and image a control shows. The stand-in hands them on to the Windows Forms control
// underneath (Text, Image); the extra text and the per-state images are kept as plain values.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Krypton.Toolkit
{
    /// <summary>Text and image of a label, check box, radio button or link label.</summary>
    public class LabelValues
    {
        private readonly Control owner;
        private readonly Action<Image> setImage;
        private Image image;

        public LabelValues(Control owner, Action<Image> setImage)
        {
            this.owner = owner;
            this.setImage = setImage;
        }

        public string Text
        {
            get { return this.owner.Text; }
            set { this.owner.Text = value; }
        }

        public string ExtraText { get; set; }

        public Image Image
        {
            get { return this.image; }
            set
            {
                this.image = value;
                this.setImage?.Invoke(value);
            }
        }
    }

    /// <summary>Images a check button shows in its checked states.</summary>
    public class CheckButtonImageStates
    {
        public Image ImageCheckedNormal { get; set; }

        public Image ImageCheckedPressed { get; set; }

        public Image ImageCheckedTracking { get; set; }
    }

    /// <summary>Text and image of a button.</summary>
    public class ButtonValues : LabelValues
    {
        public ButtonValues(Control owner, Action<Image> setImage) : base(owner, setImage)
        {
        }

        public Color DropDownArrowColor { get; set; }

        public CheckButtonImageStates ImageStates { get; } = new CheckButtonImageStates();
    }

    /// <summary>Heading, description and image of a header or group box.</summary>
    public class HeaderValues
    {
        private readonly Action changed;
        private string heading;
        private string description;
        private Image image;

        public HeaderValues(Action changed)
        {
            this.changed = changed;
        }

        public string Heading
        {
            get { return this.heading; }
            set { this.heading = value; this.changed(); }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; this.changed(); }
        }

        public Image Image
        {
            get { return this.image; }
            set { this.image = value; this.changed(); }
        }
    }
}
