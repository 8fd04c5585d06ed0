using System;
using MyGeneration.dOOdads;
using AssetManager.BLL;

namespace BLL.DataUpdates
{
	/// <summary>
	/// Adds SortValues to PickListValues that don't have them that need to be sortable.
	/// </summary>
	class DataUpdate2
	{
		public static void Execute()
		{
			try
			{
				UpdatePickListSortValues((int)PickList.IDs.AssetStatus);
				UpdatePickListSortValues((int)PickList.IDs.AssetCondition);
				UpdatePickListSortValues((int)PickList.IDs.PersonnelJobTitle);
				UpdatePickListSortValues((int)PickList.IDs.ServiceType);
			}
			catch (Exception ex)
			{
				throw new ApplicationException("DataUpdate2 failed.  " + ex.Message);
			}
		}

		/// <summary>
		/// Adds sort values to pick list values in the passed pick list.
		/// </summary>
		/// <param name="pickListId">The ID of the pick list to add sort values to.</param>
		private static void UpdatePickListSortValues(int pickListId)
		{
			// Renumbers each pick list's values 0, 1, 2 in their existing sort order, so gaps and
			// duplicates are closed.
			PickListValues values = new PickListValues();
			values.Where.PickList_ID.Value = pickListId;
			values.Where.PickList_ID.Operator = WhereParameter.Operand.Equal;
			values.Query.Load();
			// Sorting before the loop makes the new numbers follow the old order; rows that tie
			// keep whatever order the sort yields.
			values.Sort = "SortValue";

			if (values.RowCount == 0)
			{
				return;
			}

			// Example: old values 5, 5, 9 become 0, 1, 2.
			int sortValue = 0;
			do
			{
				values.SortValue = sortValue;
				sortValue++;
			} while (values.MoveNext());

			values.SaveAsAdministrator();
		}
	}
}
