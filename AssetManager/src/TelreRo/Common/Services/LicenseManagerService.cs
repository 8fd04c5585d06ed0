using System.Collections;

namespace TelreRo.Common.Services
{
    /// <summary>
    /// Asks the licence data for a registered key. Without one the program runs in trial mode.
    /// </summary>
    public class LicenseManagerService : ILicenseManagerService
    {
        private readonly ICollection registeredKeys;

        public LicenseManagerService(ICollection registeredKeys)
        {
            this.registeredKeys = registeredKeys;
        }

        public bool IsLicensed()
        {
            return registeredKeys != null && registeredKeys.Count > 0;
        }
    }
}
