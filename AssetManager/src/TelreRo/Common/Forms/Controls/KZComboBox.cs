using Krypton.Toolkit;

namespace TelreRo.Common.Forms.Controls
{
    /// <summary>
    /// The combo box the forms use for pick lists; the Krypton combo box with nothing added (the
    /// asset control and its finance panel hand it on as a KryptonComboBox).
    /// </summary>
    public class KZComboBox : KryptonComboBox
    {
    }
}
