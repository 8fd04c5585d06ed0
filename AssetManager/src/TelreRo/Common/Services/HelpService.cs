using System.IO;

namespace TelreRo.Common.Services
{
    /// <summary>
    /// Opens a compiled help file. Windows opens it at the topic; elsewhere the platform's opener
    /// gets the file, which cannot address a topic.
    /// </summary>
    public class HelpService : IHelpService
    {
        private readonly string helpFile;
        private readonly IMessageBoxService messageBoxService;

        public HelpService(string helpFile, IMessageBoxService messageBoxService)
        {
            this.helpFile = helpFile;
            this.messageBoxService = messageBoxService;
        }

        public void OpenHelp(string topic, string selectedTab)
        {
            if (!File.Exists(helpFile))
            {
                messageBoxService.ShowInformation("The help file " + helpFile + " could not be found.", "Help file missing");
                return;
            }

            if (string.IsNullOrEmpty(topic) && !string.IsNullOrEmpty(selectedTab))
            {
                topic = selectedTab.Replace("tabPage", string.Empty) + ".htm";
            }

            if (string.IsNullOrEmpty(topic))
            {
                DefaultBrowser.Open(helpFile);
            }
            else
            {
                Utilities.OpenHelp(helpFile, topic);
            }
        }
    }
}
