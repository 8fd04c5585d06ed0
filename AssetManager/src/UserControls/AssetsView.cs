using System;
using System.ComponentModel;
using System.Windows.Forms;
using AssetManager.Interfaces;

namespace AssetManager.UserControls
{
	/// <summary>
	/// The assets tab: the asset type and location trees on the left, and on the right a tool bar,
	/// a search box and the asset grid listing the assets of the folder selected.
	/// </summary>
	public partial class AssetsView : TwoPanelViewBase, IListView
	{
		private const string NoAssetsMessage = "To add an asset, use the New Asset button, or right-click anywhere on the grid to select from the context menu.";

		#region Events

		/// <summary>
		///     Raised when the search text has changed or the user asked to search.
		/// </summary>
		public event EventHandler NewFilterSelected;

		/// <summary>
		///     Raised when another asset type is selected in the asset type tree.
		/// </summary>
		public event TreeViewEventHandler SelectedAssetGroupChanged;

		/// <summary>
		///     Raised when another location is selected in the location tree.
		/// </summary>
		public event TreeViewEventHandler SelectedLocationChanged;

		/// <summary>
		///     Raised by the Barcode button; the sender is the grid's selected rows.
		/// </summary>
		public event EventHandler BarcodeClicked;

		/// <summary>
		///     Raised by the Audit button; the sender is the grid's selected rows.
		/// </summary>
		public event EventHandler AuditClicked;

		/// <summary>
		///     Raised by the Check In button; the sender is the grid's selected rows.
		/// </summary>
		public event EventHandler CheckInClicked;

		/// <summary>
		///     Raised by the Check Out button; the sender is the grid's selected rows.
		/// </summary>
		public event EventHandler CheckOutClicked;

		/// <summary>
		///     Raised when the help button is clicked.
		/// </summary>
		public event EventHandler OpenHelpClicked;

		#endregion

		#region Constructor

		public AssetsView()
		{
			InitializeComponent();

			InstructionText = string.Empty;

			Grid = assetGrid1;
			Grid.ZeroItemsMessage = NoAssetsMessage;
			Grid.BeginSearchRequested += Grid_BeginSearchRequested;

			SearchBox = toolStripTextBoxSearch;
			SearchBox.DefaultText = " Search Assets";

			assetNavigation1.SelectedAssetGroupChanged += assetNavigation1_SelectedAssetGroupChanged;
			assetNavigation1.SelectedLocationChanged += assetNavigation1_SelectedLocationChanged;
			Application.Idle += Application_Idle;
		}

		#endregion

		#region Public Properties

		/// <summary>
		///     Gets or sets the amount of seconds the list view page took to load the list data.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double LoadTime { get; set; }

		/// <summary>
		///     Gets or sets the amount of records shown in the grid on the view.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int RowCount { get; set; }

		/// <summary>
		///     The asset type and location trees.
		/// </summary>
		public AssetNavigation NavigationControl
		{
			get { return assetNavigation1; }
		}

		/// <summary>
		///     The id of the asset type selected in the tree; 0 for all types.
		/// </summary>
		public int SelectedAssetGroupId
		{
			get { return assetNavigation1.SelectedAssetGroupId; }
		}

		/// <summary>
		///     The id of the location selected in the tree; 0 for all locations.
		/// </summary>
		public int SelectedLocationId
		{
			get { return assetNavigation1.SelectedLocationId; }
		}

		#endregion

		#region Control/Form Events

		/// <summary>
		/// Keeps the row buttons in step with the grid selection.
		/// </summary>
		private void Application_Idle(object sender, EventArgs e)
		{
			bool rowsSelected = Grid.GridView.SelectedRows.Count > 0;
			toolStripButtonEditAsset.Enabled = rowsSelected;
			toolStripButtonDeleteAsset.Enabled = rowsSelected;
			toolStripButtonCopyToNew.Enabled = rowsSelected;
		}

		private void assetNavigation1_SelectedAssetGroupChanged(object sender, TreeViewEventArgs e)
		{
			SelectedAssetGroupChanged?.Invoke(sender, e);
		}

		private void assetNavigation1_SelectedLocationChanged(object sender, TreeViewEventArgs e)
		{
			SelectedLocationChanged?.Invoke(sender, e);
		}

		private void toolStripButtonCopyToNew_Click(object sender, EventArgs e)
		{
			Grid.DuplicateSelectedItems();
		}

		private void toolStripButtonExport_Click(object sender, EventArgs e)
		{
			Grid.ExportData();
		}

		private void toolStripButtonCheckOut_Click(object sender, EventArgs e)
		{
			CheckOutClicked?.Invoke(Grid.GridView.SelectedRows, e);
		}

		private void toolStripButtonCheckIn_Click(object sender, EventArgs e)
		{
			CheckInClicked?.Invoke(Grid.GridView.SelectedRows, e);
		}

		private void toolStripButtonAudit_Click(object sender, EventArgs e)
		{
			AuditClicked?.Invoke(Grid.GridView.SelectedRows, e);
		}

		private void toolStripButtonBarcode_Click(object sender, EventArgs e)
		{
			BarcodeClicked?.Invoke(Grid.GridView.SelectedRows, e);
		}

		private void Grid_BeginSearchRequested(object sender, EventArgs e)
		{
			SearchBox.Focus();
		}

		/// <summary>
		///     The prompt text is no search, and there is nothing to filter before the first load.
		/// </summary>
		private void toolStripTextBoxSearch_TextChanged(object sender, EventArgs e)
		{
			if (SearchBox.Text != SearchBox.DefaultText && Grid.GridView.DataSource != null)
			{
				NewFilterSelected?.Invoke(sender, e);
			}
		}

		private void toolStripButtonSearch_Click(object sender, EventArgs e)
		{
			if (Grid.GridView.DataSource != null)
			{
				NewFilterSelected?.Invoke(sender, e);
			}
		}

		private void toolStripButtonHelp_Click(object sender, EventArgs e)
		{
			OpenHelpClicked?.Invoke(sender, e);
		}

		#endregion

		#region UI Code

		/// <summary>
		///     Sets the message the grid shows when it has no rows: that nothing matched the search,
		///     or that there are no assets.
		/// </summary>
		public void ShowNoResultsMessage(bool displayMessage)
		{
			string searchText = SearchBox.Text.Trim();
			if (displayMessage && searchText != string.Empty && searchText != SearchBox.DefaultText.Trim())
			{
				Grid.ZeroItemsMessage = "No matches found for \"" + SearchBox.Text + "\"";
			}
			else
			{
				Grid.ZeroItemsMessage = NoAssetsMessage;
			}
		}

		#endregion
	}
}
