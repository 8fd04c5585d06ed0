namespace BLL.Entities
{
    /// <summary>
    /// The kind of folder tree a list view is grouped by.
    /// </summary>
    public enum FolderType
    {
        /// <summary>
        /// Asset types (asset groups).
        /// </summary>
        Type,
        Location,
        Group,
        PersonnelGroup,
        /// <summary>
        /// The top of a tree, or a list without folders: everything.
        /// </summary>
        Root
    }
}
