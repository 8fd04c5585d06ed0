/*
 * Extends the WinForms TextBox with focus highlighting and key filtering. OnEnter paints
 * FocusColor and copies StatusBarText into the assigned StatusBar, and OnLeave restores
 * NormalColor and clears that text. OnKeyPress reads AllowKeysType and marks unwanted characters
 * as handled. Every branch still calls base.OnKeyPress, so KeyPress subscribers see each key.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace TelreRo.UI.Controls
{
    /// <summary>
    /// TextBox derived class which allows field highlighting.
    /// </summary>
    public class HighlightingTextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// Empty by default, so focusing a box with no text set blanks the status bar.
        /// </summary>
        private String statusbartext = String.Empty;
        private Color focusColor = Color.FromArgb(255, 255, 192);
        private Color unfocusedColor = Color.FromArgb(255, 255, 255);
        private StatusBar statusbar;
        private int panelnumber;
        /// <summary>
        /// Defaults to whichever EnforcedDataType member has value zero, which sets the filtering
        /// used until the property is assigned.
        /// </summary>
        private EnforcedDataType enforceddatatype;
				
		public HighlightingTextBox()
		{			
		}

        #region Control logic overrides
        /// <summary>
        /// Filtering works by setting e.Handled before base.OnKeyPress, so the TextBox does not
        /// insert that character.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            switch (this.AllowKeysType)
            {
                case EnforcedDataType.Number:
                    // Backspace (char 8) passes through so digits can still be deleted, because
                    // Char.IsNumber would reject it.
                    if (e.KeyChar == 8) { base.OnKeyPress(e); break; }		// Backspace?
                    if (!Char.IsNumber(e.KeyChar))
                        e.Handled = true;
                    base.OnKeyPress(e);
                    break;

                case EnforcedDataType.Decimal:
                    {
                        // A second '.' is refused. For example, with Text "1.5", typing '.' sets
                        // Handled, even if the existing point is selected for replacement.
                        if (e.KeyChar == '.' && (this.Text.IndexOf(".", 0) >= 0))
                            e.Handled = true;
                        // Commas and minus signs follow the same at-most-one rule, judged against
                        // the whole current Text.
                        bool checkcomma = ((e.KeyChar == ',') && (this.Text.IndexOf(",", 0) >= 0));
                        bool checkneg = ((e.KeyChar == '-') && (this.Text.IndexOf("-", 0) >= 0));
                        if (checkcomma || checkneg)
                            e.Handled = true;
                        // Anything else that is not a number is dropped. Handled is only ever set
                        // to true here, never cleared, so earlier rejections stand.
                        if (e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '-' && !Char.IsNumber(e.KeyChar))
                            e.Handled = true;
                        base.OnKeyPress(e);
                        break;
                    }

                case EnforcedDataType.Any:
                    base.OnKeyPress(e);                                             // Let control handle the keystroke as much as it likes
                    break;
               
                default:
                    base.OnKeyPress(e);                                             // Let control handle the keystroke as much as it likes
                    break;

            }
        }

        /// <summary>
        /// Base runs first, so Enter subscribers fire before the highlight is applied.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            this.BackColor = focusColor;
            if (this.statusbar != null)
            {
                this.statusbar.Text = this.statusbartext;
            }
        }

        /// <summary>
        /// Clears the status bar instead of restoring whatever it showed before entry.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            this.BackColor = unfocusedColor;

            if (this.statusbar != null)
            {
                this.statusbar.Text = String.Empty;
            }
        }

         #endregion

        #region Properties 

        /// <summary>
        /// Gets/sets the status bar text.
        /// </summary>
        [
            Category("Highlighting"),
            Description("A short summary to describe the field.")
        ]
        public String StatusBarText
        {
            get { return this.statusbartext;  }
            set { this.statusbartext = value; }
        }

        /// <summary>
        /// Gets/sets the color used when we gain the focus.
        /// </summary>
        [
            Category("Highlighting"),
            Description("The color of the text box when it has focus.")
        ]
        public Color FocusColor
        {
            get { return this.focusColor;  }
            set { this.focusColor = value; }
        }

        /// <summary>
        /// Gets/sets the color used when we are not focused.
        /// </summary>
        [
            Category("Highlighting"),
            Description("The normal background color of the textbox.")
        ]
        public Color NormalColor
        {
            get { return this.unfocusedColor;  }
            set { this.unfocusedColor = value; }
        }

         /// <summary>
        /// Gets/sets the status bar.
        /// </summary>
        [
            Category("Highlighting"),
            Description("The status bar which will display the status bar text")
        ]
        public StatusBar StatusBar
        {
            // Optional; when null, OnEnter and OnLeave skip status updates.
            get { return this.statusbar;  }
            set { this.statusbar = value; }
        }

         /// <summary>
        /// Gets/sets the panel number within the status bar.
        /// </summary>
        [
            Category("Highlighting"),
            Description("The panel number for the selected status bar")
        ]
        public int PanelNumber
        {
            get { return this.panelnumber;  }
            set { this.panelnumber = value; }
        }

        /// <summary>
        /// Gets/sets the enforced values which user can enter into control
        /// </summary>
        [
             Category("Validation"),
             Description("The data type to be enforced.")
        ]
        public EnforcedDataType AllowKeysType
        {
            // Read on each key press, so a change affects only later keystrokes, and existing Text
            // is not rechecked.
            get { return this.enforceddatatype; }
            set { this.enforceddatatype = value; }
        }
        #endregion
    }
}
