using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Imaging;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.Common.Services;
using AssetManager.Import;
using AssetManager.Reports;
using AssetManager.Common;
using AssetManager.Factories;
using AssetManager.Forms;
using AssetManager.Interfaces;
using AssetManager.Services;
using AssetManager.UserControls;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using AssetManager.DAL;
using AssetManager.BLL;
using MyGeneration.dOOdads;
using DevExpress.XtraReports.UI;
using BLL.Entities;

namespace AssetManager.Presenters
{
    /// <summary>
    /// Presenter for the asset list page: keeps the grid in step with the type/location tree, the
    /// search box and the check-in, check-out, audit, barcode, duplicate and import actions started
    /// from the page.
    /// </summary>
    public class AssetListViewPresenter : ListViewPresenterBase, IAssetListPresenter
    {
        private readonly AssetsView _assetsViewPage;
        private CheckOutFormPresenter _checkOutFormPresenter;
        private CheckInFormPresenter _checkInFormPresenter;
        /// <summary>
        /// Barcodes longer than this, or empty, are skipped when refreshing rows after an audit, so
        /// no lookup is run for them.
        /// </summary>
        private const int MaxAssetBarcodeLength = 50;

        #region Constructor

        //  Construct the object that encapsulates the data and operations needed to for the list view page
        public AssetListViewPresenter(AssetsView assetsViewPage, IFormPresenterFactory formPresenterFactory,
            ListViewManagerBase listViewEntity, string sortExpression, IMainFormService mainFormService, 
            ICursorService cursorService, IMessageBoxService messageBoxService, IHelpService helpService,
            IHierarchicalEntityManagerFactory hierarchicalEntityManagerFactory)
            : base(assetsViewPage, formPresenterFactory, listViewEntity, mainFormService, cursorService, messageBoxService, 
                   helpService, hierarchicalEntityManagerFactory)
        {
            _assetsViewPage = assetsViewPage;
            SortExpression = sortExpression;
            // Every view event is wired here before the tree is filled, so the first node
            // selection made below already runs the selection handlers and loads the grid.
            _assetsViewPage.Grid.GridView.Sorted += GridView_Sorted;
            _assetsViewPage.Grid.DuplicateItemsClicked += assetsView_DuplicateItem;
            _assetsViewPage.SearchBox.SearchClicked += SearchBox_SearchClicked;
            _assetsViewPage.NewFilterSelected += assetView_NewFilterSelected;
            _assetsViewPage.SelectedAssetGroupChanged += assetsView_SelectedGroupChanged;
            _assetsViewPage.SelectedLocationChanged += assetsView_SelectedLocationChanged;
            // The "new" buttons and the tree "new" menu items for both trees share one handler;
            // the handler takes care of both the database insert and the new tree node.
            _assetsViewPage.NavigationControl.NewAssetLocationButtonClicked += AddHierarchicalEntityToDatabaseAndTreeView;
            _assetsViewPage.NavigationControl.AssetLocationTreeView.NewItemClicked += AddHierarchicalEntityToDatabaseAndTreeView;
            _assetsViewPage.NavigationControl.AssetLocationTreeView.EditItemClicked += PromptUserToEditAssetLocation;
            _assetsViewPage.NavigationControl.AssetLocationTreeView.DeleteItemClicked += PromptUserToDeleteHierarchicalEntity;
            _assetsViewPage.NavigationControl.NewAssetGroupButtonClicked += AddHierarchicalEntityToDatabaseAndTreeView;
            _assetsViewPage.NavigationControl.AssetTypeTreeView.NewItemClicked += AddHierarchicalEntityToDatabaseAndTreeView;
            _assetsViewPage.NavigationControl.AssetTypeTreeView.DeleteItemClicked += PromptUserToDeleteHierarchicalEntity;
            _assetsViewPage.NavigationControl.AssetTypeTreeView.EditItemClicked += PromptUserToEditAssetGroup;
            _assetsViewPage.BarcodeClicked += assetsView_BarcodeClicked;
            _assetsViewPage.AuditClicked += assetsView_AuditClicked;
            _assetsViewPage.CheckInClicked += assetsView_CheckInClicked;
            _assetsViewPage.CheckOutClicked += assetsView_CheckOutClicked;

            //  Fill the tree view with nodes representing asset groups
            FillTreeView();

            //  Select the specified node in the tree, or select the root node if no specified node is found in the tree
            SelectDefaultChildNode(_assetsViewPage.NavigationControl.SelectedGroup, AppSettings.Default.DefaultAssetGroupNode);
        }
        #endregion

