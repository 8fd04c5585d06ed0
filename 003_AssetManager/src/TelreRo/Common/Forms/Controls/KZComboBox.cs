using System.Windows.Forms;

namespace TelreRo.Common.Forms.Controls
{
    /// <summary>
    /// The combo box the forms use; the standard Windows Forms combo box.
    /// </summary>
    public class KZComboBox : ComboBox
    {
    }
}
