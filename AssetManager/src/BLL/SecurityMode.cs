namespace AssetManager.BLL
{
    /// <summary>
    /// What the current user may do with the data.
    /// </summary>
    public enum SecurityMode
    {
        ReadOnly,
        Modify,
        Admin
    }
}