        #region UI events
        private void GridView_Sorted(object sender, EventArgs e)
        {
            // The grid can be sorted before any data has been bound; with no data view there is no
            // sort string to save, so the stored setting is left as it was.
            if (this.ListDataView != null)
            {
                // The sort is read from the bound data view and not from the grid, so it is in the
                // same expression form that is handed back through SortExpression.
                this.SortExpression = this.ListDataView.Sort;
                AppSettings.Default.SortExpressionAssets = this.SortExpression;
            }
        }

        //  Hook the child editor's events required for the list view to update itself with changes from the child editor
        public override void RegisterOpenFormEvents(IFormPresenter assetFormPresenter)
        {
            ((AssetFormPresenter)assetFormPresenter).NewAssetTypeAdded += assetFormPresenter_NewAssetTypeAdded;
            ((AssetFormPresenter)assetFormPresenter).NewLocationAdded += assetFormPresenter_NewLocationAdded;
        }

        //  Disconnect the event handlers
        public override void UnRegisterOpenFormEvents(object formPresenter, FormClosingEventArgs e)
        {
            ((AssetFormPresenter)formPresenter).NewAssetTypeAdded -= assetFormPresenter_NewAssetTypeAdded;
            ((AssetFormPresenter)formPresenter).NewLocationAdded -= assetFormPresenter_NewLocationAdded;
        }

        //  Update the display after saving a new or updated child editor form
        protected override void OnFormSaved(object sender, RecordSavedEventArgs e)
        {
            // The sender is always cast to AssetForm, so this handler only works when the saved
            // form is an asset editor.
            IAssetsEntity assetEntity = ((AssetForm)sender).DataSource;
            int dbKey = assetEntity.AssetID;
            int assetTypeId = assetEntity.AssetGroup_ID;
            int assetlocationId = assetEntity.Location_ID;

            // The navigation control reports which tree is active by name; only "Type" and
            // "Location" are handled, and any other name goes straight to the row update below.
            if (_assetsViewPage.NavigationControl.SelectedGroupName == "Type")
            {
                // When the saved asset belongs to a different type than the selected node, and
                // that node is not the "0" node, the tree moves to the asset's type instead. That
                // selection reloads the grid, so the row does not also have to be added here.
                if (assetTypeId.ToString() != _assetsViewPage.NavigationControl.SelectedNodeValue &&
                   _assetsViewPage.NavigationControl.SelectedNodeValue != "0")
                {
                    _assetsViewPage.NavigationControl.SelectByGroupId(assetTypeId);
                    return;
                }
            }
            else if(_assetsViewPage.NavigationControl.SelectedGroupName == "Location")
            {
                // The location tree follows the same rule: a saved asset that sits outside the
                // selected location, when the "0" node is not selected, moves the selection to its
                // own location.
                if (assetlocationId.ToString() != _assetsViewPage.NavigationControl.SelectedNodeValue &&
                    _assetsViewPage.NavigationControl.SelectedNodeValue != "0")
                {
                    _assetsViewPage.NavigationControl.SelectByLocationId(assetlocationId); 
                    return;
                }          
            }

            //  Use the AssetID (dbKey) to find the record. Add it if it's not found.
            AddOrUpdateRowByDbKey(dbKey);
        }
        #endregion

        #region Tree View AfterLabelEdit events

