namespace BLL.Entities
{
    /// <summary>
    /// A location: a folder of the location tree. A new location has the id -1.
    /// </summary>
    public class AssetLocation : IHierarchicalEntity
    {
        public int LocationID { get; set; } = -1;

        /// <summary>
        /// 0 for a location at the top of the tree.
        /// </summary>
        public int ParentLocation_ID { get; set; }

        public string LocationName { get; set; } = string.Empty;

        /// <summary>
        /// Empty, or a barcode no other location has.
        /// </summary>
        public string LocationBarcode { get; set; } = string.Empty;

        int IHierarchicalEntity.Id
        {
            get { return LocationID; }
            set { LocationID = value; }
        }

        int IHierarchicalEntity.ParentId
        {
            get { return ParentLocation_ID; }
            set { ParentLocation_ID = value; }
        }

        string IHierarchicalEntity.Name
        {
            get { return LocationName; }
            set { LocationName = value; }
        }
    }
}
