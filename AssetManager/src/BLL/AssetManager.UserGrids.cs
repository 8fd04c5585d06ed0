/*
 * User grid rows bound to the application's shared database connection.
 */
using AssetManager.DAL;

namespace AssetManager.BLL
{
    public class UserGrids : DAL._UserGrids
    {
        public UserGrids()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }
    }
}
