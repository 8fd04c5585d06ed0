/*
 * Finds the asset, personnel or vendor grid control already placed on the main form's tab pages by
 * walking control names, sets its grid id, item type and record type, builds its columns and
 * returns it; repeated calls reconfigure the same control rather than creating one.
 */
using AssetManager.Interfaces;
using AssetManager.UserControls;

namespace AssetManager.Factories
{
    public class ViewFactory
    {
        public IView GetAssetView()
        {
            // The ?. chain yields null if any named control is missing, and the cast then passes
            // that null on.
            AssetsView view = ((AssetsView)Program.MainForm.Controls["kryptonPanel1"]?.Controls["tabControlMain"]?.Controls["tabPageAssets"]?.Controls["assetsControl"]);
            // Ids are 1 for assets, 2 for personnel and 3 for vendors; SetColumns is called only
            // after all three grid properties are set.
            view.Grid.GridId = 1;
            view.Grid.GridItemType = "Asset";
            view.Grid.RecordType = "Assets";
            view.Grid.SetColumns();
            
            return view;
        }

        public IView GetPersonnelView()
        {
            PersonnelView view = ((PersonnelView)Program.MainForm.Controls["kryptonPanel1"]?.Controls["tabControlMain"]?.Controls["tabPagePersonnel"]?.Controls["personnelControl"]);
            view.Grid.GridId = 2;
            view.Grid.GridItemType = "Person";
            view.Grid.RecordType = "Personnel";
            view.Grid.SetColumns();
            
            return view;
        }

        public IView GetVendorsView()
        {
            VendorsView view = ((VendorsView)Program.MainForm.Controls["kryptonPanel1"]?.Controls["tabControlMain"]?.Controls["tabPageVendors"]?.Controls["vendorsControl"]);
            view.Grid.GridId = 3;
            view.Grid.GridItemType = "Vendor";
            view.Grid.RecordType = "Vendors";
            view.Grid.SetColumns();
            
            return view;
        }
    }
}
