using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Entities
{
    /// <summary>
    /// Reads and writes the folders of one folder tree.
    /// </summary>
    public interface IHierarchicalEntityManager
    {
        /// <summary>
        /// Raised after a folder has been deleted from the database.
        /// </summary>
        event EventHandler EntityDeleted;
        IHierarchicalEntity CreateHierarchicalEntity();
        IHierarchicalEntity GetEntity(int id);
        /// <summary>
        /// The node's Tag holds the folder's id.
        /// </summary>
        IHierarchicalEntity GetEntityFromTreeNode(TreeNode treeNode);
        /// <summary>
        /// Returns the entity as it was stored, with its new id.
        /// </summary>
        IHierarchicalEntity AddNewEntity(IHierarchicalEntity hierarchicalEntity);
        void UpdateEntity(IHierarchicalEntity hierarchicalEntity);
        void DeleteEntity(IHierarchicalEntity hierarchicalEntity);
        /// <summary>
        /// The number of records filed in the folder.
        /// </summary>
        int GetEntityItemsCount(int id);
        DataView GetDataInDataView();
    }
}
