/*
 * Exposes the main form's selections, list presenters and status bar to services through
 * IMainFormService by forwarding each member to the static Program.MainForm. Values are read at
 * the time of each call, so they follow the form's current state. Program.MainForm must be
 * assigned before any member is used.
 */
namespace AssetManager.Services
{
   using AssetManager.Presenters;

   public class MainFormService : IMainFormService
   {
      public int SelectedLocationId
      {
         get { return Program.MainForm.AssetListPresenter.SelectedLocationId; }
      }

      public int SelectedAssetGroupId
      {
         get { return Program.MainForm.AssetListPresenter.SelectedAssetGroupId; }
      }

      public IAssetListPresenter AssetListPresenter
      {
         get { return Program.MainForm.AssetListPresenter; }
      }

      public IPersonnelListPresenter PersonListPresenter
      {
         get { return Program.MainForm.PersonListPresenter; }
      }

      public IVendorListPresenter VendorListPresenter
      {
         get { return Program.MainForm.VendorListPresenter; }
      }

      public string SelectedTabName
      {
         get { return Program.MainForm.SelectedTabName; }
      }

      public bool FormIsShown
      {
         get { return Program.MainForm.FormIsShown; }
      }

      public void SetStatusText(int rowCount, double loadTime)
      {
         Program.MainForm.SetStatusText(rowCount, loadTime);
      }
   }
}
