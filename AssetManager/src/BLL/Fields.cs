/*
 * Binds _Fields to the shared application database connection string.
 */
using AssetManager.DAL;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
    public class Fields : _Fields
    {
        public Fields()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
    }
}
