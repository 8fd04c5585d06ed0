using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using AssetManager.BLL;
using AssetManager.Factories;
using MyGeneration.dOOdads;
using TelreRo.Common.Services;

namespace AssetManager.Import
{
    /// <summary>
    /// Imports CSV records into one table of the program, by the mapped fields of the Fields
    /// table: a Native field takes the value as it is (converted to the column's type), a PickList
    /// field the ID of the pick list value with that text, a ForeignKey field the ID of the
    /// source table's row with that display value. Missing pick list values and related records
    /// are warned about and then added, except related personnel (those are left empty). A
    /// record whose key (barcode or number) is already in the database updates that record when
    /// overwriting, and is skipped otherwise. In trial mode no record, nor a vendor added for an
    /// asset, is added past the limit.
    /// An empty value leaves the field as it is.
    /// </summary>
    public abstract class EntityImporter : BusinessEntityImporterBase
    {
        // Per mapped PickList/ForeignKey field name: the display texts known, with their IDs.
        private readonly Dictionary<string, Dictionary<string, int>> lookups = new Dictionary<string, Dictionary<string, int>>();

        protected EntityImporter(bool overwriteMatchingRecords) : base(overwriteMatchingRecords)
        {
        }

        /// <summary>
        /// "asset", "person", "vendor".
        /// </summary>
        protected abstract string RecordName { get; }

        /// <summary>
        /// The field that identifies a record (its barcode or number).
        /// </summary>
        protected abstract string KeyFieldName { get; }

        protected abstract BusinessEntity NewEntity();

        protected abstract int TotalRecordCount { get; }

        public override string ConfirmationHeader
        {
            get { return "Add/update dependent values?"; }
        }

        public override string ConfirmationQuestion
        {
            get { return "Do you want to add the missing values and import the records?"; }
        }

        public override string ConfirmationYesDetail
        {
            get { return "Yes, add and import"; }
        }

        public override string ConfirmationNoDetail
        {
            get { return "No, cancel"; }
        }

        protected override void CheckRecords()
        {
            this.loadLookups();
            var missing = new Dictionary<DestinationFieldInfo, List<string>>();
            int newRecords = 0;
            var keys = new List<string>();
            int keyColumn = this.columnOf(this.KeyFieldName);
            while (CsvFile.ReadNextRecord())
            {
                for (int i = 0; i < DestinationColumns.Count; i++)
                {
                    var field = (DestinationFieldInfo)DestinationColumns[i];
                    string value = this.sourceValue(i);
                    if (value.Length == 0 || !this.lookups.ContainsKey(field.FieldName) || this.lookups[field.FieldName].ContainsKey(value))
                        continue;
                    if (!missing.ContainsKey(field))
                        missing[field] = new List<string>();
                    if (!missing[field].Contains(value))
                        missing[field].Add(value);
                }
                string key = keyColumn < 0 ? string.Empty : this.sourceValue(keyColumn);
                if (key.Length == 0 || !keys.Contains(key))
                {
                    if (key.Length > 0)
                        keys.Add(key);
                    if (key.Length == 0 || !this.keyExists(key))
                        newRecords++;
                }
            }

            foreach (KeyValuePair<DestinationFieldInfo, List<string>> entry in missing)
            {
                string values = string.Join(", ", entry.Value);
                if (this.canAddMissing(entry.Key))
                    this.AddWarning(entry.Key.FieldName, entry.Value.Count + " value(s) of '" + entry.Key.FieldLabel + "' are not in the program yet and will be added.",
                        entry.Key.FieldLabel + " values to add: " + values);
                else
                    this.AddWarning(entry.Key.FieldName, entry.Value.Count + " value(s) of '" + entry.Key.FieldLabel + "' match no record; the field will be left empty.",
                        entry.Key.FieldLabel + " values that match no record: " + values);
            }

            if (!new LicenseManagerFactory().GetLicenseManagerService().IsLicensed())
            {
                int room = Math.Max(TrialManagerServiceFactory.TrialItemLimit - this.TotalRecordCount, 0);
                if (newRecords > room)
                    this.AddWarning("TrialLimit", "The trial version holds at most " + TrialManagerServiceFactory.TrialItemLimit + " records of each kind: only " + room + " of the " + newRecords + " new records will be added.",
                        "Trial mode: " + (newRecords - room) + " new records will be skipped.");
            }
        }

        protected override string ImportRecord()
        {
            BusinessEntity entity = this.NewEntity();
            int keyColumn = this.columnOf(this.KeyFieldName);
            string key = keyColumn < 0 ? string.Empty : this.sourceValue(keyColumn);
            bool exists = false;
            if (key.Length > 0)
            {
                entity.Query.GetWhereParameter(this.KeyFieldName, false).Value = key;
                exists = entity.Query.Load();
            }
            if (exists && !this.OverwriteMatchingRecords)
                return "a " + this.RecordName + " with the number '" + key + "' is already in the database (matching records are not updated).";
            if (!exists)
            {
                if (trialLimitReached(this.TotalRecordCount))
                    return "the trial version holds at most " + TrialManagerServiceFactory.TrialItemLimit + " records of each kind.";
                entity.AddNew();
                // A number from the file is kept; without one the record is numbered automatically.
                if (key.Length > 0 && entity.DefaultView.Table.Columns.Contains("AutoBarcode"))
                    entity.SetColumn("AutoBarcode", "No");
            }

            for (int i = 0; i < DestinationColumns.Count; i++)
            {
                var field = (DestinationFieldInfo)DestinationColumns[i];
                string value = this.sourceValue(i);
                if (value.Length == 0)
                    continue;
                if (field.FieldType == "PickList" || field.FieldType == "ForeignKey")
                {
                    int? id = this.lookUp(field, value);
                    if (id.HasValue)
                        entity.SetColumn(field.FieldName, id.Value);
                }
                else
                {
                    Type type = entity.DefaultView.Table.Columns[field.FieldName].DataType;
                    entity.SetColumn(field.FieldName, convert(value, type));
                }
            }
            entity.Save();
            return null;
        }

