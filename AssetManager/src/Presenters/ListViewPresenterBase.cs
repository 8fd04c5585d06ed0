/*
 * Backs a list tab: the constructor wires the view's add, edit, delete, refresh, help and
 * row-count events to handlers here, and grid rows are loaded from the list manager into one
 * BindingSource that the grid and GridRowManager share. Record forms come from the form presenter
 * factory; each opened form gets saved and closing handlers, and closing detaches them and hands
 * off to the subclass's UnRegisterOpenFormEvents. Tree folders are added, renamed, updated and
 * deleted through a manager the factory makes for the tree's folder type, with the node's int Tag
 * as the entity id and Tag 0 marking the top-level node, which cannot be changed. Subclasses
 * supply RefreshData, OnFormSaved and their own form event registration.
 */
using System;
using System.Windows.Forms;
using System.Data;

using AssetManager.BLL;
using AssetManager.Common;
using AssetManager.Forms.Controls;
using AssetManager.Interfaces;
using AssetManager.Presenters.Support;
using AssetManager.Services.DialogServices;
using AssetManager.Services;
using AssetManager.UserControls;

using TelreRo.Common.Services;
using TelreRo.Common.Forms;

using BLL.Entities;
using TimeStamps = BLL.TimeStamps;
using AssetManager.Forms;
using AssetManager.Factories;

namespace AssetManager.Presenters {
	public abstract class ListViewPresenterBase : IListViewPresenterBase {
		/// <summary>
		/// The view last passed to SetBindingSource; each new load replaces it and gets
		/// SortExpression applied.
		/// </summary>
		protected DataView ListDataView;
		/// <summary>
		/// Created once in the constructor and never replaced, only given a new DataSource, so
		/// GridRowManager keeps working on the rows the grid shows.
		/// </summary>
		protected BindingSource BindingSource;
		protected readonly IMainFormService MainFormService;
		protected readonly IListView ListViewPage;
		/// <summary>
		/// Applied to every newly loaded view; reset to empty when a view rejects it.
		/// </summary>
		protected string SortExpression;
		protected readonly ListViewManagerBase ListViewEntity;
		protected GridRowManager GridRowManager;
		protected readonly ICursorService CursorService;
		protected readonly IMessageBoxService MessageBoxService;
		protected readonly IHelpService HelpService;
		protected readonly IFormPresenterFactory FormPresenterFactory;
		protected readonly IHierarchicalEntityManagerFactory HierarchicalEntityManagerFactory;

		public abstract void RegisterOpenFormEvents(IFormPresenter formPresenter);
		public abstract void UnRegisterOpenFormEvents(object formPresenter, FormClosingEventArgs e);
		public abstract void RefreshData(object sender, EventArgs e);
		protected abstract void OnFormSaved(object sender, RecordSavedEventArgs e);

		/// <summary>
		/// The view is cast to ViewBase for its events and grid, so it must derive from ViewBase or
		/// construction throws InvalidCastException.
		/// </summary>
		protected ListViewPresenterBase(IListView listViewPage, IFormPresenterFactory formPresenterFactory, ListViewManagerBase listViewEntity, IMainFormService mainFormService, ICursorService cursorService, IMessageBoxService messageBoxService, IHelpService helpService, IHierarchicalEntityManagerFactory hierarchicalEntityManagerFactory) {
			MainFormService = mainFormService;
			CursorService = cursorService;
			MessageBoxService = messageBoxService;
			HelpService = helpService;
			ListViewEntity = listViewEntity;
			ListViewPage = listViewPage;
			FormPresenterFactory = formPresenterFactory;
			HierarchicalEntityManagerFactory = hierarchicalEntityManagerFactory;
			BindingSource = new BindingSource();
			GridRowManager = new GridRowManager(BindingSource);
			ListViewPage.OpenHelpClicked += OpenHelp;
			((ViewBase)ListViewPage).AddItem += CreateNewRecord;
			((ViewBase)ListViewPage).EditItem += OpenExistingRecord;
			((ViewBase)ListViewPage).DeleteItem += DeleteRecord;
			((ViewBase)ListViewPage).RefreshList += RefreshData;
			((ViewBase)ListViewPage).Grid.RowCountChanged += RowCountChanged;
		}

