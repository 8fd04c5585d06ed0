using System;

namespace TelreRo.Common.DAL
{
    /// <summary>
    /// Thrown when a look-up finds no row for the value asked for.
    /// </summary>
    public class MissingLookUpException : ApplicationException
    {
        public MissingLookUpException()
            : base("The value was not found.")
        {
        }
    }
}
