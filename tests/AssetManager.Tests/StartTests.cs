using System;
using System.Windows.Forms;
using AssetManager.BLL;
using Xunit;

namespace AssetManager.Tests
{
	public class StartTests
	{
		/// <summary>The program opens its database before it makes the main window (the reports tab reads it).</summary>
		public StartTests()
		{
			TestDatabase.CreateFresh();
		}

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

		[Fact]
		public void AScanEndedByEnterInTheMainWindowReachesTheScannerQueue()
		{
			PressedKeyQueue.BarcodeTerminationCharacter = "\r";
			string scanned = null;
			EventHandler itemScanned = (sender, e) => scanned = (string)sender;
			PressedKeyQueue.ItemScanned += itemScanned;
			try
			{
				using (var form = new KeyedMainForm())
				{
					form.Show();
					foreach (char key in "AST0000001")
						form.Press(key);
					// A grid or the tab strip takes Enter, so no KeyPress follows it.
					form.Release(Keys.Enter);
				}
			}
			finally
			{
				PressedKeyQueue.ItemScanned -= itemScanned;
			}

			Assert.Equal("AST0000001", scanned);
		}

		/// <summary>
		/// The main window with its keys pressed and let go as the keyboard does.
		/// </summary>
		private class KeyedMainForm : MainForm
		{
			/// <summary>
			/// The lists stay empty: their presenters find the window through Program.MainForm.
			/// </summary>
			protected override void OnLoad(EventArgs e)
			{
			}

			/// <summary>
			/// A key that no mnemonic takes reaches KeyPress.
			/// </summary>
			public void Press(char key)
			{
				if (!ProcessDialogChar(key))
					OnKeyPress(new KeyPressEventArgs(key));
			}

			public void Release(Keys key) => OnKeyUp(new KeyEventArgs(key));
		}
	}
}
