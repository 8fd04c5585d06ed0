// The entry of the Options dialog, which is not written yet: it stands here with the member that
// ReportsView calls, so the Reports tab builds.
using System.Windows.Forms;

namespace AssetManager.Presenters
{
    /// <summary>The entry of the Options dialog (Presenters/OptionsFormPresenter.cs, not in the build until the dialog is written).</summary>
    internal class OptionsFormPresenter
    {
        public static DialogResult OpenForm(string reportName)
        {
            new TelreRo.Common.Services.MessageBoxService().ShowInformation("The report options are not available yet.", "Options");
            return DialogResult.Cancel;
        }
    }
}
