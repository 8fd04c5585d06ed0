/*
 * Declares an asset grid that adds nothing to GridBase beyond running its designer initialization
 * in the constructor.
 */
using System.Windows.Forms;
using TelreRo.Common.Services;
using AssetManager.Presenters;

namespace AssetManager.UserControls
{
    public partial class AssetGrid : GridBase
    {

        #region Constructors

        public AssetGrid()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        #endregion

        #region Events

        #endregion
    }
}
