namespace TelreRo.Common.Services
{
    /// <summary>
    /// Starts a new e-mail by handing a mailto: link to the platform's opener.
    /// </summary>
    public class EmailClientService : IEmailClientService
    {
        public void OpenNewEmail(string emailAddress)
        {
            DefaultBrowser.Open("mailto:" + emailAddress);
        }
    }
}
