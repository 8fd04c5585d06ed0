/*
 * Compares one column's original and new values in a DataRow and, when they differ, writes an
 * AssetHistory row describing the change. CheckForChanges fills OriginalValue and NewValue and
 * must run before AddAuditEntry, which turns them into display text and saves them. Only the
 * Location_ID column gets readable names; any other column is recorded under "Unknown".
 */
using System;
using System.Linq;
using System.Data;
using TelreRo.Common;
using AssetManager.BLL;

namespace BLL
{
    /// <summary>
    /// A record auditor object is used to audit byte a a time each proposed change to a database row
    /// so that an audit trail entry can be added to the Asset History. So far this only audits a one-column change
    /// made in the row.
    /// </summary>
    internal class RecordAuditor
    {
        public RecordAuditor(DataRow rowToAudit, string columnName) {
            this.RowToAudit = rowToAudit;
            this.ColumnName = columnName;
        }

        public bool CheckForChanges() {
            // Reset so that a call which returns false early leaves no values from an earlier
            // check.
            this.OriginalValue = string.Empty;
            this.NewValue = string.Empty;

            // Deleted, Unchanged and Added rows all return false, so only Modified or Detached
            // rows are compared. An added row has no original version to compare with.
            if (RowToAudit.RowState==DataRowState.Deleted)
                return false;
            if (RowToAudit.RowState == DataRowState.Unchanged)
                return false;
            if (RowToAudit.RowState == DataRowState.Added)
                return false;

            if (RowToAudit.HasVersion(DataRowVersion.Original))
                this.OriginalValue = RowToAudit[ColumnName, DataRowVersion.Original].ToString();

            // A Proposed version exists while the row is being edited, before EndEdit, so it is
            // preferred over Current.
            if (RowToAudit.HasVersion(DataRowVersion.Proposed))
                this.NewValue = RowToAudit[ColumnName, DataRowVersion.Proposed].ToString();
            else if (RowToAudit.HasVersion(DataRowVersion.Current))
                this.NewValue = RowToAudit[ColumnName, DataRowVersion.Current].ToString();

            // Values compare as strings. For example, a Location_ID change from 3 to 5 gives "3"
            // and "5", which differ, so this returns true. A missing original version leaves the
            // empty string.
            return (NewValue != OriginalValue);
        }

        public void AddAuditEntry(int assetId) {
            // Runs first so that the description and the old and new fields hold location names,
            // not IDs.
            ConvertRawValuesToDisplayValues();

            var ah = new AssetHistory();
            ah.AddNew();
            ah.DateCreated = DateTime.Now;
            ah.Asset_ID = assetId;
            // For example: "Move: Location changed from: Store to: Office."
            ah.Description = this.EntryType + ": " + this.FieldName + " changed from: " + this.OriginalValue + " to: " + this.NewValue + ".";
            ah.ComputerName = TelreRo.Common.Environment.MachineName;
            ah.ComputerUserName = TelreRo.Common.Environment.UserName;
            ah.EntryType = this.EntryType;
            ah.FieldName = this.FieldName;
            ah.NewValue = this.NewValue;
            ah.OldValue = this.OriginalValue;
            ah.Save(false);
        }

        public string EntryType {
            get {
                if (this.ColumnName == "Location_ID") 
                    return "Move";
                return "Unknown";
            }
            
        }

        public string FieldName {
            get {
                if (this.ColumnName == "Location_ID") 
                    return "Location";
                return "Unknown";
            }
        }

        public string ColumnName { get; set; }

        public DataRow RowToAudit { get; set; }

        public string NewValue { get; set; }

        public string OriginalValue { get; set; }

        private void ConvertRawValuesToDisplayValues() {
            if (ColumnName == "Location_ID") { 
                var location = new Locations();
                if (!string.IsNullOrEmpty(OriginalValue)) {
                    // Convert.ToInt32 throws if the stored text is not a number. If no location
                    // has that key, the raw ID stays as the value.
                    if (location.LoadByPrimaryKey(Convert.ToInt32(OriginalValue)))
                            OriginalValue = location.LocationName;
                }

                if (!string.IsNullOrEmpty(NewValue)) {
                    // The same Locations object is loaded again, this time for the new value.
                    if (location.LoadByPrimaryKey(Convert.ToInt32(NewValue)))
                        NewValue = location.LocationName;
                }

            }
        }

    }
}
