/*
 * Pick-list value rows, with a write guard on Save and a loader that returns one list's values,
 * optionally with a blank choice, sorted by SortValue.
 */
using System;
using System.Data;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class PickListValues : DAL._PickListValues
    {
        public PickListValues()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Refuses to write when the session has read-only access; SaveAsAdministrator skips this
        /// check.
        /// </summary>
        public override void Save()
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot save Pick List values while " +
                    "logged in with read-only access");
            }
            base.Save();
        }

        public void SaveAsAdministrator()
        {
            base.Save();
        }

        public static PickListValues PickListDataSource(int pickListID, bool includeEmptyRow)
        {
            PickListValues dataSource = new PickListValues();
            dataSource.Where.PickList_ID.Value = pickListID;
            dataSource.Where.PickList_ID.Operator = WhereParameter.Operand.Equal;
            dataSource.Query.Load();

            // The blank row has a null ID and no SortValue, so the ascending sort puts it first;
            // it is an unsaved row added to the loaded table.
            if (includeEmptyRow)
            {
                DataRow emptyRow = dataSource.DefaultView.Table.NewRow();

                emptyRow["PickListValueID"] = DBNull.Value;
                emptyRow["DisplayText"] = string.Empty;

                dataSource.DefaultView.Table.Rows.Add(emptyRow);
            }
            dataSource.Sort = "SortValue";

            return dataSource;
        }

        public DataRow DataRow
        {
            get
            {
                return base.DataRow;
            }
        }
    }
}
