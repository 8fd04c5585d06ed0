namespace TelreRo.Common.Csv
{
    /// <summary>
    /// Which field values have their surrounding white space removed.
    /// </summary>
    public enum ValueTrimmingOptions
    {
        None,
        UnquotedOnly,
        QuotedOnly,
        All
    }
}
