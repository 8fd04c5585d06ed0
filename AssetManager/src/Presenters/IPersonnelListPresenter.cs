/*
 * Personnel list presenter: refreshes data, fills the group tree, listens to imports and exposes
 * the selected group id.
 */
using AssetManager.BLL;
using System;

namespace AssetManager.Presenters
{
    public interface IPersonnelListPresenter
    {
        void RefreshData(object sender, EventArgs e);
        void FillTreeView();
        void AddImportListener(ImportForm importForm);
        int SelectedPersonnelGroupId { get; }
    }
}
