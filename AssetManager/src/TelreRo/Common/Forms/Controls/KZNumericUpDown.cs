using Krypton.Toolkit;

namespace TelreRo.Common.Forms.Controls
{
    /// <summary>
    /// The numeric up-down the forms use; the Krypton one with nothing added.
    /// </summary>
    public class KZNumericUpDown : KryptonNumericUpDown
    {
    }
}
