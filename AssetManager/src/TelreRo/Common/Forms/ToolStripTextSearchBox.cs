using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    /// <summary>
    /// A tool strip text box for searching. While it is empty and not focused it shows
    /// <see cref="DefaultText"/> in grey; Enter raises <see cref="SearchClicked"/>.
    /// </summary>
    public class ToolStripTextSearchBox : ToolStripTextBox
    {
        private string defaultText = string.Empty;

        /// <summary>
        /// Raised when the user presses Enter in the box.
        /// </summary>
        public event EventHandler SearchClicked;

        /// <summary>
        /// The prompt shown while no search text is entered. Setting it replaces the prompt in
        /// the box when the box shows the previous prompt or nothing.
        /// </summary>
        public string DefaultText
        {
            get { return defaultText; }
            set
            {
                string previous = defaultText;
                defaultText = value ?? string.Empty;

                if (!Focused && (Text == previous || Text == string.Empty))
                {
                    ShowDefaultText();
                }
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // The prompt is cleared so the user types into an empty box.
            if (Text == defaultText)
            {
                Text = string.Empty;
            }
            ForeColor = SystemColors.WindowText;
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (Text.Trim() == string.Empty)
            {
                ShowDefaultText();
            }
            base.OnLostFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SearchClicked?.Invoke(this, EventArgs.Empty);
            }
            base.OnKeyDown(e);
        }

        private void ShowDefaultText()
        {
            ForeColor = Color.Gray;
            Text = defaultText;
        }
    }
}
