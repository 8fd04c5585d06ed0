/*
 * Gives EntityImporter the asset settings: records are called "asset", matched on AssetBarcode,
 * counted for the trial limit by Assets.TotalRecordCount and created as new Assets entities.
 */
using AssetManager.BLL;
using MyGeneration.dOOdads;

namespace AssetManager.Import
{
    /// <summary>
    /// Imports assets; the barcode identifies an asset.
    /// </summary>
    public class AssetImporter : EntityImporter
    {
        public AssetImporter(bool overwriteMatchingRecords) : base(overwriteMatchingRecords)
        {
        }

        protected override string RecordName
        {
            get { return "asset"; }
        }

        protected override string KeyFieldName
        {
            get { return "AssetBarcode"; }
        }

        protected override int TotalRecordCount
        {
            get { return Assets.TotalRecordCount; }
        }

        protected override BusinessEntity NewEntity()
        {
            return new Assets();
        }
    }
}
