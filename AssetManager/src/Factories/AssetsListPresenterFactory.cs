/*
 * Assembles the asset list presenter from the view, a factory that opens one asset's form per ID,
 * the list manager, the saved asset sort order and new service instances created on each call.
 */
using AssetManager.Presenters;
using AssetManager.UserControls;
using TelreRo.Common;
using TelreRo.Common.Services;

namespace AssetManager.Factories
{
    /// <summary>
    /// Builds the asset list presenter around the assets view that already exists on the main
    /// window.
    /// </summary>
    public class AssetsListPresenterFactory
    {
        public AssetListViewPresenter CreateNewAssetsListPresenter()
        {
            // The cast throws InvalidCastException if GetAssetView returns anything other than an
            // AssetsView. The saved sort expression is read once, when the presenter is built.
            return new AssetListViewPresenter
            (
                (AssetsView)new ViewFactory().GetAssetView(),
                new AssetFormPresenterFactory(),
                new global::BLL.Entities.AssetsListViewManager(),
                AppSettings.Default.SortExpressionAssets,
                new Services.MainFormService(),
                new CursorService(),
                new MessageBoxService(),
                new HelpServiceFactory().CreateAssetManagerHelpService(),
                new HierarchicalEntityManagerFactory()
            );
        }
    }
}
