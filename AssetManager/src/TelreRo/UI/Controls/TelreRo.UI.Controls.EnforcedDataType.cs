using System;

namespace TelreRo.UI.Controls
{
    /// <summary>
    /// Denotes the datatype to be enforced in the control
    /// </summary>
    public enum EnforcedDataType
    {
        /// <summary>
        /// Any means no type is enforced.
        /// </summary>
        Any,
        Number,
        Decimal,
    }
}
