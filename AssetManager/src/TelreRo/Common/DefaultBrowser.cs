namespace TelreRo.Common
{
    /// <summary>
    /// Hands a web address, mailto: link or file to the platform's opener.
    /// </summary>
    public static class DefaultBrowser
    {
        public static void Open(string urlOrPath)
        {
            Utilities.OpenFile(urlOrPath);
        }
    }
}
