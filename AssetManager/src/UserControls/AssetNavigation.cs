using System;
using System.Windows.Forms;
using AssetManager.Forms.Controls;
using AssetManager.Services.DialogServices;
using BLL.Entities;
using TelreRo.Common.Forms;

namespace AssetManager.UserControls
{
	/// <summary>
	/// The left pane of the assets tab: two folder trees, one of asset types and one of
	/// locations, on two tabs. The tree on the selected tab is the one the asset list is grouped
	/// by. Node tags hold the folder id; the root ("All ...") has 0.
	/// </summary>
	public partial class AssetNavigation : UserControl
	{
		/// <summary>
		///     The node last reported as selected, in either tree.
		/// </summary>
		private TreeNode reportedNode;

		#region Events

		/// <summary>
		///     Raised with the node selected in the asset type tree while that tree is shown.
		/// </summary>
		public event TreeViewEventHandler SelectedAssetGroupChanged;

		/// <summary>
		///     Raised with the node selected in the location tree while that tree is shown.
		/// </summary>
		public event TreeViewEventHandler SelectedLocationChanged;

		/// <summary>
		///     Raised by the New Type button with the node the new type goes under.
		/// </summary>
		public event EventHandler<BeginNewTreeNodeEventArgs> NewAssetGroupButtonClicked;

		/// <summary>
		///     Raised by the New Location button with the node the new location goes under.
		/// </summary>
		public event EventHandler<BeginNewTreeNodeEventArgs> NewAssetLocationButtonClicked;

		#endregion

		#region Constructor

		public AssetNavigation()
		{
			InitializeComponent();

			treeViewAssetTypes.FolderType = FolderType.Type;
			treeViewAssetTypes.DialogService = new AssetGroupDialogService();
			treeViewAssetTypes.NewItemMenuText = "New Asset Type...";
			treeViewAssetTypes.EditItemMenuText = "Edit...";
			treeViewAssetTypes.RenameItemMenuText = "Rename";
			treeViewAssetTypes.DeleteItemMenuText = "Delete";
			treeViewAssetTypes.Nodes[0].Tag = 0;

			treeViewLocations.FolderType = FolderType.Location;
			treeViewLocations.DialogService = new AssetLocationDialogService();
			treeViewLocations.NewItemMenuText = "New Location...";
			treeViewLocations.EditItemMenuText = "Edit...";
			treeViewLocations.RenameItemMenuText = "Rename";
			treeViewLocations.DeleteItemMenuText = "Delete";
			treeViewLocations.Nodes[0].Tag = 0;
		}

		#endregion

		#region Public Properties

		public KZTreeViewForListViews AssetTypeTreeView
		{
			get { return treeViewAssetTypes; }
		}

		public KZTreeViewForListViews AssetLocationTreeView
		{
			get { return treeViewLocations; }
		}

		/// <summary>
		///     The asset type tree, to compare with <see cref="SelectedGroup" />.
		/// </summary>
		public TreeView AssetTypes
		{
			get { return treeViewAssetTypes; }
		}

		/// <summary>
		///     The tree on the selected tab.
		/// </summary>
		public TreeView SelectedGroup
		{
			get { return tabControlNavigation.SelectedTab == tabPageLocations ? treeViewLocations : treeViewAssetTypes; }
		}

		/// <summary>
		///     "Type" or "Location", after the tree on the selected tab.
		/// </summary>
		public string SelectedGroupName
		{
			get { return SelectedGroup == treeViewAssetTypes ? "Type" : "Location"; }
		}

		/// <summary>
		///     The id of the node selected in the shown tree as text; "0" for the root or no node.
		/// </summary>
		public string SelectedNodeValue
		{
			get { return SelectedGroup.SelectedNode == null ? "0" : SelectedGroup.SelectedNode.Tag.ToString(); }
		}

		/// <summary>
		///     The id of the selected asset type; 0 for all types.
		/// </summary>
		public int SelectedAssetGroupId
		{
			get { return treeViewAssetTypes.SelectedNode == null ? 0 : Convert.ToInt32(treeViewAssetTypes.SelectedNode.Tag); }
		}

		/// <summary>
		///     The id of the selected location; 0 for all locations.
		/// </summary>
		public int SelectedLocationId
		{
			get { return treeViewLocations.SelectedNode == null ? 0 : Convert.ToInt32(treeViewLocations.SelectedNode.Tag); }
		}

		#endregion

