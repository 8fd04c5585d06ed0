using Krypton.Toolkit;

namespace TelreRo.Common.Forms
{
    /// <summary>
    /// Dialog template: the dialog's own controls in the middle panel, OK and Cancel along the
    /// bottom. OK closes the dialog with DialogResult.OK, Cancel with DialogResult.Cancel.
    /// </summary>
    public partial class TwoPanelFormBase : KryptonForm
    {
        public TwoPanelFormBase()
        {
            InitializeComponent();
        }
    }
}
