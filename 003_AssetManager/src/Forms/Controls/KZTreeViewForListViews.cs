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
	/// which kind of folder it shows and which dialogs edit them, offers new, edit, rename and
	/// delete on its context menu, and takes drops of its own nodes and of grid rows.
	/// </summary>
	public class KZTreeViewForListViews : TreeView
	{
		private readonly ToolStripMenuItem menuItemNew = new ToolStripMenuItem("New item");
		private readonly ToolStripMenuItem menuItemEdit = new ToolStripMenuItem("Edit item");
		private readonly ToolStripMenuItem menuItemRename = new ToolStripMenuItem("Rename");
		private readonly ToolStripMenuItem menuItemDelete = new ToolStripMenuItem("Delete");

		/// <summary>
		/// Raised by the "new" menu item with the selected node (or the root) as the parent.
		/// </summary>
		public event EventHandler<BeginNewTreeNodeEventArgs> NewItemClicked;

		/// <summary>
		/// Raised by the "edit" menu item with the selected node.
		/// </summary>
		public event EventHandler<BeginEditTreeNodeEventArgs> EditItemClicked;

		/// <summary>
		/// Raised by the "delete" menu item with the selected node.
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
			menuItemNew.Click += (sender, e) => NewItemClicked?.Invoke(this, new BeginNewTreeNodeEventArgs(SelectedNode ?? Nodes[0]));
			menuItemEdit.Click += (sender, e) => { if (SelectedNode != null) EditItemClicked?.Invoke(this, new BeginEditTreeNodeEventArgs(SelectedNode)); };
			menuItemRename.Click += (sender, e) => SelectedNode?.BeginEdit();
			menuItemDelete.Click += (sender, e) => { if (SelectedNode != null) DeleteItemClicked?.Invoke(this, new BeginDeleteTreeNodeEventArgs(SelectedNode)); };
			ContextMenuStrip = new ContextMenuStrip();
			ContextMenuStrip.Items.AddRange(new ToolStripItem[] { menuItemNew, menuItemEdit, menuItemRename, menuItemDelete });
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
			get { return menuItemNew.Text; }
			set { menuItemNew.Text = value; }
		}

		public string EditItemMenuText
		{
			get { return menuItemEdit.Text; }
			set { menuItemEdit.Text = value; }
		}

		public string RenameItemMenuText
		{
			get { return menuItemRename.Text; }
			set { menuItemRename.Text = value; }
		}

		public string DeleteItemMenuText
		{
			get { return menuItemDelete.Text; }
			set { menuItemDelete.Text = value; }
		}

		/// <summary>
		/// Adds under <paramref name="node" /> (the root when null) a node for every row whose
		/// <paramref name="parentKey" /> is <paramref name="id" />, and under each of those its own
		/// children. A node's Name is the row's id as text and its Tag the id as an int.
		/// </summary>
		/// <param name="clearNodes">True to remove the nodes already under <paramref name="node" /> first.</param>
		public void FillRecursiveTreeView(DataTable dt, TreeNode node, int id, string parentKey, string childKey, string childName, bool clearNodes)
		{
			TreeNode parentNode = node ?? Nodes[0];
			if (clearNodes)
			{
				parentNode.Nodes.Clear();
			}
			foreach (DataRow row in dt.Select(parentKey + " = " + id, childName + " ASC"))
			{
				int childId = Convert.ToInt32(row[childKey]);
				// A row that names itself as its parent would never end.
				if (childId == id)
				{
					continue;
				}
				TreeNode childNode = new TreeNode(Convert.ToString(row[childName])) { Name = childId.ToString(), Tag = childId };
				parentNode.Nodes.Add(childNode);
				FillRecursiveTreeView(dt, childNode, childId, parentKey, childKey, childName, false);
			}
		}

		/// <summary>
		/// A right click selects the node under the mouse, so the context menu acts on it.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				TreeNode node = GetNodeAt(e.X, e.Y);
				if (node != null)
				{
					SelectedNode = node;
				}
			}
			base.OnMouseDown(e);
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
				DataGridViewSelectedRowCollection rows = (DataGridViewSelectedRowCollection)e.Data.GetData(typeof(DataGridViewSelectedRowCollection));
				DataGridViewSelectedRowCollectionDropped?.Invoke(rows, EventArgs.Empty);
			}
			else if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
			{
				DataGridViewRowDropped?.Invoke(e.Data.GetData(typeof(DataGridViewRow)), EventArgs.Empty);
			}
		}

		/// <summary>
		/// Grid rows may go onto any node; a node of this tree may not go onto itself, its own
		/// parent or anything beneath it.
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
