using System;
using System.Collections;
using System.Data;
using System.Linq;
using AssetManager.BLL;
using MyGeneration.dOOdads;

namespace BLL.Entities
{
    /// <summary>
    /// The data of the personnel tab: the rows of the personnel view, by personnel group.
    /// </summary>
    public class PersonnelListViewManager : ListViewManagerBase
    {
        public override string KeyFieldName
        {
            get { return "PERSONNELID"; }
        }

        public override AppDataChangeType AppDataChangeType
        {
            get { return AppDataChangeType.PersonnelRowsChanged; }
        }

        public override DataView GetGridViewData()
        {
            return LoadPersonnel(null);
        }

        /// <exception cref="MissingPersonException">No person has this id.</exception>
        public override DataView GetGridViewData(int recordId)
        {
            DataView personnel = LoadPersonnel("PERSONNELID = " + recordId);
            if (personnel.Count == 0)
            {
                throw new MissingPersonException("Person " + recordId + " was not found.");
            }
            return personnel;
        }

        /// <summary>
        /// The people of the group with this id and of the groups beneath it.
        /// </summary>
        public override DataView GetGridViewData(int id, FolderType folderType)
        {
            ArrayList groupIds = PersonnelGroups.GetChildGroups(id);
            groupIds.Add(id);
            return LoadPersonnel("PERSONNELGROUP_ID IN (" + string.Join(", ", groupIds.Cast<int>()) + ")");
        }

        /// <exception cref="MissingPersonException">No person has this number.</exception>
        public override DataView GetGridViewData(string recordNumber)
        {
            DataView personnel = LoadPersonnel("PERSONNELBARCODE = '" + recordNumber.Replace("'", "''") + "'");
            if (personnel.Count == 0)
            {
                throw new MissingPersonException("Personnel number '" + recordNumber + "' was not found.");
            }
            return personnel;
        }

        /// <summary>
        /// Checks in the assets the person has out, takes the person off the assets and out of the
        /// history, and deletes the person.
        /// </summary>
        /// <exception cref="MissingPersonException">No person has this id.</exception>
        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public override void DeleteRecordById(int id)
        {
            Personnel person = new PersonnelManager().GetPerson(id);
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot delete Personnel record while logged in with read-only access");
            }
            // Assets checked in this way get the first status of the asset status list.
            var assetStatuses = PickListValues.PickListDataSource((int)PickList.IDs.AssetStatus, false);
            person.CheckInAllCheckedOutAssets("Checked in when the person was deleted.", assetStatuses.PickListValueID);
            var custodianOf = new Assets();
            custodianOf.Where.Custodian_Personnel_ID.Value = id;
            custodianOf.Where.Custodian_Personnel_ID.Operator = WhereParameter.Operand.Equal;
            if (custodianOf.Query.Load())
            {
                do
                {
                    custodianOf.SetColumnNull(Assets.ColumnNames.Custodian_Personnel_ID);
                } while (custodianOf.MoveNext());
                custodianOf.Save();
            }
            person.ClearActivityHistory();
            person.MarkAsDeleted();
            person.Save();
        }

        /// <summary>
        /// Adds copies of the people in their groups. Personnel numbers are unique, so each copy
        /// gets a new automatic number. The copies have no pictures or files.
        /// </summary>
        public override void CopyRecords(int[] recordIds, int numberOfCopies, bool includePicture, bool includeFileAttachments)
        {
            foreach (int recordId in recordIds)
            {
                Personnel source = new PersonnelManager().GetPerson(recordId);
                for (int i = 0; i < numberOfCopies; i++)
                {
                    var copy = new Personnel();
                    copy.AddNew();
                    foreach (DataColumn column in source.DefaultView.Table.Columns)
                    {
                        if (column.ColumnName != "PersonnelID" && column.ColumnName != "PersonnelBarcode" && column.ColumnName != "DateCreated" && column.ColumnName != "DateUpdated")
                        {
                            copy.SetColumn(column.ColumnName, source.DefaultView[0][column.ColumnName]);
                        }
                    }
                    copy.AutoBarcode = true;
                    copy.Save();
                }
            }
        }

        /// <summary>
        /// The personnel view rows that pass the filter (all when null), with the display names
        /// in the chosen format, the key first, and the RTF notes as the plain-text column
        /// NotesText, which the search filter reads.
        /// </summary>
        private static DataView LoadPersonnel(string filter)
        {
            var personnel = new PersonnelDataView();
            personnel.LoadAll();
            DataTable table = personnel.DefaultView.Table;
            if (filter != null)
            {
                foreach (DataRow row in table.Select("NOT (" + filter + ")"))
                {
                    table.Rows.Remove(row);
                }
            }
            // Replaces the binary NOTES column with a text one named Notes when there are rows.
            personnel.ConvertRtfNotesToText(false);
            if (table.Columns.Contains("Notes") && table.Columns["Notes"].DataType == typeof(string))
            {
                table.Columns["Notes"].ColumnName = "NotesText";
            }
            else
            {
                if (table.Columns.Contains("NOTES"))
                {
                    table.Columns.Remove("NOTES");
                }
                table.Columns.Add("NotesText", typeof(string));
            }
            table.Columns["PERSONNELID"].SetOrdinal(0);
            table.AcceptChanges();
            return new DataView(table);
        }
    }
}
