namespace TelreRo.Common.Services
{
    /// <summary>
    /// Opens the program's help.
    /// </summary>
    public interface IHelpService
    {
        /// <summary>
        /// Opens the help at the given topic; with no topic, at the topic named after the selected
        /// tab (tab page "tabPageVendors" gives topic "Vendors.htm"), if any.
        /// </summary>
        void OpenHelp(string topic, string selectedTab);
    }
}
