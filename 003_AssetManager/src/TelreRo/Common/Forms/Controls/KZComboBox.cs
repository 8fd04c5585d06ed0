using Krypton.Toolkit;

namespace TelreRo.Common.Forms.Controls
{
    /// <summary>
    /// The combo box the forms use for pick lists; the Krypton combo box with nothing added.
    /// </summary>
    public class KZComboBox : KryptonComboBox
    {
    }
}