		#region Protected methods
		/// <summary>
		/// Changes the hierarchical group label and updates the database.  Does not verify that you are on a readonly database.
		/// </summary>
		protected bool EditHierarchicalEntityFolderLabel(IHierarchicalEntityManager hierarchicalEntityManager, NodeLabelEditEventArgs e) {
			// Returns false, with no change saved, for the top-level node, for an authorization
			// failure (after a message) and for any other exception (silently); true only when
			// UpdateEntity returned.
			try {
				if (!ValidateTreeNodeForChange(e.Node)) {
					return false;
				}
				IHierarchicalEntity hierarchicalEntity = hierarchicalEntityManager.GetEntityFromTreeNode(e.Node);
				hierarchicalEntity.Name = e.Label;
				hierarchicalEntityManager.UpdateEntity(hierarchicalEntity);
			}
			catch (AuthorizationFailedException) {
				((BaseDialogService)GetDialogServiceFromTreeNode(e.Node)).ShowAuthorizationFailedMessage();
				return false;
			}
			catch (Exception) {
				// Any other failure is swallowed here, so the caller only sees false.
				return false;
			}
			return true;
		}

		protected void OpenHelp(object sender, EventArgs e) {
			// Passes an empty topic together with the selected tab's name.
			HelpService.OpenHelp(string.Empty, MainFormService.SelectedTabName);
		}
		#endregion

		#region Record modification methods
		public void CreateNewRecord(object sender, EventArgs e) {
			// -1 is passed where OpenExistingRecord passes a real row id, so this form does not
			// open an existing row.
			var formPresenter = FormPresenterFactory.CreateFormPresenter(-1);
			formPresenter.OpenForm(this);
			// Handlers are attached after OpenForm; OnFormClosing detaches both again, so each
			// form is handled only while open.
			RegisterOpenFormEvents(formPresenter);
			formPresenter.FormSaved += OnFormSaved;
			formPresenter.FormClosing += OnFormClosing;
		}

		///<summary>
		/// Opens the selected record and attaches events for save or close.  Also attaches form closing event.
		///</summary>
		public void OpenExistingRecord(object sender, DataGridViewSelectedRowCollectionEventArgs e) {
			// The id is read from the first column of the first selected row, not from
			// KeyFieldName as DeleteRecord does, so the list data must put the key column first.
			int recordId = Convert.ToInt32((e.SelectedRowCollection[0].DataBoundItem as DataRowView).Row.ItemArray[0]);
			var formPresenter = FormPresenterFactory.CreateFormPresenter(recordId);
			formPresenter.OpenForm(this);
			RegisterOpenFormEvents(formPresenter);
			formPresenter.FormSaved += OnFormSaved;
			formPresenter.FormClosing += OnFormClosing;
		}

