/*
 * xUnit tests that run the asset list's business objects and WinForms dialogs against a real
 * database file. xUnit builds a new instance for each test, so the constructor recreates the
 * database before every test and no rows carry over between tests. The AddFolder and AddAsset
 * helpers build type and location trees and assets. The tests then check that deleting a type
 * cascades, that the grid loads with no saved columns, that copies and deletion handle
 * attachments, that an audit runs for several assets, that the label template choice is kept, that
 * a new type or location can go at the top of its tree, and that a duplicate location barcode is
 * rejected.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Factories;
using AssetManager.UserControls;
using BLL.Entities;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.Common.DAL;
using Xunit;

namespace AssetManager.Tests
{
	public class AssetsListTests
	{
		/// <summary>
		/// Runs before each test. It gives the test an empty database and sets up the security
		/// state that the managers and forms rely on.
		/// </summary>
		public AssetsListTests()
		{
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
		}

		/// <summary>
		/// Gets the manager for the folder kind from the factory and saves a new node. A parentId
		/// of 0 puts the node at the top of its tree, which is the value the top-level test below
		/// checks for. Callers use the Id of the returned entity.
		/// </summary>
		private static IHierarchicalEntity AddFolder(FolderType folderType, string name, int parentId = 0)
		{
			IHierarchicalEntityManager manager = new HierarchicalEntityManagerFactory().CreateHierarchicalEntityManager(folderType);
			IHierarchicalEntity folder = manager.CreateHierarchicalEntity();
			folder.Name = name;
			folder.ParentId = parentId;
			return manager.AddNewEntity(folder);
		}

		/// <summary>
		/// Saves one asset under the given type and location. It returns AssetID as read after
		/// Save, so the ID is the one the database gave the row.
		/// </summary>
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
		public void DeletingAnAssetTypeDeletesItsSubTypesAndTheirAssets()
		{
			// Computers has the child Laptops, while Other stands apart. Desktop and Laptop fall
			// under Computers and Chair does not, so deleting Computers should leave only Chair.
			IHierarchicalEntity computers = AddFolder(FolderType.Type, "Computers");
			int laptops = AddFolder(FolderType.Type, "Laptops", computers.Id).Id;
			int other = AddFolder(FolderType.Type, "Other").Id;
			int office = AddFolder(FolderType.Location, "Office").Id;
			AddAsset("Desktop", computers.Id, office);
			AddAsset("Laptop", laptops, office);
			AddAsset("Chair", other, office);
			var manager = new AssetGroupsManager();

			// This is 2 and not 1 because the count takes in the Laptop asset, which sits under
			// the Laptops sub-type.
			Assert.Equal(2, manager.GetEntityItemsCount(computers.Id));
			manager.DeleteEntity(computers);

			Assert.Equal(1, Assets.TotalRecordCount);
			// The Laptops sub-type must be gone as well, so Other is the only type row left.
			Assert.Equal(new[] { "Other" }, manager.GetDataInDataView().Cast<DataRowView>().Select(r => (string)r["AssetGroupName"]));
		}

		[Fact]
		public void TheAssetListLoadsWithNoSavedGridColumns()
		{
			int id = AddAsset("Laptop", AddFolder(FolderType.Type, "Laptops").Id, AddFolder(FolderType.Location, "Office").Id);
			// Removes the saved column rows for user grid 1 before the list loads, so the grid
			// view must still build its data when no columns are stored.
			using (var connection = new FbConnection(TelreRoDatabase.ConnectionString))
			using (var command = new FbCommand("DELETE FROM \"UserGridColumns\" WHERE \"UserGrid_ID\" = 1", connection))
			{
				connection.Open();
				command.ExecuteNonQuery();
			}

			DataView assets = new AssetsListViewManager().GetGridViewData();
			Assert.Equal(new[] { id }, assets.Cast<DataRowView>().Select(row => (int)row["ASSETID"]));
		}

		[Fact]
		public void CopiesTakeTheAssetsPictureAndFilesAndADeletionTakesThemAway()
		{
			int id = AddAsset("Laptop", AddFolder(FolderType.Type, "Laptops").Id, AddFolder(FolderType.Location, "Office").Id);
			// Keyed as the asset form's picture and attachment controls key them.
			var files = new AssetManager.BLL.FileAttachments();
			// Two rows are keyed to the same asset, and only front.png is marked as a picture. A
			// single Save after the loop writes both rows.
			foreach (string name in new[] { "front.png", "manual.pdf" })
			{
				files.AddNew();
				files.RecordType = "Asset";
				files.Record_ID = id;
				files.FileName = name;
				files.FileData = new byte[] { 1, 2, 3 };
				files.IsPicture = name == "front.png";
			}
			files.Save();

			// The test expects three rows afterwards, the original plus two copies, and each row
			// must carry the picture bytes.
			new AssetsListViewManager().CopyRecords(new[] { id }, 2, true, true);
			var assets = new AssetListViewWithPictures();
			assets.LoadAll();
			Assert.Equal(3, assets.RowCount);
			Assert.All(assets.DefaultView.Table.Rows.Cast<DataRow>(), row => Assert.Equal(new byte[] { 1, 2, 3 }, row["FileData"]));

			AssetsManager.DeleteAsset(id);
			var left = new AssetManager.BLL.FileAttachments();
			left.LoadAll();
			// After the copy there are 6 attachment rows, 2 for each of the 3 assets. Deleting the
			// original removes its own 2, so 4 remain and none of them point at the deleted ID.
			Assert.Equal(4, left.RowCount);
			Assert.DoesNotContain(left.DefaultView.Table.Rows.Cast<DataRow>(), row => (int)row["Record_ID"] == id);
		}

		[Fact]
		public void AuditRecordsTheAuditOfEachAssetListed()
		{
			int laptops = AddFolder(FolderType.Type, "Laptops").Id;
			int office = AddFolder(FolderType.Location, "Office").Id;
			int[] ids = { AddAsset("Laptop A", laptops, office), AddAsset("Laptop B", laptops, office) };
			// The handler keeps the AssetNumbers of the sending form, so the assertion can tell
			// that both assets were in the audit.
			using var form = new AuditAsset { AssetNumbers = AssetsManager.GetAssetNumbersByIds(ids) };
			string[] reported = null;
			form.AuditRecordCreated += (sender, e) => reported = ((AuditAsset)sender).AssetNumbers;
			// The form is shown first because Button.PerformClick does nothing unless the button
			// can be selected, and a button on a hidden form can't.
			form.Show();

			((Button)form.Controls.Find("buttonOk", true)[0]).PerformClick();

			Assert.Equal(2, reported.Length);
			foreach (int id in ids)
			{
				var asset = new Assets();
				asset.LoadByPrimaryKey(id);
				// Only the date part is compared, so the time of day at which the audit ran does
				// not matter.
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
				// Picks the last template, so the choice is not simply the default.
				template.SelectedIndex = template.Items.Count - 1;
				chosen = template.Text;
				((Button)form.Controls.Find("buttonOk", true)[0]).PerformClick();
			}

			using (var form = new BarcodeReportOptions())
			{
				// The second form is never shown, yet it must already display the choice made on
				// the first one.
				Assert.Equal(chosen, form.Controls.Find("comboBoxLabelTemplate", true)[0].Text);
			}
		}
		[Fact]
		public void ANewTypeOrLocationCanGoAtTheTopOfItsTree()
		{
			// Existing root nodes make sure the new node is added beside other top-level entries
			// rather than into an empty tree.
			AddFolder(FolderType.Type, "Computers");
			AddFolder(FolderType.Location, "Building");
			using var typeForm = new AssetType(new AssetGroup());
			using var locationForm = new Location(new AssetLocation());
			typeForm.Show();
			locationForm.Show();
			((TextBox)typeForm.Controls.Find("textBoxAssetType", true)[0]).Text = "Laptops";
			locationForm.LocationText = "Office";

			// Raising the Idle event runs any handlers that update the forms on idle, before the
			// OK buttons' enabled state is read.
			Application.RaiseIdle(System.EventArgs.Empty);

			Assert.True(typeForm.Controls.Find("buttonOk", true)[0].Enabled);
			Assert.True(locationForm.Controls.Find("buttonOk", true)[0].Enabled);
			// A parent ID of 0 means both new entries sit at the top of their trees.
			Assert.Equal(0, typeForm.AssetGroup.ParentAssetGroup_ID);
			Assert.Equal(0, locationForm.AssetLocation.ParentLocation_ID);
		}

		[Fact]
		public void EnterInTheLocationNameDoesNotAcceptABarcodeAnotherLocationHas()
		{
			// Store room already holds barcode LOC1, which the dialog below reuses for Annex.
			var store = new Locations();
			store.AddNew();
			store.LocationName = "Store room";
			store.LocationBarcode = "LOC1";
			store.Save();
			using (var form = new Location(new AssetLocation { LocationName = "Annex", LocationBarcode = "LOC1" }))
			{
				form.Show();
				// OnKeyUp is protected, so reflection calls it directly to feed an Enter key-up to
				// the location text box.
				typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.Controls.Find("textBoxLocation", true)[0], new object[] { new KeyEventArgs(Keys.Enter) });

				// The dialog must not close with OK while the barcode belongs to another location.
				Assert.NotEqual(DialogResult.OK, form.DialogResult);
			}
		}
	}
}
