using System.Windows.Forms;

namespace TelreRo.Common.Forms.Controls
{
    /// <summary>
    /// The combo box the program's forms use.
    /// </summary>
    public class KZComboBox : ComboBox
    {
    }
}
