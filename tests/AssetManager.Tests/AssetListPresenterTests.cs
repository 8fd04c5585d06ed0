/*
 * Puts the assets list view on a shown form with its presenter, then checks how the navigation
 * trees, search box, grid sort, toolbar and context menus change the listed rows. xUnit runs the
 * constructor for every test, so each test starts from a new database with security initialised.
 * Tests add type and location folders through the hierarchical managers and assets tied to them,
 * and read the grid back as asset names. A timer fills in or answers the dialogs that a click
 * opens, ticking inside their modal loop. NoMainForm keeps the row count the presenter reports for
 * the status bar.
 */
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Factories;
using AssetManager.Presenters;
using AssetManager.Services;
using AssetManager.UserControls;
using BLL.Entities;
using DevExpress.XtraPrinting.Preview;
using TelreRo.Common.Services;
using Xunit;

namespace AssetManager.Tests
{
	public class AssetListPresenterTests
	{
		public AssetListPresenterTests()
		{
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
		}

		[Fact]
		public void TreesSearchAndSortNarrowAndOrderTheListAndTheStatusCountFollows()
		{
			// The folder's database id is returned.
			int laptops = AddFolder(new AssetGroupsManager(), "Laptops");
			int chairs = AddFolder(new AssetGroupsManager(), "Chairs");
			int office = AddFolder(new AssetLocationsManager(), "Office");
			int store = AddFolder(new AssetLocationsManager(), "Store");
			AddAsset("ThinkPad", laptops, office);
			AddAsset("MacBook", laptops, store);
			AddAsset("Office chair", chairs, office);
			var mainForm = new NoMainForm();

			using (var form = new Form())
			{
				AssetsView view = ShowPresentedView(form, mainForm);
				AssetNavigation navigation = view.NavigationControl;

				// A type folder lists only its assets; the names are sorted because the grid's own
				// order is not fixed before a sort.
				navigation.SelectByGroupId(laptops);
				Assert.Equal(new[] { "MacBook", "ThinkPad" }, AssetNames(view).OrderBy(name => name));
				Assert.Equal("Laptops", view.RightHeader.Text);
				// A location replaces the type filter, so Office lists items of both types.
				navigation.SelectByLocationId(office);
				Assert.Equal(new[] { "Office chair", "ThinkPad" }, AssetNames(view).OrderBy(name => name));
				// The search narrows the current location's list.
				view.SearchBox.Text = "chair";
				Assert.Equal(new[] { "Office chair" }, AssetNames(view));
				// The status count is checked only after an idle event has been raised.
				Application.RaiseIdle(System.EventArgs.Empty);
				Assert.Equal(1, mainForm.RowCount);
				view.SearchBox.Text = "desk";
				// The empty-grid message quotes the search text.
				Assert.Equal("No matches found for \"desk\"", view.Grid.ZeroItemsMessage);

				view.SearchBox.Text = string.Empty;
				// The column is found by its bound field, not by its header.
				DataGridViewColumn name = view.Grid.GridView.Columns.Cast<DataGridViewColumn>().Single(column => column.DataPropertyName == "ASSETNAME");
				view.Grid.GridView.Sort(name, System.ComponentModel.ListSortDirection.Descending);
				Assert.Equal(new[] { "ThinkPad", "Office chair" }, AssetNames(view));

				// The sort is kept for the next folder's list.
				navigation.SelectByGroupId(laptops);
				// Descending: ThinkPad before MacBook.
				Assert.Equal(new[] { "ThinkPad", "MacBook" }, AssetNames(view));
			}
		}

		[Fact]
		public void SearchBoxFindsAnAssetByAWordInItsNotes()
		{
			AddAsset("ThinkPad", AddFolder(new AssetGroupsManager(), "Laptops"), AddFolder(new AssetLocationsManager(), "Office"));
			var truck = new Assets();
			truck.AddNew();
			truck.AssetName = "Pallet truck";
			// The truck has no type or location, and its name lacks the searched word, so only its
			// notes can match.
			truck.Notes = "Goes with the forklift";
			truck.Save();
			using (var form = new Form())
			{
				AssetsView view = ShowPresentedView(form, new NoMainForm());
				view.SearchBox.Text = "forklift";
				Assert.Equal(new[] { "Pallet truck" }, AssetNames(view));
			}
		}

