using System;
using System.Collections.Generic;
using AssetManager.BLL;
using MyGeneration.dOOdads;

namespace BLL.Entities
{
    /// <summary>
    /// Asset questions the asset list asks before check-in, check-out and audit, the asset count,
    /// and the deletion of an asset with its files.
    /// </summary>
    public class AssetsManager : ITotalRecordCounter
    {
        public int GetTotalRecordCount()
        {
            return Assets.TotalRecordCount;
        }

        /// <summary>
        /// Whether any of the assets is checked out (<paramref name="checkedOut"/> true) or
        /// checked in (false).
        /// </summary>
        /// <exception cref="MissingAssetException">One of the assets is not in the database.</exception>
        public static bool IncludesAssetsWithCheckOutStatus(int[] assetIds, bool checkedOut)
        {
            bool found = false;
            foreach (int assetId in assetIds)
            {
                Assets asset = LoadAsset(assetId);
                if ((asset.IsCheckedOut == "true") == checkedOut)
                {
                    found = true;
                }
            }
            return found;
        }

        /// <summary>
        /// The asset numbers (barcodes) of the assets, in the order of the ids; ids not in the
        /// database are left out.
        /// </summary>
        public static string[] GetAssetNumbersByIds(int[] assetIds)
        {
            var numbers = new List<string>();
            foreach (int assetId in assetIds)
            {
                var asset = new Assets();
                if (asset.LoadByPrimaryKey(assetId))
                {
                    numbers.Add(asset.AssetBarcode);
                }
            }
            return numbers.ToArray();
        }

        /// <summary>
        /// Records an audit of the asset with this number: an asset history entry of type Audit,
        /// which the asset's last audit date is read from.
        /// </summary>
        /// <exception cref="MissingAssetException">No asset has this number.</exception>
        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public static void AddAuditRecord(string assetNumber, DateTime auditDate, string comments)
        {
            var asset = new Assets();
            if (!asset.LoadByBarcode(assetNumber))
            {
                throw new MissingAssetException("Asset number '" + assetNumber + "' was not found.");
            }

            var history = new AssetHistory();
            history.AddNew();
            history.Asset_ID = asset.AssetID;
            history.DateCreated = auditDate;
            history.EntryType = "Audit";
            history.Description = "Audit";
            history.Comments = comments;
            history.Save();
        }

        /// <summary>
        /// Deletes the asset and its pictures and file attachments; its history and service
        /// entries go with it in the database.
        /// </summary>
        /// <exception cref="MissingAssetException">No asset has this id.</exception>
        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public static void DeleteAsset(int assetId)
        {
            Assets asset = LoadAsset(assetId);

            var files = new FileAttachments();
            files.Where.RecordType.Value = "Asset";
            files.Where.RecordType.Operator = WhereParameter.Operand.Equal;
            files.Where.Record_ID.Value = assetId;
            files.Where.Record_ID.Operator = WhereParameter.Operand.Equal;
            if (files.Query.Load())
            {
                do
                {
                    files.MarkAsDeleted();
                } while (files.MoveNext());
                files.Save();
            }

            asset.MarkAsDeleted();
            asset.Save();
        }

        internal static Assets LoadAsset(int assetId)
        {
            var asset = new Assets();
            if (!asset.LoadByPrimaryKey(assetId))
            {
                throw new MissingAssetException("Asset " + assetId + " was not found.");
            }
            return asset;
        }
    }
}