        private void PromptUserToEditAssetGroup(object sender, BeginEditTreeNodeEventArgs e)
        {
            // Nodes that fail the check are left alone. The Tag is cast to int only after the
            // check passes, because the cast throws for a node whose Tag is not a boxed int.
            if (!ValidateTreeNodeForChange(e.TreeNodeToEdit)) { return; }
            var treeNode = e.TreeNodeToEdit;
            var treeNodeID = (int)e.TreeNodeToEdit.Tag;

            var entityManager = HierarchicalEntityManagerFactory.CreateHierarchicalEntityManager(FolderType.Type);
            var assetGroup = (AssetGroup)entityManager.GetEntity(treeNodeID);

            // A null result means the dialog was cancelled; both the database and the tree node
            // are then left as they were.
            var editedEntity = GetAssetGroupFromUser(assetGroup);

            // The tree node is only changed once the database update succeeds, so the tree never
            // shows a name that was not saved.
            if (editedEntity != null &&
                UpdateHierarchicalEntityInDatabase(entityManager, editedEntity))
            {
                UpdateHierarchicalEntityInTreeView(treeNode, editedEntity);
            }
        }

        /// <summary>
        /// Returns the edited group when the dialog closes with OK and null for any other result;
        /// callers treat null as a cancel.
        /// </summary>
        public AssetGroup GetAssetGroupFromUser(AssetGroup assetGroup)
        {
            AssetType newAssetGroup = new AssetType(assetGroup);
            DialogResult r = newAssetGroup.ShowDialog();

            if (r != DialogResult.OK)
            {
                return null;
            }
            else
            {
                return newAssetGroup.AssetGroup;
            }
        }

        private void PromptUserToEditAssetLocation(object sender, BeginEditTreeNodeEventArgs e)
        {
            // Works the same way as the asset group edit: validate the node, load the entity, let
            // the user edit it, and update the tree only after the database update succeeds.
            if (!ValidateTreeNodeForChange(e.TreeNodeToEdit)) { return; }
            var treeNode = e.TreeNodeToEdit;
            var treeNodeID = (int)e.TreeNodeToEdit.Tag;

            var entityManager = HierarchicalEntityManagerFactory.CreateHierarchicalEntityManager(FolderType.Location);
            var assetLocation = (AssetLocation)entityManager.GetEntity(treeNodeID);

            var editedEntity = GetAssetLocationFromUser(assetLocation);

            if (editedEntity != null &&
                UpdateHierarchicalEntityInDatabase(entityManager, editedEntity))
            {
                UpdateHierarchicalEntityInTreeView(treeNode, editedEntity);
            }
        }

        /// <summary>
        /// Returns the edited location when the dialog closes with OK and null for any other
        /// result.
        /// </summary>
        public AssetLocation GetAssetLocationFromUser(AssetLocation assetLocation)
        {
            Location newAssetLocation = new Location(assetLocation);
            DialogResult r = newAssetLocation.ShowDialog();

            if (r != DialogResult.OK)
            {
                return null;
            }
            else
            {
                return newAssetLocation.AssetLocation;
            }
        }
        #endregion
        #region Tree View AfterSelect event

        //  Refresh the list view (via ListViewPresenterBase) with assets for the selected location
        //  and update the right header 
        private void assetsView_SelectedLocationChanged(object sender, TreeViewEventArgs e)
        {
            // A null node can arrive while the tree is being cleared or refilled; the handler
            // returns early so it never reads Text from a missing node.
            if (e.Node == null) return;
            RefreshData(sender, e);
            _assetsViewPage.RightHeader.Text = e.Node.Text;
            // The "no results" message is worked out after the reload, from the grid's row count,
            // so it matches the data just loaded.
            _assetsViewPage.ShowNoResultsMessage(_assetsViewPage.Grid.GridView.Rows.Count == 0);
        }

        //  Refresh the list view (via ListViewPresenterBase) with assets for the selected asset type
        //  and update the right header 
        private void assetsView_SelectedGroupChanged(object sender, TreeViewEventArgs e)                                           
        {
            if (e.Node == null) return;
            RefreshData(sender, e);
            _assetsViewPage.RightHeader.Text = e.Node.Text;
            _assetsViewPage.ShowNoResultsMessage(_assetsViewPage.Grid.GridView.Rows.Count == 0);
        }
        #endregion

        #region Asset Form event handlers
        //  Show any newly added Asset Group in the tree view
        private void assetFormPresenter_NewAssetTypeAdded(object sender, EventArgs e)
        {
            // The whole tree is reloaded, not just the new node inserted, so the tree matches the
            // database whatever the editor added.
            FillTreeView();
        }

