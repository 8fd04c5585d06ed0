/*
 * Detects whether one column of a DataRow has changed and, if so, writes an AssetHistory entry
 * describing the change. CheckForChanges must run first: it fills OriginalValue and NewValue,
 * which AddAuditEntry then converts to display text and stores. Only the location column has a
 * readable entry type and field name; any other column is recorded as "Unknown".
 */
using System;
using System.Data;
using TelreRo.Common;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
    class RecordAuditor
    {
        string originalValue;
        string newValue;
        DataRow rowToAudit;
        string columnName;

        public RecordAuditor(DataRow RowToAudit, string ColumnName)
        {
            this.RowToAudit = RowToAudit;
            this.ColumnName = ColumnName;
        }

        public bool CheckForChanges()
        {
            // Reset so that a repeated call never reports values left over from an earlier check.
            this.OriginalValue = String.Empty;
            this.NewValue = String.Empty;

            // Only modified rows can differ from an original version; deleted, unchanged and newly
            // added rows are never reported.
            if (this.RowToAudit.RowState == DataRowState.Deleted) return false;
            if (this.RowToAudit.RowState == DataRowState.Unchanged) return false;
            if (this.RowToAudit.RowState == DataRowState.Added) return false;

            if (this.RowToAudit.HasVersion(DataRowVersion.Original))
            {
                this.OriginalValue = this.RowToAudit[this.ColumnName, DataRowVersion.Original].ToString();
            }
            // A proposed version exists while the row is being edited and holds the pending value;
            // otherwise the current value is used.
            if (this.RowToAudit.HasVersion(DataRowVersion.Proposed))
            {
                this.NewValue = this.RowToAudit[this.ColumnName, DataRowVersion.Proposed].ToString();
            }
            else if (this.RowToAudit.HasVersion(DataRowVersion.Current))
            {
                this.NewValue = this.RowToAudit[this.ColumnName, DataRowVersion.Current].ToString();
            }
            // Values are compared as strings, so a DBNull reads as an empty string; for example,
            // location 3 changed to 7 gives "3" and "7" and returns true.
            return (this.NewValue != this.OriginalValue);
        }

        public void AddAuditEntry(int AssetID)
        {
            // Turns location IDs into names before they are written to the history row.
            convertRawValuesToDisplayValues();
            AssetHistory assetHistory = new AssetHistory();
            assetHistory.AddNew();
            assetHistory.DateCreated = DateTime.Now;
            assetHistory.Asset_ID = AssetID;
            // For example: "Move: Location changed from: Store Room to: Office."
            assetHistory.Description = EntryType + ": " + FieldName + " changed from: " + OriginalValue + " to: " + NewValue + ".";

            assetHistory.ComputerName = TelreRo.Common.Environment.MachineName;
            assetHistory.ComputerUserName = TelreRo.Common.Environment.UserName;
            assetHistory.EntryType = EntryType;
            assetHistory.FieldName = FieldName;
            assetHistory.NewValue = NewValue;
            assetHistory.OldValue = OriginalValue;     

            assetHistory.Save(false);
        }

        public string EntryType
        {
            get
            {
                switch (this.ColumnName)
                {
                    case SchemaStrings.LocationID:
                        return "Move";
                    default:
                        return "Unknown";
                }
            }
        }

        public string FieldName
        {
            get
            {
                switch (this.ColumnName)
                {
                    case SchemaStrings.LocationID:
                        return "Location";
                    default:
                        return "Unknown";
                }
            }
        }

        public string ColumnName
        {
            get { return this.columnName; }
            set { this.columnName = value; }
        }

        public DataRow RowToAudit
        {
            get { return this.rowToAudit; }
            set { this.rowToAudit = value; }
        }

        public string NewValue
        {
            get { return this.newValue; }
            set { this.newValue = value; }
        }

        public string OriginalValue
        {
            get { return this.originalValue; }
            set { this.originalValue = value; }
        }

        private void convertRawValuesToDisplayValues()
        {
            if (this.ColumnName == SchemaStrings.LocationID)
            {
                Locations location = new Locations();
                // If an ID is empty or has no matching location, the raw value stays as it is; one
                // Locations object is reused for both lookups.
                if (!String.IsNullOrEmpty(OriginalValue) && location.LoadByPrimaryKey(Convert.ToInt32(OriginalValue)) == true)
                {
                    OriginalValue = location.LocationName;
                }
                if (!String.IsNullOrEmpty(NewValue) && location.LoadByPrimaryKey(Convert.ToInt32(NewValue)) == true)
                {
                    NewValue = location.LocationName;
                }
            }
        }
    }
}