		protected void DeleteRecord(object sender, DataGridViewSelectedRowCollectionEventArgs e) {
			// The prompt is shown only when the grid asks for it; No and Cancel both abort before
			// anything is deleted.
			if (((ViewBase)ListViewPage).Grid.WarnUserOnDelete && (MessageBoxService.ShowYesNoCancelQuestion("Are you sure you want to delete the selected item(s)?", "Confirm delete") != DialogResult.Yes)) {
				return;
			}
			try {
				CursorService.SetWaitCursor();
				foreach (DataGridViewRow currentRow in e.SelectedRowCollection) {
					// Each row's id comes from its KeyFieldName column, so several selected rows
					// are deleted one by one.
					int keyFieldName = Convert.ToInt32((currentRow.DataBoundItem as DataRowView).Row[ListViewEntity.KeyFieldName]);
					ListViewEntity.DeleteRecordById(keyFieldName);
					// With ReloadFlag set, rows are left in place and the whole list is reloaded
					// after the loop; otherwise each deleted row is removed from the binding
					// source and only this list's timestamp is updated.
					if (!TimeStamps.ReloadFlag) {
						BindingSource.Remove(currentRow.DataBoundItem);
					}
				}
				if (TimeStamps.ReloadFlag) {
					RefreshData(null, EventArgs.Empty);
				}
				else {
					TimeStamps.UpdateTimeStamp(ListViewEntity.AppDataChangeType);
				}
			}
			catch (MissingPersonException) {
				// A missing record ends the loop: rows deleted before it stay deleted, later ones
				// are not tried, and no reload or timestamp update runs.
				MessageBoxService.ShowInformation("The person you are attempting to delete could not be found in the database. It may have been deleted by another user.", "Missing person");
			}
			catch (MissingAssetException) {
				MessageBoxService.ShowInformation("The asset you are attempting to delete could not be found in the database. It may have been deleted by another user.", "Missing asset");
			}
			catch (MissingVendorException) {
				MessageBoxService.ShowInformation("The vendor you are attempting to delete could not be found in the database. It may have been deleted by another user.", "Missing vendor");
			}
			catch (AuthorizationFailedException) {
				MessageBoxService.ShowInformation("The record could not be deleted while logged into the database with read-only access.", "Database is read-only");
			}
			finally {
				// Restores the cursor whether the loop finished, hit a handled exception or threw
				// another one.
				CursorService.SetDefaultCursor();
			}
		}
		#endregion

		#region Hierarchical Entity Save
		public void AddHierarchicalEntityToDatabaseAndTreeView(object sender, BeginNewTreeNodeEventArgs e) {
			// The new entity's parent is the node the user added under, and its manager is chosen
			// by the tree's folder type.
			int parentNodeId = GetNodeIdFromTreeNodeTag(e.ParentTreeNode);
			var treeView = (KZTreeViewForListViews)e.ParentTreeNode.TreeView;
			IHierarchicalEntity hierarchicalEntity = HierarchicalEntityManagerFactory.CreateHierarchicalEntityManager(treeView.FolderType).CreateHierarchicalEntity();
			hierarchicalEntity.ParentId = parentNodeId;
			
			hierarchicalEntity = treeView.DialogService.GetHierarchicalEntityFromUser(hierarchicalEntity);
			// A null from the dialog, or from the database add, stops the chain, so the tree gets
			// a node only after the database accepted the entity.
			if (hierarchicalEntity != null) {
				hierarchicalEntity = AddHierarchicalEntityToDatabase(hierarchicalEntity, treeView.FolderType);
			}
			if (hierarchicalEntity != null) {
				AddHierarchicalEntityToTreeView(hierarchicalEntity, treeView);
			}
		}

		/// <summary>
		/// Returns what AddNewEntity returns; null for null input or after an authorization
		/// failure, which is reported through a new BaseDialogService.
		/// </summary>
		public IHierarchicalEntity AddHierarchicalEntityToDatabase(IHierarchicalEntity hierarchicalEntity, FolderType folderType) {
			if (hierarchicalEntity == null) {
				return null;
			}
			var hierarchicalEntityManager = HierarchicalEntityManagerFactory.CreateHierarchicalEntityManager(folderType);
			try {
				return hierarchicalEntityManager.AddNewEntity(hierarchicalEntity);
			}
			catch (AuthorizationFailedException) {
				new BaseDialogService().ShowAuthorizationFailedMessage();
			}
			return null;
		}

		/// <summary>
		/// Returns its input unchanged so callers can chain it after the database add.
		/// </summary>
		public IHierarchicalEntity AddHierarchicalEntityToTreeView(IHierarchicalEntity hierarchicalEntity, TreeView treeViewToUpdate) {
			TreeViewManager treeViewManager = new TreeViewManager();
			treeViewManager.AddNodeToTreeView(treeViewToUpdate, hierarchicalEntity);
			return hierarchicalEntity;
		}
		#endregion

