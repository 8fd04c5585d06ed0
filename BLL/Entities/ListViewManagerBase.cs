using System.Data;
using AssetManager.BLL;

namespace BLL.Entities
{
    /// <summary>
    /// The data side of a list view tab: loads the rows for its grid, deletes and copies records,
    /// and stamps the time the list was loaded.
    /// </summary>
    public abstract class ListViewManagerBase
    {
        /// <summary>
        /// The name of the key column of the grid's rows.
        /// </summary>
        public abstract string KeyFieldName { get; }

        /// <summary>
        /// The kind of change other users' edits to these records make.
        /// </summary>
        public abstract AppDataChangeType AppDataChangeType { get; }

        /// <summary>
        /// All records.
        /// </summary>
        public abstract DataView GetGridViewData();

        /// <summary>
        /// The one record with this id.
        /// </summary>
        public abstract DataView GetGridViewData(int recordId);

        /// <summary>
        /// The records filed in the folder with this id.
        /// </summary>
        public abstract DataView GetGridViewData(int id, FolderType folderType);

        /// <summary>
        /// The record with this number (barcode).
        /// </summary>
        public abstract DataView GetGridViewData(string recordNumber);

        public abstract void DeleteRecordById(int id);

        public abstract void CopyRecords(int[] recordIds, int numberOfCopies, bool includePicture, bool includeFileAttachments);

        /// <summary>
        /// Notes the database time the list was loaded, so later changes by others can be told
        /// apart.
        /// </summary>
        public void UpdateTimeStamp()
        {
            TimeStamps.UpdateTimeStamp(AppDataChangeType);
        }
    }
}