		[Fact]
		public void NewAssetTypeFromTheTreeIsSavedAndShownUnderTheSelectedType()
		{
			int computers = AddFolder(new AssetGroupsManager(), "Computers");
			using (var form = new Form())
			{
				AssetsView view = ShowPresentedView(form, new NoMainForm());
				view.NavigationControl.SelectByGroupId(computers);
				// Fills the new-type dialog and confirms it while the menu click is still blocked
				// in the dialog.
				var timer = new Timer { Interval = 200 };
				timer.Tick += (sender, e) =>
				{
					foreach (AssetType dialog in Application.OpenForms.OfType<AssetType>().ToList())
					{
						dialog.Controls.Find("textBoxAssetType", true)[0].Text = "Laptops";
						((Button)dialog.Controls.Find("buttonOk", true)[0]).PerformClick();
					}
				};
				timer.Start();
				// The first item of the tree's context menu opens the new-type dialog.
				view.NavigationControl.AssetTypeTreeView.ContextMenuStrip.Items[0].PerformClick();
				timer.Stop();

				// The new type ends up selected, under the type that was selected before.
				TreeNode laptops = view.NavigationControl.AssetTypeTreeView.SelectedNode;
				Assert.Equal("Laptops", laptops.Text);
				Assert.Equal("Computers", laptops.Parent.Text);
				// The node's Tag holds the new type's id, which is used to check the stored
				// parent.
				Assert.Equal(computers, ((AssetGroup)new AssetGroupsManager().GetEntity((int)laptops.Tag)).ParentAssetGroup_ID);
			}
		}

		[Fact]
		public void CheckOutAndCheckInFromTheToolbarShowInTheList()
		{
			AddAsset("ThinkPad", AddFolder(new AssetGroupsManager(), "Laptops"), AddFolder(new AssetLocationsManager(), "Office"));
			var person = new Personnel();
			person.AddNew();
			person.FirstName = "Ann";
			person.LastName = "Lee";
			person.Save();
			using (var form = new Form())
			{
				AssetsView view = ShowPresentedView(form, new NoMainForm());
				// The only asset in the list.
				view.Grid.GridView.Rows[0].Selected = true;

				Toolbar(view).Items["toolStripButtonCheckOut"].PerformClick();
				// The click returns with the dialog still open, so it is found among the open
				// forms and disposed once the test is done with it.
				using (CheckOutForm checkOut = Application.OpenForms.OfType<CheckOutForm>().Single())
				{
					checkOut.Controls.Find("textBoxBadge", true)[0].Text = person.PersonnelBarcode;
					((Button)checkOut.Controls.Find("buttonFindPerson", true)[0]).PerformClick();
					((Button)checkOut.Controls.Find("buttonOk", true)[0]).PerformClick();
				}
				// The custodian is shown as last name, comma, first name.
				Assert.Equal("Lee, Ann", ((System.Data.DataRowView)view.Grid.GridView.Rows[0].DataBoundItem)["CUSTODIAN"]);

				Toolbar(view).Items["toolStripButtonCheckIn"].PerformClick();
				using (CheckInForm checkIn = Application.OpenForms.OfType<CheckInForm>().Single())
				{
					((Button)checkIn.Controls.Find("buttonOk", true)[0]).PerformClick();
				}
				// Convert.ToString turns a DBNull custodian into an empty string.
				Assert.Equal("", System.Convert.ToString(((System.Data.DataRowView)view.Grid.GridView.Rows[0].DataBoundItem)["CUSTODIAN"]));
			}
			// The receipts of the two dialogs.
			foreach (Form preview in Application.OpenForms.OfType<PrintPreviewFormEx>().ToList())
				preview.Dispose();
		}

		[Fact]
		public void RefreshAfterShowColumnsHidColumnsFillsTheColumnsLeft()
		{
			AddAsset("ThinkPad", AddFolder(new AssetGroupsManager(), "Laptops"), AddFolder(new AssetLocationsManager(), "Office"));
			using (var form = new Form())
			{
				AssetsView view = ShowPresentedView(form, new NoMainForm());
				var timer = new Timer { Interval = 200 };
				timer.Tick += (sender, e) =>
				{
					foreach (SelectColumns dialog in Application.OpenForms.OfType<SelectColumns>().ToList())
					{
						var columns = (CheckedListBox)dialog.Controls.Find("checkedListBoxColumns", true)[0];
						// Status and Current Value are unticked, so the grid loses those two
						// columns.
						columns.SetItemChecked(columns.Items.IndexOf("Status"), false);
						columns.SetItemChecked(columns.Items.IndexOf("Current Value"), false);
						((Button)dialog.Controls.Find("kryptonButtonOk", true)[0]).PerformClick();
					}
				};
				timer.Start();
				view.Grid.GridView.ContextMenuStrip.Items["selectColumnsToolStripMenuItem"].PerformClick();
				timer.Stop();
				// The refresh has to fill only the columns that are left.
				Toolbar(view).Items["toolStripButtonRefresh"].PerformClick();

				Assert.Equal(new[] { "Barcode", "Description", "Asset Type", "Location", "Custodian", "Due Date" },
					view.Grid.GridView.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText));
				// Skip(1) leaves out the barcode cell; both empty values are the custodian and the
				// due date.
				Assert.Equal(new[] { "ThinkPad", "Laptops", "Office", "", "" },
					view.Grid.GridView.Rows[0].Cells.Cast<DataGridViewCell>().Skip(1).Select(cell => System.Convert.ToString(cell.Value)));
			}
		}

