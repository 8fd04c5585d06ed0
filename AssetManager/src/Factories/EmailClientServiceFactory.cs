using TelreRo.Common.Services;

namespace AssetManager.Factories
{
    /// <summary>
    /// Creates the service that starts e-mails in the user's mail client.
    /// </summary>
    public class EmailClientServiceFactory
    {
        public IEmailClientService CreateEmailClientService()
        {
            return new EmailClientService();
        }
    }
}
