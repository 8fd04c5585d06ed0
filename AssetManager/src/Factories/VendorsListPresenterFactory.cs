/*
 * Assembles the vendor list presenter around the vendors grid control already on the main form,
 * giving it a form presenter factory for opening single vendors and the saved vendor sort
 * expression.
 */
using AssetManager.Presenters;
using AssetManager.UserControls;
using TelreRo.Common;
using TelreRo.Common.Services;

namespace AssetManager.Factories
{
    public class VendorsListPresenterFactory
    {
        public VendorListViewPresenter CreateNewVendorsListPresenter()
        {
            return new VendorListViewPresenter
            (
                (VendorsView)new ViewFactory().GetVendorsView(),
                new VendorFormPresenterFactory(),
                new global::BLL.Entities.VendorsListViewManager(),
                AppSettings.Default.SortExpressionVendors,
                new Services.MainFormService(),
                new CursorService(),
                new MessageBoxService(),
                new HelpServiceFactory().CreateAssetManagerHelpService(),
                new HierarchicalEntityManagerFactory()
            );
        }
    }
}
