/*
 * Shows the program's messages and questions to the user. Information and yes/no questions go
 * through the program's own form classes. Errors, warnings and three-way questions use the
 * WinForms MessageBox with a matching icon, and the DialogResult returned tells which button was
 * pressed.
 */
using System.Windows.Forms;
using TelreRo.Common.Forms;

namespace TelreRo.Common.Services
{
    /// <summary>
    /// Shows messages and questions in the standard message box.
    /// </summary>
    public class MessageBoxService : IMessageBoxService
    {
        public void ShowInformation(string text, string caption)
        {
            MessageBoxInformation.Show(text, caption);
        }

        public void ShowError(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public DialogResult ShowYesNoQuestion(string text, string caption)
        {
            return MessageBoxYesNoQuestion.Show(text, caption);
        }

        /// <summary>
        /// This method is not part of IMessageBoxService, so a caller can reach it only through a
        /// MessageBoxService reference. It returns Yes or No.
        /// </summary>
        public DialogResult ShowYesNoWarning(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }

        public DialogResult ShowYesNoCancelQuestion(string text, string caption)
        {
            // Returns Yes, No or Cancel; closing the box with Escape gives Cancel.
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
    }
}
