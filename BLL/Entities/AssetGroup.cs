namespace BLL.Entities
{
    /// <summary>
    /// An asset type: a folder of the asset type tree. A new type has the id -1.
    /// </summary>
    public class AssetGroup : IHierarchicalEntity
    {
        public int AssetGroupID { get; set; } = -1;

        /// <summary>
        /// 0 for a type at the top of the tree.
        /// </summary>
        public int ParentAssetGroup_ID { get; set; }

        public string AssetGroupName { get; set; } = string.Empty;

        /// <summary>
        /// The account code new assets of this type start with.
        /// </summary>
        public string DefaultAccountCode { get; set; } = string.Empty;

        /// <summary>
        /// Whether new assets of this type get their asset number made automatically.
        /// </summary>
        public bool AutoBarcode { get; set; } = true;

        int IHierarchicalEntity.Id
        {
            get { return AssetGroupID; }
            set { AssetGroupID = value; }
        }

        int IHierarchicalEntity.ParentId
        {
            get { return ParentAssetGroup_ID; }
            set { ParentAssetGroup_ID = value; }
        }

        string IHierarchicalEntity.Name
        {
            get { return AssetGroupName; }
            set { AssetGroupName = value; }
        }
    }
}