		#region Hierarchical Entity Update
		/// <summary>
		/// True only when UpdateEntity returned; the three recursion exceptions (a parent set below
		/// the entity itself) and read-only access each get a message and false, and any other
		/// exception propagates.
		/// </summary>
		protected bool UpdateHierarchicalEntityInDatabase(IHierarchicalEntityManager hierarchicalEntityManager, IHierarchicalEntity hierarchicalEntityFromUser) {
			if (hierarchicalEntityFromUser == null) {
				return false;
			}
			try {
				hierarchicalEntityManager.UpdateEntity(hierarchicalEntityFromUser);
			}
			catch (RecursivePersonnelGroupException) {
				MessageBoxService.ShowInformation("The parent group cannot be a child of the selected group.  Please select a parent group higher in the tree.", "Invalid parent group");
				return false;
			}
			catch (RecursiveAssetGroupException) {
				MessageBoxService.ShowInformation("The parent group cannot be a child of the selected group.  Please select a parent group higher in the tree.", "Invalid parent group");
				return false;
			}
			catch (RecursiveLocationException) {
				MessageBoxService.ShowInformation("The parent location cannot be a child of the selected location.  Please select a parent location higher in the tree.", "Invalid parent location");
				return false;
			}
			catch (AuthorizationFailedException) {
				MessageBoxService.ShowInformation("The change could not be saved while logged into the database with read-only access.", "Database is read-only");
				return false;
			}
			return true;
		}

		protected void UpdateHierarchicalEntityInTreeView(TreeNode treeNodeToUpdate, IHierarchicalEntity hierarchicalEntityFromUser) {
			// Throws before the tree is touched if the node or its Tag is null.
			ValidateTreeNode(treeNodeToUpdate);
			TreeViewManager treeViewManager = new TreeViewManager();
			treeViewManager.UpdateNodeInTreeView(treeNodeToUpdate, hierarchicalEntityFromUser);
		}
		#endregion

		#region Hierarchical Entity Delete
		/// <summary>
		/// Deletes nodes and update database for hierarchical entities (personnel groups, asset groups, locations, or departments).
		/// </summary>
		protected void PromptUserToDeleteHierarchicalEntity(object sender, BeginDeleteTreeNodeEventArgs e) {
			// The top-level node shows its message and nothing is asked or deleted.
			if (!ValidateTreeNodeForChange(e.TreeNodeToDelete)) {
				return;
			}
			var dialogService = GetDialogServiceFromTreeNode(e.TreeNodeToDelete);
			int nodeId = GetNodeIdFromTreeNodeTag(e.TreeNodeToDelete);
			var folderType = GetTreeViewFromTreeNode(e.TreeNodeToDelete).FolderType;
			IHierarchicalEntityManager entityManager = HierarchicalEntityManagerFactory.CreateHierarchicalEntityManager(folderType);
			int entityItemsCount;
			try {
				CursorService.SetWaitCursor();
				// The item count goes into the confirmation question; the cursor is restored even
				// if the count query throws, and that exception then propagates.
				entityItemsCount = entityManager.GetEntityItemsCount(nodeId);
			} finally {
				CursorService.SetDefaultCursor();
			}
			if (dialogService.ShowDeleteEntityYesNoQuestion(entityItemsCount) == DialogResult.Yes) {
				DeleteHierarchicalEntityFromDatabase(e.TreeNodeToDelete, entityManager);
			}
		}

