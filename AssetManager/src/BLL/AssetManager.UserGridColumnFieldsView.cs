/*
 * Wrapper over the user grid column fields view, bound to the shared connection.
 */
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class UserGridColumnFieldsView : DAL._USERGRIDCOLUMNFIELDSVIEW
    {
        public UserGridColumnFieldsView()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }
    }
}
