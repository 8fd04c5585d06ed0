using AssetManager.Forms;

namespace AssetManager.Factories
{
    /// <summary>
    /// Creates an asset form presenter for one asset ID, giving it a new form and fresh service
    /// instances on every call.
    /// </summary>
    public class AssetFormPresenterFactory : Interfaces.IFormPresenterFactory
    {
        public Interfaces.IFormPresenter CreateFormPresenter(int assetId)
        {
            return new Presenters.AssetFormPresenter
            (
                assetId,
                new AssetForm(),
                new HelpServiceFactory().CreateAssetManagerHelpService(),
                new TelreRo.Common.Services.CursorService(),
                new TelreRo.Common.Services.MessageBoxService(),
                new LicenseManagerFactory().GetLicenseManagerService(),
                new TrialManagerServiceFactory().GetTrialManagerService(),
                new Services.MainFormService()
            );
        }
    }
}
