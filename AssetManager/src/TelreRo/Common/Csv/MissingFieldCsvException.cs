using System;

namespace TelreRo.Common.Csv
{
    /// <summary>
    /// A record has fewer fields than the first record (or the header).
    /// </summary>
    public class MissingFieldCsvException : FormatException
    {
        public MissingFieldCsvException(string message) : base(message)
        {
        }
    }
}
