/*
 * User grid column rows bound to the application's shared database connection.
 */
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class UserGridColumns : DAL._UserGridColumns
    {
        public UserGridColumns()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }
    }
}
