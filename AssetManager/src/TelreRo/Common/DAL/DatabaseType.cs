namespace TelreRo.Common.DAL
{
    /// <summary>
    /// The kind of database the program works with.
    /// </summary>
    public enum DatabaseType
    {
        FirebirdEmbedded,
        FireBird,
        SqlAzure
    }
}