		[Fact]
		public void AfterTheSelectedAssetTypeIsDeletedTheListShowsTheNodeSelectedThen()
		{
			int office = AddFolder(new AssetLocationsManager(), "Office");
			int computers = AddFolder(new AssetGroupsManager(), "Computers");
			AddAsset("ThinkPad", computers, office);
			AddAsset("Office chair", AddFolder(new AssetGroupsManager(), "Chairs"), office);
			using (var form = new Form())
			{
				AssetsView view = ShowPresentedView(form, new NoMainForm());
				TreeView types = view.NavigationControl.AssetTypeTreeView;
				view.NavigationControl.SelectByGroupId(computers);
				var timer = new Timer { Interval = 200 };
				timer.Tick += (sender, e) =>
				{
					// Answers Yes to the delete confirmation.
					foreach (Form question in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
						question.DialogResult = DialogResult.Yes;
				};
				timer.Start();
				// The fourth context-menu item deletes the selected type.
				types.ContextMenuStrip.Items[3].PerformClick();
				timer.Stop();

				// Only Chairs is left under the root node.
				Assert.Equal(new[] { "Chairs" }, types.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text));
				// Whatever node is selected after the delete, the header and the list follow it.
				Assert.Equal(types.SelectedNode.Text, view.RightHeader.Text);
				Assert.Equal(new[] { "Office chair" }, AssetNames(view));
			}
		}

		/// <summary>
		/// The assets view on a form with its presenter, the grid set up as the view factory sets it
		/// up on the main window.
		/// </summary>
		private static AssetsView ShowPresentedView(Form form, IMainFormService mainForm)
		{
			// The form is shown before the grid is set up and the presenter is built.
			var view = new AssetsView { Dock = DockStyle.Fill };
			form.Controls.Add(view);
			form.Show();
			view.Grid.GridId = 1;
			view.Grid.SetColumns();
			// The presenter is not kept; the tests reach it only through the view's controls and
			// events.
			new AssetListViewPresenter(view, new AssetFormPresenterFactory(), new AssetsListViewManager(), string.Empty, mainForm,
				new CursorService(), new MessageBoxService(), new HelpServiceFactory().CreateAssetManagerHelpService(), new HierarchicalEntityManagerFactory());
			return view;
		}

		private static int AddFolder(IHierarchicalEntityManager manager, string name)
		{
			IHierarchicalEntity folder = manager.CreateHierarchicalEntity();
			folder.Name = name;
			return manager.AddNewEntity(folder).Id;
		}

		private static void AddAsset(string name, int assetGroupId, int locationId)
		{
			var asset = new Assets();
			asset.AddNew();
			asset.AssetName = name;
			asset.AssetGroup_ID = assetGroupId;
			asset.Location_ID = locationId;
			asset.Save();
		}

		private static ToolStrip Toolbar(AssetsView view)
		{
			return (ToolStrip)view.Controls.Find("toolStrip1", true)[0];
		}

		private static string[] AssetNames(AssetsView view)
		{
			// The cast gives null for an asset without a name.
			return view.Grid.GridView.Rows.Cast<DataGridViewRow>().Select(row => (string)((System.Data.DataRowView)row.DataBoundItem)["ASSETNAME"]).ToArray();
		}

		private class NoMainForm : IMainFormService
		{
			/// <summary>
			/// Set only by SetStatusText, which drops the load time.
			/// </summary>
			public int RowCount { get; private set; }
			public int SelectedLocationId => 0;
			public int SelectedAssetGroupId => 0;
			public IAssetListPresenter AssetListPresenter => null;
			public IPersonnelListPresenter PersonListPresenter => null;
			public IVendorListPresenter VendorListPresenter => null;
			/// <summary>
			/// Tells the presenter that the assets tab is the active one.
			/// </summary>
			public string SelectedTabName => "tabPageAssets";
			public bool FormIsShown => true;
			public void SetStatusText(int rowCount, double loadTime) { RowCount = rowCount; }
		}
	}
}
