/*
 * Reports the total record counts of assets, personnel and vendors. It calls GetTotalRecordCount
 * on each through the ITotalRecordCounter interface and appends one Succeeded line per count to
 * DisplayResult.
 */
using TelreRo.Common.Services.IntegrationTests;
using BLL.Entities;
using TelreRo.Common.Services.IntegrationTestService;

namespace AssetManager.Models.IntegrationTests
{
	public class TotalRecordCountTest(string name) : BaseIntegrationTest(name)
    {
		public override void RunTest()
		{
			global::BLL.Entities.ITotalRecordCounter assetsManager = new AssetsManager();
			global::BLL.Entities.ITotalRecordCounter personnelManager = new PersonnelManager();
			global::BLL.Entities.ITotalRecordCounter vendorsManager = new VendorsManager();

			// An exception from any count skips the counts after it and appends only its message.
			// The managers are created above this try, so a failure while creating them is not
			// caught here.
			try
			{
				var result = assetsManager.GetTotalRecordCount();
				this.DisplayResult += "Succeeded: " + "Asset Count = " + result.ToString() + System.Environment.NewLine;

				var result2 = personnelManager.GetTotalRecordCount();
				this.DisplayResult += "Succeeded: " + "Person Count = " + result2.ToString() + System.Environment.NewLine;

				var result3 = vendorsManager.GetTotalRecordCount();
				this.DisplayResult += "Succeeded: " + "Vendor Count = " + result3.ToString() + System.Environment.NewLine;
            }
			catch (System.ComponentModel.Win32Exception winEx)
			{
				this.DisplayResult += "Failed: " + winEx.Message;
			}
			catch (System.Exception ex)
			{
				this.DisplayResult += "Failed: " + ex.Message;
			}

		}
	}
}
