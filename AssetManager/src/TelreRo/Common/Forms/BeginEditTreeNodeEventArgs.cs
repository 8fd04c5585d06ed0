using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    /// <summary>
    /// Asks to edit a node of a folder tree.
    /// </summary>
    public class BeginEditTreeNodeEventArgs : EventArgs
    {
        public BeginEditTreeNodeEventArgs(TreeNode treeNodeToEdit)
        {
            TreeNodeToEdit = treeNodeToEdit;
        }

        public TreeNode TreeNodeToEdit { get; private set; }
    }
}
