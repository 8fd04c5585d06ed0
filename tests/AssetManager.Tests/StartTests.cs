using System.Windows.Forms;
using Xunit;

namespace AssetManager.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowHoldsTheControlTreeThatTheViewFactoryLooksUp()
		{
			using (MainForm form = new MainForm())
			{
				Control tabs = form.Controls["kryptonPanel1"].Controls["tabControlMain"];
				Assert.NotNull(tabs.Controls["tabPageAssets"]);
				Assert.NotNull(tabs.Controls["tabPagePersonnel"]);
				Assert.NotNull(tabs.Controls["tabPageVendors"]);
				Assert.NotNull(tabs.Controls["tabPageReports"]);
				form.SetStatusText(3, 0.25);
				Assert.Contains("3 items", ((StatusStrip)form.Controls["statusStrip1"]).Items[0].Text);
			}
		}
	}
}
