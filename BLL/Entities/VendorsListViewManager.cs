using System.Data;
using AssetManager.BLL;
using MyGeneration.dOOdads;

namespace BLL.Entities
{
    /// <summary>
    /// The data of the vendors tab. Vendors have no folders, so every folder shows all vendors.
    /// </summary>
    public class VendorsListViewManager : ListViewManagerBase
    {
        public override string KeyFieldName
        {
            get { return "VendorID"; }
        }

        public override AppDataChangeType AppDataChangeType
        {
            get { return AppDataChangeType.VendorRowsChanged; }
        }

        public override DataView GetGridViewData()
        {
            var vendors = new Vendors();
            vendors.LoadAll();
            return ToGridViewData(vendors);
        }

        /// <exception cref="MissingVendorException">No vendor has this id.</exception>
        public override DataView GetGridViewData(int recordId)
        {
            return ToGridViewData(new VendorsManager().GetVendor(recordId));
        }

        public override DataView GetGridViewData(int id, FolderType folderType)
        {
            return GetGridViewData();
        }

        /// <exception cref="MissingVendorException">No vendor has this number.</exception>
        public override DataView GetGridViewData(string recordNumber)
        {
            var vendors = new Vendors();
            vendors.Where.VendorNumber.Value = recordNumber;
            vendors.Where.VendorNumber.Operator = WhereParameter.Operand.Equal;
            if (!vendors.Query.Load())
            {
                throw new MissingVendorException("Vendor number '" + recordNumber + "' was not found.");
            }
            return ToGridViewData(vendors);
        }

        /// <exception cref="MissingVendorException">No vendor has this id.</exception>
        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public override void DeleteRecordById(int id)
        {
            Vendors vendor = new VendorsManager().GetVendor(id);
            vendor.MarkAsDeleted();
            vendor.Save();
        }

        /// <summary>
        /// Adds copies of the vendors. Vendor numbers are unique, so each copy gets a new
        /// automatic number. Vendors have no pictures or file attachments to copy.
        /// </summary>
        public override void CopyRecords(int[] recordIds, int numberOfCopies, bool includePicture, bool includeFileAttachments)
        {
            foreach (int recordId in recordIds)
            {
                Vendors source = new VendorsManager().GetVendor(recordId);
                for (int i = 0; i < numberOfCopies; i++)
                {
                    var copy = new Vendors();
                    copy.AddNew();
                    foreach (DataColumn column in source.DefaultView.Table.Columns)
                    {
                        if (column.ColumnName != KeyFieldName && column.ColumnName != "DateCreated" && column.ColumnName != "DateUpdated")
                        {
                            copy.DataRow[column.ColumnName] = source.DataRow[column];
                        }
                    }
                    copy.AutoBarcode = true;
                    copy.Save();
                }
            }
        }

        /// <summary>
        /// Puts the key first (the list opens the record in the first column) and turns the RTF
        /// notes into the plain-text column NotesText, which the search filter reads.
        /// </summary>
        private DataView ToGridViewData(Vendors vendors)
        {
            // Replaces the binary Notes column with a text one of the same name when there are rows.
            vendors.ConvertRtfNotesToText(false);
            DataTable table = vendors.DefaultView.Table;
            if (table.Columns.Contains("Notes") && table.Columns["Notes"].DataType == typeof(string))
            {
                table.Columns["Notes"].ColumnName = "NotesText";
            }
            else
            {
                if (table.Columns.Contains("Notes"))
                {
                    table.Columns.Remove("Notes");
                }
                table.Columns.Add("NotesText", typeof(string));
            }
            table.Columns[KeyFieldName].SetOrdinal(0);
            return vendors.DefaultView;
        }
    }
}
