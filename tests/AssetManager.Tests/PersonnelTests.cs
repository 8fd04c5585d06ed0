using System.Data;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.UserControls;
using BLL.Entities;
using Xunit;

namespace AssetManager.Tests
{
	public class PersonnelTests
	{
		public PersonnelTests()
		{
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
		}

		private static int AddGroup(string name, int parentId)
		{
			var group = new PersonnelGroup { PersonnelGroupName = name, ParentPersonnelGroup_ID = parentId };
			return ((PersonnelGroup)new PersonnelGroupsManager().AddNewEntity(group)).PersonnelGroupID;
		}

		private static Personnel AddPerson(string lastName, int groupId)
		{
			var person = new Personnel();
			person.AddNew();
			person.FirstName = "Ann";
			person.LastName = lastName;
			person.PersonnelGroup_ID = groupId;
			person.Save();
			return person;
		}

		[Fact]
		public void GroupListHoldsThePeopleOfTheGroupAndItsSubgroups()
		{
			int office = AddGroup("Office", 0);
			int sales = AddGroup("Sales", office);
			AddPerson("Smith", office);
			AddPerson("Jones", sales);
			AddPerson("Brown", AddGroup("Workshop", 0));

			DataView list = new PersonnelListViewManager().GetGridViewData(office, FolderType.Group);

			Assert.Equal("PERSONNELID", list.Table.Columns[0].ColumnName);
			Assert.Equal(new[] { "Jones", "Smith" }, list.Cast<DataRowView>().Select(row => (string)row["LASTNAME"]).OrderBy(name => name));
			Assert.All(list.Cast<DataRowView>(), row => Assert.Equal("Active", row["PERSONNELSTATUS"]));

			using (var view = new PersonnelView())
			{
				DataTable groups = new PersonnelGroupsManager().GetDataInDataView().Table;
				view.NavigationControl.FillRecursiveTreeView(groups, null, 0, "ParentPersonnelGroup_ID", "PersonnelGroupID", "PersonnelGroupName");
				TreeNode root = view.NavigationControl.RootNode;
				Assert.Equal(new[] { "Office", "Workshop" }, root.Nodes.Cast<TreeNode>().Select(node => node.Text));
				Assert.Equal(sales, root.Nodes[0].Nodes[0].Tag);
			}
		}

		[Fact]
		public void GroupCannotMoveBeneathItselfAndDeletingItDeletesItsSubgroupsAndPeople()
		{
			int office = AddGroup("Office", 0);
			int sales = AddGroup("Sales", office);
			AddPerson("Jones", sales);
			AddPerson("Brown", AddGroup("Workshop", 0));
			var manager = new PersonnelGroupsManager();
			var office2 = (PersonnelGroup)manager.GetEntity(office);
			office2.ParentPersonnelGroup_ID = sales;
			bool deleted = false;
			manager.EntityDeleted += (sender, e) => deleted = true;

			Assert.Throws<RecursivePersonnelGroupException>(() => manager.UpdateEntity(office2));
			Assert.Equal(1, manager.GetEntityItemsCount(office));
			manager.DeleteEntity(office2);

			Assert.True(deleted);
			Assert.Equal(new[] { "Workshop" }, manager.GetDataInDataView().Cast<DataRowView>().Select(row => (string)row["PersonnelGroupName"]));
			Assert.Equal(1, Personnel.TotalRecordCount);
		}

		[Fact]
		public void DeletingAPersonChecksInTheirAssetsAndACopyGetsANewNumber()
		{
			Personnel person = AddPerson("Smith", 0);
			var asset = new Assets();
			asset.AddNew();
			asset.AssetName = "Laptop";
			asset.Custodian_Personnel_ID = person.PersonnelID;
			asset.IsCheckedOut = "true";
			asset.Save();
			var manager = new PersonnelListViewManager();

			manager.CopyRecords(new[] { person.PersonnelID }, 1, false, false);
			manager.DeleteRecordById(person.PersonnelID);

			DataRowView copy = manager.GetGridViewData().Cast<DataRowView>().Single();
			Assert.Equal("Smith", copy["LASTNAME"]);
			Assert.NotEqual(person.PersonnelBarcode, copy["PERSONNELBARCODE"]);
			asset.LoadByPrimaryKey(asset.AssetID);
			Assert.Equal("false", asset.IsCheckedOut);
			Assert.True(asset.IsColumnNull("Custodian_Personnel_ID"));
			Assert.Throws<MissingPersonException>(() => manager.DeleteRecordById(person.PersonnelID));
		}
	}
}
