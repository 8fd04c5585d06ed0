/*
 * Wraps file attachment rows with typed accessors and save rules. IsPicture maps a "true"/"false"
 * text column to a bool, FileName returns only the name part of the stored path, and FileData
 * refuses null. AddNew stamps each new row from an in-memory tempID counter so unsaved rows can be
 * told apart. Save checks modify authorization and drops that helper column before saving.
 */
using System;
using System.Data;
using System.IO;
using AssetManager.DAL;
using TelreRo.Common;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
    public class FileAttachments : _FileAttachments
    {
        /// <summary>
        /// Next value AddNew writes to the tempID column; it resets to 0 whenever that column is
        /// created.
        /// </summary>
        private int tempid;

        public FileAttachments()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        public bool IsPicture
        {
            get
            {
                // Any stored text other than "true", after trimming, reads as false.
                return (base.IsPicture.Trim() == "true");
            }
            set
            {
                if (value)
                    base.IsPicture = "true";
                else
                    base.IsPicture = "false";
            }
        }
        public override string FileName
        {
            get
            {
                try
                {
                    // For example, a stored path of C:\docs\plan.pdf returns plan.pdf.
                    return new FileInfo(base.FileName).Name;// just the filename on its own
                }
                catch (PathTooLongException)
                {
                    return base.FileName;
                }
                catch (ArgumentException)
                {
                    // FileInfo rejected the path's characters, so retry on the sanitized name, and
                    // fall back to the raw stored value if that also fails.
                    try
                    {
                        // filename may contain invalid chars
                        return new FileInfo(Utilities.SanitizeFilename(base.FileName, string.Empty)).Name;// just the filename on its own
                    }
                    catch(Exception)
                    {
                        return base.FileName;
                    }
                }
            }
            set
            {
                base.FileName = value;
            }
        }

        public int TemporaryID
        {
            get
            {
                // Creating the column first keeps the lookup below from failing on a missing
                // column; -1 means the row has no temporary ID.
                addTempColumnIfMissing();

                // want to ignore possible "can't find columns matching query Column tempid due to conflicts" or
                // "cannot find column tempid"

                try
                {
                    if (base.DataRow["tempID"] == System.DBNull.Value)
                        return -1;
                }
                catch (RowNotInTableException)
                {
                    return -1;
                }
                
                return Convert.ToInt32(base.DataRow["tempID"]);
            }
        }

        public override byte[] FileData
        {
            get { return base.FileData; }
            set
            {
                if (value == null)
                {
                    throw new NullFileDataException("FileData cannot be set to a null value.");
                }
                base.FileData = value;
            }
        }

        public override void AddNew()
        {
            base.AddNew();
            addTempColumnIfMissing();
            // Successive AddNew calls on one object give 0, 1, 2 and so on.
            base.DataRow["tempID"] = tempid;
            tempid++;
        }

        public override void Save()
        {
            if(!DatabaseSecurity.CheckAuthorizationToModify())
                throw new AuthorizationFailedException("Cannot save File Attachment while logged in with read-only access");

            // The tempID column exists only in memory. Removing it leaves just the table's own
            // columns for base.Save, and a later AddNew recreates the column and restarts the
            // count at 0.
            if (base.DataTable.Columns.Contains("tempID"))
            {
                // clean up
                base.DataTable.Columns.Remove(base.DataTable.Columns["tempID"]);
            }

            base.Save();
        }

        public static int DeleteFile(int FileAttachmentID)
        {
            //call PD_FILEATTACHMENTS
            System.Collections.Specialized.ListDictionary dbParams = new System.Collections.Specialized.ListDictionary();
            dbParams.Add(FileAttachments.Parameters.FileAttachmentID, FileAttachmentID);
            // Runs the PD_FILEATTACHMENTS procedure for the given ID and returns the value that
            // call reports.
            int returnValue = new FileAttachments().LoadFromSqlNoExec("PD_FILEATTACHMENTS", dbParams);
            return returnValue;
        }

        public void LoadFromRawSql(string sql)
        {
            base.LoadFromRawSql(sql, new object[] {});
        }

        private void addTempColumnIfMissing()
        {
            // this variable allows us to simulate uniqueness without using the database
            if (!base.DataTable.Columns.Contains("tempID"))
            {
                base.DataTable.Columns.Add("tempID", Type.GetType("System.Int32"));
                tempid = 0;
            }
        }
    }
}
