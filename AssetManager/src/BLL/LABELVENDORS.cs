/*
 * Binds _LABELVENDORS to the shared application database connection string.
 */
using AssetManager.DAL;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
    public class LabelVendors : _LABELVENDORS
    {
        public LabelVendors()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
    }
}
