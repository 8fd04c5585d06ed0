/*
 * Tracks a temporary file by an integer ID, stamping creation time when constructed and reading
 * the last-write time from disk on demand; equality and hashing use only the ID, so instances
 * sharing an ID match in hash-based collections.
 */
using System;

namespace AssetManager.BLL
{
    public  class TemporaryFile
    {
        string tempFilePath;
        DateTime createdTimeStamp;
        int fileID;

        public TemporaryFile(int FileID)
        {
            // DateTime.Now is local time, the same clock File.GetLastWriteTime reports, so the two
            // timestamps compare directly.
            this.CreatedTimeStamp = DateTime.Now;
            this.FileID = FileID;
        }

        public string TempFilePath
        {
            get { return this.tempFilePath; }
            set { this.tempFilePath = value; }
        }

        public DateTime CreatedTimeStamp
        {
            get { return this.createdTimeStamp; }
            set { this.createdTimeStamp = value; }
        }

        public DateTime ModifiedTimeStamp
        {
            // Not cached: each read queries the file system at TempFilePath.
            get { return System.IO.File.GetLastWriteTime(this.TempFilePath); }
        }

        public int FileID
        {
            get { return this.fileID; }
            set { this.fileID = value; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            TemporaryFile l = obj as TemporaryFile;
            if (l == null)
            {
                return false;
            }

            return (this.FileID == l.FileID);
        }

        public override int GetHashCode()
        {
            return this.FileID.GetHashCode();
        }
    }
}
