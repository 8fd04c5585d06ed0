/*
 * CreateNewPersonnelListPresenter puts a new PersonnelListPresenter together from the view that
 * ViewFactory returns, a person form factory, the saved personnel sort order and new service
 * objects. Each call builds new services.
 */
using AssetManager.Presenters;
using AssetManager.UserControls;
using TelreRo.Common;
using TelreRo.Common.Services;

namespace AssetManager.Factories
{
    /// <summary>
    /// Builds the personnel list presenter around the personnel view that already exists on the
    /// main window.
    /// </summary>
    public class PersonnelListPresenterFactory
    {
        public PersonnelListPresenter CreateNewPersonnelListPresenter()
        {
            // The explicit cast throws if GetPersonnelView returns any other view type. The sort
            // expression is read from the settings when this call runs.
            return new PersonnelListPresenter
            (
                (PersonnelView)new ViewFactory().GetPersonnelView(),
                new PersonFormPresenterFactory(),
                new global::BLL.Entities.PersonnelListViewManager(),
                AppSettings.Default.SortExpressionPersonnel,
                new Services.MainFormService(),
                new CursorService(),
                new MessageBoxService(),
                new HelpServiceFactory().CreateAssetManagerHelpService(),
                new HierarchicalEntityManagerFactory()
            );
        }
    }
}
