using System;
using System.ComponentModel;
using System.Windows.Forms;
using AssetManager.Interfaces;

namespace AssetManager.UserControls
{
	/// <summary>
	/// The vendors tab: a tool bar, a search box and the vendor grid. Vendors have no folders, so
	/// the left pane of the two-panel view stays collapsed.
	/// </summary>
	public partial class VendorsView : TwoPanelViewBase, IListView
	{
		private const string NoVendorsMessage = "To add a vendor, use the New Vendor button, or right-click anywhere on the grid to select from the context menu.";

		#region Events

		/// <summary>
		///     Raised when the search text has changed or the user asked to search.
		/// </summary>
		public event EventHandler SearchClicked;

		/// <summary>
		///     Raised when the user chose to export all of the vendors' data.
		/// </summary>
		public event EventHandler ExportVendorsClicked;

		/// <summary>
		///     Raised when the help button is clicked.
		/// </summary>
		public event EventHandler OpenHelpClicked;

		#endregion

		#region Constructor

		public VendorsView()
		{
			InitializeComponent();

			InstructionText = string.Empty;
			kryptonSplitContainer1.Panel1Collapsed = true;

			Grid = vendorsGrid;
			Grid.ZeroItemsMessage = NoVendorsMessage;
			Grid.BeginSearchRequested += Grid_BeginSearchRequested;

			SearchBox = toolStripTextBoxSearch;
			SearchBox.DefaultText = " Search Vendors";
			SearchBox.SearchClicked += SearchBox_SearchClicked;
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

		#endregion

		#region Control/Form Events

		/// <summary>
		/// Keeps the row buttons in step with the grid selection.
		/// </summary>
		private void Application_Idle(object sender, EventArgs e)
		{
			bool rowsSelected = Grid.GridView.SelectedRows.Count > 0;
			toolStripButtonEditVendor.Enabled = rowsSelected;
			toolStripButtonDeleteVendor.Enabled = rowsSelected;
			toolStripButtonCopyToNew.Enabled = rowsSelected;
		}

		private void toolStripButtonCopyToNew_Click(object sender, EventArgs e)
		{
			Grid.DuplicateSelectedItems();
		}

		/// <summary>
		///     Asks whether to export all of the vendors' data or the data shown in the grid.
		/// </summary>
		private void toolStripButtonExport_Click(object sender, EventArgs e)
		{
			using (SelectExportOption exportOption = new SelectExportOption())
			{
				if (exportOption.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				if (exportOption.SelectedOption == "Selected")
				{
					Grid.ExportData();
				}
				else
				{
					ExportVendorsClicked?.Invoke(sender, e);
				}
			}
		}

		private void Grid_BeginSearchRequested(object sender, EventArgs e)
		{
			SearchBox.Focus();
		}

		private void SearchBox_SearchClicked(object sender, EventArgs e)
		{
			SearchClicked?.Invoke(sender, e);
		}

		/// <summary>
		///     The prompt text is no search, and there is nothing to filter before the first load.
		/// </summary>
		private void toolStripTextBoxSearch_TextChanged(object sender, EventArgs e)
		{
			if (SearchBox.Text != SearchBox.DefaultText && Grid.GridView.DataSource != null)
			{
				SearchClicked?.Invoke(sender, e);
			}
		}

		private void toolStripButtonSearch_Click(object sender, EventArgs e)
		{
			SearchClicked?.Invoke(sender, e);
		}

		private void toolStripButtonHelp_Click(object sender, EventArgs e)
		{
			OpenHelpClicked?.Invoke(sender, e);
		}

		#endregion

		#region UI Code

		/// <summary>
		///     Sets the message the grid shows when it has no rows: that nothing matched the search,
		///     or that there are no vendors.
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
				Grid.ZeroItemsMessage = NoVendorsMessage;
			}
		}

		#endregion
	}
}
