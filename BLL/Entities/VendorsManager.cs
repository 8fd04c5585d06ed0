using AssetManager.BLL;

namespace BLL.Entities
{
    /// <summary>
    /// Gives the vendor form its vendor record, new or loaded, and counts the vendors.
    /// </summary>
    public class VendorsManager : ITotalRecordCounter
    {
        public int GetTotalRecordCount()
        {
            return Vendors.TotalRecordCount;
        }

        /// <summary>
        /// A new, unsaved vendor whose number is made automatically on save.
        /// </summary>
        public Vendors CreateNewVendor()
        {
            var vendor = new Vendors();
            vendor.AddNew();
            vendor.AutoBarcode = true;
            return vendor;
        }

        /// <exception cref="MissingVendorException">No vendor has this ID.</exception>
        public Vendors GetVendor(int vendorId)
        {
            var vendor = new Vendors();
            if (!vendor.LoadByPrimaryKey(vendorId))
            {
                throw new MissingVendorException("Vendor " + vendorId + " could not be found.");
            }
            return vendor;
        }
    }
}
