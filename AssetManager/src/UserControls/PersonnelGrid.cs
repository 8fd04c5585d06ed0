/*
 * A personnel grid control whose behaviour all comes from GridBase.
 */
using AssetManager.DAL;
using AssetManager.BLL;

namespace AssetManager.UserControls
{
    public partial class PersonnelGrid : GridBase
    {
        public PersonnelGrid()
        {
            InitializeComponent();
        }
    }
}
