using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AssetManager.Services.DialogServices;
using BLL.Entities;
using TelreRo.Common.Forms;

namespace AssetManager.Forms.Controls
{
	/// <summary>
	/// The folder tree beside a list view (asset types, locations or personnel groups). It knows
	/// which kind of folder it shows and which dialogs edit them. Its context menu asks for a new,
	/// edited, renamed or deleted folder; the node's Tag holds the folder id (0 for the root) and
	/// its Name the same id as text. Its own nodes can be dragged onto other nodes, and grid rows
	/// dropped onto a node are reported.
	/// </summary>
	public class KZTreeViewForListViews : TreeView
	{
		private readonly ContextMenuStrip contextMenu = new ContextMenuStrip();
		private readonly ToolStripMenuItem newItemMenu = new ToolStripMenuItem("New item");
		private readonly ToolStripMenuItem editItemMenu = new ToolStripMenuItem("Edit item");
		private readonly ToolStripMenuItem renameItemMenu = new ToolStripMenuItem("Rename");
		private readonly ToolStripMenuItem deleteItemMenu = new ToolStripMenuItem("Delete");

		/// <summary>
		/// Raised with the node the new folder goes under.
		/// </summary>
		public event EventHandler<BeginNewTreeNodeEventArgs> NewItemClicked;

		/// <summary>
		/// Raised with the node to edit.
		/// </summary>
		public event EventHandler<BeginEditTreeNodeEventArgs> EditItemClicked;

		/// <summary>
		/// Raised with the node to delete.
		/// </summary>
		public event EventHandler<BeginDeleteTreeNodeEventArgs> DeleteItemClicked;

		/// <summary>
		/// Raised when one of the tree's nodes is dropped onto another node.
		/// </summary>
		public event TreeNodeDroppedEventHandler TreeViewNodeDropped;

		/// <summary>
		/// Raised when grid rows are dropped onto a node; the sender is the DataGridViewSelectedRowCollection.
		/// </summary>
		public event EventHandler DataGridViewSelectedRowCollectionDropped;

		/// <summary>
		/// Raised when one grid row is dropped onto a node; the sender is the DataGridViewRow.
		/// </summary>
		public event EventHandler DataGridViewRowDropped;

		public KZTreeViewForListViews()
		{
			newItemMenu.Click += (sender, e) => NewItemClicked?.Invoke(this, new BeginNewTreeNodeEventArgs(SelectedNode ?? Nodes[0]));
			editItemMenu.Click += (sender, e) => EditItemClicked?.Invoke(this, new BeginEditTreeNodeEventArgs(SelectedNode));
			renameItemMenu.Click += (sender, e) => SelectedNode?.BeginEdit();
			deleteItemMenu.Click += (sender, e) => DeleteItemClicked?.Invoke(this, new BeginDeleteTreeNodeEventArgs(SelectedNode));
			contextMenu.Items.AddRange(new ToolStripItem[] { newItemMenu, editItemMenu, renameItemMenu, deleteItemMenu });
			contextMenu.Opening += contextMenu_Opening;
			ContextMenuStrip = contextMenu;
		}

		/// <summary>
		/// The kind of folder the tree shows.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FolderType FolderType { get; set; }

		/// <summary>
		/// The dialogs that ask the user for a folder's details and confirm changes.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IHierarchicalDialogService DialogService { get; set; }

		/// <summary>
		/// The node the last drop landed on.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TreeNode DestinationNode { get; private set; }

		public string NewItemMenuText
		{
			get { return newItemMenu.Text; }
			set { newItemMenu.Text = value; }
		}

		public string EditItemMenuText
		{
			get { return editItemMenu.Text; }
			set { editItemMenu.Text = value; }
		}

		public string RenameItemMenuText
		{
			get { return renameItemMenu.Text; }
			set { renameItemMenu.Text = value; }
		}

		public string DeleteItemMenuText
		{
			get { return deleteItemMenu.Text; }
			set { deleteItemMenu.Text = value; }
		}

