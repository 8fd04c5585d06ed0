using BLL.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AssetManager.Presenters.Support
{
    /// <summary>
    /// Keeps a TreeView in step with hierarchical entities; node Name holds the entity Id as a
    /// string and Tag holds it as an int.
    /// </summary>
    public class TreeViewManager
    {
        /// <summary>
        /// Adds a new node to a TreeView
        /// </summary>
        /// <param name="treeView">The TreeView to which a new node is to be added</param>
        /// <param name="newHierarchicalEntity">The hierarchical entity representing the new node</param>
        public void AddNodeToTreeView(TreeView treeView, IHierarchicalEntity newHierarchicalEntity)
        {
            // The search covers all levels, so a parent id that is duplicated or missing fails the
            // check below.
            TreeNode[] foundNodes = treeView.Nodes.Find(newHierarchicalEntity.ParentId.ToString(), true);

            // Check if the parent node found exactly one
            if (foundNodes.Length != 1)
                throw new InvalidOperationException("The node to edit requires exactly 1 parent.");

            // Get the first (and only) node
            TreeNode parentNode = foundNodes[0];

            // Create a new node and add it to the found node
            TreeNode newNode = new(newHierarchicalEntity.Name)
            {
                Tag = newHierarchicalEntity.Id,
                Name = newHierarchicalEntity.Id.ToString()
            };
            parentNode.Nodes.Add(newNode);
            // The new node is selected so the view shows where it was added.
            treeView.SelectedNode = newNode;
        }

        /// <summary>
        /// Updates the name and/or position of a node in a tree view
        /// </summary>
        /// <param name="nodeToEdit">The TreeNode to update</param>
        /// <param name="updatedHierarchicalEntity">The node with updated values</param>
        public void UpdateNodeInTreeView(TreeNode nodeToEdit, IHierarchicalEntity updatedHierarchicalEntity)
        {
            if (nodeToEdit.Parent == null)
                throw new InvalidOperationException("The node to edit requires a parent.");
            if (nodeToEdit.TreeView == null)
                throw new InvalidOperationException("The node to edit requires a tree view.");

            // The parent's Tag must hold a boxed int; any other type fails this unboxing.
            int currentParentId = (int)nodeToEdit.Parent.Tag;
            var updatedParentId = updatedHierarchicalEntity.ParentId;

            // Update the node in the tree view
            nodeToEdit.Text = updatedHierarchicalEntity.Name;

            // Determine if the parent folder has changed
            if (updatedParentId != currentParentId)
            {
                // Find the new parent node
                TreeNode[] foundNodes = nodeToEdit.TreeView.Nodes.Find(updatedHierarchicalEntity.ParentId.ToString(), true);
                if (foundNodes.Length == 0)
                    throw new InvalidOperationException("Parent node not found.");

                // When several nodes share the id, the first one found becomes the new parent.
                var newParentNode = foundNodes[0];

                // Remove the node from the current parent and add it to the new parent
                nodeToEdit.Parent.Nodes.Remove(nodeToEdit);
                // The node is detached before it is re-added, since a TreeNode cannot belong to
                // two collections at once.
                newParentNode.Nodes.Add(nodeToEdit);
            }

            // Confirms that the node can still be found by its id after a move.
            if (nodeToEdit.TreeView.Nodes.Find(updatedHierarchicalEntity.Id.ToString(), true).Length == 0)
                throw new InvalidOperationException("Tree node not found.");

            // Find and select the node in the tree view
            TreeNode nodeFound = FindNodeByName(nodeToEdit.TreeView, updatedHierarchicalEntity.Id.ToString());
            nodeToEdit.TreeView.SelectedNode = nodeFound;
        }

        /// <summary>
        /// Removes a specified tree node from the tree view.
        /// </summary>
        /// <param name="treeNode"></param>
        public void RemoveNodeFromTreeView(TreeNode treeNode)
        {
            // The node is looked up again by name, so this throws if it is no longer in the tree;
            // the ! assumes it is attached to a view.
            TreeNode nodeFound = FindNodeByName(treeNode.TreeView!, treeNode.Name);

            // Find and remove the node from the tree view
            nodeFound.Remove();
        }
        /// <summary>
        /// Only the first match is returned, and an empty result throws instead of returning null.
        /// </summary>
        private TreeNode FindNodeByName(TreeView treeView, string treeNodeName)
        {
            // Find the node in the tree view
            TreeNode[] foundNodes = treeView.Nodes.Find(treeNodeName, true);

            // Check that the node was found            
            if (foundNodes.Length == 0)
                throw new InvalidOperationException("Tree node to not found.");

            // Return the node found. It's the only one
            return foundNodes[0];
        }
    }
}
