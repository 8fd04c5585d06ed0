/*
 * Provides a text box that paints its background FocusColor while focused and NormalColor after
 * leaving, shows StatusBarText on an assigned status bar while focused, and can restrict typed
 * characters to digits or a decimal form. The colors and text are read only inside OnEnter and
 * OnLeave, so changing them while the box has focus takes effect at the next focus change. Key
 * filtering happens in OnKeyPress according to AllowKeysType.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace TelreRo.UI.Controls
{
    /// <summary>
    /// Selects which characters OnKeyPress lets through: Any lets all through, Number allows digits
    /// and backspace, Decimal also allows one '.' and one ','.
    /// </summary>
    public enum EnforcedDataType { Any, Number, Decimal }
    /// <summary>
    /// Summary description for HighlightingTextBox.
    /// </summary>
    public class HighlightingTextBox : TextBox
    {
        /// <summary>
        /// Stays null unless assigned through StatusBar; while null, focus changes only alter the
        /// background color.
        /// </summary>
        private System.Windows.Forms.StatusBar statusbar = null;
        private System.Drawing.Color focusColor = System.Drawing.Color.FromArgb(255, 255, 192);//currently highlights in pale yellow
        private System.Drawing.Color unfocusedColor = System.Drawing.Color.FromArgb(255, 255, 255);//currently highlights in neutral white
        private string statusbartext = string.Empty;
        private EnforcedDataType enforceddatatype = EnforcedDataType.Any;
        private int panelnumber = 0;

        public HighlightingTextBox()
        {
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            switch (this.AllowKeysType)
            {
                case EnforcedDataType.Number:
                    // Character 8 is backspace; setting Handled stops the character reaching the
                    // text, and base.OnKeyPress is still called so KeyPress subscribers see the
                    // key with Handled already set.
                    if ((e.KeyChar != 8) && !char.IsNumber(e.KeyChar))
                        e.Handled = true;
                    base.OnKeyPress(e);
                    break;
                case EnforcedDataType.Decimal:
                    // Only one '.' and one ',' may appear: with "1,234" another ',' is rejected
                    // but '.' is accepted, giving "1,234." and rejecting any further '.'. The
                    // check looks at the whole current text, including any selected part the key
                    // would replace.
                    if (e.KeyChar == '.' && this.Text.IndexOf(".", 0) >= 0)
                        e.Handled = true;
                    if (e.KeyChar == ',' && this.Text.IndexOf(",", 0) >= 0)
                        e.Handled = true;//to account for numbers like 1,234.56


                    if ((e.KeyChar != 8) && (e.KeyChar != '.') && (e.KeyChar != ',') && !char.IsNumber(e.KeyChar))
                        e.Handled = true;
                    base.OnKeyPress(e);
                    break;
                case EnforcedDataType.Any:
                    base.OnKeyPress(e);
                    break;
                default: base.OnKeyPress(e);
                    break;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            this.BackColor = this.focusColor;
            if (this.statusbar != null)
            {
                // The whole status bar text is replaced, not a single panel, and OnLeave clears it
                // back to empty.
                this.statusbar.Text = this.statusbartext;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            this.BackColor = this.unfocusedColor;
            if (this.statusbar != null)
            {
                this.statusbar.Text = string.Empty;
            }
        }

        [CategoryAttribute("Highlighting"),
       DescriptionAttribute("A short summary to describe the field.")]
        public string StatusBarText
        {
            get
            {
                return statusbartext;
            }
            set
            {
                this.statusbartext = value;
            }
        }

        [CategoryAttribute("Highlighting"),
        DescriptionAttribute("The color of the text box when it has focus.")]
        public Color FocusColor
        {
            get
            {
                return this.focusColor;
            }
            set
            {
                this.focusColor = value;
            }
        }

        [CategoryAttribute("Highlighting"),
        DescriptionAttribute("The normal background color of the textbox.")]
        public Color NormalColor
        {
            get
            {
                return this.unfocusedColor;
            }
            set
            {
                this.unfocusedColor = value;
            }
        }

        [CategoryAttribute("Highlighting"),
        DescriptionAttribute("The status bar which will display the status bar text")]
        public StatusBar StatusBar
        {
            get
            {
                return this.statusbar;
            }
            set
            {
                this.statusbar = value;
            }
        }

        [CategoryAttribute("Highlighting"),
        DescriptionAttribute("The panel number for the selected status bar")]
        public int PanelNumber
        {
            get
            {
                return this.panelnumber;
            }
            set
            {
                this.panelnumber = value;
            }
        }

        [CategoryAttribute("Validation"),
        DescriptionAttribute("The data type to be enforced.")]
        public EnforcedDataType AllowKeysType
        {
            get
            {
                return enforceddatatype;
            }
            set
            {
                this.enforceddatatype = value;
            }
        }
    }
}
