namespace TelreRo.Common.Services
{
    /// <summary>
    /// Starts a new e-mail in the user's mail client.
    /// </summary>
    public interface IEmailClientService
    {
        void OpenNewEmail(string emailAddress);
    }
}
