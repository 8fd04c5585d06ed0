using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    /// <summary>
    /// Handles a node of a folder tree dropped onto another node.
    /// </summary>
    public delegate void TreeNodeDroppedEventHandler(object sender, TreeNodeDroppedEventArgs e);

    /// <summary>
    /// The node that was dragged and the node it was dropped onto.
    /// </summary>
    public class TreeNodeDroppedEventArgs : EventArgs
    {
        public TreeNodeDroppedEventArgs(TreeNode sourceNode, TreeNode destinationNode)
        {
            SourceNode = sourceNode;
            DestinationNode = destinationNode;
        }

        public TreeNode SourceNode { get; private set; }

        public TreeNode DestinationNode { get; private set; }
    }
}