        //  Show any newly added Asset Location in the tree view
        private void assetFormPresenter_NewLocationAdded(object sender, EventArgs e)
        {
            FillTreeView();
        }
        #endregion

        #region Searchbox Events

        private void SearchBox_SearchClicked(object sender, EventArgs e)
        {
            FilterResults();
        }
        #endregion

        #region IAssetListPresenter Members

        private void assetsView_CheckOutClicked(object sender, EventArgs e)
        {
            try
            {
                // The grid is repainted first so that it shows current state behind the dialogs
                // that may follow.
                _assetsViewPage.Grid.GridView.Invalidate(true);
                // The event sender is expected to be the grid's selected-row collection, and the
                // cast throws if it is anything else.
                DataGridViewSelectedRowCollection selectedRows = (DataGridViewSelectedRowCollection)sender;

                // An empty id array opens the check-out form with no asset preloaded, so the user
                // can scan or search for one.
                int[] assetIds = Array.Empty<int>();

                if (selectedRows.Count > 0)
                {
                    assetIds = AMUtilities.ConvertDataGridViewSelectedRowCollectionToIntArray(selectedRows, "AssetID");

                    //  Are any of the selected assets already checked out
                    if (AssetsManager.IncludesAssetsWithCheckOutStatus(assetIds, true))
                    {
                        //  if only one asset was selected, give the user an opportunity to check out another asset instead
                        if (assetIds.Length == 1)
                        {
                            if (MessageBoxService.ShowYesNoQuestion("The selected asset is already checked out. Would you like to open the check out form "
                                                  + "to search for another asset to check out?", "Continue?") == DialogResult.Yes)
                            {
                                //  Open Check Out Form with no pre-loaded asset
                                assetIds = Array.Empty<int>();
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            //  Can't check out more than one asset at a time
                            MessageBoxService.ShowInformation("One or more of the selected assets is already checked out.", "Cannot check out");
                            return;
                        }
                    }
                }

                // A new presenter is created on every click, and the field keeps only the latest
                // one.
                _checkOutFormPresenter = new CheckOutFormPresenter(assetIds);
                AddCheckOutCompleteListener(_checkOutFormPresenter);
                _checkOutFormPresenter.OpenNew();
                // Focus goes to the badge field, so the person taking the asset is scanned first.
                _checkOutFormPresenter.CheckOutForm.PrepareForBadgeScan();
            }
            catch (MissingAssetException)
            {
                //  User selected a row in the list view, but then another user deleted the asset while the data was still in memory
                MessageBoxService.ShowInformation("The asset you are attempting to check out could not be found in the database. It may have been deleted by another user.",
                                      "Missing asset");
            }
        }

        private void assetsView_CheckInClicked(object sender, EventArgs e)
        {
            try
            {
                DataGridViewSelectedRowCollection selectedRows = (DataGridViewSelectedRowCollection)sender;
                // An empty id array opens the check-in form with no asset preloaded.
                int[] assetIds = new int[0];

                if (selectedRows.Count > 0)
                {
                    assetIds = AMUtilities.ConvertDataGridViewSelectedRowCollectionToIntArray(selectedRows, "AssetID");

                    //  Are any of the selected assets already checked in
                    if (AssetsManager.IncludesAssetsWithCheckOutStatus(assetIds, false))
                    {
                        //  if only one asset was selected, give the user an opportunity to check in another asset instead
                        if (assetIds.Length == 1)
                        {
                            if (MessageBoxService.ShowYesNoQuestion("The selected asset is already checked in. Would you like to open the check in form "
                                                  + "to search for a different asset to check in?", "Continue?") == DialogResult.Yes)
                            {
                                //  Open Check In Form with no pre-loaded asset
                                assetIds = new int[0];
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            //  Can't check in more than one asset at a time
                            MessageBoxService.ShowInformation("One or more of the selected assets is already checked in.", "Cannot check in");
                            return;
                        }
                    }
                }

                _checkInFormPresenter = new CheckInFormPresenter(assetIds);
                AddCheckInCompleteListener(_checkInFormPresenter);
                _checkInFormPresenter.OpenNew();
                // For check-in the asset is scanned first, unlike check-out, which starts with the
                // badge scan.
                _checkInFormPresenter.CheckInForm.PrepareForAssetScan();
            }
            catch (MissingAssetException)
            {
                //  User selected a row in the list view, but then another user deleted the asset while the data was still in memory
                MessageBoxService.ShowInformation("The asset you are attempting to check in could not be found in the database. It may have been deleted by another user.",
                                      "Missing asset");
            }
        }

        private void assetsView_AuditClicked(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection selectedRows = (DataGridViewSelectedRowCollection)sender;
            AuditAsset auditForm = new AuditAsset();
            // This runs even when nothing is selected; an empty id array gives the audit form no
            // asset numbers, and case 0 below matches that.
            int[] assetIds = AMUtilities.ConvertDataGridViewSelectedRowCollectionToIntArray(selectedRows, "AssetID");

            // The wait cursor is reset in finally, so it is restored even if the asset-number
            // lookup throws.
            CursorService.SetWaitCursor();

            try
            {
                auditForm.AssetNumbers = AssetsManager.GetAssetNumbersByIds(assetIds);
            }
            finally
            {
                CursorService.SetDefaultCursor();
            }

            switch (selectedRows.Count)
            {
                case 0:
                    auditForm.AssetName = string.Empty;
                    break;

                case 1:
                    // With a single row the name is read again from the database, both to show the
                    // current name and to catch an asset deleted since the grid was loaded.
                    AssetManager.BLL.Assets assets = new AssetManager.BLL.Assets();

                    assets.Query.AddResultColumn("AssetName");
                    assets.Query.AddResultColumn("AssetID");
                    assets.Where.AssetID.Value = AMUtilities.ConvertDataGridViewSelectedRowCollectionToIntArray(selectedRows, "AssetID")[0];
                    assets.Query.Load();

                    if (assets.RowCount == 0)
                    {
                        //  User selected a row in the list view, but then another user deleted the asset while the data was still in memory
                        MessageBoxService.ShowInformation("The asset you are attempting to audit could not be found in the database. It may have been deleted by another user.",
                                                          "Missing asset");
                        return;
                    }

                    auditForm.AssetName = assets.AssetName;
                    break;

                default:
                    // With several rows no name is shown; only the asset numbers are passed to the
                    // form.
                    auditForm.AssetName = "[Multiple assets selected]";
                    break;
            }

            //  After the audit record is created, the child form raises an event to indicate completion
            auditForm.AuditRecordCreated += auditForm_AuditRecordCreated;
            auditForm.ShowDialog();
        }

        // Find the row in the list view for the specified row data, replace the record with the new data,
        // move the row within the list, then highlight the new row.
        private void auditForm_AuditRecordCreated(object sender, EventArgs e)
        {
            // Each asset number from the audit form is looked up again on its own; numbers that
            // are empty, too long or not found in the grid are skipped by UpdateRowByAssetBarcode.
            foreach (string s in ((AuditAsset)sender).AssetNumbers)
            {
                UpdateRowByAssetBarcode(s);
            }
        }

        // Find the row in the list view for the specified row data, replace the record with the new data,
        // move the row within the list, then highlight the new row.
        private void checkinformpresenter_CheckInComplete(object sender, EventArgs e)
        {
            // The check-in presenter raises this event with the asset id boxed as the sender, not
            // the presenter itself.
            int assetID = (int)sender;
            AddOrUpdateRowByDbKey(assetID);
        }

        // Find the row in the list view for the specified row data, replace the record with the new data,
        // move the row within the list, then highlight the new row.
        private void checkoutformpresenter_CheckOutComplete(object sender, EventArgs e)
        {
            // The check-out presenter also passes the asset id as the sender.
            int assetID = (int)sender;
            AddOrUpdateRowByDbKey(assetID);
        }

        private void assetView_NewFilterSelected(object sender, EventArgs e)
        {
            FilterResults();
        }

        private void assetsView_BarcodeClicked(object sender, EventArgs e)
        {
            BarcodeReport barcodeReport = new BarcodeReport();
            DataGridViewSelectedRowCollection selectedRows = (DataGridViewSelectedRowCollection)sender;

            // The empty check comes before any query. Without it there would be no id conditions,
            // and the load could match every asset.
            if (selectedRows.Count == 0)
            {
                MessageBoxService.ShowInformation("Please select asset(s) for the barcode report.", "Nothing selected");
                return;
            }

            int[] assetIds = AMUtilities.ConvertDataGridViewSelectedRowCollectionToIntArray(selectedRows, "AssetID");

            AssetManager.BLL.Assets assets = new AssetManager.BLL.Assets();
            assets.Query.AddResultColumn("AssetBarcode");
            assets.Query.AddResultColumn("AssetName");

            foreach (int i in assetIds)
            {
                // TearOff adds a separate condition for each id, joined with OR. For ids 3 and 7
                // the filter becomes AssetID = 3 OR AssetID = 7.
                var parm = assets.Where.TearOff.AssetID;

                parm.Value = i;
                parm.Operator = WhereParameter.Operand.Equal;
                parm.Conjuction = WhereParameter.Conj.Or;
            }

            assets.Query.Load();

            // The report only warns when none of the selected assets are found; if only some are
            // missing, labels are printed for the rest.
            if (assets.RowCount == 0)
            {
                //  User selected rows in the list view, but then another user deleted the assets while the data was still in memory
                MessageBoxService.ShowInformation("The asset you are attempting to run a barcode report for could not be found in the database. It may "
                                      + "have been deleted by another user.",
                                      "Missing asset");
                return;
            }

            try
            {
                using BarcodeReportOptions barcodeReportOptions = new();

                if (barcodeReportOptions.ShowDialog() == DialogResult.OK)
                {
                    //  Create the dataset to accomodate the selected number of labels
                    DataTable barcodeData = AssetManager.BLL.Assets.AssetBarcodeDataTable(assets, (barcodeReportOptions.SkipLabels > 0));

                    barcodeReport.SkipLabels = barcodeReportOptions.SkipLabels;
                    barcodeReport.ShowDescription = AppSettings.Default.DisplayBarcodeDescription;

                    // An empty printer name keeps the report's default printer.
                    if (AppSettings.Default.DefaultBarcodePrinterName != string.Empty)
                    {
                        barcodeReport.PrinterName = AppSettings.Default.DefaultBarcodePrinterName;
                    }

                    barcodeReport.Landscape = AppSettings.Default.DefaultLandscapeLabel;
                    barcodeReport.PaperKind = (DevExpress.Drawing.Printing.DXPaperKind)AppSettings.Default.DefaultBarcodePaperKind;

                    //  If the user has specified something other than one of the predefined Paperkinds, which will
                    //  specify a size for us, then use the paper settings the user has stored in the configuration file.
                    if (barcodeReport.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
                    {
                        barcodeReport.PrintingSystem.PageSettings.PaperName = AppSettings.Default.DefaultBarcodePaperName;
                        barcodeReport.PageHeight = AppSettings.Default.DefaultBarcodePaperHeight;
                        barcodeReport.PageWidth = AppSettings.Default.DefaultBarcodePaperWidth;
                    }

                    // Instantiate the default label and suppress any warning about not being able to print
                    // to the margins specified in the label.
                    Labels labels = new Labels();
                    labels.LoadByPrimaryKey(AppSettings.Default.DefaultLabelID);
                    barcodeReport.SelectedLabel = labels;
                    // The margins warning is turned off so label layouts that go past the
                    // printer's margins do not interrupt the preview.
                    barcodeReport.PrintingSystem.ShowMarginsWarning = false;

                    BarcodeDataSource customSource =
                        new BarcodeDataSource(barcodeData, "AssetBarcode", "AssetName");

                    barcodeReport.BarCodeDataSource = customSource;
                    // DataMember has to match the name of the table built above so the report
                    // binds its rows.
                    barcodeReport.DataMember = barcodeData.TableName;
                    barcodeReport.ShowPreview();
                }
            }
            catch (NullReferenceException)
            {
                MessageBoxService.ShowInformation("Unable to print. Please check the default printer.", "Printing error");
                return;
            }
        }

        private void assetsView_DuplicateItem(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection selectedRows = (DataGridViewSelectedRowCollection)sender;

            if (selectedRows.Count == 0)
            {
                MessageBoxService.ShowInformation("Please select an asset in the list view.",
                                                  "Nothing selected");
                return;
            }

            string text = "You are about to copy the selected record(s) to a new record(s).  " +
                                 "Do you want to continue?";
            string title = "Copy selected records?";
            int numCopies;
            // The picture and file choices start from the values last used and are saved back only
            // when the user confirms.
            bool includePicture = AppSettings.Default.IncludePictureWhenCopyingAssets;
            bool includeFiles = AppSettings.Default.IncludeFilesWhenCopyingAssets;


            // Show the ConfirmCopyToNew children editor in order to prompt the user to specify
            // the optional picture and number of copies
            using (ConfirmCopyToNew confirmCopyToNewDialog = new ConfirmCopyToNew())
            {
                confirmCopyToNewDialog.Caption = title;
                confirmCopyToNewDialog.Message = text;
                confirmCopyToNewDialog.IncludePicture = includePicture;
                confirmCopyToNewDialog.IncludeFiles = includeFiles;

                // Only a Yes result goes ahead; any other result ends the handler and changes no
                // settings.
                if (confirmCopyToNewDialog.ShowDialog() != DialogResult.Yes)
                {
                    return;
                }

                AppSettings.Default.IncludePictureWhenCopyingAssets = confirmCopyToNewDialog.IncludePicture;
                AppSettings.Default.IncludeFilesWhenCopyingAssets = confirmCopyToNewDialog.IncludeFiles;
                includePicture = confirmCopyToNewDialog.IncludePicture;
                includeFiles = confirmCopyToNewDialog.IncludeFiles;
                numCopies = Convert.ToInt32(confirmCopyToNewDialog.NumberOfCopies);
            }

            int[] rowDbKeys = AMUtilities.ConvertDataGridViewSelectedRowCollectionToIntArray(selectedRows, "AssetID");
            // The total is the number of selected records times the number of copies. For example,
            // 25 selected records with 4 copies gives 100 new assets, which is enough to need the
            // second confirmation.
            int totalCopies = rowDbKeys.Length * numCopies;

            // Large batches ask once more, since a wrong copy count is easy to miss and would
            // create many records.
            if (totalCopies >= 100)
            {
                //  Let the user cancel the process before it even gets started, in case the user selected the wrong number of copies to create.
                if (MessageBoxService.ShowYesNoCancelQuestion("Your are about to create " + totalCopies.ToString() + " new assets (" + numCopies.ToString() + " copies of "
                                      + rowDbKeys.Length.ToString() + " asset records)." + Environment.NewLine + Environment.NewLine + "Do you want to continue?",
                                      "Create " + totalCopies.ToString() + " new records?") != DialogResult.Yes)
                {
                    return;
                }
            }

            // Copies are new assets, so the trial limit applies to them as to a new asset.
            var trialManagerService = new TrialManagerServiceFactory().GetTrialManagerService();
            if (!new LicenseManagerFactory().GetLicenseManagerService().IsLicensed() &&
                trialManagerService.TrialLimitReached(AssetManager.BLL.Assets.TotalRecordCount + totalCopies - 1))
            {
                trialManagerService.ShowTrialForm();
                return;
            }

            CopyRecords(rowDbKeys, numCopies, includePicture, includeFiles);
        }
        #endregion

        #region ImportForm event handlers
        private void importProcess1_ImportCompleted(object sender, EventArgs e)
        {
            // An import can add types and locations, so the tree is rebuilt before the grid
            // reloads, so the grid loads for the rebuilt tree.
            FillTreeView();
            this.RefreshData(sender, e);
        }
        #endregion

        #region Implementation of abstract and declared methods
        public override void RefreshData(object sender, EventArgs e)
        {
            // The active tree is found by comparing object references; any tree that is not the
            // asset type tree loads by location.
            if (this._assetsViewPage.NavigationControl.SelectedGroup == this._assetsViewPage.NavigationControl.AssetTypes)
            {
                LoadByEntityId(_assetsViewPage.SelectedAssetGroupId, FolderType.Type);
            }
            else
            {
                LoadByEntityId(_assetsViewPage.SelectedLocationId, FolderType.Location);
            }
            
        }

        public void FillTreeView()
        {
            _assetsViewPage.NavigationControl.LoadNavigationNodes();
        }

        //  Subscribe to events to update the display or set the focus after performing actions on the check in form
        public void AddCheckInCompleteListener(CheckInFormPresenter checkInFormPresenter)
        {
            // When data is submitted from the check in form, the form handles calling AssetsManager.CheckIn to save the
            // data, then it raises an event that we can listen to in order to update the row in the list view with data
            // for the newly checked in asset
            checkInFormPresenter.CheckInComplete += checkinformpresenter_CheckInComplete;
        }

        //  Subscribe to events to update the display or set the focus after performing actions on the check out form
        public void AddCheckOutCompleteListener(CheckOutFormPresenter checkOutFormPresenter)
        {
            // When data is submitted from the check out form, the form handles calling AssetsManager.CheckOut to save the
            // data, then it raises an event that we can listen to in order to update the row in the list view with data
            // for the newly checked out asset
            checkOutFormPresenter.CheckOutComplete += checkoutformpresenter_CheckOutComplete;
        }

        //  Retrieve some property values from the user control that we need to update
        public int SelectedAssetGroupId
        {
            get
            {
                return _assetsViewPage.SelectedAssetGroupId;
            }
        }

        public int SelectedLocationId
        {
            get
            {
                return _assetsViewPage.SelectedLocationId;
            }
        }

        public TreeView AssetGroupTreeView
        {
            get
            {
                return _assetsViewPage.NavigationControl.AssetTypeTreeView;
            }
        }

        public TreeView AssetLocationTreeView
        {
            get
            {
                return _assetsViewPage.NavigationControl.AssetLocationTreeView;
            }
        }
        #endregion

        #region Private utility methods
        private void FilterResults()
        {
            // With an empty search text the filter is built from an empty string, and so does not
            // limit the rows by a search term.
            string searchText = string.Empty;

            //  Get User selections for filter
            if (_assetsViewPage.SearchBox.Text.Length > 0 &&
                _assetsViewPage.SearchBox.Text.Trim() != _assetsViewPage.SearchBox.DefaultText.Trim())
            {
                searchText = _assetsViewPage.SearchBox.Text.Trim();
            }

            // The filter is built from the columns of the table behind the bound view, so the
            // search covers every column the grid can show.
            string filter = Searcher.AllColumnsSearchFilter(searchText, ((DataView)this.BindingSource.List).Table.Columns);

            ((BindingSource)_assetsViewPage.Grid.GridView.DataSource).Filter = filter;

            // The "no results" check runs after the filter is applied, so it reflects only the
            // rows still visible.
            _assetsViewPage.ShowNoResultsMessage(_assetsViewPage.Grid.GridView.Rows.Count == 0);
        }

        //  Replace the currently highlighted row in the list view with the data provided, move the record
        //  to the sorted position, then highlight it.
        private void UpdateRowByAssetBarcode(string assetBarcode)
        {
            if (string.IsNullOrEmpty(assetBarcode) || assetBarcode.Length > MaxAssetBarcodeLength)
            {
                return;
            }

            DataRow row = FetchUpdatedRecord(assetBarcode);
            // The first column of the fetched row is taken to be the asset key used to find the
            // grid row.
            int rowDbKey = Convert.ToInt32(row[0]);

            int rowIndex = GridRowManager.FindRowIndexInGridView(ListViewEntity.KeyFieldName, rowDbKey);

            // Rows that are not in the current grid, for example because they are hidden by the
            // selected node, are left alone and not added.
            if (rowIndex != -1)
            {
                GridRowManager.UpdateGridRow(rowIndex, row);
            }
        }
        #endregion

        public void AddImportListener(ImportForm importForm)
        {
            // The handler is attached to the import form's process, so a finished import reloads
            // both the tree and the grid.
            importForm.importProcess1.ImportCompleted += importProcess1_ImportCompleted;
        }
    }
}
