/*
 * Vendor list presenter that refreshes data as an event handler and listens to imports.
 */
using AssetManager.Forms;
using System;

namespace AssetManager.Presenters
{
    public interface IVendorListPresenter
    {
        void AddImportListener(ImportForm importForm);
        void RefreshData(object sender, EventArgs e);
    }
}
