/*
 * Checks the personnel list view as its presenter drives it: the group tree, status filtering and
 * search narrowing the grid, the trial notice on copying, and an edited person leaving the active
 * list. ShowPresentedView puts a PersonnelView on a shown form, sets up its grid and builds a
 * PersonnelListPresenter, with NoMainForm in place of the main window. Tests then act on the
 * view's controls and read last names from the grid's bound rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Factories;
using AssetManager.Forms;
using AssetManager.Presenters;
using AssetManager.Services;
using AssetManager.UserControls;
using BLL.Entities;
using TelreRo.Common.Services;
using Xunit;

namespace AssetManager.Tests
{
	public class PersonnelListTests
	{
		public PersonnelListTests()
		{
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
		}

		[Fact]
		public void GroupTreeStatusButtonsAndSearchNarrowTheList()
		{
			var groups = new PersonnelGroupsManager();
			int office = ((PersonnelGroup)groups.AddNewEntity(new PersonnelGroup { PersonnelGroupName = "Office" })).PersonnelGroupID;
			int sales = ((PersonnelGroup)groups.AddNewEntity(new PersonnelGroup { PersonnelGroupName = "Sales", ParentPersonnelGroup_ID = office })).PersonnelGroupID;
			// Jones is in Sales, a subgroup of Office, but inactive; Brown is the only person in
			// Workshop.
			AddPerson("Smith", office, Personnel.Status.Active);
			AddPerson("Jones", sales, Personnel.Status.Inactive);
			AddPerson("Brown", ((PersonnelGroup)groups.AddNewEntity(new PersonnelGroup { PersonnelGroupName = "Workshop" })).PersonnelGroupID, Personnel.Status.Active);

			using (var form = new Form())
			{
				PersonnelView view = ShowPresentedView(form);
				TreeView tree = view.NavigationControl.TreeView;

				Assert.Equal(new[] { "Office", "Workshop" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text));
				tree.SelectedNode = tree.Nodes[0].Nodes[0];
				// Selecting Office lists Smith only, since Jones, though under Office, is
				// inactive.
				Assert.Equal(new[] { "Smith" }, LastNames(view));
				view.SearchBox.Text = "Brown";
				// The search applies within the selected group, so Brown, who is in Workshop,
				// finds nothing under Office.
				Assert.Empty(LastNames(view));
				Assert.Equal("No matches found for \"Brown\"", view.Grid.LabelNoResults.Text);
				tree.SelectedNode = tree.Nodes[0];
				// Going back to the top node keeps the search text, which now finds Brown.
				Assert.Equal(new[] { "Brown" }, LastNames(view));
			}
		}

		[Fact]
		public void CopyPastTheTrialLimitShowsTheTrialNoticeAndCopiesNothing()
		{
			// Ten active people are saved, and the test expects copying one more to bring up the
			// trial notice instead of a new row.
			for (int i = 0; i < 10; i++)
				AddPerson("Person " + i, 0, Personnel.Status.Active);
			using (var form = new Form())
			{
				PersonnelView view = ShowPresentedView(form);
				view.Grid.GridView.Rows[0].Selected = true;
				bool noticeShown = false;
				var timer = new Timer { Interval = 200 };
				// The copy does not return while the notice is open, so the timer closes the
				// notice and records that it was seen.
				timer.Tick += (sender, e) =>
				{
					foreach (TrialMode notice in Application.OpenForms.OfType<TrialMode>().ToList())
					{
						noticeShown = true;
						notice.Close();
					}
				};
				timer.Start();
				view.Grid.DuplicateSelectedItems();
				timer.Stop();

				Assert.True(noticeShown);
			}
			// No copy was saved.
			Assert.Equal(10, Personnel.TotalRecordCount);
		}

		[Fact]
		public void APersonSavedAsInactiveLeavesTheActiveListAndTheOthersKeepTheirRows()
		{
			foreach (string lastName in new[] { "Lee", "Smith", "Brown" })
				AddPerson(lastName, 0, Personnel.Status.Active);
			using (var form = new Form())
			{
				PersonnelView view = ShowPresentedView(form);
				// The first two rows are taken before the third person is set inactive and saved;
				// afterwards the grid must hold just those two, in the same order.
				string[] others = LastNames(view).Take(2).ToArray();
				view.Grid.GridView.Rows[2].Selected = true;
				view.Grid.GridView.ContextMenuStrip.Items["editItemToolStripMenuItem"].PerformClick();
				using (PersonForm personForm = Application.OpenForms.OfType<PersonForm>().Single())
				{
					((ComboBox)personForm.Controls.Find("comboBoxStatus", true)[0]).SelectedValue = (int)Personnel.Status.Inactive;
					((Button)personForm.Controls.Find("buttonSave", true)[0]).PerformClick();
				}

				Assert.Equal(others, LastNames(view));
			}
		}

		/// <summary>
		/// The personnel view on a form with its presenter, the grid set up as the view factory
		/// sets it up on the main window.
		/// </summary>
		private static PersonnelView ShowPresentedView(Form form)
		{
			var view = new PersonnelView { Dock = DockStyle.Fill };
			form.Controls.Add(view);
			form.Show();
			view.Grid.GridId = 2;
			view.Grid.RecordType = "Personnel";
			view.Grid.SetColumns();
			// Building the presenter is all it takes to fill the list: the tests read rows
			// straight after it.
			new PersonnelListPresenter(view, new PersonFormPresenterFactory(), new PersonnelListViewManager(), string.Empty, new NoMainForm(),
				new CursorService(), new MessageBoxService(), new HelpServiceFactory().CreateAssetManagerHelpService(), new HierarchicalEntityManagerFactory());
			return view;
		}

		private static void AddPerson(string lastName, int groupId, Personnel.Status status)
		{
			Personnel person = new PersonnelManager().CreateNewPerson(groupId);
			person.LastName = lastName;
			// The status is written by column name as the enum's integer value.
			person.SetColumn("Status_ID", (int)status);
			person.Save();
		}

		private static string[] LastNames(PersonnelView view)
		{
			// Names are read from the DataRowView bound to each row, in grid order.
			return view.Grid.GridView.Rows.Cast<DataGridViewRow>().Select(row => (string)((System.Data.DataRowView)row.DataBoundItem)["LASTNAME"]).ToArray();
		}

		/// <summary>
		/// Answers the presenter's main-window questions with fixed values: nothing selected, no
		/// other list presenters and the Personnel tab shown. Status text is ignored.
		/// </summary>
		private class NoMainForm : IMainFormService
		{
			public int SelectedLocationId => 0;
			public int SelectedAssetGroupId => 0;
			public IAssetListPresenter AssetListPresenter => null;
			public IPersonnelListPresenter PersonListPresenter => null;
			public IVendorListPresenter VendorListPresenter => null;
			public string SelectedTabName => "tabPagePersonnel";
			public bool FormIsShown => true;
			public void SetStatusText(int rowCount, double loadTime) { }
		}
	}
}
