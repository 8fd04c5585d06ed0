/*
 * Checks personnel groups and personnel records below the forms. It covers lists by group with
 * subgroups, the group dialog's parent choices, refusing a move beneath itself, cascading deletes,
 * drag and drop on the group tree, CSV export, and deleting and copying people. Helpers save
 * groups and people straight to the database, and Drop runs the tree's drop handling directly,
 * with no real drag. Each test starts from a freshly created database.
 */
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
			// A parent id of 0 puts the group at the top of the tree.
			var group = new PersonnelGroup { PersonnelGroupName = name, ParentPersonnelGroup_ID = parentId };
			return ((PersonnelGroup)new PersonnelGroupsManager().AddNewEntity(group)).PersonnelGroupID;
		}

		private static Personnel AddPerson(string lastName, int groupId)
		{
			var person = new Personnel();
			person.AddNew();
			// Every person gets the first name Ann.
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
			// Brown, in the unrelated Workshop group, is left out; the names are sorted here
			// because the list's row order isn't checked.
			Assert.Equal(new[] { "Jones", "Smith" }, list.Cast<DataRowView>().Select(row => (string)row["LASTNAME"]).OrderBy(name => name));
			// People saved without a status show as Active.
			Assert.All(list.Cast<DataRowView>(), row => Assert.Equal("Active", row["PERSONNELSTATUS"]));
		}

		[Fact]
		public void GroupDialogOffersTheTopOfTheTreeAsParent()
		{
			AddGroup("Office", 0);
			using (var dialog = new PersonnelGroupForm(new PersonnelGroup { PersonnelGroupName = "Drivers" }))
			{
				dialog.Show();
				var parents = (ComboBox)dialog.Controls.Find("comboBoxParentGroup", true).Single();

				Assert.Equal("(Top level)", parents.Text);
				// The two entries are the top level and Office, the only group saved.
				Assert.Equal(2, parents.Items.Count);
				Assert.Equal(0, dialog.PersonnelGroup.ParentPersonnelGroup_ID);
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

			// Office cannot become a child of its own subgroup Sales, so the update throws.
			Assert.Throws<RecursivePersonnelGroupException>(() => manager.UpdateEntity(office2));
			Assert.Equal(1, manager.GetEntityItemsCount(office));
			// Deleting Office takes Sales and Jones with it, leaving Workshop and Brown.
			manager.DeleteEntity(office2);

			Assert.True(deleted);
			Assert.Equal(new[] { "Workshop" }, manager.GetDataInDataView().Cast<DataRowView>().Select(row => (string)row["PersonnelGroupName"]));
			Assert.Equal(1, Personnel.TotalRecordCount);
		}

		[Fact]
		public void GroupDroppedOnAnotherGroupMovesUnderItButNotUnderItsOwnSubgroup()
		{
			int office = AddGroup("Office", 0);
			int sales = AddGroup("Sales", office);
			int workshop = AddGroup("Workshop", 0);
			using (var form = new Form())
			{
				var view = new PersonnelView { Dock = DockStyle.Fill };
				form.Controls.Add(view);
				form.Show();
				view.NavigationControl.FillRecursiveTreeView(new PersonnelGroupsManager().GetDataInDataView().Table, null, 0, "ParentPersonnelGroup_ID", "PersonnelGroupID", "PersonnelGroupName");
				TreeNode officeNode = view.NavigationControl.RootNode.Nodes[0];

				// The first drop is on Office's own child Sales and must be refused. The second,
				// on Workshop, moves Office under it, with Sales still beneath Office.
				Drop(view.NavigationControl.TreeView, officeNode, officeNode.Nodes[0]);
				Drop(view.NavigationControl.TreeView, officeNode, view.NavigationControl.RootNode.Nodes[1]);
			}

			var manager = new PersonnelGroupsManager();
			Assert.Equal(workshop, ((PersonnelGroup)manager.GetEntity(office)).ParentPersonnelGroup_ID);
			Assert.Equal(office, ((PersonnelGroup)manager.GetEntity(sales)).ParentPersonnelGroup_ID);
		}

		[Fact]
		public void PeopleDroppedOnAGroupMoveIntoIt()
		{
			int office = AddGroup("Office", 0);
			AddPerson("Smith", 0);
			AddPerson("Jones", 0);
			using (var form = new Form())
			{
				var view = new PersonnelView { Dock = DockStyle.Fill };
				form.Controls.Add(view);
				form.Show();
				view.NavigationControl.FillRecursiveTreeView(new PersonnelGroupsManager().GetDataInDataView().Table, null, 0, "ParentPersonnelGroup_ID", "PersonnelGroupID", "PersonnelGroupName");
				// As the view factory sets the grid up on the main window.
				view.Grid.GridId = 2;
				view.Grid.RecordType = "Personnel";
				view.Grid.SetColumns();
				view.Grid.GridView.DataSource = new PersonnelListViewManager().GetGridViewData();
				// Both people start in group 0 and are all selected, so the drop carries the
				// grid's SelectedRows collection.
				view.Grid.GridView.SelectAll();

				Drop(view.NavigationControl.TreeView, view.Grid.GridView.SelectedRows, view.NavigationControl.RootNode.Nodes[0]);
			}

			Assert.Equal(2, new PersonnelListViewManager().GetGridViewData(office, FolderType.Group).Count);
		}

		private static void Drop(TreeView tree, object dragged, TreeNode target)
		{
			// The point is 2 pixels in from the target node's left edge and halfway down it. It is
			// turned into screen coordinates because DragEventArgs carries screen positions.
			System.Drawing.Point point = tree.PointToScreen(new System.Drawing.Point(target.Bounds.X + 2, target.Bounds.Y + target.Bounds.Height / 2));
			var drop = new DragEventArgs(new DataObject(dragged), 0, point.X, point.Y, DragDropEffects.Move, DragDropEffects.Move);
			// OnDragDrop is protected, so it is called through reflection. It raises DragDrop, and
			// the view's handler reads the DataObject holding the dragged node or rows.
			typeof(TreeView).GetMethod("OnDragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tree, new object[] { drop });
		}

		[Fact]
		public void ExportWritesEveryPersonWithGroupButNoNotes()
		{
			Personnel person = AddPerson("Smith", AddGroup("Office", 0));
			// The notes hold RTF text with a word that must not reach the file.
			person.NOTES = @"{\rtf1\ansi Private\par}";
			person.Save();
			string file = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(TelreRo.Common.DAL.TelreRoDatabase.DatabasePath), "personnel.csv");

			new AssetManager.Presenters.ExportDataPresenter().ExportToFile("Personnel", file);

			string[] lines = System.IO.File.ReadAllLines(file);
			// One header line and one line for the only person.
			Assert.Equal(2, lines.Length);
			Assert.Contains("PERSONNELGROUP", lines[0].Split(','));
			Assert.Contains("Office", lines[1]);
			Assert.DoesNotContain("Private", lines[1]);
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

			// The copy is made before the original is deleted, so afterwards the only row left is
			// the copy.
			manager.CopyRecords(new[] { person.PersonnelID }, 1, false, false);
			manager.DeleteRecordById(person.PersonnelID);

			DataRowView copy = manager.GetGridViewData().Cast<DataRowView>().Single();
			Assert.Equal("Smith", copy["LASTNAME"]);
			Assert.NotEqual(person.PersonnelBarcode, copy["PERSONNELBARCODE"]);
			// The copy's new barcode resolves to its own id, while the deleted person's barcode
			// resolves to nothing.
			Assert.Equal(copy["PERSONNELID"], new Personnel().GetIdFromBarcode((string)copy["PERSONNELBARCODE"]));
			Assert.Null(new Personnel().GetIdFromBarcode(person.PersonnelBarcode));
			asset.LoadByPrimaryKey(asset.AssetID);
			// Deleting the custodian checks the laptop back in and clears its custodian.
			Assert.Equal("false", asset.IsCheckedOut);
			Assert.True(asset.IsColumnNull("Custodian_Personnel_ID"));
			// A second delete of the same id throws MissingPersonException.
			Assert.Throws<MissingPersonException>(() => manager.DeleteRecordById(person.PersonnelID));
		}
	}
}