		#region Public Methods

		/// <summary>
		///     Fills both trees from the database. A folder that was selected and still exists is
		///     selected again.
		/// </summary>
		public void LoadNavigationNodes()
		{
			// The views are sorted by name; ToTable keeps that order for the nodes.
			FillTree(treeViewAssetTypes, new AssetGroupsManager().GetDataInDataView().ToTable(), "ParentAssetGroup_ID", "AssetGroupID", "AssetGroupName");
			FillTree(treeViewLocations, new AssetLocationsManager().GetDataInDataView().ToTable(), "ParentLocation_ID", "LocationID", "LocationName");
		}

		/// <summary>
		///     Shows the asset type tree with the type of this id selected.
		/// </summary>
		public void SelectByGroupId(int assetGroupId)
		{
			SelectById(treeViewAssetTypes, tabPageAssetTypes, assetGroupId);
		}

		/// <summary>
		///     Shows the location tree with the location of this id selected.
		/// </summary>
		public void SelectByLocationId(int locationId)
		{
			SelectById(treeViewLocations, tabPageLocations, locationId);
		}

		#endregion

		#region Control Events

		private void treeViewAssetTypes_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The hidden tree's selection changes the list only once its tab is shown.
			if (SelectedGroup == treeViewAssetTypes)
			{
				ReportSelectedNode(treeViewAssetTypes, e);
			}
		}

		private void treeViewLocations_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (SelectedGroup == treeViewLocations)
			{
				ReportSelectedNode(treeViewLocations, e);
			}
		}

		/// <summary>
		///     Switching trees lists the assets of the node selected in the tree now shown (its root
		///     when none is).
		/// </summary>
		private void tabControlNavigation_SelectedIndexChanged(object sender, EventArgs e)
		{
			TreeView tree = SelectedGroup;
			if (tree.SelectedNode == null)
			{
				// Selecting raises AfterSelect, which reports the change.
				tree.SelectedNode = tree.Nodes[0];
				return;
			}

			ReportSelectedNode(tree, new TreeViewEventArgs(tree.SelectedNode, TreeViewAction.Unknown));
		}

		private void toolStripButtonNewAssetType_Click(object sender, EventArgs e)
		{
			NewAssetGroupButtonClicked?.Invoke(sender, new BeginNewTreeNodeEventArgs(treeViewAssetTypes.SelectedNode ?? treeViewAssetTypes.Nodes[0]));
		}

		private void toolStripButtonNewLocation_Click(object sender, EventArgs e)
		{
			NewAssetLocationButtonClicked?.Invoke(sender, new BeginNewTreeNodeEventArgs(treeViewLocations.SelectedNode ?? treeViewLocations.Nodes[0]));
		}

		#endregion

		#region Private Methods

		/// <summary>
		///     Reports a node once: a tree shown for the first time selects its node again when its
		///     window is made, and that repeat is not passed on.
		/// </summary>
		private void ReportSelectedNode(TreeView tree, TreeViewEventArgs e)
		{
			if (e.Node == reportedNode)
			{
				return;
			}
			reportedNode = e.Node;
			if (tree == treeViewAssetTypes)
			{
				SelectedAssetGroupChanged?.Invoke(tree, e);
			}
			else
			{
				SelectedLocationChanged?.Invoke(tree, e);
			}
		}

		private static void FillTree(KZTreeViewForListViews tree, System.Data.DataTable table, string parentKey, string childKey, string childName)
		{
			string selectedName = tree.SelectedNode?.Name;
			tree.BeginUpdate();
			try
			{
				tree.FillRecursiveTreeView(table, null, 0, parentKey, childKey, childName, true);
				tree.Nodes[0].Expand();
			}
			finally
			{
				tree.EndUpdate();
			}

			if (selectedName != null)
			{
				TreeNode[] found = tree.Nodes.Find(selectedName, true);
				tree.SelectedNode = found.Length > 0 ? found[0] : tree.Nodes[0];
			}
		}

		/// <summary>
		///     The node is selected before its tab is shown, so the list loads once, for that node.
		/// </summary>
		private void SelectById(TreeView tree, TabPage tabPage, int id)
		{
			TreeNode[] found = tree.Nodes.Find(id.ToString(), true);
			TreeNode node = found.Length > 0 ? found[0] : tree.Nodes[0];

			tree.SelectedNode = node;
			tabControlNavigation.SelectedTab = tabPage;
		}

		#endregion
	}
}
