using TelreRo.Common.Services;

namespace AssetManager.Factories
{
    /// <summary>
    /// Creates the licence service over the program's licence data.
    /// </summary>
    public class LicenseManagerFactory
    {
        public ILicenseManagerService GetLicenseManagerService()
        {
            return new LicenseManagerService(BLL.KeyData.EncryptedKeyDates.Keys);
        }
    }
}
