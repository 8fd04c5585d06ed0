/*
 * Vendor asset rows bound to the shared database connection.
 */
using AssetManager.DAL;

namespace AssetManager.BLL
{
    public class VendorAssets : DAL._VENDORASSETS
    {
        public VendorAssets()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }
    }
}
