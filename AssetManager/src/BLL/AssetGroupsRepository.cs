namespace AssetManager.BLL
{
    /// <summary>
    /// The asset type rows as the report options and the data checks read them: the
    /// <see cref="AssetGroups" /> entity with its cycle check and read-only guard.
    /// </summary>
    public class AssetGroupsRepository : AssetGroups
    {
    }
}
