using System.Data;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Factories;
using AssetManager.UserControls;
using BLL.Entities;
using Xunit;

namespace AssetManager.Tests
{
	public class AssetsListTests
	{
		public AssetsListTests()
		{
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
		}

		private static IHierarchicalEntity AddFolder(FolderType folderType, string name, int parentId = 0)
		{
			IHierarchicalEntityManager manager = new HierarchicalEntityManagerFactory().CreateHierarchicalEntityManager(folderType);
			IHierarchicalEntity folder = manager.CreateHierarchicalEntity();
			folder.Name = name;
			folder.ParentId = parentId;
			return manager.AddNewEntity(folder);
		}

		private static int AddAsset(string name, int assetGroupId, int locationId)
		{
			var asset = new Assets();
			asset.AddNew();
			asset.AssetName = name;
			asset.AssetGroup_ID = assetGroupId;
			asset.Location_ID = locationId;
			asset.Save();
			return asset.AssetID;
		}

		[Fact]
		public void ListShowsTheAssetsOfTheSelectedTypeOrLocationKeyFirst()
		{
			int laptops = AddFolder(FolderType.Type, "Laptops").Id;
			int printers = AddFolder(FolderType.Type, "Printers").Id;
			int office = AddFolder(FolderType.Location, "Office").Id;
			int store = AddFolder(FolderType.Location, "Store").Id;
			AddAsset("Laptop A", laptops, office);
			AddAsset("Laptop B", laptops, store);
			AddAsset("Printer", printers, office);
			var manager = new AssetsListViewManager();

			DataView byType = manager.GetGridViewData(laptops, FolderType.Type);
			DataView byLocation = manager.GetGridViewData(office, FolderType.Location);

			Assert.Equal("ASSETID", byType.Table.Columns[0].ColumnName);
			Assert.Equal(new[] { "Laptop A", "Laptop B" }, byType.Cast<DataRowView>().Select(r => (string)r["ASSETNAME"]).OrderBy(n => n));
			Assert.Equal(new[] { "Laptop A", "Printer" }, byLocation.Cast<DataRowView>().Select(r => (string)r["ASSETNAME"]).OrderBy(n => n));
			Assert.Equal(3, manager.GetGridViewData().Count);
		}

		[Fact]
		public void DeletingAnAssetTypeDeletesItsSubTypesAndTheirAssets()
		{
			IHierarchicalEntity computers = AddFolder(FolderType.Type, "Computers");
			int laptops = AddFolder(FolderType.Type, "Laptops", computers.Id).Id;
			int other = AddFolder(FolderType.Type, "Other").Id;
			int office = AddFolder(FolderType.Location, "Office").Id;
			AddAsset("Desktop", computers.Id, office);
			AddAsset("Laptop", laptops, office);
			AddAsset("Chair", other, office);
			var manager = new AssetGroupsManager();

			Assert.Equal(2, manager.GetEntityItemsCount(computers.Id));
			manager.DeleteEntity(computers);

			Assert.Equal(1, Assets.TotalRecordCount);
			Assert.Equal(new[] { "Other" }, manager.GetDataInDataView().Cast<DataRowView>().Select(r => (string)r["AssetGroupName"]));
		}

		[Fact]
		public void ALocationCannotMoveBelowItsOwnSubLocation()
		{
			IHierarchicalEntity building = AddFolder(FolderType.Location, "Building");
			IHierarchicalEntity floor = AddFolder(FolderType.Location, "Floor 1", building.Id);
			var manager = new AssetLocationsManager();

			building.ParentId = floor.Id;

			Assert.Throws<RecursiveLocationException>(() => manager.UpdateEntity(building));
			Assert.Equal(0, ((AssetLocation)manager.GetEntity(building.Id)).ParentLocation_ID);
		}

