using System;
using BLL.Entities;

namespace AssetManager.Factories
{
    /// <summary>
    /// Returns the manager for the folders of a folder tree.
    /// </summary>
    public class HierarchicalEntityManagerFactory : IHierarchicalEntityManagerFactory
    {
        /// <summary>
        /// Folder trees (asset types, locations, personnel groups) belong to the asset and
        /// personnel lists; the vendor list has none. A folder type whose manager is not in the
        /// program raises NotSupportedException.
        /// </summary>
        public IHierarchicalEntityManager CreateHierarchicalEntityManager(FolderType folderType)
        {
            switch (folderType)
            {
                case FolderType.Type:
                    return new AssetGroupsManager();
                case FolderType.Location:
                    return new AssetLocationsManager();
                // The personnel list asks for Group, its tree for PersonnelGroup.
                case FolderType.Group:
                case FolderType.PersonnelGroup:
                    return new PersonnelGroupsManager();
                default:
                    throw new NotSupportedException("There is no folder manager for folder type " + folderType + ".");
            }
        }
    }
}
