/*
 * Binds _PERSONNELASSETS to the shared application database connection string.
 */
using AssetManager.DAL;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
    public class PersonnelAssets : _PERSONNELASSETS
    {
        public PersonnelAssets()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
    }
}
