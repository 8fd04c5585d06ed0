/*
 * Shows personnel groups as a tree under a fixed root node named "0", builds it by walking each
 * group's parent ID, and lets users add, rename, edit, delete and move groups or drop people from
 * a list view onto a group. LoadNavigationNodes must run first: it creates persongroups, which
 * later serves both as the source table for building the tree and as the single-record loader for
 * rename, move and delete. Each node's Name holds its group ID as text, and handlers convert it
 * back to an int before loading or saving. Drag state (DraggingNode, highlightedNode), the
 * cancelEdit flag and lastNodeSelected are shared across the mouse, key, drag and label-edit
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using AssetManager.UserControls;
using AssetManager.BLL;
using TelreRo.Common.Forms;

namespace AssetManager.UserControls
{
	public partial class PersonNavigation : System.Windows.Forms.UserControl, AssetManager.Interfaces.INavigationControl
    {
        #region Private Fields

        /// <summary>
        /// Filled on first read of NavigationGroups with the single tree view.
        /// </summary>
        private List<TreeView> navigationgroups = new List<TreeView>();
        /// <summary>
        /// Null until LoadData runs; LoadByPrimaryKey later replaces its loaded rows, so the tree
        /// is only rebuilt through LoadNavigationNodes, which reloads all groups first.
        /// </summary>
        private PersonnelGroups persongroups;
        /// <summary>
        /// Last node painted as a drop target, so its colours can be restored when the target
        /// changes or the drag leaves.
        /// </summary>
        private TreeNode highlightedNode;
        /// <summary>
        /// Serves only as a holder for the default node back and fore colours.
        /// </summary>
        private TreeNode defaultColoursNode;
        /// <summary>
        /// Set in ItemDrag and read by MoveNode when a group node is dropped.
        /// </summary>
        private TreeNode DraggingNode;

        #endregion Private Fields


        #region Constructors

        public PersonNavigation()
        {
            InitializeComponent();
            // Cloned before any drag highlighting so the copy keeps the default colours.
            defaultColoursNode = (TreeNode)treeViewGroups.Nodes[0].Clone();
        }
        /// <summary>
        /// Depth-first build: selects rows whose parent ID equals Id, adds a child per row and
        /// recurses with that row's ID. Example: rows (1, parent 0) and (2, parent 1) give root
        /// &gt; 1 &gt; 2 when called with the root and 0. The expand and first-child selection at
        /// the end run on every call, leaving the root expanded and its first top-level group
        /// selected.
        /// </summary>
        public void FillRecursiveTreeView(TreeNode node, int Id)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }
            // Filters the whole underlying table, not the view; Id is an int, so the filter text
            // is always a plain number.
            System.Data.DataRow[] drCurrent = ((MyGeneration.dOOdads.BusinessEntity)persongroups).DefaultView.Table.Select("ParentPersonnelGroup_ID = " + Id.ToString());

            if (drCurrent != null && drCurrent.Length > 0)
            {
                TreeNode child;

                int childnumber;

                foreach (System.Data.DataRow dr in drCurrent)
                {
                    child = new TreeNode(dr["PersonnelGroupName"].ToString().Trim());

                    // The group ID is kept as the node Name so GetTreeNode and the edit handlers
                    // can find and parse it.
                    child.Name = dr["PersonnelGroupID"].ToString();


                    node.Nodes.Add(child);
                    childnumber = (int)dr["PersonnelGroupID"];


                    FillRecursiveTreeView(child, childnumber);

                }

            }
            treeViewGroups.Nodes[0].Expand();

            if (treeViewGroups.Nodes[0].Nodes.Count > 0)
            {
                treeViewGroups.SelectedNode = treeViewGroups.Nodes[0].Nodes[0];
            }

        }
        /// <summary>
        /// Replaces the entity with a fresh one holding every group row.
        /// </summary>
        public void LoadData()
        {
            persongroups = new PersonnelGroups();
            persongroups.LoadAll();
        }

        /// <summary>
        /// Searches all levels by Name, that is by group ID, and returns the first match or null
        /// when none matches.
        /// </summary>
        TreeNode GetTreeNode(string treeNodeName)
        {
            foreach (TreeNode node in this.treeViewGroups.Nodes.Find(treeNodeName, true))
            {
                return node;
            }
            return null;
        }

        /// <summary>
        /// The parent ID is the selected node's Name, or 0 (the root) when nothing is selected; on
        /// OK the new node is placed under the parent ID read back from the dialog and becomes the
        /// selection.
        /// </summary>
        private void newGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int PersonnelGroupID = 0;
            if (treeViewGroups.SelectedNode != null)
            {
                PersonnelGroupID = Convert.ToInt32(treeViewGroups.SelectedNode.Name);
            }

            Group frmGroup = new Group();
            frmGroup.ParentPersonnelGroupID = PersonnelGroupID;
            if (frmGroup.ShowDialog() == DialogResult.OK)
            {
                TreeNode newnode = new TreeNode(frmGroup.PersonnelGroupName);
                newnode.Name = frmGroup.PersonnelGroupID.ToString();
                GetTreeNode(frmGroup.ParentPersonnelGroupID.ToString()).Nodes.Add(newnode);
                treeViewGroups.SelectedNode = newnode;
            }

        }


        #endregion Constructors

        #region Public Properties

        public List<TreeView> NavigationGroups
        {
            get
            {

                // Lazy fill keeps the list at one entry no matter how often it is read.
                if (navigationgroups.Count < 1)//If the grouplist contains no information..
                    navigationgroups.Add(this.PersonnelNavigationGroups);
                return navigationgroups;

            }
        }
        /// <summary>
        /// Maps the active tab to its tree; with the one tab this is always treeViewGroups, and any
        /// other tab name gives null.
        /// </summary>
        public TreeView SelectedGroup
        {
            get
            {
                switch (this.tabControlAssetNavigation.SelectedTab.Name)
                {
                    case "tabPageAssetType":
                        return PersonnelNavigationGroups;
                }
                return null;
            }
        }
        /// <summary>
        /// If no node has that Name, GetTreeNode yields null and the selection is cleared.
        /// </summary>
        public void SelectNode(string nodeNumber)
        {

            treeViewGroups.SelectedNode = GetTreeNode(nodeNumber);

        }
        public string SelectedGroupName
        {
            get
            {
                return this.tabControlAssetNavigation.SelectedTab.Text;
            }
        }
        public string SelectedNodeText
        {
            get
            {


                if (SelectedGroup.SelectedNode != null)
                {
                    return SelectedGroup.SelectedNode.Text;
                }

                return string.Empty;
            }
        }
        /// <summary>
        /// Returns the group ID text, "0" for the root, or an empty string when nothing is
        /// selected.
        /// </summary>
        public string SelectedNodeValue
        {
            get
            {

                if (SelectedGroup.SelectedNode != null)
                {
                    return SelectedGroup.SelectedNode.Name;
                }

                return string.Empty;
            }
        }
        /// <summary>
        /// "Group" is the tab's text; any other name falls back to the first tab, which here is the
        /// same page.
        /// </summary>
        public void SelectGroup(string groupName)
        {
            switch (groupName)
            {
                case "Group":
                    tabControlAssetNavigation.SelectTab(this.tabPageAssetType);
                    break;
                default:
                    tabControlAssetNavigation.SelectTab(0);
                    break;
            }
        }

        public event EventHandler SelectedNodeChanged;
        public event EventHandler SelectedGroupChanged;

        /// <summary>
        /// Raises SelectedNodeChanged only when the node differs from the last one reported;
        /// lastNodeSelected is updated only while a subscriber exists.
        /// </summary>
        private void treeViewGroups_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (SelectedNodeChanged != null)
            {
                if (lastNodeSelected != e.Node)
                {
                    lastNodeSelected = e.Node;
                    SelectedNodeChanged.Invoke(sender, e);
                }
            }
        }
        TreeNode lastNodeSelected;
        private void tabControlAssetNavigation_Selected(object sender, TabControlEventArgs e)
        {
            if (SelectedGroupChanged != null)
            {
                // Subscribers receive null for both sender and event arguments.
                this.SelectedGroupChanged.Invoke(null, null);
            }
        }

        #endregion Public Properties


        #region Methods
        /// <summary>
        /// Order matters: reload all groups, clear the root's old children, rebuild from parent ID
        /// 0, then sort siblings by their text.
        /// </summary>
        public void LoadNavigationNodes()
        {
            LoadData();
            this.treeViewGroups.Nodes[0].Nodes.Clear();
            this.FillRecursiveTreeView(this.treeViewGroups.Nodes[0], 0);
            treeViewGroups.Sort();
        }

        /// <summary>
        /// The root check tests the selected node rather than e.Node. A null label means the edit
        /// ended without a new text, so nothing is saved.
        /// </summary>
        private void treeViewGroups_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                if (treeViewGroups.SelectedNode == treeViewGroups.Nodes[0]) //Prevent root node from being renamed
                {
                    MessageBoxInformation.Show("The root node cannot be renamed.", "Cannot rename");
                    e.CancelEdit = true;
                    return;
                }
                if (e.Label == null) return;

                persongroups.LoadByPrimaryKey(Convert.ToInt32(e.Node.Name));
                // Stored names are cut to 50 characters: a 30-character label is saved whole, a
                // 60-character label as its first 50.
                int CharLength = 50;

                if (e.Label.Length <= 50)
                {
                    CharLength = e.Label.Length;
                }
                
                persongroups.PersonnelGroupName = e.Label.Substring(0, CharLength);
                persongroups.Save();
            }
            catch (AuthorizationFailedException)
            {
                AssetManager.Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException while loading or saving is reported as a group another
                // user may have deleted.
                notifyUserMissingGroup();
            }
        }

        private void treeViewGroups_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // The case is chosen by the second entry in the dropped data's format list: a
                // group node dragged within this tree, or list view items dragged in from
                // elsewhere.
                switch (e.Data.GetFormats()[1])
                {
                    case "System.Windows.Forms.TreeNode":
                        TreeNode dropTarget;
                        // Tree node drops use FindTreeNode with screen coordinates, which also
                        // applies its vertical offset.
                        dropTarget = FindTreeNode(e.X, e.Y);
                        if (dropTarget != null)
                        {
                            treeViewGroups.SelectedNode = dropTarget;
                            dropTarget.BackColor = defaultColoursNode.BackColor;
                            dropTarget.ForeColor = defaultColoursNode.ForeColor;
                            MoveNode(DraggingNode, dropTarget);
                        }
                        break;

                    case "System.Windows.Forms.ListViewItem":
                        ListViewItem sentitem = (ListViewItem)e.Data.GetData("System.Windows.Forms.ListViewItem");
                        ListView lv = sentitem.ListView;

                        // List view drops hit-test directly in the tree view's own client
                        // coordinates.
                        Point locationInTreeView = this.SelectedGroup.PointToClient(new Point(e.X, e.Y));

                        object g = this.SelectedGroup.GetNodeAt(locationInTreeView.X, locationInTreeView.Y);
                        if (g == null)
                        {
                            break;
                        }
                        string destinationNodeName = ((TreeNode)g).Name;

                        // Each selected item's text is parsed as a personnel ID and that person is
                        // reassigned to the target group and saved one at a time; dropping on the
                        // root assigns group 0.
                        foreach (ListViewItem item in lv.SelectedItems)
                        {
                            Personnel person = new Personnel();
                            person.LoadByPrimaryKey(Convert.ToInt32(item.Text));
                            person.PersonnelGroup_ID = Convert.ToInt32(destinationNodeName);
                            person.Save();
                        }

                        dropTarget = FindTreeNode(e.X, e.Y);
                        if (dropTarget != null)
                        {
                            treeViewGroups.SelectedNode = dropTarget;
                            dropTarget.BackColor = defaultColoursNode.BackColor;
                            dropTarget.ForeColor = defaultColoursNode.ForeColor;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (AuthorizationFailedException)
            {
                AssetManager.Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }

        /// <summary>
        /// Skips a drop onto the node itself or onto any of its descendants. Example: for A &gt; B
        /// &gt; C, dropping A on C walks C's parents B then A and returns.
        /// </summary>
        private void MoveNode(TreeNode nodeToMove, TreeNode newParentNode)
        {
            try
            {
                if (nodeToMove == newParentNode)
                {
                    return;
                }
                // Dropping a group onto one of its own descendants does nothing.
                for (TreeNode p = newParentNode.Parent; p != null; p = p.Parent)
                {
                    if (p == nodeToMove)
                    {
                        return;
                    }
                }

                // The record is saved before the node is moved, so an authorization failure leaves
                // the tree unchanged.
                persongroups.LoadByPrimaryKey(Convert.ToInt32(nodeToMove.Name));
                persongroups.ParentPersonnelGroup_ID = Convert.ToInt32(newParentNode.Name);
                persongroups.Save();
                nodeToMove.Remove();
                newParentNode.Nodes.Add(nodeToMove);
            }
            catch (AuthorizationFailedException)
            {
                AssetManager.Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }

        /// <summary>
        /// Always allows a move, paints the node under the pointer dark blue on white and restores
        /// the previously highlighted node.
        /// </summary>
        private void treeViewGroups_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            TreeNode dropTarget;
            dropTarget = FindTreeNode(e.X, e.Y);
            if (dropTarget != null)
            {
                dropTarget.BackColor = Color.DarkBlue;
                dropTarget.ForeColor = Color.White;
                if (highlightedNode != null && highlightedNode != dropTarget)
                {
                    highlightedNode.BackColor = defaultColoursNode.BackColor;
                    highlightedNode.ForeColor = defaultColoursNode.ForeColor;
                }
                highlightedNode = dropTarget;
            }
        }
        /// <summary>
        /// Returns the first visible node, in display order from the root, whose bounds contain the
        /// point, or null below the last node; collapsed children are skipped.
        /// </summary>
        protected TreeNode FindTreeNode(int horizontalCoordinate, int verticalCoordinate)
        {
            // Obtain screen coordinates.
            TreeNode n = treeViewGroups.Nodes[0];
            // 25 is the tab page's top of 22 plus its padding of 3 from the designer, the distance
            // from this control's top to the tree view.
            Point point = new Point(horizontalCoordinate, verticalCoordinate - 25);
            // Convert screen coordinates to coordinates relative to this control.
            point = this.PointToClient(point);
            while (n != null)
            {
                if (n.Bounds.Contains(point))
                {
                    return n;
                }
                n = n.NextVisibleNode;
            }
            return null;
        }

        /// <summary>
        /// BeforeLabelEdit cancels every edit while this is true, so editing needs a press on the
        /// already selected node, F2, or a menu rename after such a press.
        /// </summary>
        private bool cancelEdit = true;
        private void treeViewGroups_MouseDown(object sender, MouseEventArgs e)
        {

            // A press on the node that is already selected allows editing; a press elsewhere
            // selects that node, or clears the selection over empty space, and blocks editing.
            if (treeViewGroups.SelectedNode == treeViewGroups.GetNodeAt(e.X, e.Y))
            {
               cancelEdit = false;
            }
            else
            {
                treeViewGroups.SelectedNode = treeViewGroups.GetNodeAt(e.X, e.Y);
                cancelEdit = true;
            }
            
        }

        /// <summary>
        /// Delete removes the selected group after confirmation; F2 unblocks editing and starts it.
        /// </summary>
        private void treeViewGroups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && treeViewGroups.SelectedNode != null)
            {
                deleteSelectedPersonnelGroup();
            }
            if (e.KeyCode == Keys.F2 && treeViewGroups.SelectedNode != null)
            {
                cancelEdit = false;
                this.treeViewGroups.SelectedNode.BeginEdit();
                
            }
        }

        /// <summary>
        /// Assets of every person in the group and its descendant groups are checked in before the
        /// group row is deleted and its node, with its child nodes, is removed.
        /// </summary>
        private void deleteSelectedPersonnelGroup()
        {
            try
            {
                if (treeViewGroups.SelectedNode == treeViewGroups.Nodes[0]) //Prevent root groups from being deleted.
                {
                    return;
                }
                if (MessageBoxYesNoQuestion.Show("Are you sure you want to delete this group?", "Asset Manager") == DialogResult.Yes)
                {
                    int groupID = Convert.ToInt32(treeViewGroups.SelectedNode.Name);
                    checkInPersonnelAssets(groupID);
                    persongroups.LoadByPrimaryKey(groupID);
                    persongroups.MarkAsDeleted();
                    persongroups.Save();
                    treeViewGroups.SelectedNode.Remove();
                }
            }
            catch (AuthorizationFailedException)
            {
                AssetManager.Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
            catch (NullReferenceException)
            {
                notifyUserMissingGroup();
            }
        }

        /// <summary>
        /// Recursive: checks in each member's assets with the first asset status, clears their
        /// activity history and saves them, then repeats for each child group. Each call catches
        /// its own authorization failure, so the caller goes on to the next group and then the
        /// deletion.
        /// </summary>
        private void checkInPersonnelAssets(int personnelGroupID)
        {
            try
            {
                Personnel personnel = new Personnel();
                personnel.Where.PersonnelGroup_ID.Value = personnelGroupID;
                personnel.Where.PersonnelGroup_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                if (personnel.Query.Load())
                {
                    // Assets checked in this way get the first status of the asset status list, as when a person is deleted.
                    PickListValues assetStatuses = PickListValues.PickListDataSource((int)PickList.IDs.AssetStatus, false);
                    do
                    {
                        personnel.CheckInAllCheckedOutAssets("Checked in when the group was deleted.", assetStatuses.PickListValueID);
                        personnel.ClearActivityHistory();
                        personnel.Save();
                    }
                    while (personnel.MoveNext());
                }
                PersonnelGroups childPersonnelGroups = new PersonnelGroups();
                childPersonnelGroups.Where.ParentPersonnelGroup_ID.Value = personnelGroupID;
                childPersonnelGroups.Where.ParentPersonnelGroup_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                if (childPersonnelGroups.Query.Load())
                {
                    do
                    {
                        checkInPersonnelAssets(childPersonnelGroups.PersonnelGroupID);
                    }
                    while (childPersonnelGroups.MoveNext());
                }
            }
            catch (AuthorizationFailedException)
            {
                AssetManager.Presenters.DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
        }

        /// <summary>
        /// The edit still passes through BeforeLabelEdit, so it starts only if the last mouse press
        /// landed on the already selected node.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeViewGroups.SelectedNode == null)
            {
                return;
            }

            treeViewGroups.SelectedNode.BeginEdit();
        }

        private void treeViewGroups_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            e.CancelEdit = cancelEdit;
        }

        /// <summary>
        /// The root cannot be dragged. DraggingNode is the selected node, which MouseDown has
        /// normally just set to the pressed node.
        /// </summary>
        private void treeViewGroups_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (treeViewGroups.SelectedNode != null)
            {
                if (this.treeViewGroups.SelectedNode.Name == "0") //Prevent root node from being dragged
                {
                    return;
                }
                DraggingNode = treeViewGroups.SelectedNode;

                this.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Restores colours only; highlightedNode keeps its reference.
        /// </summary>
        private void treeViewGroups_DragLeave(object sender, EventArgs e)
        {
            if (highlightedNode == null)
            {
                return;
            }
            highlightedNode.BackColor = defaultColoursNode.BackColor;
            highlightedNode.ForeColor = defaultColoursNode.ForeColor;
        }

        /// <summary>
        /// Opens the group dialog for the selected ID and copies the saved name onto the node on
        /// OK; the root is skipped.
        /// </summary>
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewGroups.SelectedNode != null)
                {
                    if (this.treeViewGroups.SelectedNode.Name == "0") //Prevent root node from being edited
                    {
                        return;
                    }
                    if (treeViewGroups.SelectedNode.Name != null)
                    {
                        Group frmEditGroup = new Group(Convert.ToInt32(treeViewGroups.SelectedNode.Name));
                        if (frmEditGroup.ShowDialog() == DialogResult.OK)
                        {
                            treeViewGroups.SelectedNode.Text = frmEditGroup.PersonnelGroupName;
                        }
                    }
                }
            }
            catch (NullReferenceException)
            {
                notifyUserMissingGroup();
            }
        }

        /// <summary>
        /// Shown when handlers catch a NullReferenceException while working on a selected group.
        /// </summary>
        private void notifyUserMissingGroup()
        {
            string messageBoxCaption = "Missing Group";
            string messageBoxText = "The selected Personnel Group may have been deleted by another user.";

            MessageBoxInformation.Show(messageBoxText, messageBoxCaption);
        }

        /// <summary>
        /// Nothing is deleted when no node is selected.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeViewGroups.SelectedNode == null)
            {
                return;
            }
            deleteSelectedPersonnelGroup();
        }

        public TreeView PersonnelNavigationGroups
        {
            get
            {
                return this.treeViewGroups;
            }
        }

        #endregion Methods
    }
}
