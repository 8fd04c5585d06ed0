namespace AssetManager.BLL
{
    /// <summary>
    /// The personnel group rows as the group tree, the group dialog and the person form read and
    /// write them: the <see cref="PersonnelGroups" /> entity with its cycle check and read-only guard.
    /// </summary>
    public class PersonnelGroupsRepository : PersonnelGroups
    {
    }
}
