/*
 * A trial-mode notice that explains the 10-item limit and points the user to purchasing or
 * entering a license key.
 */
using System;
using System.Windows.Forms;
using AssetManager;
using AssetManager.UserControls;
using AssetManager.BLL;

namespace AssetManager
{
	public partial class TrialMode : ThreePanelForm
	{

		public TrialMode()
		{
			InitializeComponent();

			// The message is built with explicit newlines because the label is AutoSize and does
			// not wrap text on its own.
			lblMessage.Text =
				"Thank you for evaluating Asset Manager software." + System.Environment.NewLine +
				" While in trial mode, you may try out all of the functionality," + System.Environment.NewLine +
				" but a limit of 10 items may be entered." + System.Environment.NewLine + System.Environment.NewLine +
				" If you would like to purchase a license key," + System.Environment.NewLine +
				" please click the 'Buy Now' button below." + System.Environment.NewLine +
				" If you already have a license key, click Cancel," + System.Environment.NewLine +
				" then select Help --> Enter License Key from the menu.";
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			// Opens the purchase page in the user's default browser, then closes the notice.
			TelreRo.Common.DefaultBrowser.Open("http://www.vendor.example/purchase/asset_management");
			this.Close();
		}

	}
}
