using System.Data;
using AssetManager.BLL;
using MyGeneration.dOOdads;

namespace BLL.Entities
{
    /// <summary>
    /// The data of the assets tab: the grid's columns of the asset view, for all assets, for one
    /// asset type or one location, or for one asset.
    /// </summary>
    public class AssetsListViewManager : ListViewManagerBase
    {
        /// <summary>
        /// Columns a copy does not take from its source: the key and the asset number (a copy gets
        /// a new one), the dates, and the check-out (a copy starts checked in).
        /// </summary>
        private static readonly string[] NotCopiedColumns =
        {
            "AssetID", "AssetBarcode", "AutoBarcode", "DateCreated", "DateUpdated",
            "Custodian_Personnel_ID", "IsCheckedOut", "CheckOutDate", "DueDate"
        };

        public override string KeyFieldName
        {
            get { return "ASSETID"; }
        }

        public override AppDataChangeType AppDataChangeType
        {
            get { return AppDataChangeType.AssetRowsChanged; }
        }

        public override DataView GetGridViewData()
        {
            var assets = new AllAssetsFieldsView();
            assets.LoadGridViewColumnsOnly();
            return ToGridViewData(assets);
        }

        /// <exception cref="MissingAssetException">No asset has this id.</exception>
        public override DataView GetGridViewData(int recordId)
        {
            var assets = new AllAssetsFieldsView();
            assets.Where.ASSETID.Value = recordId;
            assets.Where.ASSETID.Operator = WhereParameter.Operand.Equal;
            assets.LoadGridViewColumnsOnly();
            if (assets.RowCount == 0)
            {
                throw new MissingAssetException("Asset " + recordId + " was not found.");
            }
            return ToGridViewData(assets);
        }

        /// <summary>
        /// The assets of the asset type (<see cref="FolderType.Type"/>) or the location
        /// (<see cref="FolderType.Location"/>) with this id; all assets for other folder types.
        /// </summary>
        public override DataView GetGridViewData(int id, FolderType folderType)
        {
            var assets = new AllAssetsFieldsView();
            if (folderType == FolderType.Type)
            {
                assets.Where.ASSETGROUP_ID.Value = id;
                assets.Where.ASSETGROUP_ID.Operator = WhereParameter.Operand.Equal;
            }
            else if (folderType == FolderType.Location)
            {
                assets.Where.LOCATION_ID.Value = id;
                assets.Where.LOCATION_ID.Operator = WhereParameter.Operand.Equal;
            }
            assets.LoadGridViewColumnsOnly();
            return ToGridViewData(assets);
        }

        /// <exception cref="MissingAssetException">No asset has this number.</exception>
        public override DataView GetGridViewData(string recordNumber)
        {
            var assets = new AllAssetsFieldsView();
            assets.Where.ASSETBARCODE.Value = recordNumber;
            assets.Where.ASSETBARCODE.Operator = WhereParameter.Operand.Equal;
            assets.LoadGridViewColumnsOnly();
            if (assets.RowCount == 0)
            {
                throw new MissingAssetException("Asset number '" + recordNumber + "' was not found.");
            }
            return ToGridViewData(assets);
        }

        /// <exception cref="MissingAssetException">No asset has this id.</exception>
        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public override void DeleteRecordById(int id)
        {
            AssetsManager.DeleteAsset(id);
        }

        /// <summary>
        /// Adds copies of the assets, each with a new automatic asset number, checked in, and
        /// with the source's pictures and other files when asked.
        /// </summary>
        /// <exception cref="MissingAssetException">One of the assets is not in the database.</exception>
        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public override void CopyRecords(int[] recordIds, int numberOfCopies, bool includePicture, bool includeFileAttachments)
        {
            foreach (int recordId in recordIds)
            {
                DataRow source = AssetsManager.LoadAsset(recordId).DefaultView.Table.Rows[0];
                for (int i = 0; i < numberOfCopies; i++)
                {
                    var copy = new Assets();
                    copy.AddNew();
                    foreach (DataColumn column in source.Table.Columns)
                    {
                        if (System.Array.IndexOf(NotCopiedColumns, column.ColumnName) < 0)
                        {
                            copy.SetColumn(column.ColumnName, source[column]);
                        }
                    }
                    copy.AutoBarcode = true;
                    copy.IsCheckedOut = "false";
                    copy.Save();

                    if (includePicture || includeFileAttachments)
                    {
                        CopyFiles(recordId, copy.AssetID, includePicture, includeFileAttachments);
                    }
                }
            }
        }

        private static void CopyFiles(int sourceAssetId, int copyAssetId, bool includePicture, bool includeFileAttachments)
        {
            var files = new FileAttachments();
            files.Where.RecordType.Value = "Asset";
            files.Where.RecordType.Operator = WhereParameter.Operand.Equal;
            files.Where.Record_ID.Value = sourceAssetId;
            files.Where.Record_ID.Operator = WhereParameter.Operand.Equal;
            if (!files.Query.Load())
            {
                return;
            }

            var copies = new FileAttachments();
            do
            {
                if (files.IsPicture ? includePicture : includeFileAttachments)
                {
                    copies.AddNew();
                    copies.RecordType = "Asset";
                    copies.Record_ID = copyAssetId;
                    copies.FileName = files.FileName;
                    copies.FileData = files.FileData;
                    copies.IsPicture = files.IsPicture;
                }
            } while (files.MoveNext());
            copies.Save();
        }

        /// <summary>
        /// Puts the key first: the list opens the record in the first column.
        /// </summary>
        private DataView ToGridViewData(AllAssetsFieldsView assets)
        {
            DataTable table = assets.DefaultView.Table;
            table.Columns[KeyFieldName].SetOrdinal(0);
            return assets.DefaultView;
        }
    }
}