		/// <summary>
		/// Deletes the selected node tree and database.  Displays a "Read Only" message if not able to save to the database.
		/// </summary>
		protected bool DeleteHierarchicalEntityFromDatabase(TreeNode nodeToDelete, IHierarchicalEntityManager entityManager) {
			// Checked again so direct callers get the same top-level guard.
			if (!ValidateTreeNodeForChange(nodeToDelete)) {
				return false;
			}
			// A direct cast, so the Tag must hold a boxed int.
			int nodeId = (int)nodeToDelete.Tag;
			try {
				CursorService.SetWaitCursor();
				IHierarchicalEntity hierarchicalEntity = entityManager.CreateHierarchicalEntity();
				hierarchicalEntity.Id = nodeId;
				// The node is removed only when the manager raises EntityDeleted, and the handler
				// is attached before DeleteEntity so it catches an event raised during that call.
				entityManager.EntityDeleted += (object sender, EventArgs e) => DeleteHierarchicalEntityFromTreeView(nodeToDelete, sender, e);
				entityManager.DeleteEntity(hierarchicalEntity);
			}
			catch (AuthorizationFailedException) {
				((BaseDialogService)GetDialogServiceFromTreeNode(nodeToDelete)).ShowAuthorizationFailedMessage();
				return false;
			} finally {
				CursorService.SetDefaultCursor();
			}
			return true;
		}

		/// <summary>
		/// Removes the nodeToDelete from the treeView.
		/// </summary>
		protected void DeleteHierarchicalEntityFromTreeView(TreeNode nodeToDelete, object sender, EventArgs e) {
			// Read before removal, because a removed node no longer belongs to a TreeView.
			TreeView treeView = nodeToDelete.TreeView;
			TreeViewManager treeViewManager = new TreeViewManager();
			treeViewManager.RemoveNodeFromTreeView(nodeToDelete);
			// Removing the selected node leaves none selected, and nothing reloads the list: the
			// root is selected, which lists its rows.
			if (treeView.SelectedNode == null) {
				// Nodes[0] is the root, so the tree must keep at least one root node.
				treeView.SelectedNode = treeView.Nodes[0];
			}
		}
		#endregion

		public void RowCountChanged(object sender, EventArgs e) {
			// Shows the grid's current row count with the last load time.
			MainFormService.SetStatusText(((ViewBase)ListViewPage).Grid.GridView.RowCount, ListViewPage.LoadTime);
		}

		protected void OnFormClosing(object sender, FormClosingEventArgs e) {
			((IFormPresenter)sender).FormSaved -= OnFormSaved;
			((IFormPresenter)sender).FormClosing -= OnFormClosing;
			// Runs after this base class has detached its own two handlers from the closing form's
			// presenter.
			UnRegisterOpenFormEvents(sender, e);
		}

		/// <summary>
		/// Assigned by SetBindingSource; LoadByEntityId passes its current value back in, so it
		/// keeps whatever was set last.
		/// </summary>
		protected string KeyFieldName { get; set; }

		protected void CopyRecords(int[] recordIdsToCopy, int numberOfCopies = 1, bool includePicture = false, bool includeFileAttachments = false) {
			// An empty selection ends with a message before any question is asked.
			if (recordIdsToCopy.Length == 0) {
				MessageBoxService.ShowInformation("Please select a record to copy.", "Nothing selected");
				return;
			}
			string text = "You are about to copy the selected record(s) to a new record(s).  Do you want to continue?";
			string caption = "Copy selected records?";
			if (MessageBoxService.ShowYesNoQuestion(text, caption) != DialogResult.Yes) {
				return;
			}
			CursorService.SetWaitCursor();
			try {
				ListViewEntity.CopyRecords(recordIdsToCopy, numberOfCopies, includePicture, includeFileAttachments);
				// Copies are not added row by row; the whole list is reloaded to show them.
				RefreshData(null, EventArgs.Empty);
			}
			catch (MissingPersonException) {
				MessageBoxService.ShowInformation("The record you are attempting to copy could not be found in the database. It may have been deleted by another user.", "Missing personnel record");
			}
			catch (AuthorizationFailedException) {
				MessageBoxService.ShowInformation("The record could not be duplicated while logged into the database with read-only access.", "Database is read-only");
			}
			finally {
				CursorService.SetDefaultCursor();
			}
		}

