/*
 * A navigation panel of named tree-view groups with one selected group and one selected node,
 * whose text and value are exposed; it raises events when either selection changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AssetManager.Interfaces
{
    public interface INavigationControl
    {
        List<TreeView> NavigationGroups { get; }
        TreeView SelectedGroup { get; }
        string SelectedGroupName { get; }
        string SelectedNodeText { get; }
        string SelectedNodeValue { get; }
        void LoadNavigationNodes();
        void SelectGroup(string groupName);
        void SelectNode(string treeNode);
        event EventHandler SelectedNodeChanged;
        event EventHandler SelectedGroupChanged;
    }
}
