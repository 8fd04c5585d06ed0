/*
 * Event data carrying the integer id of a saved record or of a newly added folder, passed in
 * through each constructor.
 */
using System;

namespace AssetManager.Common
{
    public class RecordSavedEventArgs : EventArgs
    {
        public RecordSavedEventArgs(int recordId)
        {
            RecordId = recordId;
        }

        public int RecordId { get; set; }
    }

    public class NewFolderAddedEventArgs : EventArgs
    {
        public NewFolderAddedEventArgs(int folderId)
        {
            FolderId = folderId;
        }

        public int FolderId { get; set; }
    }
}
