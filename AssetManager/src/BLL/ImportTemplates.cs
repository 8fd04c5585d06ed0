/*
 * Binds _ImportTemplates to the shared application database connection string.
 */
using AssetManager.DAL;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
    public class ImportTemplates : _ImportTemplates
    {
        public ImportTemplates()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
    }
}
