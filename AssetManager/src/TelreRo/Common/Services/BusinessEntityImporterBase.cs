using System;
using System.Collections;
using System.IO;
using System.Text;
using TelreRo.Common.Csv;

namespace TelreRo.Common.Services
{
    /// <summary>
    /// The import run shared by every importer. The wizard's state (the file, the column mapping,
    /// the error log) is static, set by the wizard before an importer is made. A subclass checks
    /// the records and imports one record at a time; a record that fails or is refused is
    /// skipped and written to the error log with the reason.
    /// </summary>
    public abstract class BusinessEntityImporterBase : IBusinessEntityImporter
    {
        private readonly StringBuilder warningsDetail = new StringBuilder();
        private readonly StringBuilder errors = new StringBuilder();

        protected BusinessEntityImporterBase(bool overwriteMatchingRecords)
        {
            this.OverwriteMatchingRecords = overwriteMatchingRecords;
            this.SourceFileWarnings = new Hashtable();
        }

        public static CachedCsvReader CsvFile { get; set; }

        /// <summary>
        /// The mapped source columns, paired by position with <see cref="DestinationColumns"/>.
        /// </summary>
        public static ArrayList SourceColumns { get; set; }

        public static ArrayList DestinationColumns { get; set; }

        public static FileInfo ImportErrorLog { get; set; }

        public static void ClearImportErrorLog()
        {
            if (ImportErrorLog != null && File.Exists(ImportErrorLog.FullName))
                File.Delete(ImportErrorLog.FullName);
        }

        public event EventHandler ImportStarted;
        public event EventHandler ImportCompleted;
        public event EventHandler RecordImported;
        public event EventHandler RecordSkipped;

        /// <summary>
        /// Whether a record that matches one in the database updates it (otherwise it is skipped).
        /// </summary>
        public bool OverwriteMatchingRecords { get; }

        public Hashtable SourceFileWarnings { get; }

        public string SourceFileWarningsDetail
        {
            get { return this.warningsDetail.ToString(); }
        }

        public string SourceFileErrors
        {
            get { return this.errors.ToString(); }
        }

        public virtual string ConfirmationHeader
        {
            get { return "Add missing values?"; }
        }

        public virtual string ConfirmationQuestion
        {
            get { return "Do you want to continue with the import?"; }
        }

        public virtual string ConfirmationYesDetail
        {
            get { return "Yes, import"; }
        }

        public virtual string ConfirmationNoDetail
        {
            get { return "No, cancel"; }
        }

        public bool CheckSourceFile()
        {
            this.SourceFileWarnings.Clear();
            this.warningsDetail.Clear();
            this.errors.Clear();
            if (CsvFile == null)
                this.AddError("No import file is selected.");
            else if (DestinationColumns == null || DestinationColumns.Count == 0)
                this.AddError("No field is mapped.");
            else if (SourceColumns == null || SourceColumns.Count != DestinationColumns.Count)
                this.AddError("The source and destination fields are not mapped in pairs.");
            else
            {
                CsvFile.MoveToStart();
                this.CheckRecords();
                CsvFile.MoveToStart();
            }
            return this.errors.Length == 0;
        }

        public void BeginImporting()
        {
            ClearImportErrorLog();
            this.ImportStarted?.Invoke(this, EventArgs.Empty);
            CsvFile.MoveToStart();
            int recordNumber = 0;
            while (CsvFile.ReadNextRecord())
            {
                recordNumber++;
                string skipReason;
                try
                {
                    skipReason = this.ImportRecord();
                }
                catch (Exception ex)
                {
                    skipReason = ex.Message;
                }
                if (skipReason == null)
                {
                    this.RecordImported?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    if (ImportErrorLog != null)
                        ExceptionLogger.Log("Record " + recordNumber + " skipped: " + skipReason, ImportErrorLog);
                    this.RecordSkipped?.Invoke(this, EventArgs.Empty);
                }
            }
            this.ImportCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Walks the records of <see cref="CsvFile"/> (from the start) and adds the warnings and
        /// errors it finds.
        /// </summary>
        protected abstract void CheckRecords();

        /// <summary>
        /// Imports the current record of <see cref="CsvFile"/>.
        /// </summary>
        /// <returns>Null when the record was imported, else why it was skipped.</returns>
        protected abstract string ImportRecord();

        protected void AddWarning(string key, string warning, string detail)
        {
            this.SourceFileWarnings[key] = warning;
            this.warningsDetail.AppendLine(detail);
        }

        protected void AddError(string error)
        {
            if (this.errors.Length > 0)
                this.errors.Append(" ");
            this.errors.Append(error);
        }
    }
}
