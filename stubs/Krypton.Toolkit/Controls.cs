// Stand-in for the Krypton toolkit's controls: each derives from the nearest Windows Forms control,
// which does the work, and adds only the Krypton members the program sets (content values, palette
// states and styles). Styles are kept as plain values; text, images and fonts reach the control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Krypton.Toolkit
{
    /// <summary>Form that takes its look from a Krypton palette.</summary>
    public class KryptonForm : Form
    {
        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>Panel with a palette background.</summary>
    public class KryptonPanel : Panel, ISupportInitialize
    {
        public KryptonPanel()
        {
            this.StateCommon = new PaletteState(this);
        }

        public PaletteMode PaletteMode { get; set; }

        public PaletteBackStyle PanelBackStyle { get; set; }

        public PaletteState StateCommon { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>One of the two panels of a <see cref="KryptonSplitContainer"/>.</summary>
    public class KryptonSplitterPanel : KryptonPanel
    {
    }

    /// <summary>Split container whose two panels are Krypton panels.</summary>
    public class KryptonSplitContainer : SplitContainer
    {
        public KryptonSplitContainer()
        {
            this.Panel1 = new KryptonSplitterPanel { Dock = DockStyle.Fill };
            this.Panel2 = new KryptonSplitterPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(this.Panel1);
            base.Panel2.Controls.Add(this.Panel2);
        }

        public new KryptonSplitterPanel Panel1 { get; }

        public new KryptonSplitterPanel Panel2 { get; }

        public PaletteBackStyle ContainerBackStyle { get; set; }

        public SeparatorStyle SeparatorStyle { get; set; }
    }

    /// <summary>Group box whose content goes into its <see cref="Panel"/>.</summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            this.Panel = new KryptonPanel { Dock = DockStyle.Fill };
            this.Controls.Add(this.Panel);
            this.Values = new HeaderValues(() => this.Text = this.Values.Heading);
            this.StateCommon = new PaletteState(null);
        }

        public KryptonPanel Panel { get; }

        public HeaderValues Values { get; }

        public PaletteBackStyle GroupBackStyle { get; set; }

        public PaletteState StateCommon { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Header bar: heading, description, image and buttons (button specs).</summary>
    public class KryptonHeader : Panel
    {
        private readonly Label label = new Label();

        public KryptonHeader()
        {
            this.label.Dock = DockStyle.Fill;
            this.label.TextAlign = ContentAlignment.MiddleLeft;
            this.label.ImageAlign = ContentAlignment.MiddleRight;
            this.label.Font = new Font(this.Font, FontStyle.Bold);
            this.BackColor = SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.label);
            this.Values = new HeaderValues(this.ShowValues);
            this.ButtonSpecs = new ButtonSpecAnyCollection(this);
        }

        public HeaderValues Values { get; }

        public ButtonSpecAnyCollection ButtonSpecs { get; }

        public HeaderStyle HeaderStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        public uint DirtyPaletteCounter { get; set; }

        /// <summary>The heading (as in Krypton, Text is the heading).</summary>
        public override string Text
        {
            get { return this.Values?.Heading ?? string.Empty; }
            set
            {
                if (this.Values != null)
                    this.Values.Heading = value;
            }
        }

        private void ShowValues()
        {
            string description = this.Values.Description;
            this.label.Text = string.IsNullOrEmpty(description) ? this.Values.Heading : this.Values.Heading + " - " + description;
            this.label.Image = this.Values.Image;
        }
    }

    /// <summary>Label with Krypton content values.</summary>
    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            this.AutoSize = true;
            this.Values = new LabelValues(this, image => this.Image = image);
            this.StateCommon = new PaletteState(this);
        }

        public LabelValues Values { get; }

        public LabelStyle LabelStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        public PaletteState StateCommon { get; }
    }

    /// <summary>Label whose text wraps.</summary>
    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel()
        {
            this.StateCommon = new PaletteState(this);
        }

        public LabelStyle LabelStyle { get; set; }

        public PaletteState StateCommon { get; }
    }

    /// <summary>Link label; <see cref="LinkClicked"/> is a plain event as in Krypton.</summary>
    public class KryptonLinkLabel : LinkLabel
    {
        public KryptonLinkLabel()
        {
            this.AutoSize = true;
            this.Values = new LabelValues(this, image => this.Image = image);
        }

        public LabelValues Values { get; }

        public new event EventHandler LinkClicked;

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            this.LinkClicked?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Line that separates parts of a form.</summary>
    public class KryptonBorderEdge : Panel
    {
        public KryptonBorderEdge()
        {
            this.BackColor = SystemColors.ControlDark;
        }

        public Orientation Orientation { get; set; }

        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>Push button with Krypton content values.</summary>
    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            this.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Values = new ButtonValues(this, image => this.Image = image);
            this.StateCommon = new PaletteState(this);
            this.StateNormal = new PaletteState(null);
        }

        public ButtonValues Values { get; }

        public ButtonStyle ButtonStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        public uint DirtyPaletteCounter { get; set; }

        public PaletteState StateCommon { get; }

        public PaletteState StateNormal { get; }
    }

    /// <summary>Button that stays pressed when checked; in a <see cref="KryptonCheckSet"/> one is checked at a time.</summary>
    public class KryptonCheckButton : CheckBox
    {
        public KryptonCheckButton()
        {
            this.Appearance = Appearance.Button;
            this.AutoCheck = false;
            this.TextAlign = ContentAlignment.MiddleCenter;
            this.Values = new ButtonValues(this, image => this.Image = image);
        }

        public ButtonValues Values { get; }

        internal KryptonCheckSet CheckSet { get; set; }

        /// <summary>Checks the button (in a check set) or toggles it, before Click is raised.</summary>
        protected override void OnClick(EventArgs e)
        {
            this.Checked = this.CheckSet != null || !this.Checked;
            base.OnClick(e);
        }
    }

    /// <summary>Check box with Krypton content values.</summary>
    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            this.AutoSize = true;
            this.Values = new LabelValues(this, image => this.Image = image);
            this.StateCommon = new PaletteState(this);
        }

        public LabelValues Values { get; }

        public LabelStyle LabelStyle { get; set; }

        public PaletteState StateCommon { get; }

        public VisualOrientation CheckPosition { get; set; }
    }

    /// <summary>Radio button with Krypton content values.</summary>
    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            this.AutoSize = true;
            this.Values = new LabelValues(this, image => this.Image = image);
            this.StateCommon = new PaletteState(this);
        }

        public LabelValues Values { get; }

        public LabelStyle LabelStyle { get; set; }

        public PaletteState StateCommon { get; }
    }

    /// <summary>Text box.</summary>
    public class KryptonTextBox : TextBox
    {
    }

    /// <summary>Combo box.</summary>
    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Numeric up-down box.</summary>
    public class KryptonNumericUpDown : NumericUpDown
    {
        public KryptonNumericUpDown()
        {
            this.StateCommon = new PaletteState(this);
        }

        public PaletteState StateCommon { get; }

        /// <summary>
        /// Mono leaves the box's own text change pending when the text stays the same (the first
        /// 0), and then takes the next key typed for it, so Value never reads what was typed. The
        /// pending change ends with the set.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.ChangingText = false;
            }
        }
    }

    /// <summary>List box; <see cref="ListBox"/> is the list itself.</summary>
    public class KryptonListBox : ListBox
    {
        public KryptonListBox()
        {
            this.StateTracking = new PaletteState(null);
        }

        public ListBox ListBox { get { return this; } }

        public PaletteBackStyle BackStyle { get; set; }

        public new PaletteBorderStyle BorderStyle { get; set; }

        public PaletteState StateTracking { get; }
    }

    /// <summary>Data grid view with palette states.</summary>
    public class KryptonDataGridView : DataGridView
    {
        public KryptonDataGridView()
        {
            this.StateCommon = new PaletteState(null);
            this.StateNormal = new PaletteState(null);
        }

        /// <summary>
        /// Mono starts editing a cell on a typed key whatever the edit mode. The program begins no
        /// edit itself, so with EditProgrammatically no edit begins.
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = this.EditMode == DataGridViewEditMode.EditProgrammatically;
            base.OnCellBeginEdit(e);
        }

        public PaletteState StateCommon { get; }

        public PaletteState StateNormal { get; }
    }
}
