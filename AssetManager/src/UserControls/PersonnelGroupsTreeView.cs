/*
 * A user control that shows personnel groups in a tree under an "All Groups" root and writes
 * drag-and-drop moves to the database. Dropping a group node on another node sets the dragged
 * group's parent id. Dropping one or more grid rows of personnel sets their group id to the target
 * node's Tag. When the database refuses any of these with AuthorizationFailedException, a message
 * is shown and nothing is saved. Selection, label-edit and new-group button actions are passed on
 * to subscribers as events rather than handled here, and node Tags carry group ids, with 0 for the
 * root.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AssetManager.BLL;
using BLL;
using BLL.DooDads;
using AssetManager.Forms.Controls;
using BLL.Entities;
using TelreRo.Common.Services;
using TelreRo.Common.Forms;
using AssetManager.Services.DialogServices;
using AssetManager.DAL;



namespace AssetManager.UserControls
{
    public partial class PersonnelGroupsTreeView : UserControl
    {
        #region events and delegates

        /// <summary>
        /// Raised by the New Group button with the selected node, or the root when none is
        /// selected, as the place for the new group.
        /// </summary>
        public event EventHandler<BeginNewTreeNodeEventArgs> NewPersonnelGroupClicked;
        /// <summary>
        /// Re-raised from the tree's AfterSelect, keeping the tree as sender.
        /// </summary>
        public event EventHandler<TreeViewEventArgs> PersonnelGroupChanged; 
        public event EventHandler<NodeLabelEditEventArgs> LabelEdited;
              

        #endregion

        #region member variables

        /// <summary>
        /// Replaced by a fresh repository on every group move; no other member reads it.
        /// </summary>
        private PersonnelGroupsRepository _personnelGroups;

        #endregion

        public PersonnelGroupsTreeView()
        {
            InitializeComponent();
            // Drops arrive by kind: a tree node, a selection of grid rows, or a single grid row.
            treeView1.TreeViewNodeDropped += new TreeNodeDroppedEventHandler(treeView1_TreeViewNodeDropped);
            treeView1.DataGridViewSelectedRowCollectionDropped += new EventHandler(treeView1_DataGridViewSelectedRowCollectionDropped);
            treeView1.DataGridViewRowDropped += new EventHandler(treeView1_DataGridViewRowDropped);

            // These replace the menu texts set in the designer.
            this.treeView1.NewItemMenuText = "New Personnel Group...";
            this.treeView1.EditItemMenuText = "Edit...";
            this.treeView1.DeleteItemMenuText = "Delete";
            this.treeView1.RenameItemMenuText = "Rename";

            this.treeView1.KeyPress += new KeyPressEventHandler(treeView1_KeyPress);
            TreeView.DialogService = new PersonnelGroupDialogService();
            TreeView.FolderType = FolderType.PersonnelGroup;
            // The designer stored the root Tag as the string "0". The drop handlers unbox Tag with
            // (int), which only succeeds on a boxed int, so the string is replaced with the int 0.
            TreeView.Nodes[0].Tag = 0;
        }

        public KZTreeViewForListViews TreeView
        {
            get { return treeView1; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedGroupId 
        {
            get 
            {
                // No selection reads as 0, the root's id. Otherwise the Tag is converted, so a Tag
                // of 5 or "5" both give 5.
                if (this.treeView1.SelectedNode == null) { return 0; }
                return Convert.ToInt32(this.treeView1.SelectedNode.Tag); 
            }
            set
            {
                // Only the root's direct children are searched, so the id of a deeper group, or 0
                // for the root itself, leaves the selection unchanged.
                this.SelectByNodeTag(value.ToString());
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedGroupText
        {
            get 
            {
                if (this.treeView1.SelectedNode != null)
                { 
                    return this.treeView1.SelectedNode.Text; 
                }
                // With nothing selected the root's caption is reported, and the setter does
                // nothing in that case.
                return "All Groups";
            }
            set
            {
                if (this.treeView1.SelectedNode != null)
                {
                    this.treeView1.SelectedNode.Text = value;
                }
            }
        }

        public TreeNode RootNode
        {
            get
            {
                return treeView1.Nodes[0];
            }
        }
              

        #region event handlers

        private void treeView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press is marked handled, so typed characters are not passed on to the tree
            // for default handling.
            e.Handled = true;
        }

        private void treeView1_DataGridViewRowDropped(object sender, EventArgs e)
        {
            // The target node's Tag must be a boxed int here, and the dragged row arrives as the
            // sender.
            int newGroupId = (int)treeView1.DestinationNode.Tag;
            UpdatePersonnelGroupIdForSingleRow((DataGridViewRow)sender, newGroupId);
        }

        private void treeView1_DataGridViewSelectedRowCollectionDropped(object sender, EventArgs e)
        {
            int newGroupId = (int)treeView1.DestinationNode.Tag;
            UpdatePersonnelGroupIdForRowCollection((DataGridViewSelectedRowCollection)sender, newGroupId);
        }

        /// <summary>
        /// Update the Group ID on each personnel that was dropped on a tree node
        /// </summary>
        private void UpdatePersonnelGroupIdForRowCollection(DataGridViewSelectedRowCollection dataGridViewRowCollection, int newGroupId)
        {
            // Every personnel record is loaded once. For each dropped row, Filter is narrowed to
            // that PersonnelID and the new group is assigned, and a single Save follows the loop.
            // Example: rows for ids 4 and 9 dropped on group 3 set Filter to "PersonnelID = 4",
            // then to "PersonnelID = 9", assigning PersonnelGroup_ID 3 each time.
            try
            {
                PersonnelWithOptionalNotes personnel = new PersonnelWithOptionalNotes();
                personnel.LoadAll();
                foreach (DataGridViewRow dataGridViewRow in dataGridViewRowCollection)
                {
                    int id = Convert.ToInt32(((DataRowView)dataGridViewRow.DataBoundItem)["PersonnelID"]);
                    personnel.Filter = "PersonnelID = " + id.ToString();
                    personnel.PersonnelGroup_ID = newGroupId;
                }
                personnel.Save();
            }
            catch (AuthorizationFailedException)
            {
                // Only the authorization failure is caught; any other exception escapes to the
                // caller.
                new MessageBoxService().ShowInformation("The change could not be saved while logged into the database with read-only access.", "Database is read-only");
            }
        }

        /// <summary>
        /// Update the Group ID on a personnel that was dropped on a tree node
        /// </summary>
        private void UpdatePersonnelGroupIdForSingleRow(DataGridViewRow dataGridViewRow, int newGroupId)
        {
            try
            {
                int personnelId = Convert.ToInt32(((DataRowView)dataGridViewRow.DataBoundItem)["PersonnelID"]);
                PersonnelWithOptionalNotes personnel = new PersonnelWithOptionalNotes();

                // A missing record, such as one deleted since the grid was filled, is reported
                // instead of saved.
                if (personnel.LoadByPrimaryKey(personnelId))
                {
                    personnel.PersonnelGroup_ID = newGroupId;
                    personnel.Save();
                }
                else
                {
                    new MessageBoxService().ShowInformation("The person could not be found. The record may have been deleted by another user.", "Person not found");
                }
            }
            catch (AuthorizationFailedException)
            {
                new MessageBoxService().ShowInformation("The change could not be saved while logged into the database with read-only access.", "Database is read-only");
            }
        }

        private void treeView1_TreeViewNodeDropped(object sender, TreeNodeDroppedEventArgs e)
        {
            // Dropping a node on itself changes nothing.
            if (e.DestinationNode == e.SourceNode) return;
            // The source Tag is the dragged group's id, and the destination Tag is the id of its
            // new parent.
            UpdatePersonnelGroup(Convert.ToInt32(e.SourceNode.Tag), Convert.ToInt32(e.DestinationNode.Tag));
        }

        /// <summary>
        /// Update Parent Group ID when a personnel group is dragged from one group to another
        /// </summary>
        private void UpdatePersonnelGroup(int oldGroupId, int newGroupId)
        {
            try
            {
                // Example: dragging group 7 onto group 3 loads record 7 and sets its
                // ParentPersonnelGroup_ID to 3; dropping it on the root sets it to 0.
                if (oldGroupId == newGroupId)
                { 
                    return; 
                }
                _personnelGroups = new PersonnelGroupsRepository();
                _personnelGroups.LoadByPrimaryKey(oldGroupId);
                _personnelGroups.ParentPersonnelGroup_ID = newGroupId;
                _personnelGroups.Save();

            }
            catch (AuthorizationFailedException)
            {
                new MessageBoxService().ShowInformation("The change could not be saved while logged into the database with read-only access.", "Database is read-only");
            }
        }      

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (PersonnelGroupChanged != null)
            {
                PersonnelGroupChanged(sender, e);
            }
        }

        private void toolStripButtonNewPersonnelGroup_Click(object sender, EventArgs e)
        {
            // With no selection the new group goes under the root.
            var destNode = this.TreeView.SelectedNode ?? this.TreeView.Nodes[0];
            if (this.NewPersonnelGroupClicked != null)
            {
                this.NewPersonnelGroupClicked(sender, new BeginNewTreeNodeEventArgs(destNode));
            }
        }
              
        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (this.LabelEdited != null)
            {
                this.LabelEdited(sender, e);
            }
        }

        #endregion

        /// <summary>
        /// Fills the tree view nodes recursively
        /// </summary>
        public void FillRecursiveTreeView(DataTable dt, TreeNode node, int id, string parentKey, string childKey, string childName)
        {
            // The tree builds the nodes from the table. The root is then expanded so its first
            // level shows, and the personnel-groups time stamp is updated.
            TreeView.FillRecursiveTreeView(dt, node, id, parentKey, childKey, childName, true);
            this.treeView1.Nodes[0].Expand();
            TimeStamps.UpdateTimeStamp(AppDataChangeType.PersonnelGroups);
        }

        public void SelectByNodeName(string keyName)
        {
            // Find matches node Name keys at every depth. The first match is selected, and no
            // match leaves the selection as it was.
            var searchResults = this.treeView1.Nodes.Find(keyName, true);
            if (searchResults.Length > 0)
            {
                this.treeView1.SelectedNode = searchResults[0];
            }
        }

        public void SelectByNodeTag(string nodeTag)
        {
            foreach (TreeNode node in this.treeView1.Nodes[0].Nodes)
            {
                // Tags are compared as strings, so an int Tag 5 matches "5"; the first matching
                // child wins.
                if (node.Tag.ToString() == nodeTag)
                {
                    this.treeView1.SelectedNode = node;
                    return;
                }
            }
        }


    }
}
