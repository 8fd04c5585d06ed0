namespace TelreRo.Common.Csv
{
    /// <summary>
    /// What a record with fewer fields than the first record (or the header) gets.
    /// </summary>
    public enum MissingFieldAction
    {
        /// <summary>The read fails with a <see cref="MissingFieldCsvException"/>.</summary>
        ParseError,
        ReplaceByEmpty,
        ReplaceByNull
    }
}
