/*
 * Drives the personnel list page. The constructor subscribes to the view's grid, search box,
 * filter, tree view, export and barcode events, then fills the personnel group tree and selects
 * the default group. Choosing a group reloads the grid rows for it through the base class, then
 * reapplies the text search and status filter as a row filter on the grid's binding source. Group
 * edits in the tree go through a group hierarchical entity manager, and the database is updated
 * before the tree. Saved person forms report back through OnFormSaved so the grid row is added or
 * refreshed, and the barcode action builds a report preview from the selected rows.
 */
namespace AssetManager.Presenters
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    using AssetManager.Forms;
    using AssetManager.Common;
    using AssetManager.Services;
    using AssetManager.Factories;
    using AssetManager.Interfaces;
    using AssetManager.UserControls;

    using global::BLL.Entities;

    using TelreRo.Common;
    using TelreRo.Common.Forms;
    using TelreRo.Common.Services;

    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Manipulates the personnel list view
    /// </summary>
    public class PersonnelListPresenter : ListViewPresenterBase, IPersonnelListPresenter
    {
        #region private fields
        /// <summary>
        /// The view this presenter controls. The same instance is passed to the base class, and
        /// every handler below reads or wires its controls.
        /// </summary>
        private readonly AssetManager.UserControls.PersonnelView _personnelViewPage;
        #endregion

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PersonnelListPresenter"/> class.
        /// </summary>
        public PersonnelListPresenter(PersonnelView personnelViewPage, IFormPresenterFactory formPresenterFactory,
            global::BLL.Entities.ListViewManagerBase listViewEntity, string sortExpression, IMainFormService mainFormService,
            ICursorService cursorService, IMessageBoxService messageBoxService, IHelpService helpService,
            IHierarchicalEntityManagerFactory hierarchicalEntityManagerFactory)
            : base(personnelViewPage, formPresenterFactory, listViewEntity, mainFormService,cursorService, messageBoxService, helpService, hierarchicalEntityManagerFactory)
        {
            _personnelViewPage = personnelViewPage;
            // The sort starts from the constructor argument; GridView_Sorted later overwrites it
            // whenever the user sorts the grid.
            this.SortExpression = sortExpression;

            // actions that happen when grid actions are performed
            _personnelViewPage.Grid.DuplicateItemsClicked += new EventHandler(Grid_DuplicateItemsClicked);
            _personnelViewPage.Grid.GridView.Sorted += new EventHandler(GridView_Sorted);

            // actions that happen when the search toolbar is clicked.
            _personnelViewPage.SearchBox.SearchClicked += new EventHandler(SearchBox_SearchClicked);
            
            // actions that happen when troop is changed
            _personnelViewPage.SelectedPersonnelGroupChanged += new TreeViewEventHandler(PersonnelView_SelectedPersonnelGroupChanged);

            // actions that happen when personnel are exported
            _personnelViewPage.ExportPersonnelClicked += new EventHandler(personnelView_ExportPersonnelClicked);

            // Changing the status filter only reapplies the row filter to rows already loaded; it
            // does not reload them from the database.
            _personnelViewPage.NewFilterSelected += (sender, e) => FilterResults();
            
            _personnelViewPage.NavigationControl.LabelEdited += PersonnelTreeView_LabelEdited;
            // The tree's New item and the navigation control's new group button share one handler,
            // so both add a group the same way.
            _personnelViewPage.NavigationControl.TreeView.NewItemClicked += AddHierarchicalEntityToDatabaseAndTreeView;
            _personnelViewPage.NavigationControl.NewPersonnelGroupClicked += AddHierarchicalEntityToDatabaseAndTreeView;
            _personnelViewPage.NavigationControl.TreeView.EditItemClicked += PromptUserToEditPersonnelGroup;
            _personnelViewPage.NavigationControl.TreeView.DeleteItemClicked += PromptUserToDeleteHierarchicalEntity;
            _personnelViewPage.BarcodeClicked += new EventHandler(personnelView_BarcodeClicked);

            // The tree is filled before the default node is selected, so the default group node
            // exists when SelectDefaultChildNode looks for it.
            FillTreeView();

            // determine what to show in the default personnel group
            ListViewPresenterBase.SelectDefaultChildNode(this._personnelViewPage.NavigationControl.TreeView, TelreRo.Common.AppSettings.Default.DefaultPersonnelGroupNode);
        }
        #endregion

        #region event handlers
        private void GridView_Sorted(object sender, EventArgs e)
        {
            // When ListDataView is null nothing is stored and the previous sort expression stays.
            if (this.ListDataView != null)
            { 
                this.SortExpression = this.ListDataView.Sort;
                // The sort taken from the grid's data view is kept both on the presenter and in
                // the application settings under SortExpressionPersonnel, so it outlives this
                // presenter.
                AppSettings.Default.SortExpressionPersonnel = this.SortExpression;
            }
        }

        public override void RegisterOpenFormEvents(IFormPresenter personFormPresenter)
        {
        }

        public override void UnRegisterOpenFormEvents(object formPresenter, FormClosingEventArgs e)
        {
        }
        #endregion

        #region protected methods

        /// <summary>
        /// Called when the form is saved
        /// </summary>
        /// <param name="sender">The object sending the event</param>
        /// <param name="e">Information about the event that fired</param>
        protected override void OnFormSaved(object sender, RecordSavedEventArgs e)
        {
            // The sender is the saved personnel record, so its group id is available without
            // reloading it.
            var personnel = (AssetManager.BLL.Personnel)sender;
            
            // If the node didn't change then there is no need to move to it
            if (_personnelViewPage.NavigationControl.SelectedGroupId != personnel.PersonnelGroup_ID && _personnelViewPage.NavigationControl.SelectedGroupId != 0)
            { 
                // The tree moves to the saved person's group only when a different, nonzero group
                // is selected. With group 4 selected and the person saved into group 7, the node
                // named "7" is selected. A selected id of 0 or 7 leaves the tree alone. Nodes are
                // found by name, which is the group id as text.
                _personnelViewPage.NavigationControl.SelectByNodeName(personnel.PersonnelGroup_ID.ToString());
            }

            // The row is added or refreshed by the saved record's id after any change of group, so
            // it lands in the grid now on screen.
            AddOrUpdateRowByDbKey(e.RecordId);
        }
        #endregion

        #region UI event handling methods

        private void SearchBox_SearchClicked(object sender, EventArgs e)
        {
            // refresh the results
            this.FilterResults();
        }

        private void PersonnelTreeView_LabelEdited(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // ValidateTreeNode runs before the null label check, so it sees every edit,
                // including one that changes nothing.
                ValidateTreeNode(e.Node);
                // WinForms passes a null Label when the user cancels the edit or leaves the text
                // unchanged, so nothing is written.
                if (e.Label == null) return;

                //Personnel Group
                var hierarchicalEntityManager = HierarchicalEntityManagerFactory.CreateHierarchicalEntityManager(FolderType.Group);
                // A false result from the database update, or any exception in this block, sets
                // CancelEdit. The tree then keeps the old label instead of showing a name that was
                // not saved.
                if (!EditHierarchicalEntityFolderLabel(hierarchicalEntityManager, e))
                {
                    MessageBoxService.ShowInformation("Unable to update the personnel group name. Please try again.", "Update Failed");
                    e.CancelEdit = true;
                }
            }
            catch (Exception)
            {
                MessageBoxService.ShowError("An error occurred while updating the label.", "Error");
                e.CancelEdit = true;
            }
        }

        private void PromptUserToEditPersonnelGroup(object sender, BeginEditTreeNodeEventArgs e)
        {
            // Nodes that fail ValidateTreeNodeForChange are left untouched, and no dialog opens.
            if (!ValidateTreeNodeForChange(e.TreeNodeToEdit)) { return; }
            
            var treeNodeToEdit = e.TreeNodeToEdit;
            
            // The node's Tag holds the group id as an int; the cast throws if it holds anything
            // else.
            var primaryGroupId = (int)e.TreeNodeToEdit.Tag;
            var hierarchicalEntityManager = HierarchicalEntityManagerFactory.CreateHierarchicalEntityManager(FolderType.Group);
            var personnelGroupToEdit = (PersonnelGroup)hierarchicalEntityManager.GetEntity(primaryGroupId);
            // Null comes back when the dialog is not confirmed, which ends the edit with no
            // change.
            var updatedPersonnelGroup = GetPersonnelGroupFromUser(personnelGroupToEdit);

            if(updatedPersonnelGroup != null)
            {
                // The tree node is only updated once the database update returns true, so the tree
                // never shows a change the database rejected.
                if (UpdateHierarchicalEntityInDatabase(hierarchicalEntityManager, updatedPersonnelGroup))
                {
                    UpdateHierarchicalEntityInTreeView(treeNodeToEdit, updatedPersonnelGroup);
                }
            }
        }

        /// <summary>
        /// Asks the user for a personnel group name and returns that entity
        /// </summary>
        /// <returns>A personnel group entity based on the user input</returns>
        public PersonnelGroup GetPersonnelGroupFromUser(PersonnelGroup personnelGroup)
        {
            var personnelGroupForm = new PersonnelGroupForm(personnelGroup);

            // Any result other than OK, including simply closing the dialog, returns null, which
            // callers treat as cancelled.
            if (personnelGroupForm.ShowDialog() != DialogResult.OK)
                return null;
            
            return personnelGroupForm.PersonnelGroup;
        }

        private void personnelView_ExportPersonnelClicked(object sender, EventArgs e)
        {
            // Export goes through the shared presenter on Program under the name "Personnel" and
            // does not depend on the grid selection.
            Program.ExportDataPresenter.OpenForm("Personnel");
        }

        private void PersonnelView_SelectedPersonnelGroupChanged(object sender, TreeViewEventArgs e)
        {
            // The node is validated before the grid reloads for the newly selected group. The
            // right header then takes the node's text.
            this.ValidateTreeNode(e.Node);
            // redisplay the data
            this.RefreshData(null, EventArgs.Empty );
            _personnelViewPage.RightHeader.Text = e.Node.Text;
        }
        #endregion

        #region import event handling methods
        /// <summary>
        /// Raised when an import finishes, once AddImportListener has wired it. The tree is rebuilt
        /// before the grid reloads, so both the group nodes and the rows reflect the imported data.
        /// </summary>
        private void importProcess1_ImportCompleted(object sender, EventArgs e)
        {
            // refresh the tree
            this.FillTreeView();
            // refresh the grid
            this.RefreshData(sender, e);
        }
        #endregion

        private void Grid_DuplicateItemsClicked(object sender, EventArgs e)
        {
            // The sender is the grid's selected row collection, and the PERSONNELID column of each
            // row gives the ids to copy.
            int[] rowsAffected = AMUtilities.ConvertDataGridViewSelectedRowCollectionToIntArray((DataGridViewSelectedRowCollection)sender, "PERSONNELID");
            // Copies are new personnel, so the trial limit applies to them as to a new person.
            var trialManagerService = new TrialManagerServiceFactory().GetTrialManagerService();
            // This check only runs when the program is unlicensed. The count passed is the current
            // total plus the number of copies minus one: with 10 records and 3 rows selected,
            // TrialLimitReached gets 12. When it returns true the trial form is shown and nothing
            // is copied.
            if (!new LicenseManagerFactory().GetLicenseManagerService().IsLicensed() &&
                trialManagerService.TrialLimitReached(AssetManager.BLL.Personnel.TotalRecordCount + rowsAffected.Length - 1))
            {
                trialManagerService.ShowTrialForm();
                return;
            }
            CopyRecords(rowsAffected, 1, false, false);
        }
        
        private void personnelView_BarcodeClicked(object sender, EventArgs e)
        {
            // The report is created before the selection is checked, but it is only configured and
            // shown when the options dialog is confirmed.
            AssetManager.Reports.BarcodeReport barcodeReport = new AssetManager.Reports.BarcodeReport();

            // get just the selected rows
            DataGridViewSelectedRowCollection _SelectedRows = (DataGridViewSelectedRowCollection)sender;

            // An empty selection stops here with a message, so the query below always has at least
            // one id.
            if (_SelectedRows.Count == 0)
            {
                // Notify the user that they haven't selected anything
                MessageBoxService.ShowInformation("Please select personnel for the barcode report.", "Nothing selected");
                return;
            }
            
            // retrieve the keys of the selected records
            int[] rowsAffected = AMUtilities.ConvertDataGridViewSelectedRowCollectionToIntArray(_SelectedRows, "PersonnelID");
            // load the selected personnel
            AssetManager.BLL.PersonnelDataView personnelViewFill = new AssetManager.BLL.PersonnelDataView();

            // make sure we get the columns we need for the report
            personnelViewFill.Query.AddResultColumn("PERSONNELBARCODE");
            personnelViewFill.Query.AddResultColumn("DISPLAYNAME");
            personnelViewFill.Query.AddResultColumn("DISPLAYNAMEANDNUMBER");
            personnelViewFill.Query.AddResultColumn("FIRSTNAME");
            personnelViewFill.Query.AddResultColumn("LASTNAME");

            // load all the personnel records.
            foreach (int i in rowsAffected)
            {
                // Each TearOff call adds a separate PERSONNELID parameter, and joining them with
                // OR loads every selected person. For example, ids 5 and 9 give PERSONNELID = 5 OR
                // PERSONNELID = 9.
                MyGeneration.dOOdads.WhereParameter personnelIdParameter = personnelViewFill.Where.TearOff.PERSONNELID;
                personnelIdParameter.Value = i;
                personnelIdParameter.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                personnelIdParameter.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
            }
            personnelViewFill.Query.Load();
            personnelViewFill.UpdateDisplayNameColumn();

            // A zero count means none of the selected ids were found in the database, so there is
            // nothing to print.
            if (personnelViewFill.RowCount == 0)
            {
                MessageBoxService.ShowInformation("The personnel record you are attempting to run a barcode report for could not be found in the database. It may have been deleted by another user.", "Missing record");
                return;
            }

            try
            {
                // The options dialog is disposed by the using block, and nothing is built unless
                // it returns OK.
                using (BarcodeReportOptions barcodeReportOptions = new BarcodeReportOptions())
                {
                    // show the barcode options
                    if (barcodeReportOptions.ShowDialog() == DialogResult.OK)
                    {
                        // Only whether any labels are skipped is passed here, as a bool; the exact
                        // count goes to the report's SkipLabels further down.
                        DataTable barcodeDataTable = AssetManager.BLL.Personnel.PersonnelBarcodeDataTable(personnelViewFill, barcodeReportOptions.SkipLabels > 0);

                        // turn on or off description text in the label
                        barcodeReport.ShowDescription = AppSettings.Default.DisplayBarcodeDescription;

                        // When the printer name in settings is empty, the report keeps its own
                        // printer setting.
                        if (AppSettings.Default.DefaultBarcodePrinterName != String.Empty)
                            barcodeReport.PrinterName = AppSettings.Default.DefaultBarcodePrinterName;
                        barcodeReport.Landscape = AppSettings.Default.DefaultLandscapeLabel;
                        barcodeReport.PaperKind = (DevExpress.Drawing.Printing.DXPaperKind)AppSettings.Default.DefaultBarcodePaperKind;
                        
                        // For a custom paper kind, the stored paper name, height and width are
                        // applied. Other kinds take their size from the paper kind alone.
                        if (barcodeReport.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
                        {
                            barcodeReport.PrintingSystem.PageSettings.PaperName = AppSettings.Default.DefaultBarcodePaperName;
                            barcodeReport.PageHeight = AppSettings.Default.DefaultBarcodePaperHeight;
                            barcodeReport.PageWidth = AppSettings.Default.DefaultBarcodePaperWidth;
                        }
                        
                        // load the default label
                        var label = new AssetManager.BLL.Labels();
                        // The label layout comes from the default label id stored in settings.
                        label.LoadByPrimaryKey(AppSettings.Default.DefaultLabelID);
                        barcodeReport.SelectedLabel = label;
                        
                        barcodeReport.SkipLabels = barcodeReportOptions.SkipLabels;
                        barcodeReport.PrintingSystem.ShowMarginsWarning = false;

				        // The barcode data source is told which table columns hold the barcode
				        // value and the display text.
				        var barcodeDataSource = new AssetManager.DAL.BarcodeDataSource(barcodeDataTable, "PERSONNELBARCODE", "DISPLAYNAME");
				        barcodeReport.BarCodeDataSource = barcodeDataSource;
                        barcodeReport.DataMember = barcodeDataTable.TableName;
                        barcodeReport.ShowPreview();
                    }
                }
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException anywhere in building or previewing the report is shown
                // as a printer problem instead of ending the action.
                MessageBoxService.ShowInformation("Unable to print. Please check the default printer.", "Printing error");
            }
        }
        /// <summary>
        /// Refresh the presenter's data
        /// </summary>
        /// <param name="sender">The object sending the call</param>
        /// <param name="e">Information about the event</param>
        public override void RefreshData(object sender, EventArgs e)
        {
            // refresh the list
            this.LoadByEntityId(_personnelViewPage.SelectedPersonnelGroupId, FolderType.Group);
            // The filter is reapplied after the reload, so the current search text and status
            // filter hold for the newly loaded rows.
            this.FilterResults();
        }

        private void FilterResults()
        {
            // Stays empty unless the search box holds text other than its placeholder; in that
            // case the trimmed text is used.
            string filterSearch = String.Empty;

            // if there is a search
            if (_personnelViewPage.SearchBox.Text.Length > 0 && _personnelViewPage.SearchBox.Text.Trim() != _personnelViewPage.SearchBox.DefaultText.Trim())
                filterSearch = _personnelViewPage.SearchBox.Text.Trim();

            // Filter the view by whatever the search value is.
            string searchCriteria = "(" + Searcher.PersonSearchFilter(filterSearch) + ")";

            // Now filter this new search by the current filter
            switch (_personnelViewPage.ActiveFilter)
            {
                // The search part is wrapped in parentheses before a status clause is ANDed on, so
                // the clause applies to the whole search. With "Active Personnel" the filter
                // becomes "(search) AND (PersonnelStatus = 'Active')".
                case "Active Personnel":
                    searchCriteria += " AND (PersonnelStatus = 'Active')";
                    break;
                // Inactive means any status other than 'Active'.
                case "Inactive Personnel":
                    searchCriteria += " AND (PersonnelStatus <> 'Active')";
                    break;
                // "All Personnel", and any other filter name, leave only the search clause.
                case "All Personnel":
                    break;
            }

            // Set the row filter
            ((System.Windows.Forms.BindingSource)((System.Windows.Forms.DataGridView)_personnelViewPage.Grid.GridView).DataSource).Filter = searchCriteria;

            // if the filter hides all rows show a message
            if (_personnelViewPage.Grid.GridView.Rows.Count == 0)
                _personnelViewPage.ShowNoResultsMessage(true);
            else
                _personnelViewPage.ShowNoResultsMessage(false);
        }

        /// <summary>
        /// Populate the tree view on the listed view with all 
        /// found personnel groups
        /// </summary>
        public void FillTreeView()
        {
            // A group-type manager supplies the table of personnel groups.
            var hierarchicalEntityManager = HierarchicalEntityManagerFactory.CreateHierarchicalEntityManager(FolderType.Group);
            var dataTable = hierarchicalEntityManager.GetDataInDataView().Table;
            // Nodes are nested by ParentPersonnelGroup_ID, keyed by PersonnelGroupID and labelled
            // with PersonnelGroupName.
            this._personnelViewPage.NavigationControl.FillRecursiveTreeView(dataTable, null, 0, "ParentPersonnelGroup_ID", "PersonnelGroupID", "PersonnelGroupName");
        }

        public void AddImportListener(ImportForm importForm)
        {
            // Each call adds another subscription to the form's import process, so a finished
            // import refreshes the tree and then the grid.
            importForm.importProcess1.ImportCompleted += new EventHandler(importProcess1_ImportCompleted);
        }

        /// <summary>
        /// The personnel group tree view on the navigation control
        /// </summary>
        public TreeView PersonnelGroupTreeView { get { return _personnelViewPage.NavigationControl.TreeView; } }

        /// <summary>
        /// The ID of the personnel group the user has selected.
        /// </summary>
        public int SelectedPersonnelGroupId { get { return _personnelViewPage.SelectedPersonnelGroupId; } }
    }
}
