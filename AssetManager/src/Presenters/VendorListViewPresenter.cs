using System;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Common;
using AssetManager.DAL;
using AssetManager.Factories;
using AssetManager.Forms;
using AssetManager.Interfaces;
using AssetManager.Services;
using AssetManager.UserControls;
using BLL;
using BLL.Entities;
using TelreRo.Common;

namespace AssetManager.Presenters
{
    /// <summary>
    /// Vendor list presenter: wires grid duplicate, sort, search and export events from the view
    /// and keeps the saved sort expression in sync with the grid.
    /// </summary>
    public class VendorListViewPresenter : ListViewPresenterBase, IVendorListPresenter
    {
        private readonly VendorsView _vendorsViewPage;


        public VendorListViewPresenter(
            VendorsView vendorsViewPage,
            IFormPresenterFactory formPresenterFactory,
            ListViewManagerBase listViewEntity,
            string sortExpression,
            IMainFormService mainFormService,
            TelreRo.Common.Services.ICursorService cursorService,
            TelreRo.Common.Services.IMessageBoxService messageBoxService,
            TelreRo.Common.Services.IHelpService helpService,
            IHierarchicalEntityManagerFactory hierarchicalEntityManagerFactory)
            : base(vendorsViewPage, formPresenterFactory, listViewEntity, mainFormService, cursorService,
                    messageBoxService, helpService, hierarchicalEntityManagerFactory)
        {
            _vendorsViewPage = vendorsViewPage;
            SortExpression = sortExpression;            

            // Wire up events

            _vendorsViewPage.Grid.DuplicateItemsClicked += vendorsView_DuplicateVendor;
            // Wire up the GridView's Sorted event
            _vendorsViewPage.Grid.GridView.Sorted += GridView_Sorted;

            _vendorsViewPage.SearchClicked += vendorsView_SearchClicked;
            _vendorsViewPage.ExportVendorsClicked += vendorsView_ExportVendorsClicked;
        }


        // Method to handle the Sorted event of the GridView
        private void GridView_Sorted(object sender, EventArgs e)
        {
            // The grid can be sorted before any data is loaded, so a missing view is skipped
            // rather than overwriting the stored sort with nothing.
            if (ListDataView != null)
            {
                SortExpression = ListDataView.Sort;
                // Persisting here means the next constructor call receives this sort as its
                // sortExpression argument.
                AppSettings.Default.SortExpressionVendors = SortExpression;
            }
        }

        /// <summary>
        /// Event handler to catch the event raised after a VendorForm is saved
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnFormSaved(object sender, RecordSavedEventArgs e)
        {          
            // The sender is assumed to be a VendorForm whose DataSource is a _Vendors entity; any
            // other sender throws an InvalidCastException.
            _Vendors vendor = (_Vendors)((VendorForm)sender).DataSource;
            int vendorId = vendor.VendorID;
            // Only the saved row is added or updated in place instead of reloading the whole list.
            AddOrUpdateRowByDbKey(vendorId);
        }


        private void vendorsView_SearchClicked(object sender, EventArgs e)
        {
            FilterResults();
        }

        private void vendorsView_DuplicateVendor(object sender, EventArgs e)
        {
            // The grid raises this event with its selected row collection as the sender, not as
            // the event args.
            var args = (DataGridViewSelectedRowCollection)sender;
            var selectedKeys = AMUtilities.ConvertDataGridViewSelectedRowCollectionToIntArray(
                args, 
                "VendorID");
            // Copies are new vendors, so the trial limit applies to them as to a new vendor.
            var trialManagerService = new TrialManagerServiceFactory().GetTrialManagerService();
            if (!new LicenseManagerFactory().GetLicenseManagerService().IsLicensed() &&
                trialManagerService.TrialLimitReached(Vendors.TotalRecordCount + selectedKeys.Length - 1))
            {
                trialManagerService.ShowTrialForm();
                return;
            }
            // Selected rows are reduced to their VendorID values first, so CopyRecords works on
            // database keys rather than grid rows.
            CopyRecords(selectedKeys, 1, false, false);
        }


        private void importProcess1_ImportCompleted(object sender, EventArgs e)
        {
            RefreshData(sender, e);
        }


        // Opens the export data form for vendors
        private void vendorsView_ExportVendorsClicked(object? sender, EventArgs e)
        {
            Program.ExportDataPresenter.OpenForm("Vendors");
        }

        public void AddImportListener(ImportForm importForm)
        {
            // The handler is attached to the import form's process and never detached here, so
            // each call adds another listener.
            importForm.importProcess1.ImportCompleted += new EventHandler(importProcess1_ImportCompleted!);
        }

        public override void RegisterOpenFormEvents(IFormPresenter vendorFormPresenter)
        {
        }

        public override void UnRegisterOpenFormEvents(object vendorFormPresenter, FormClosingEventArgs e)
        {
        }


        /// <summary>
        /// Reloads the data for the vendor listview, assigns the BindingSource to the grid,
        /// and updates the global timestamp.
        /// </summary>        
        public override void RefreshData(object sender, EventArgs e)
        {
            // Id 0 with FolderType.Root reloads the full vendor list, not a single folder.
            LoadByEntityId(0, FolderType.Root);
            // Rebinding is needed after a reload so the grid shows the new BindingSource contents.
            _vendorsViewPage.Grid.DataSource = BindingSource;
            // The timestamp is updated only after the grid has been rebound.
            TimeStamps.UpdateTimeStamp(AppDataChangeType.Vendor);
        }


        /// <summary>
        /// Applies a BindingSource filter to the Vendors view based on the provided search term.
        /// Also updates the UI to show a "no results" message if needed.
        /// </summary>        
        private void FilterResults()
        {
            string criteria = string.Empty;

            // Placeholder text equal to DefaultText counts as no search, leaving criteria empty so
            // the filter matches every vendor.
            if (_vendorsViewPage.SearchBox.Text.Length > 0 &&
                _vendorsViewPage.SearchBox.Text.Trim() != _vendorsViewPage.SearchBox.DefaultText.Trim())
            {
                criteria = _vendorsViewPage.SearchBox.Text.Trim();
            }

            string result = Searcher.VendorSearchFilter(criteria);

            // Apply the filter to the DataGridView's BindingSource
            ((BindingSource)_vendorsViewPage.Grid.GridView.DataSource).Filter = result;

            // Show "No Results" message if the grid has no rows
            if (_vendorsViewPage.Grid.GridView.Rows.Count == 0)
            {
                _vendorsViewPage.ShowNoResultsMessage(true);
            }
            else
            {
                _vendorsViewPage.ShowNoResultsMessage(false);
            }
        }
    }
}
