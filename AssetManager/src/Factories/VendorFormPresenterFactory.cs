/*
 * Builds a vendor form presenter for one vendor id, wiring it to a vendor form, help, cursor,
 * message box, email, browser, license, trial and vendor-data services and the main form service.
 */
using AssetManager.Forms;

namespace AssetManager.Factories
{
    public class VendorFormPresenterFactory : Interfaces.IFormPresenterFactory
    {
        public Interfaces.IFormPresenter CreateFormPresenter(int vendorId)
        {
            // Each call constructs a new VendorForm, so every presenter gets its own window.
            return new Presenters.VendorFormPresenter
            (
                vendorId,
                new VendorForm(),
                new HelpServiceFactory().CreateAssetManagerHelpService(),
                new TelreRo.Common.Services.CursorService(),
                new TelreRo.Common.Services.MessageBoxService(),
                new EmailClientServiceFactory().CreateEmailClientService(),
                new TelreRo.Common.Services.DefaultBrowserService(),
                new LicenseManagerFactory().GetLicenseManagerService(),
                new TrialManagerServiceFactory().GetTrialManagerService(),
                new global::BLL.Entities.VendorsManager(),
                new Services.MainFormService()
            );
        }
    }
}