		/// <summary>
		/// Adds under <paramref name="node"/> (the root when null) a node for each row whose
		/// <paramref name="parentKey"/> is <paramref name="id"/>, and below each the rows that name
		/// it as parent. With <paramref name="clearNodes"/> the nodes under it are removed first.
		/// </summary>
		public void FillRecursiveTreeView(DataTable dt, TreeNode node, int id, string parentKey, string childKey, string childName, bool clearNodes)
		{
			if (node == null)
			{
				node = Nodes[0];
				node.Tag = 0;
				node.Name = "0";
			}
			if (clearNodes)
			{
				node.Nodes.Clear();
			}

			foreach (DataRow row in dt.Rows)
			{
				int parentId = row.IsNull(parentKey) ? 0 : Convert.ToInt32(row[parentKey]);
				int childId = Convert.ToInt32(row[childKey]);
				// A folder that names itself as parent would be added below itself without end.
				if (parentId != id || childId == id)
				{
					continue;
				}
				TreeNode childNode = new TreeNode(Convert.ToString(row[childName])) { Tag = childId, Name = childId.ToString() };
				node.Nodes.Add(childNode);
				FillRecursiveTreeView(dt, childNode, childId, parentKey, childKey, childName, false);
			}
		}

		/// <summary>
		/// A right click selects the node under the mouse, so the menu acts on it.
		/// </summary>
		protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				SelectedNode = e.Node;
			}
			base.OnNodeMouseClick(e);
		}

		/// <summary>
		/// The root can hold new folders but cannot itself be edited, renamed or deleted.
		/// </summary>
		private void contextMenu_Opening(object sender, CancelEventArgs e)
		{
			bool folderSelected = SelectedNode != null && SelectedNode.Parent != null;
			editItemMenu.Enabled = folderSelected;
			renameItemMenu.Enabled = folderSelected && LabelEdit;
			deleteItemMenu.Enabled = folderSelected;
		}

		protected override void OnItemDrag(ItemDragEventArgs e)
		{
			base.OnItemDrag(e);
			// The top folder stays where it is.
			if (e.Button == MouseButtons.Left && e.Item is TreeNode node && node.Parent != null)
			{
				DoDragDrop(node, DragDropEffects.Move);
			}
		}

		protected override void OnDragOver(DragEventArgs e)
		{
			base.OnDragOver(e);
			TreeNode target = GetNodeAt(PointToClient(new Point(e.X, e.Y)));
			e.Effect = target != null && CanDrop(e.Data, target) ? DragDropEffects.Move : DragDropEffects.None;
		}

		/// <summary>
		/// A dropped node of this tree is moved under the node it lands on after
		/// TreeViewNodeDropped; dropped grid rows are only reported.
		/// </summary>
		protected override void OnDragDrop(DragEventArgs e)
		{
			base.OnDragDrop(e);
			TreeNode target = GetNodeAt(PointToClient(new Point(e.X, e.Y)));
			if (target == null || !CanDrop(e.Data, target))
			{
				return;
			}
			DestinationNode = target;
			if (e.Data.GetDataPresent(typeof(TreeNode)))
			{
				TreeNode source = (TreeNode)e.Data.GetData(typeof(TreeNode));
				TreeViewNodeDropped?.Invoke(this, new TreeNodeDroppedEventArgs(source, target));
				source.Remove();
				target.Nodes.Add(source);
				SelectedNode = source;
			}
			else if (e.Data.GetDataPresent(typeof(DataGridViewSelectedRowCollection)))
			{
				DataGridViewSelectedRowCollectionDropped?.Invoke(e.Data.GetData(typeof(DataGridViewSelectedRowCollection)), EventArgs.Empty);
			}
			else if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
			{
				DataGridViewRowDropped?.Invoke(e.Data.GetData(typeof(DataGridViewRow)), EventArgs.Empty);
			}
		}

		/// <summary>
		/// Grid rows may go onto any node; a node of this tree may not go onto its own parent,
		/// itself or anything beneath it.
		/// </summary>
		private bool CanDrop(IDataObject data, TreeNode target)
		{
			if (data.GetDataPresent(typeof(TreeNode)))
			{
				TreeNode source = (TreeNode)data.GetData(typeof(TreeNode));
				if (source.TreeView != this || source.Parent == target)
				{
					return false;
				}
				for (TreeNode node = target; node != null; node = node.Parent)
				{
					if (node == source)
					{
						return false;
					}
				}
				return true;
			}
			return data.GetDataPresent(typeof(DataGridViewSelectedRowCollection)) || data.GetDataPresent(typeof(DataGridViewRow));
		}
	}
}
