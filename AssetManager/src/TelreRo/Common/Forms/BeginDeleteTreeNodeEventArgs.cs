using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    /// <summary>
    /// Asks to delete a node of a folder tree.
    /// </summary>
    public class BeginDeleteTreeNodeEventArgs : EventArgs
    {
        public BeginDeleteTreeNodeEventArgs(TreeNode treeNodeToDelete)
        {
            TreeNodeToDelete = treeNodeToDelete;
        }

        public TreeNode TreeNodeToDelete { get; private set; }
    }
}
