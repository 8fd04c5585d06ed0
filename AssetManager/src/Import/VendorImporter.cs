/*
 * Supplies the vendor-specific pieces that the shared EntityImporter works with: the record name
 * "vendor", the key field VendorNumber, the current vendor count and a factory for new Vendors
 * entities.
 */
using AssetManager.BLL;
using MyGeneration.dOOdads;

namespace AssetManager.Import
{
    /// <summary>
    /// Imports vendors; the vendor number identifies a vendor.
    /// </summary>
    public class VendorImporter : EntityImporter
    {
        /// <summary>
        /// The overwrite flag is handed unchanged to the base importer; this class keeps no state
        /// of its own.
        /// </summary>
        public VendorImporter(bool overwriteMatchingRecords) : base(overwriteMatchingRecords)
        {
        }

        protected override string RecordName
        {
            get { return "vendor"; }
        }

        protected override string KeyFieldName
        {
            get { return "VendorNumber"; }
        }

        protected override int TotalRecordCount
        {
            get { return Vendors.TotalRecordCount; }
        }

        protected override BusinessEntity NewEntity()
        {
            return new Vendors();
        }
    }
}
