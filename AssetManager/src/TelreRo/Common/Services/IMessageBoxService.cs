using System.Windows.Forms;

namespace TelreRo.Common.Services
{
    /// <summary>
    /// Shows messages and questions to the user.
    /// </summary>
    public interface IMessageBoxService
    {
        void ShowInformation(string text, string caption);
        void ShowError(string text, string caption);
        DialogResult ShowYesNoQuestion(string text, string caption);
        DialogResult ShowYesNoCancelQuestion(string text, string caption);
    }
}
