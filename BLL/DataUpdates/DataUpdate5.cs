using System;
using MyGeneration.dOOdads;
using AssetManager.BLL;

namespace BLL.DataUpdates
{
	/// <summary>
	/// Updates the NextServiceDueDate value with the earliest NextDueDate.
	/// </summary>
	class DataUpdate5
	{
		private static Service serviceRecords;

		public static void Execute()
		{
			try
			{
				UpdateNextServiceDueDate();
			}
			catch (Exception ex)
			{
				throw new ApplicationException("DataUpdate5 failed.  " + ex.Message);
			}
		}

		/// <summary>
		/// Updates the next service due date.
		/// </summary>
		private static void UpdateNextServiceDueDate()
		{
			Assets assets = new Assets();
			// Unlike DataUpdate4, only assets that already have a due date are recomputed; assets
			// with a null date are left as they are.
			assets.Where.NextServiceDueDate.Operator = WhereParameter.Operand.IsNotNull;
			assets.Query.Load();

			if (assets.RowCount == 0)
			{
				return;
			}

			do
			{
				DateTime dueDate = GetMinimumServiceDueDate(assets.AssetID);
				if (dueDate != DateTime.MinValue)
				{
					assets.NextServiceDueDate = dueDate;
				}
				else
				{
					assets.SetColumnNull("NextServiceDueDate");
				}
			} while (assets.MoveNext());

			assets.Save(false);
		}

		/// <summary>
		/// Gets the service record next due date for the passed in asset id.
		/// </summary>
		/// <param name="assetId">The ID of the asset to query service records for.</param>
		/// <returns>The asset's next service due date as determined by the service records.</returns>
		private static DateTime GetMinimumServiceDueDate(int assetId)
		{
			// Loaded once and kept in a static field, separate from DataUpdate4's cache, so
			// results from that class are not reused here.
			if (serviceRecords == null)
			{
				serviceRecords = new Service();
				serviceRecords.Where.NextDueDate.Operator = WhereParameter.Operand.IsNotNull;
				serviceRecords.Query.Load();
			}

			serviceRecords.Filter = "Asset_ID = " + assetId;
			serviceRecords.Sort = "NextDueDate";

			// An asset with no service records has its existing due date cleared.
			if (serviceRecords.RowCount == 0)
			{
				return DateTime.MinValue;
			}

			if (serviceRecords.IsColumnNull("NextDueDate"))
			{
				return DateTime.MinValue;
			}

			// The ascending sort leaves the earliest date on the current row.
			return serviceRecords.NextDueDate;
		}
	}
}
