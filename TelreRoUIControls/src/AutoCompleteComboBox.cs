/*
 * Extends a combo box so that, each time a key is released, the typed text is matched against the
 * items and the first match is selected with its untyped remainder highlighted. OnKeyUp decides
 * whether matching runs and then hands off to AutoComplete, which reports the outcome through
 * MatchFound.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.UI.Controls
{
    /// <summary>
    /// Summary description for AutoCompleteComboBox.
    /// </summary>
    public class AutoCompleteComboBox : System.Windows.Forms.ComboBox
    {
        private bool _WildCardSearch = false;
        public bool WildCardSearch
        {
            get { return this._WildCardSearch; }
            set { this._WildCardSearch = value; }
        }
        private bool matchfound;
        public bool MatchFound
        {
            get { return matchfound; }
            set { matchfound = value; }
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // When WildCardSearch is on, any of these four characters in the text skips matching
            // entirely, so MatchFound keeps its previous value.
            string[] wildsearchcharacters = { "%", "_", "<", ">" };
            if (this.WildCardSearch)
            {
                for (int i = 0; i < wildsearchcharacters.Length; i++)
                {
                    if (this.Text.IndexOf(wildsearchcharacters[i]) > -1) return;
                }
            }
            this.AutoComplete(this, e);
        }

        private void ComboBoxAutoComplete_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void AutoComplete(ComboBox cbo, KeyEventArgs e)
        {
            try
            {
                // Backspace trims one more character from the end and then falls through to
                // matching, so the shorter text is searched again.
                if (e.KeyCode == Keys.Back && cbo.Text.Length > 0)
                    cbo.Text = cbo.Text.Substring(0, cbo.Text.Length - 1);

                if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up ||
                    e.KeyCode == Keys.Down || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.PageUp
                    || e.KeyCode == Keys.Home || e.KeyCode == Keys.Shift ||
                    e.KeyCode == Keys.Delete || e.KeyCode == Keys.End)
                    return;

                int index;
                string originaltext = cbo.Text;
                // FindString returns the first item that starts with the text, or -1; typing "ap"
                // with an item "apple" selects it and highlights "ple", so the next keystroke
                // replaces the suggested part.
                index = cbo.FindString(originaltext);
                if (index > -1)
                {
                    string foundtext = cbo.Items[index].ToString();
                    cbo.SelectedIndex = index;
                    cbo.SelectionStart = originaltext.Length;
                    cbo.SelectionLength = foundtext.Length;
                    this.MatchFound = true;
                }
                else
                    this.MatchFound = false;
            }
            catch
            {
                
            }
            
        }

    }
}