		/// <summary>
		/// Id 0 loads the full list; any other id loads only rows for that entity in the given
		/// folder type.
		/// </summary>
		protected void LoadByEntityId(int id, FolderType folderType) {
			// This timer spans query, bind and rebind, and its result overwrites the LoadTime that
			// SetBindingSource sets.
			var sw = System.Diagnostics.Stopwatch.StartNew();
			try {
				CursorService.SetWaitCursor();
				var dataView = id == 0 ? ListViewEntity.GetGridViewData() : ListViewEntity.GetGridViewData(id, folderType);
				SetBindingSource(dataView, KeyFieldName);
				// Bound again, so the grid's columns (which Show Columns may have changed) are matched
				// to the columns this load brought.
				((ViewBase)ListViewPage).Grid.DataSource = null;
				((ViewBase)ListViewPage).Grid.DataSource = BindingSource;
				((ViewBase)ListViewPage).Grid.GridView.ClearSelection();
			} finally {
				CursorService.SetDefaultCursor();
			}
			// Runs only after a load that did not throw, since an exception leaves the method from
			// the try block.
			ListViewEntity.UpdateTimeStamp();
			sw.Stop();
			ListViewPage.LoadTime = sw.Elapsed.TotalSeconds;
			MainFormService.SetStatusText(((ViewBase)ListViewPage).Grid.GridView.RowCount, ListViewPage.LoadTime);
		}

		protected void SetBindingSource(DataView dataView, string keyFieldName) {
			var sw = System.Diagnostics.Stopwatch.StartNew();
			ListDataView = dataView;
			KeyFieldName = keyFieldName;
			try {
				// Assigning Sort throws when the expression does not fit this view's columns; the
				// expression is then dropped so later loads do not try it again, and the view
				// keeps its own order.
				ListDataView.Sort = SortExpression;
			}
			catch {
				SortExpression = string.Empty;
			}
			BindingSource.DataSource = ListDataView;
			// Every binding, including each full load, marks the database timestamp.
			TimeStamps.UpdateTimeStamp(AppDataChangeType.Database);
			sw.Stop();
			// Times only this method's work, not the query that built the view.
			ListViewPage.LoadTime = sw.Elapsed.TotalSeconds;
			MainFormService.SetStatusText(((ViewBase)ListViewPage).Grid.GridView.RowCount, ListViewPage.LoadTime);
		}

		/// <summary>
		/// Find the index number by looking for it's record Id in the binding source.
		/// Update the grid row if found, else add a new row to the BindingSource.
		/// </summary>
		protected void AddOrUpdateRowByDbKey(int recordId) {
			// Null means the record is gone; FetchUpdatedRecord has already shown the message.
			DataRow updatedRecordEntity = FetchUpdatedRecord(recordId);
			if (updatedRecordEntity == null) {
				return;
			}
			// -1 means the id is not in the grid, such as a record just created, so it is
			// appended; for example, id 42 found at index 3 has row 3 replaced in place.
			int rowToUpdate = GridRowManager.FindRowIndexInGridView(ListViewEntity.KeyFieldName, recordId);
			if (rowToUpdate != -1) {
				GridRowManager.UpdateGridRow(rowToUpdate, updatedRecordEntity);
			}
			else {
				GridRowManager.AddNewRowToGrid(updatedRecordEntity);
			}
		}

		/// <summary>
		/// Only the three missing-record exceptions become a message and null; any other exception
		/// propagates to the caller.
		/// </summary>
		private DataRow FetchUpdatedRecord(int recordId) {
			try {
				var updatedRecordEntity = ListViewEntity.GetGridViewData(recordId);
				if (updatedRecordEntity.Table == null) {
					throw new NullReferenceException("Unexpected missing DataTable in updatedRecordEntity");
				}
				// The first row of the underlying table is the fetched record.
				return updatedRecordEntity.Table.Rows[0];
			}
			catch (Exception exception) when (exception is MissingAssetException || exception is MissingPersonException || exception is MissingVendorException) {
				MessageBoxService.ShowInformation(
					"The record you are attempting to update could not be found in the database. It may have been deleted by another user.", "Missing record");
				return null;
			}
		}

