using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AssetManager.BLL;

namespace BLL.Entities
{
    /// <summary>
    /// Reads and writes the asset types of the asset type tree.
    /// </summary>
    public class AssetGroupsManager : IHierarchicalEntityManager
    {
        public event EventHandler EntityDeleted;

        public IHierarchicalEntity CreateHierarchicalEntity()
        {
            return new AssetGroup();
        }

        /// <exception cref="MissingGroupException">No asset type has this id.</exception>
        public IHierarchicalEntity GetEntity(int id)
        {
            AssetGroups assetGroup = LoadAssetGroup(id);
            return new AssetGroup
            {
                AssetGroupID = assetGroup.AssetGroupID,
                ParentAssetGroup_ID = assetGroup.ParentAssetGroup_ID,
                AssetGroupName = assetGroup.AssetGroupName,
                DefaultAccountCode = assetGroup.DefaultAccountCode,
                AutoBarcode = assetGroup.AutoBarcode
            };
        }

        public IHierarchicalEntity GetEntityFromTreeNode(TreeNode treeNode)
        {
            return GetEntity(Convert.ToInt32(treeNode.Tag));
        }

        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public IHierarchicalEntity AddNewEntity(IHierarchicalEntity hierarchicalEntity)
        {
            var assetGroup = new AssetGroups();
            assetGroup.AddNew();
            CopyToRecord((AssetGroup)hierarchicalEntity, assetGroup);
            assetGroup.Save();
            hierarchicalEntity.Id = assetGroup.AssetGroupID;
            return hierarchicalEntity;
        }

        /// <exception cref="RecursiveAssetGroupException">The new parent is the type itself or one of its sub-types.</exception>
        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public void UpdateEntity(IHierarchicalEntity hierarchicalEntity)
        {
            AssetGroups assetGroup = LoadAssetGroup(hierarchicalEntity.Id);
            // A rename from the tree carries only the name; the other values stay as stored.
            if (hierarchicalEntity is AssetGroup edited)
            {
                CopyToRecord(edited, assetGroup);
            }
            else
            {
                assetGroup.AssetGroupName = hierarchicalEntity.Name;
            }
            assetGroup.Save();
        }

        /// <summary>
        /// Deletes the type, its sub-types and the assets filed in them, then raises
        /// <see cref="EntityDeleted"/>.
        /// </summary>
        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public void DeleteEntity(IHierarchicalEntity hierarchicalEntity)
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot delete Asset Type record while logged in with read-only access");
            }

            List<int> ids = GetChildIds(hierarchicalEntity.Id);
            ids.Insert(0, hierarchicalEntity.Id);
            foreach (int assetId in Assets.GetChildAssets(hierarchicalEntity.Id, true).Keys)
            {
                AssetsManager.DeleteAsset(assetId);
            }

            // Sub-types before their parents.
            ids.Reverse();
            foreach (int id in ids)
            {
                var assetGroup = new AssetGroups();
                if (assetGroup.LoadByPrimaryKey(id))
                {
                    assetGroup.MarkAsDeleted();
                    assetGroup.Save();
                }
            }

            EntityDeleted?.Invoke(hierarchicalEntity, EventArgs.Empty);
        }

        /// <summary>
        /// The number of assets of the type and of its sub-types.
        /// </summary>
        public int GetEntityItemsCount(int id)
        {
            return Assets.GetChildAssets(id, true).Count;
        }

        /// <summary>
        /// All asset types, by name.
        /// </summary>
        public DataView GetDataInDataView()
        {
            var assetGroups = new AssetGroups();
            assetGroups.LoadAll();
            assetGroups.Sort = "AssetGroupName";
            return assetGroups.DefaultView;
        }

        /// <summary>
        /// The ids of all sub-types of the type, at every depth; not the type itself.
        /// </summary>
        public List<int> GetChildIds(int groupId)
        {
            var ids = new List<int>();
            foreach (object id in AssetGroups.GetChildGroups(groupId))
            {
                ids.Add(Convert.ToInt32(id));
            }
            return ids;
        }

        private static void CopyToRecord(AssetGroup source, AssetGroups record)
        {
            record.AssetGroupName = source.AssetGroupName;
            record.ParentAssetGroup_ID = source.ParentAssetGroup_ID;
            record.DefaultAccountCode = source.DefaultAccountCode;
            record.AutoBarcode = source.AutoBarcode;
        }

        private static AssetGroups LoadAssetGroup(int id)
        {
            var assetGroup = new AssetGroups();
            if (!assetGroup.LoadByPrimaryKey(id))
            {
                throw new MissingGroupException("Asset type " + id + " was not found.");
            }
            return assetGroup;
        }
    }
}
