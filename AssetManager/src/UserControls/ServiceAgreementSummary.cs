using System.Windows.Forms;

namespace AssetManager.UserControls
{
    /// <summary>
    /// The place on the asset form's Options box for a summary of the asset's service agreement;
    /// the asset form keeps it hidden.
    /// </summary>
    public partial class ServiceAgreementSummary : UserControl
    {
        public ServiceAgreementSummary()
        {
            InitializeComponent();
        }
    }
}
