/*
 * Creates a hierarchical entity manager for a given folder type.
 */
using BLL.Entities;

namespace AssetManager.Factories
{
    public interface IHierarchicalEntityManagerFactory
    {
        IHierarchicalEntityManager CreateHierarchicalEntityManager(FolderType folderType);
    }
}
