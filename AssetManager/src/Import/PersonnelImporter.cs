/*
 * Supplies the person-specific pieces that the shared EntityImporter works with: the record name
 * "person", the key field PersonnelBarcode, the current personnel count and a factory for new
 * Personnel entities.
 */
using AssetManager.BLL;
using MyGeneration.dOOdads;

namespace AssetManager.Import
{
    /// <summary>
    /// Imports personnel; the personnel number (barcode) identifies a person.
    /// </summary>
    public class PersonnelImporter : EntityImporter
    {
        /// <summary>
        /// The overwrite flag is handed unchanged to the base importer; this class keeps no state
        /// of its own.
        /// </summary>
        public PersonnelImporter(bool overwriteMatchingRecords) : base(overwriteMatchingRecords)
        {
        }

        protected override string RecordName
        {
            get { return "person"; }
        }

        protected override string KeyFieldName
        {
            get { return "PersonnelBarcode"; }
        }

        protected override int TotalRecordCount
        {
            get { return Personnel.TotalRecordCount; }
        }

        protected override BusinessEntity NewEntity()
        {
            return new Personnel();
        }
    }
}
