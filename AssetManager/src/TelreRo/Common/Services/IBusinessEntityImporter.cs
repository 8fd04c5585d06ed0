using System;
using System.Collections;

namespace TelreRo.Common.Services
{
    /// <summary>
    /// Imports the records of a CSV file into one kind of business entity: first checks the file,
    /// then imports it record by record.
    /// </summary>
    public interface IBusinessEntityImporter
    {
        event EventHandler ImportStarted;
        event EventHandler ImportCompleted;
        event EventHandler RecordImported;
        event EventHandler RecordSkipped;

        /// <summary>
        /// What the check found that the user should confirm before the import, one entry each.
        /// </summary>
        Hashtable SourceFileWarnings { get; }

        /// <summary>
        /// The values behind the warnings, for the warning log.
        /// </summary>
        string SourceFileWarningsDetail { get; }

        /// <summary>
        /// Why the import cannot begin; empty when it can.
        /// </summary>
        string SourceFileErrors { get; }

        /// <summary>
        /// Checks the mapping and the records; false when the import cannot begin.
        /// </summary>
        bool CheckSourceFile();

        void BeginImporting();
    }
}
