using AssetManager.Forms;

namespace AssetManager.Factories
{
    /// <summary>
    /// Creates a person form presenter for one person ID, giving it a new form and fresh service
    /// instances on every call.
    /// </summary>
    public class PersonFormPresenterFactory : Interfaces.IFormPresenterFactory
    {
        public Interfaces.IFormPresenter CreateFormPresenter(int personnelId)
        {
            return new Presenters.PersonFormPresenter
            (
                personnelId,
                new PersonForm(),
                new HelpServiceFactory().CreateAssetManagerHelpService(),
                new TelreRo.Common.Services.CursorService(),
                new TelreRo.Common.Services.MessageBoxService(),
                new TelreRo.Common.Services.DefaultBrowserService(),
                new LicenseManagerFactory().GetLicenseManagerService(),
                new TrialManagerServiceFactory().GetTrialManagerService(),
                new global::BLL.Entities.PersonnelManager(),
                new Services.MainFormService()
            );
        }
    }
}
