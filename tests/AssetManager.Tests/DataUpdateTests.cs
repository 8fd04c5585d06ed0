/*
 * Checks that the data updates repair rows written the way older versions wrote them. The test
 * saves an asset and a service, overwrites columns with raw parameterized SQL, and sets the schema
 * version to 13. It then runs the pre-DDL and post-DDL updates in that order and reloads the rows
 * to check them.
 */
using System;
using System.Linq;
using AssetManager.BLL;
using BLL.DataUpdates;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.Common.DAL;
using Xunit;

namespace AssetManager.Tests
{
	public class DataUpdateTests : DatabaseTest
	{
		[Fact]
		public void TheDataUpdatesMendTheRowsOfADatabaseOfSchemaVersion13()
		{
			Assets pump = SaveAsset("Pump");
			Service service = new Service();
			service.AddNew();
			service.Asset_ID = pump.AssetID;
			service.Description = "Filter";
			service.NextDueDate = new DateTime(2031, 5, 1);
			service.SaveAsAdministrator();
			// What older versions stored: an empty date as 1 January of year 1, a cost as NaN, and
			// pick list values without sort order.
			execute("UPDATE \"Service\" SET \"CompletionDate\" = @p0, \"PartsCost\" = @p1", DateTime.MinValue, float.NaN);
			execute("UPDATE \"PickListValues\" SET \"SortValue\" = @p0 WHERE \"PickList_ID\" = @p1", 7, (int)PickList.IDs.AssetStatus);
			execute("UPDATE SCHEMAVERSION SET SCHEMAVERSION = @p0", 13);

			DataUpdateManager.ApplyRequiredPreDdlUpdates();
			// Runs after the pre-DDL step, with 13 as the version to update from.
			DataUpdateManager.ApplyRequiredPostDdlUpdates(13);

			service.LoadAll();
			Assert.True(service.IsColumnNull("CompletionDate"));
			Assert.Equal(0f, service.PartsCost);
			pump.LoadByPrimaryKey(pump.AssetID);
			// After the updates, the asset's next service date matches the due date of its
			// service.
			Assert.Equal(new DateTime(2031, 5, 1), pump.NextServiceDueDate);
			PickListValues statuses = PickListValues.PickListDataSource((int)PickList.IDs.AssetStatus, false);
			// The sort values must end up numbered 0 to n−1 in the order of the view, after all of
			// them were set to 7 above.
			Assert.Equal(Enumerable.Range(0, statuses.RowCount), statuses.DefaultView.Cast<System.Data.DataRowView>().Select(row => (int)row["SortValue"]));
		}

		private static void execute(string sql, params object[] values)
		{
			using (FbConnection connection = new FbConnection(TelreRoDatabase.ConnectionString))
			using (FbCommand command = new FbCommand(sql, connection))
			{
				for (int i = 0; i < values.Length; i++)
				{
					command.Parameters.AddWithValue("@p" + i, values[i]);
				}
				connection.Open();
				command.ExecuteNonQuery();
			}
		}
	}
}
