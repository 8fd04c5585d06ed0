/*
 * Main form state for presenters: selected location and asset group, the three list presenters,
 * selected tab, whether the form is shown, and status text from row count and load time.
 */
using AssetManager.Presenters;

namespace AssetManager.Services
{
    public interface IMainFormService
    {
        int SelectedLocationId { get; }
        int SelectedAssetGroupId { get; }
        IAssetListPresenter AssetListPresenter { get; }
        IPersonnelListPresenter PersonListPresenter { get; }
        IVendorListPresenter VendorListPresenter { get; }
        string SelectedTabName { get; }
        bool FormIsShown { get; }
        void SetStatusText(int rowCount, double loadTime);
    }
}
