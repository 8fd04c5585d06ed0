using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    /// <summary>
    /// Asks for a new node under a parent node of a folder tree.
    /// </summary>
    public class BeginNewTreeNodeEventArgs : EventArgs
    {
        public BeginNewTreeNodeEventArgs(TreeNode parentTreeNode)
        {
            ParentTreeNode = parentTreeNode;
        }

        public TreeNode ParentTreeNode { get; private set; }
    }
}