		/// <summary>
		/// Replace the record you are updating with the one entered by the user.  Update the actual record.
		/// Specifically for Asset tab since the record number may have changed to a new instance (or category).
		/// </summary>
		protected DataRow FetchUpdatedRecord(string recordNumber) {
			try {
				// Looks the record up by its record number instead of its id; otherwise the same
				// rules apply as for the int overload.
				var updatedRecordEntity = ListViewEntity.GetGridViewData(recordNumber);
				if (updatedRecordEntity.Table == null) {
					throw new NullReferenceException("Unexpected missing DataTable in updatedRecordEntity");
				}
				return updatedRecordEntity.Table.Rows[0];
			}
			catch (Exception exception) when (exception is MissingAssetException || exception is MissingPersonException || exception is MissingVendorException) {
				MessageBoxService.ShowInformation("The record you are attempting to update could not be found in the database. It may have been deleted by another user.", "Missing record");
				return null;
			}
		}

		#region Tag information for trees
		/// <summary>
		/// Throws InvalidOperationException for a null node or a null Tag; the helpers below call
		/// it first.
		/// </summary>
		protected void ValidateTreeNode(TreeNode treeNode) {
			if (treeNode is null)
			{
				throw new InvalidOperationException("The tree node cannot be null.");
			}
			if (treeNode.Tag is null)
			{
				throw new InvalidOperationException("The tree node tag cannot be null.");
			}
		}

		protected bool ValidateTreeNodeForChange(TreeNode treeNode) {
			ValidateTreeNode(treeNode);
			// Tag 0 marks the top-level node, which is never renamed or deleted.
			if ((int)treeNode.Tag == 0) {
				((KZTreeViewForListViews)treeNode.TreeView).DialogService.ShowTopLevelGroupMessage();
				return false;
			}
			return true;
		}

		protected int GetNodeIdFromTreeNodeTag(TreeNode treeNode) {
			ValidateTreeNode(treeNode);
			return (int)treeNode.Tag;
		}

		/// <summary>
		/// The node's tree must be a KZTreeViewForListViews, or the cast throws.
		/// </summary>
		protected IHierarchicalDialogService GetDialogServiceFromTreeNode(TreeNode treeNode) {
			ValidateTreeNode(treeNode);
			return ((KZTreeViewForListViews)treeNode.TreeView).DialogService;
		}

		protected KZTreeViewForListViews GetTreeViewFromTreeNode(TreeNode treeNode) {
			ValidateTreeNode(treeNode);
			return (KZTreeViewForListViews)treeNode.TreeView;
		}

		/// <summary>
		/// For a root with three children: defaultNodeNumber 1 selects the second child, 5 (out of
		/// range) selects the first child, and -1 selects the root; a root without children is
		/// always selected.
		/// </summary>
		protected static void SelectDefaultChildNode(System.Windows.Forms.TreeView treeView, int defaultNodeNumber) {
			treeView.SelectedNode = null;
			// Select the root folder of the tree view if there are no child nodes
			if (treeView.Nodes[0].Nodes.Count == 0 || defaultNodeNumber == -1) {
				treeView.SelectedNode = treeView.Nodes[0];
				return;
			}
			// Defaults to previously selected child node if it wasn't deleted
			if (treeView.Nodes[0].Nodes.Count > defaultNodeNumber) {
				treeView.SelectedNode = treeView.Nodes[0].Nodes[defaultNodeNumber];
				return;
			}
			// Otherwise, select the first child node in the tree view
			treeView.SelectedNode = treeView.Nodes[0].Nodes[0];
		}
		#endregion
	}
}
