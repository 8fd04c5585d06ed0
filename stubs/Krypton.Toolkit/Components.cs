// Stand-in for the Krypton toolkit's components: the manager (global palette), the check set that
// keeps one check button of a group checked, and the button specs a header shows as buttons.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Krypton.Toolkit
{
    /// <summary>Holds the global palette of the Krypton controls on a form.</summary>
    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }
    }

    /// <summary>Group of check buttons of which one at a time is checked.</summary>
    public class KryptonCheckSet : Component, ISupportInitialize
    {
        public KryptonCheckSet(IContainer container)
        {
            container.Add(this);
            this.CheckButtons = new KryptonCheckButtonCollection(this);
        }

        public KryptonCheckButtonCollection CheckButtons { get; }

        public KryptonCheckButton CheckedButton
        {
            get { return this.CheckButtons.FirstOrDefault(button => button.Checked); }
            set
            {
                foreach (KryptonCheckButton button in this.CheckButtons)
                    button.Checked = button == value;
            }
        }

        internal void ButtonCheckedChanged(object sender, EventArgs e)
        {
            if (((KryptonCheckButton)sender).Checked)
                this.CheckedButton = (KryptonCheckButton)sender;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The check buttons of a <see cref="KryptonCheckSet"/>.</summary>
    public class KryptonCheckButtonCollection : Collection<KryptonCheckButton>
    {
        private readonly KryptonCheckSet owner;

        public KryptonCheckButtonCollection(KryptonCheckSet owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, KryptonCheckButton item)
        {
            base.InsertItem(index, item);
            item.CheckSet = this.owner;
            item.CheckedChanged += this.owner.ButtonCheckedChanged;
        }
    }

    /// <summary>A button shown on a <see cref="KryptonHeader"/>; a check button when Checked is set.</summary>
    public class ButtonSpecAny : Component
    {
        private string text;
        private System.Drawing.Image image;
        private ButtonCheckState checkState;

        internal CheckBox Button { get; set; }

        public string UniqueName { get; set; }

        public string ExtraText { get; set; }

        public string Text
        {
            get { return this.text; }
            set { this.text = value; this.Show(); }
        }

        public System.Drawing.Image Image
        {
            get { return this.image; }
            set { this.image = value; this.Show(); }
        }

        public ButtonCheckState Checked
        {
            get { return this.checkState; }
            set { this.checkState = value; this.Show(); }
        }

        public event EventHandler Click;

        internal void PerformClick()
        {
            this.Click?.Invoke(this, EventArgs.Empty);
        }

        internal void Show()
        {
            if (this.Button == null)
                return;
            this.Button.Text = this.text;
            this.Button.Image = this.image;
            this.Button.Checked = this.checkState == ButtonCheckState.Checked;
        }
    }

    /// <summary>The button specs of a header; each one added gets a button on the header.</summary>
    public class ButtonSpecAnyCollection : Collection<ButtonSpecAny>
    {
        private readonly Control owner;

        public ButtonSpecAnyCollection(Control owner)
        {
            this.owner = owner;
        }

        public void AddRange(ButtonSpecAny[] specs)
        {
            foreach (ButtonSpecAny spec in specs)
                this.Add(spec);
        }

        protected override void InsertItem(int index, ButtonSpecAny item)
        {
            base.InsertItem(index, item);
            item.Button = new CheckBox
            {
                Appearance = Appearance.Button,
                AutoCheck = false,
                AutoSize = true,
                Dock = DockStyle.Right,
                TextImageRelation = TextImageRelation.ImageBeforeText
            };
            item.Button.Click += (sender, e) => item.PerformClick();
            item.Show();
            this.owner.Controls.Add(item.Button);
        }
    }
}
