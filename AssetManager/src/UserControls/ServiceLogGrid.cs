/*
 * A gridViewBase subclass whose only setup is the designer's InitializeComponent call.
 */
using System.Windows.Forms;

namespace AssetManager.UserControls
{
    public partial class ServiceLogGrid : gridViewBase
    {
        public ServiceLogGrid()
        {
            InitializeComponent();
        }
    }
}
