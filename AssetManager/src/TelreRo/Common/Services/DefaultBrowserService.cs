namespace TelreRo.Common.Services
{
    /// <summary>
    /// Opens a web address through <see cref="DefaultBrowser"/>.
    /// </summary>
    public class DefaultBrowserService : IDefaultBrowserService
    {
        public void Open(string url)
        {
            DefaultBrowser.Open(url);
        }
    }
}
