using System;
using System.Collections;
using AssetManager.DAL;
using TelreRo.Common.DAL;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    /// <summary>
    /// Mapping rows between import source columns and system fields for one ImportTemplate.
    /// </summary>
    public class ImportTemplateItems : _ImportTemplateItems
    {
        public ImportTemplateItems()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Updates the database so that the fields are mapped as specified. 
        /// </summary>
        /// <param name="sourceColumns">An ArrayList of source column names in the order given in the fieldmapping grid.</param>
        /// <param name="destinationColumns">An ArrayList of destination columnSchemas in the order given in the fieldmapping grid.</param>
        /// <param name="importTemplateID">FK to ImportTemplate</param>
        public static void SaveFieldMapping(ArrayList sourceColumns, ArrayList destinationColumns, int importTemplateID)
        {
            // The lists are paired by index, so unequal lengths would leave a source column
            // without a destination.
            if (sourceColumns.Count != destinationColumns.Count)
                throw new Exception("Source and destination column counts are not equal.");

            // delete old mappings
            ImportTemplateItems.deleteImportTemplateItems(importTemplateID);

            // create the new ones
            ImportTemplateItems item = new ImportTemplateItems();
            
            for (int count = 0; count < sourceColumns.Count; count++)
            {
                item.AddNew();
                item.ImportTemplate_ID = importTemplateID;
                item.ImportFieldName = Convert.ToString(sourceColumns[count]);
                // Each destination entry must be a DestinationFieldInfo, or the cast throws.
                item.SystemFieldName = Convert.ToString(((DestinationFieldInfo)destinationColumns[count]).FieldName);
            }

            // One Save writes every added row as a batch. Empty lists leave the template with no
            // mappings.
            item.Save();
        }

        private static void deleteImportTemplateItems(int templateID)
        {
            ImportTemplateItems item = new ImportTemplateItems();
            item.Where.ImportTemplate_ID.Value = templateID;
            item.Where.ImportTemplate_ID.Operator = WhereParameter.Operand.Equal;
            item.Query.Load();

            // The guard avoids MarkAsDeleted on an empty result. Calling Save with nothing marked
            // is harmless.
            if (item.RowCount > 0)
            {
                do
                {
                    item.MarkAsDeleted();
                } while (item.MoveNext());
            }

            item.Save();
        }
    }
}