        /// <summary>
        /// The ID for the value: a known one, or that of a row added for it; null for related
        /// personnel that are not in the database.
        /// </summary>
        private int? lookUp(DestinationFieldInfo field, string value)
        {
            if (!this.lookups.ContainsKey(field.FieldName))
                this.loadLookups();
            Dictionary<string, int> known = this.lookups[field.FieldName];
            if (known.ContainsKey(value))
                return known[value];
            if (!this.canAddMissing(field))
                return null;
            // Vendors added for assets count towards the trial limit like any other vendor.
            if (field.SourceTable == "Vendors" && trialLimitReached(Vendors.TotalRecordCount))
                throw new InvalidOperationException("the vendor '" + value + "' is not in the database, and the trial version holds at most " + TrialManagerServiceFactory.TrialItemLimit + " vendors.");

            BusinessEntity added = newSourceEntity(field.SourceTable);
            added.AddNew();
            added.SetColumn(field.SourceDisplayField, value);
            if (field.FieldType == "PickList")
                added.SetColumn("PickList_ID", field.PickListID);
            added.Save();
            int id = Convert.ToInt32(added.DefaultView.Table.Rows[0][field.SourceValueField]);
            known[value] = id;
            return id;
        }

        private static bool trialLimitReached(int recordCount)
        {
            return !new LicenseManagerFactory().GetLicenseManagerService().IsLicensed() &&
                new TrialManagerServiceFactory().GetTrialManagerService().TrialLimitReached(recordCount);
        }

        private bool canAddMissing(DestinationFieldInfo field)
        {
            return field.SourceTable != "Personnel";
        }

        private void loadLookups()
        {
            this.lookups.Clear();
            foreach (DestinationFieldInfo field in DestinationColumns)
            {
                if (field.FieldType != "PickList" && field.FieldType != "ForeignKey")
                    continue;
                BusinessEntity source = newSourceEntity(field.SourceTable);
                if (field.FieldType == "PickList")
                {
                    source.Query.GetWhereParameter("PickList_ID", false).Value = field.PickListID;
                    source.Query.Load();
                }
                else
                {
                    source.LoadAll();
                }
                var known = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                foreach (DataRow row in source.DefaultView.Table.Rows)
                {
                    string text = Convert.ToString(row[field.SourceDisplayField]).Trim();
                    if (text.Length > 0 && !known.ContainsKey(text))
                        known[text] = Convert.ToInt32(row[field.SourceValueField]);
                }
                this.lookups[field.FieldName] = known;
            }
        }

        private bool keyExists(string key)
        {
            BusinessEntity entity = this.NewEntity();
            entity.Query.AddResultColumn(this.KeyFieldName);
            entity.Query.GetWhereParameter(this.KeyFieldName, false).Value = key;
            return entity.Query.Load();
        }

        /// <summary>
        /// The position of the field among the mapped columns; -1 when it is not mapped.
        /// </summary>
        private int columnOf(string fieldName)
        {
            for (int i = 0; i < DestinationColumns.Count; i++)
            {
                if (((DestinationFieldInfo)DestinationColumns[i]).FieldName == fieldName)
                    return i;
            }
            return -1;
        }

        private string sourceValue(int mappedColumn)
        {
            return (CsvFile[((SourceFieldInfo)SourceColumns[mappedColumn]).FieldNumber] ?? string.Empty).Trim();
        }

        private static BusinessEntity newSourceEntity(string table)
        {
            switch (table)
            {
                case "AssetGroups":
                    return new AssetGroups();
                case "Locations":
                    return new Locations();
                case "Vendors":
                    return new Vendors();
                case "Personnel":
                    return new Personnel();
                case "PersonnelGroups":
                    return new PersonnelGroups();
                case "PickListValues":
                    return new PickListValues();
            }
            throw new ArgumentException("No import look-up for the table '" + table + "'.");
        }

        /// <summary>
        /// The text as a value of the column's type, read in the current culture. Yes/No and
        /// True/False go into number columns as 1 and 0.
        /// </summary>
        private static object convert(string value, Type type)
        {
            if (type == typeof(string))
                return value;
            if (type == typeof(byte[]))
                return TelreRo.Common.Utilities.ConvertStringToByteArray(value);
            if (type == typeof(DateTime))
                return DateTime.Parse(value, CultureInfo.CurrentCulture);
            string lower = value.ToLowerInvariant();
            if (lower == "yes" || lower == "true")
                value = "1";
            else if (lower == "no" || lower == "false")
                value = "0";
            decimal number = decimal.Parse(value, NumberStyles.Any, CultureInfo.CurrentCulture);
            return Convert.ChangeType(number, type, CultureInfo.CurrentCulture);
        }
    }
}
