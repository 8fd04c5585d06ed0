using System;
using MyGeneration.dOOdads;
using AssetManager.BLL;

namespace BLL.DataUpdates
{
	/// <summary>
	/// Updates the NextServiceDueDate value with the earliest NextDueDate.
	/// </summary>
	class DataUpdate4
	{
		/// <summary>
		/// Held in a static field so the service query runs once for all assets; it stays loaded
		/// after Execute returns.
		/// </summary>
		private static Service serviceRecords;

		public static void Execute()
		{
			try
			{
				UpdateNextServiceDueDate();
			}
			catch (Exception ex)
			{
				throw new ApplicationException("DataUpdate4 failed.  " + ex.Message);
			}
		}

		/// <summary>
		/// Updates the next service due date.
		/// </summary>
		private static void UpdateNextServiceDueDate()
		{
			Assets assets = new Assets();
			assets.LoadAll();

			if (assets.RowCount == 0)
			{
				return;
			}

			// Each asset gets the earliest NextDueDate among its service records, or null when it
			// has none.
			do
			{
				DateTime dueDate = GetMinimumServiceDueDate(assets.AssetID);
				// DateTime.MinValue is the marker for no due date, so an asset is cleared rather
				// than given that date.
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
			if (serviceRecords == null)
			{
				serviceRecords = new Service();
				serviceRecords.Where.NextDueDate.Operator = WhereParameter.Operand.IsNotNull;
				serviceRecords.Query.Load();
			}

			// Filter and Sort are reapplied for each asset on the cached rows, so no query runs
			// per asset.
			serviceRecords.Filter = "Asset_ID = " + assetId;
			serviceRecords.Sort = "NextDueDate";

			// No service rows for this asset means no due date.
			if (serviceRecords.RowCount == 0)
			{
				return DateTime.MinValue;
			}

			if (serviceRecords.IsColumnNull("NextDueDate"))
			{
				return DateTime.MinValue;
			}

			// After sorting ascending, the current row holds the earliest date; e.g. records due
			// in March and January give January.
			return serviceRecords.NextDueDate;
		}
	}
}
