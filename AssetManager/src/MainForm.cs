using System;
using System.Drawing;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Factories;
using AssetManager.Presenters;
using TelreRo.Common;

namespace AssetManager
{
	/// <summary>
	/// The main window: one tab per list view, and a status bar for the row count and load time of
	/// the current list.
	/// </summary>
	public partial class MainForm : Krypton.Toolkit.KryptonForm
	{
		public MainForm()
		{
			InitializeComponent();
			Text = Application.ProductName;
			TabPage selectedTab = tabControlMain.TabPages[AppSettings.Default.MainWindowSelectedTab];
			if (selectedTab != null)
				tabControlMain.SelectedTab = selectedTab;
			if (AppSettings.Default.MainWindowSize.Width > 0)
			{
				StartPosition = FormStartPosition.Manual;
				Location = AppSettings.Default.MainWindowLocation;
				Size = AppSettings.Default.MainWindowSize;
			}
			if (AppSettings.Default.MainWindowState != FormWindowState.Minimized)
				WindowState = AppSettings.Default.MainWindowState;
		}

		/// <summary>
		/// The name of the selected tab page; the help topics are chosen by it.
		/// </summary>
		public string SelectedTabName
		{
			get { return tabControlMain.SelectedTab?.Name; }
		}

		public bool FormIsShown { get; private set; }

		/// <summary>
		/// The presenters of the assets, personnel and vendors tabs.
		/// </summary>
		public AssetListViewPresenter AssetListPresenter { get; private set; }

		public PersonnelListPresenter PersonListPresenter { get; private set; }

		public VendorListViewPresenter VendorListPresenter { get; private set; }

		/// <summary>
		/// Shows the row count of the current list and the seconds it took to load.
		/// </summary>
		public void SetStatusText(int rowCount, double loadTime)
		{
			toolStripStatusLabelRowCount.Text = rowCount + (rowCount == 1 ? " item" : " items");
			toolStripStatusLabelLoadTime.Text = "Loaded in " + loadTime.ToString("0.00") + " seconds";
		}

		private void toolStripMenuItemImport_Click(object sender, EventArgs e)
		{
			using (ImportForm importForm = new ImportForm((string)((ToolStripMenuItem)sender).Tag))
				importForm.ShowDialog(this);
		}

		private void toolStripMenuItemScannerSetup_Click(object sender, EventArgs e)
		{
			using (ScannerSetup scannerSetup = new ScannerSetup())
			{
				if (scannerSetup.ShowDialog(this) == DialogResult.OK)
				{
					AppSettings.Default.BarcodeTerminationCharacter = scannerSetup.TerminationCharacter;
					Program.SetBarcodeTerminationCharacter();
				}
			}
		}

		private void textBoxSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && textBoxSearch.Text.Trim().Length > 0)
			{
				e.SuppressKeyPress = true;
				Searcher.Search(textBoxSearch.Text.Trim(), true);
			}
		}

		/// <summary>
		/// Every key typed in the main window goes to the scanner queue, which tells a scan from typing.
		/// </summary>
		private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
		{
			PressedKeyQueue.KeySource = PressedKeyQueue.KeySourceType.ExternalBarcodeScanner;
			PressedKeyQueue.Add(new global::BLL.PressedKeyInfo(e.KeyChar));
		}

		private void toolStripMenuItemSelectionFields_Click(object sender, EventArgs e)
		{
			using (SelectionFieldsManager selectionFieldsManager = new SelectionFieldsManager())
				selectionFieldsManager.ShowDialog(this);
		}

		private void toolStripMenuItemDatabaseSecurity_Click(object sender, EventArgs e)
		{
			DatabaseSecurityPresenter.ShowDatabaseSecurity(this);
		}

		/// <summary>
		/// Enter and Tab, which end a scan, raise no KeyPress where a grid or the tab strip takes them,
		/// so they go to the scanner queue when they are let go.
		/// </summary>
		private void MainForm_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Enter || e.KeyData == Keys.Tab)
				MainForm_KeyPress(sender, new KeyPressEventArgs(e.KeyData == Keys.Enter ? '\r' : '\t'));
		}

		/// <summary>
		/// Menu and toolbar mnemonics take Alt, as under Windows. Mono fires them on a plain letter
		/// where the focused control takes no characters (the tab strip), so a scan would open a menu
		/// or a new record instead of reaching the scanner queue.
		/// </summary>
		protected override bool ProcessMnemonic(char charCode)
		{
			return (ModifierKeys & Keys.Alt) == Keys.Alt && base.ProcessMnemonic(charCode);
		}

		private void toolStripMenuItemOverdueReminder_Click(object sender, EventArgs e)
		{
			new global::BLL.OverdueCheckOutReminder().Send();
		}

		private void toolStripMenuItemHelpContents_Click(object sender, EventArgs e)
		{
			Program.OpenHelp(string.Empty);
		}

		/// <summary>
		/// The list presenters find their views through Program.MainForm, which is set by now.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			AssetListPresenter = new AssetsListPresenterFactory().CreateNewAssetsListPresenter();
			PersonListPresenter = new PersonnelListPresenterFactory().CreateNewPersonnelListPresenter();
			VendorListPresenter = new VendorsListPresenterFactory().CreateNewVendorsListPresenter();
			VendorListPresenter.RefreshData(this, EventArgs.Empty);
		}

		private void MainForm_Shown(object sender, EventArgs e)
		{
			FormIsShown = true;
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			AppSettings.Default.MainWindowSelectedTab = SelectedTabName;
			AppSettings.Default.MainWindowState = WindowState;
			if (WindowState == FormWindowState.Normal)
			{
				AppSettings.Default.MainWindowLocation = Location;
				AppSettings.Default.MainWindowSize = Size;
			}
		}
	}
}
