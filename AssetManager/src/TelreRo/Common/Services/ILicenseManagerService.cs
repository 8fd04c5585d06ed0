namespace TelreRo.Common.Services
{
    /// <summary>
    /// Tells whether this copy of the program is licensed.
    /// </summary>
    public interface ILicenseManagerService
    {
        bool IsLicensed();
    }
}
