using System.IO;
using System.Windows.Forms;
using TelreRo.Common.Services;

namespace AssetManager.Factories
{
    /// <summary>
    /// Creates the help service for the user guide in the program's folder.
    /// </summary>
    public class HelpServiceFactory
    {
        public IHelpService CreateAssetManagerHelpService()
        {
            return new HelpService(Path.Combine(Application.StartupPath, "AssetManagerUserGuide.chm"), new MessageBoxService());
        }
    }
}
