namespace BLL.Entities
{
    /// <summary>
    /// A node of a folder tree, such as an asset type, a location or a personnel group.
    /// </summary>
    public interface IHierarchicalEntity
    {
        int Id { get; set; }
        /// <summary>
        /// 0 for a folder at the top of the tree.
        /// </summary>
        int ParentId { get; set; }
        string Name { get; set; }
    }
}