		[Fact]
		public void NavigationShowsTheTypeAndLocationTreesAndReportsTheSelectedFolder()
		{
			IHierarchicalEntity computers = AddFolder(FolderType.Type, "Computers");
			IHierarchicalEntity laptops = AddFolder(FolderType.Type, "Laptops", computers.Id);
			IHierarchicalEntity office = AddFolder(FolderType.Location, "Office");
			using var form = new Form();
			var view = new AssetsView { Dock = DockStyle.Fill };
			form.Controls.Add(view);
			form.Show();
			int locationEvents = 0;
			view.SelectedLocationChanged += (sender, e) => locationEvents++;

			view.NavigationControl.LoadNavigationNodes();
			view.NavigationControl.SelectByGroupId(laptops.Id);
			TreeNode typeRoot = view.NavigationControl.AssetTypeTreeView.Nodes[0];

			Assert.Equal("Laptops", typeRoot.Nodes["" + computers.Id].Nodes[0].Text);
			Assert.Equal(laptops.Id, view.SelectedAssetGroupId);
			Assert.Equal("Type", view.NavigationControl.SelectedGroupName);

			view.NavigationControl.SelectByLocationId(office.Id);

			Assert.Equal(office.Id, view.SelectedLocationId);
			Assert.Equal("Location", view.NavigationControl.SelectedGroupName);
			Assert.Equal(office.Id.ToString(), view.NavigationControl.SelectedNodeValue);
			Assert.Equal(1, locationEvents);
		}

		[Fact]
		public void AuditRecordsTheAuditOfEachAssetListed()
		{
			int laptops = AddFolder(FolderType.Type, "Laptops").Id;
			int office = AddFolder(FolderType.Location, "Office").Id;
			int[] ids = { AddAsset("Laptop A", laptops, office), AddAsset("Laptop B", laptops, office) };
			using var form = new AuditAsset { AssetNumbers = AssetsManager.GetAssetNumbersByIds(ids) };
			string[] reported = null;
			form.AuditRecordCreated += (sender, e) => reported = ((AuditAsset)sender).AssetNumbers;
			form.Show();

			((Button)form.Controls.Find("buttonOk", true)[0]).PerformClick();

			Assert.Equal(2, reported.Length);
			foreach (int id in ids)
			{
				var asset = new Assets();
				asset.LoadByPrimaryKey(id);
				Assert.Equal(System.DateTime.Today, asset.LastAudited.Date);
			}
		}
		[Fact]
		public void LabelOptionsKeepTheChosenTemplateForTheNextPrint()
		{
			string chosen;
			using (var form = new BarcodeReportOptions())
			{
				form.Show();
				var template = (ComboBox)form.Controls.Find("comboBoxLabelTemplate", true)[0];
				template.SelectedIndex = template.Items.Count - 1;
				chosen = template.Text;
				((Button)form.Controls.Find("buttonOk", true)[0]).PerformClick();
			}

			using (var form = new BarcodeReportOptions())
			{
				Assert.Equal(chosen, form.Controls.Find("comboBoxLabelTemplate", true)[0].Text);
			}
		}
		[Fact]
		public void RowCountIsReportedAgainAfterASearchFilter()
		{
			int laptops = AddFolder(FolderType.Type, "Laptops").Id;
			int office = AddFolder(FolderType.Location, "Office").Id;
			AddAsset("Laptop A", laptops, office);
			AddAsset("Laptop B", laptops, office);
			using var form = new Form();
			var view = new AssetsView { Dock = DockStyle.Fill };
			form.Controls.Add(view);
			form.Show();
			view.Grid.GridId = 1;
			view.Grid.SetColumns();
			var rows = new BindingSource(new AssetsListViewManager().GetGridViewData(), null);
			view.Grid.DataSource = rows;
			int reported = -1;
			view.Grid.RowCountChanged += (sender, e) => reported = (int)sender;

			rows.Filter = "ASSETNAME LIKE '%B%'";
			Application.DoEvents();
			Application.RaiseIdle(System.EventArgs.Empty);

			Assert.Equal(1, reported);
		}
		[Fact]
		public void ANewTypeOrLocationCanGoAtTheTopOfItsTree()
		{
			AddFolder(FolderType.Type, "Computers");
			AddFolder(FolderType.Location, "Building");
			using var typeForm = new AssetType(new AssetGroup());
			using var locationForm = new Location(new AssetLocation());
			typeForm.Show();
			locationForm.Show();
			((TextBox)typeForm.Controls.Find("textBoxAssetType", true)[0]).Text = "Laptops";
			locationForm.LocationText = "Office";

			Application.RaiseIdle(System.EventArgs.Empty);

			Assert.True(typeForm.Controls.Find("buttonOk", true)[0].Enabled);
			Assert.True(locationForm.Controls.Find("buttonOk", true)[0].Enabled);
			Assert.Equal(0, typeForm.AssetGroup.ParentAssetGroup_ID);
			Assert.Equal(0, locationForm.AssetLocation.ParentLocation_ID);
		}
	}
}
