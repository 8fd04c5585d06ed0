using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    /// <summary>
    /// An information message with an OK button.
    /// </summary>
    public static class MessageBoxInformation
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// A warning message with an OK button.
    /// </summary>
    public static class MessageBoxWarning
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// A question with Yes and No buttons; returns the button pressed.
    /// </summary>
    public static class MessageBoxYesNoQuestion
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
