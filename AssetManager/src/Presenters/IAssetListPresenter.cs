/*
 * Presenter for the asset list: refreshes data as an event handler, fills the group and location
 * trees, listens to check-in, check-out and import forms, and adds new hierarchical entities to
 * the database by folder type.
 */
using AssetManager.Common;
using TelreRo.Common;
using BLL.Entities;
using System;
using System.Windows.Forms;

namespace AssetManager.Presenters
{
    public interface IAssetListPresenter
    {
        void RefreshData(object sender, EventArgs e);
        void FillTreeView();
        void AddCheckInCompleteListener(CheckInFormPresenter checkInFormPresenter);
        void AddCheckOutCompleteListener(CheckOutFormPresenter checkOutFormPresenter);
        int SelectedAssetGroupId { get; }
        int SelectedLocationId { get; }
        IHierarchicalEntity AddHierarchicalEntityToDatabase(IHierarchicalEntity hierarchicalEntity, FolderType folderType);
        TreeView AssetGroupTreeView { get; }
        TreeView AssetLocationTreeView { get; }
        void AddImportListener(ImportForm importForm);
    }
}
