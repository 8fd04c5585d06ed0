using System;
using System.IO;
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
	public class VendorsListTests : IDisposable
	{
		private readonly Form window = new Form();
		private readonly VendorsView view = new VendorsView();
		private readonly MainWindowStandIn mainWindow = new MainWindowStandIn();

		public VendorsListTests()
		{
			// The database is recreated before the two vendors are saved, so the counts below (2
			// rows, 3 CSV lines) start from exactly these rows.
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
			AddVendor("Acme Supplies", "Leeds");
			AddVendor("Zeta Parts, Ltd", "York");
			// The view is shown inside a real form so the grid and toolbar behave as they do on
			// screen.
			window.Controls.Add(view);
			window.Show();
		}

		public void Dispose()
		{
			// ToList takes a copy first, because disposing a form removes it from OpenForms while
			// the loop is running.
			foreach (Form form in Application.OpenForms.OfType<VendorForm>().ToList())
				form.Dispose();
			window.Dispose();
		}

		private static void AddVendor(string name, string city)
		{
			var vendor = new Vendors();
			vendor.AddNew();
			vendor.VendorName = name;
			vendor.City = city;
			vendor.Save();
		}

		/// <summary>
		/// Sets the tab up as the main window does (ViewFactory, VendorsListPresenterFactory) and loads it.
		/// </summary>
		private VendorListViewPresenter OpenVendorsTab(string sortExpression = "")
		{
			// GridId 3 is the same id later passed to SelectColumns, so column choices saved in
			// that dialog apply to this grid.
			view.Grid.GridId = 3;
			view.Grid.GridItemType = "Vendor";
			view.Grid.RecordType = "Vendors";
			view.Grid.SetColumns();
			var presenter = new VendorListViewPresenter(view, new VendorFormPresenterFactory(), new VendorsListViewManager(), sortExpression,
				mainWindow, new CursorService(), mainWindow, new HelpServiceFactory().CreateAssetManagerHelpService(), new HierarchicalEntityManagerFactory());
			// RefreshData is called as an event handler with no sender. DoEvents then lets pending
			// window messages run before the tests assert.
			presenter.RefreshData(null, EventArgs.Empty);
			Application.DoEvents();
			return presenter;
		}

		private string[] CellsOf(string header)
		{
			// Columns are found by header text, so tests do not depend on column order. Single
			// throws if a header is missing or duplicated.
			DataGridViewColumn column = view.Grid.GridView.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == header);
			// Values come back in the grid's current row order, so they show its sort and filter.
			// Convert.ToString turns an empty cell into "".
			return view.Grid.GridView.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column.Index].Value)).ToArray();
		}

		private ToolStripItem ToolBarButton(string name)
		{
			// The search goes into child controls; indexing [0] throws if no toolbar is found.
			return ((ToolStrip)view.Controls.Find("toolStrip1", true)[0]).Items[name];
		}

		[Fact]
		public void TabListsTheVendorsInTheSavedColumnsAndReportsTheRowCount()
		{
			// A descending sort on name puts Zeta before Acme.
			OpenVendorsTab("VendorName DESC");

			Assert.Equal(new[] { "Vendor Number", "Vendor Name", "Contact Name", "Phone Number", "Email", "City" },
				view.Grid.GridView.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
			Assert.Equal(new[] { "Zeta Parts, Ltd", "Acme Supplies" }, CellsOf("Vendor Name"));
			Assert.Equal(2, mainWindow.RowCount);
		}

		[Fact]
		public void SortingTheGridIsRememberedInTheSettings()
		{
			OpenVendorsTab();
			// A descending sort on City puts York before Leeds.
			view.Grid.GridView.Sort(view.Grid.GridView.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "City"), System.ComponentModel.ListSortDirection.Descending);

			// The settings class is internal to the program.
			object settings = typeof(VendorsView).Assembly.GetType("TelreRo.Common.AppSettings").GetProperty("Default").GetValue(null);
			Assert.Contains("City", (string)settings.GetType().GetProperty("SortExpressionVendors").GetValue(settings));
			Assert.Equal(new[] { "York", "Leeds" }, CellsOf("City"));
		}

		[Fact]
		public void SearchBoxFiltersTheListAndSaysWhenNothingMatches()
		{
			OpenVendorsTab();

			// The lowercase "acme" still matches "Acme Supplies".
			view.SearchBox.Text = "acme";
			Assert.Equal(new[] { "Acme Supplies" }, CellsOf("Vendor Name"));

			view.SearchBox.Text = "nothing like it";
			Assert.Empty(CellsOf("Vendor Name"));
			Assert.Equal("No matches found for \"nothing like it\"", view.Grid.LabelNoResults.Text);
		}

		[Fact]
		public void SearchBoxFindsAVendorByAWordInItsNotes()
		{
			// A third vendor whose notes are stored as RTF; the search must still match a plain
			// word inside them.
			var vendor = new Vendors();
			vendor.AddNew();
			vendor.VendorName = "Lift Hire";
			// The RTF the vendor form's notes box gives.
			vendor.Notes = new RichTextBox { Text = "Hires out a forklift" }.Rtf;
			vendor.Save();
			OpenVendorsTab();

			view.SearchBox.Text = "forklift";
			Assert.Equal(new[] { "Lift Hire" }, CellsOf("Vendor Name"));
		}

		[Fact]
		public void EditOpensTheSelectedVendorAndItsSaveUpdatesTheRow()
		{
			OpenVendorsTab("VendorName ASC");
			// With the ascending sort, row 1 is "Zeta Parts, Ltd".
			view.Grid.GridView.Rows[1].Selected = true;

			ToolBarButton("toolStripButtonEditVendor").PerformClick();

			VendorForm form = Application.OpenForms.OfType<VendorForm>().Single();
			Assert.Equal("Zeta Parts, Ltd", form.DataSource.VendorName);
			form.Controls.Find("textBoxVendorName", true)[0].Text = "Zeta Parts Group";
			((Button)form.Controls.Find("buttonSave", true)[0]).PerformClick();
			// The saved name appears in the same grid without reopening the tab, and the ascending
			// order is kept.
			Assert.Equal(new[] { "Acme Supplies", "Zeta Parts Group" }, CellsOf("Vendor Name"));
		}

		[Fact]
		public void DeleteRemovesTheVendorAndAVendorAlreadyGoneIsReported()
		{
			OpenVendorsTab("VendorName ASC");
			view.Grid.GridView.Rows[0].Selected = true;
			ToolBarButton("toolStripButtonDeleteVendor").PerformClick();
			Assert.Equal(new[] { "Zeta Parts, Ltd" }, CellsOf("Vendor Name"));
			Assert.Equal(1, Vendors.TotalRecordCount);

			// The remaining vendor is deleted behind the grid's back, so its row is still shown
			// when Delete is pressed, and the caption of the reported message is checked.
			new VendorsListViewManager().DeleteRecordById(Convert.ToInt32(((System.Data.DataRowView)view.Grid.GridView.Rows[0].DataBoundItem)["VendorID"]));
			view.Grid.GridView.Rows[0].Selected = true;
			ToolBarButton("toolStripButtonDeleteVendor").PerformClick();
			Assert.Equal("Missing vendor", mainWindow.Caption);
		}

		[Fact]
		public void CopyToNewAddsAVendorWithANewNumber()
		{
			OpenVendorsTab("VendorName ASC");
			view.Grid.GridView.Rows[0].Selected = true;

			ToolBarButton("toolStripButtonCopyToNew").PerformClick();

			// The copy is a second "Acme Supplies"; three distinct numbers show it got a new one.
			Assert.Equal(new[] { "Acme Supplies", "Acme Supplies", "Zeta Parts, Ltd" }, CellsOf("Vendor Name"));
			Assert.Equal(3, CellsOf("Vendor Number").Distinct().Count());
		}

		[Fact]
		public void ChosenColumnsAreSavedAndKeepTheirOrder()
		{
			OpenVendorsTab();
			using (var selectColumns = new SelectColumns("Vendors", 3))
			{
				selectColumns.Show();
				var columns = (CheckedListBox)selectColumns.Controls.Find("checkedListBoxColumns", true)[0];
				// Hides Vendor Number, leaving five shown columns.
				columns.SetItemChecked(columns.Items.IndexOf("Vendor Number"), false);
				((Button)selectColumns.Controls.Find("kryptonButtonOk", true)[0]).PerformClick();
				Assert.Equal(DialogResult.OK, selectColumns.DialogResult);
			}
			using (var selectColumns = new SelectColumns("Vendors", 3))
			{
				selectColumns.Show();
				var columns = (CheckedListBox)selectColumns.Controls.Find("checkedListBoxColumns", true)[0];
				// The shown columns come first; the other vendor fields follow by label.
				Assert.Equal(new object[] { "Address 1", "Address 2", "Country", "Postal Code", "State", "Vendor Number", "Website" },
					columns.Items.Cast<object>().Skip(5));
				// Index 10 is Vendor Number: the five shown columns occupy 0–4, and in the list
				// above it sits sixth, after Address 1 to State.
				Assert.False(columns.GetItemChecked(10));
				columns.SetItemChecked(10, true);
				((Button)selectColumns.Controls.Find("kryptonButtonOk", true)[0]).PerformClick();
			}
			// Reloads the grid's columns from the saved choice.
			view.Grid.SetColumns();

			// The column checked again is added after the five already shown.
			Assert.Equal(new[] { "Vendor Name", "Contact Name", "Phone Number", "Email", "City", "Vendor Number" },
				view.Grid.GridView.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
		}

		[Fact]
		public void ExportWritesEveryVendorToCsv()
		{
			// The CSV file is written next to the database file.
			string file = Path.Combine(Path.GetDirectoryName(TelreRo.Common.DAL.TelreRoDatabase.DatabasePath), "vendors.csv");

			new ExportDataPresenter().ExportToFile("Vendors", file);

			string[] lines = File.ReadAllLines(file);
			// A header line plus one line per vendor.
			Assert.Equal(3, lines.Length);
			Assert.Contains("VendorName", lines[0].Split(','));
			// A name containing a comma is written in quotes.
			Assert.Contains(lines, line => line.Contains("\"Zeta Parts, Ltd\""));
		}

		/// <summary>
		/// Takes the main window's status text and answers the list's questions with Yes.
		/// </summary>
		private class MainWindowStandIn : IMainFormService, IMessageBoxService
		{
			/// <summary>
			/// Fields the tests read to check what the list reported.
			/// </summary>
			public int RowCount;
			public string Caption;

			/// <summary>
			/// Fixed answers: no location or asset group is selected, no other list presenters
			/// exist, and the vendors tab is selected and shown.
			/// </summary>
			public int SelectedLocationId => 0;
			public int SelectedAssetGroupId => 0;
			public IAssetListPresenter AssetListPresenter => null;
			public IPersonnelListPresenter PersonListPresenter => null;
			public IVendorListPresenter VendorListPresenter => null;
			public string SelectedTabName => "tabPageVendors";
			public bool FormIsShown => true;
			/// <summary>
			/// Only the row count is kept; the load time is ignored.
			/// </summary>
			public void SetStatusText(int rowCount, double loadTime) => RowCount = rowCount;
			/// <summary>
			/// Errors and information both store their caption, so a test does not depend on which
			/// kind was shown.
			/// </summary>
			public void ShowInformation(string text, string caption) => Caption = caption;
			public void ShowError(string text, string caption) => Caption = caption;
			/// <summary>
			/// Every question gets Yes, so confirmations such as deletes proceed.
			/// </summary>
			public DialogResult ShowYesNoQuestion(string text, string caption) => DialogResult.Yes;
			public DialogResult ShowYesNoCancelQuestion(string text, string caption) => DialogResult.Yes;
		}
	}
}
