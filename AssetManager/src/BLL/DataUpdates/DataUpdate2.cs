/*
 * Renumbers the SortValue of every entry in four pick lists, chosen by ID, to consecutive integers
 * starting at zero while keeping their existing order. An error from any list is rethrown as one
 * ApplicationException.
 */
using System;
using TelreRo.Common.Forms;
using System.Windows.Forms;

namespace AssetManager.BLL.DataUpdates
{
    class DataUpdate2
    {
        public DataUpdate2()
        {
        }

        public static void Execute()
        {
            try
            {
                updatePickListSortValues(2);
                updatePickListSortValues(3);
                updatePickListSortValues(6);
                updatePickListSortValues(7);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("DataUpdate2 failed.  " + ex.Message);
            }
        }

        private static void updatePickListSortValues(int PickListID)
        {
            PickListValues pickListValues = new PickListValues();
            pickListValues.Where.PickList_ID.Value = PickListID;
            pickListValues.Where.PickList_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            pickListValues.Query.Load();
            // Sorting before the loop makes the numbering follow the old order: stored values 5, 9
            // and 12 become 0, 1 and 2.
            pickListValues.Sort = SchemaStrings.SortValue;
            if (pickListValues.RowCount == 0) return;

            int sortValue = 0;

            do
            {
                pickListValues.SortValue = sortValue;
                sortValue++;
            }
            while (pickListValues.MoveNext());

            pickListValues.SaveAsAdministrator();
        }
    }
}
