namespace BLL.Entities
{
    /// <summary>
    /// Counts the rows of one record type.
    /// </summary>
    public interface ITotalRecordCounter
    {
        int GetTotalRecordCount();
    }
}
