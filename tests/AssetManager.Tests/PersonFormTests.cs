/*
 * Drives the person form through its presenter on a fresh database: saving a new person, refusing
 * a duplicate personnel number, counting rows on the Checked Out and History tabs, and the
 * Complete History dialog. Forms are found through Application.OpenForms, and dialogs that would
 * block the test are read and closed from a WinForms timer. SetUpGrid wires a tab's grid as the
 * program does, and Dispose closes any person form a test left open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Factories;
using AssetManager.Forms;
using AssetManager.Interfaces;
using AssetManager.Presenters;
using AssetManager.UserControls;
using BLL.Entities;
using TelreRo.Common.Services;
using Xunit;

namespace AssetManager.Tests
{
	public class PersonFormTests : IDisposable
	{
		/// <summary>
		/// Each test gets a new database and security setup, so the personnel count starts empty,
		/// as the count of 1 after a single save shows.
		/// </summary>
		public PersonFormTests()
		{
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
		}

		public void Dispose()
		{
			// ToList copies the open forms first, since disposing a form removes it from the
			// collection being walked.
			foreach (Form form in Application.OpenForms.OfType<PersonForm>().ToList())
				form.Dispose();
		}

		[Fact]
		public void NewPersonIsSavedWithAnAutomaticNumberInTheChosenGroupWithItsNotes()
		{
			var drivers = (PersonnelGroup)new PersonnelGroupsManager().AddNewEntity(new PersonnelGroup { PersonnelGroupName = "Drivers" });
			IFormPresenter presenter = new PersonFormPresenterFactory().CreateFormPresenter(-1);
			Personnel saved = null;
			// The saved person arrives as the event's sender, and the test reads its id from
			// there.
			presenter.FormSaved += (sender, e) => saved = (Personnel)sender;
			presenter.OpenForm(null);
			PersonForm form = Application.OpenForms.OfType<PersonForm>().Single();
			Find(form, "textBoxFirstName").Text = "Ann";
			Find(form, "textBoxLastName").Text = "Smith";
			((ComboBox)Find(form, "comboBoxPersonnelGroup")).SelectedValue = drivers.PersonnelGroupID;
			((TabControl)Find(form, "tabControlPerson")).SelectedTab = (TabPage)Find(form, "tabPageNotes");
			form.RichTextBoxControl.Text = "Has a forklift licence";
			((Button)Find(form, "buttonSave")).PerformClick();

			var person = new Personnel();
			Assert.True(person.LoadByPrimaryKey(saved.PersonnelID));
			// The automatic number is "PSN" followed by the id padded to 7 digits, so id 12 gives
			// PSN0000012.
			Assert.Equal("PSN" + saved.PersonnelID.ToString().PadLeft(7, '0'), person.PersonnelBarcode);
			Assert.Equal("Smith", person.LastName);
			Assert.Equal(drivers.PersonnelGroupID, person.PersonnelGroup_ID);
			Assert.Contains("forklift", person.NOTES);
		}

		[Fact]
		public void DuplicatePersonnelNumberIsRefused()
		{
			var first = new PersonnelManager().CreateNewPerson(0);
			first.LastName = "Jones";
			first.Save();
			// RecordedMessages keeps the caption of the information message instead of showing a
			// box.
			var messages = new RecordedMessages();
			var form = new PersonForm();
			openForm(-1, form, messages);
			((CheckBox)Find(form, "checkBoxAutoNumber")).Checked = false;
			Find(form, "textBoxPersonnelNumber").Text = first.PersonnelBarcode;
			((Button)Find(form, "buttonSave")).PerformClick();

			Assert.Equal("Duplicate personnel number", messages.Caption);
			// The refused save leaves only the first person.
			Assert.Equal(1, Personnel.TotalRecordCount);
		}

		[Fact]
		public void CheckedOutAndHistoryTabsCountTheirRows()
		{
			var person = new PersonnelManager().CreateNewPerson(0);
			person.LastName = "Lee";
			person.Save();
			var laptop = new Assets();
			laptop.AddNew();
			laptop.AssetName = "Laptop";
			laptop.IsCheckedOut = "true";
			laptop.Custodian_Personnel_ID = person.PersonnelID;
			laptop.Save();
			var history = new AssetHistory();
			history.AddNew();
			history.Asset_ID = laptop.AssetID;
			history.Personnel_ID = person.PersonnelID;
			history.EntryType = "CheckOut";
			history.DateCreated = DateTime.Now;
			history.Save();
			var form = new PersonForm();
			SetUpGrid(form.AssetsCheckedOutControl, 6);
			SetUpGrid(form.PersonnelHistoryControl, 11);
			// The grids are set up before openForm so their row handlers are in place when the
			// presenter loads the tabs.
			openForm(person.PersonnelID, form, new MessageBoxService());

			Assert.Equal("Checked Out (1)", Find(form, "tabPageCheckedOut").Text);
			Assert.Equal("History (1)", Find(form, "tabPageHistory").Text);
			// Mono's grid binds its rows again when its tab is first shown.
			foreach (string tab in new[] { "tabPageCheckedOut", "tabPageHistory" })
				((TabControl)Find(form, "tabControlPerson")).SelectedTab = (TabPage)Find(form, tab);
			Assert.Equal("Checked Out (1)", Find(form, "tabPageCheckedOut").Text);
			Assert.Equal("History (1)", Find(form, "tabPageHistory").Text);
		}

		[Fact]
		public void CompleteHistoryNamesEachAssetBeforeItsRecordsAndShowsNothingOnceTheRecordsAreGone()
		{
			var person = new PersonnelManager().CreateNewPerson(0);
			person.LastName = "Lee";
			person.Save();
			var history = new AssetHistory();
			foreach (string name in new[] { "Laptop", "Phone" })
			{
				var asset = new Assets();
				asset.AddNew();
				asset.AssetName = name;
				asset.Save();
				// One AssetHistory object collects both rows, and the single Save after the loop
				// writes them together.
				history.AddNew();
				history.Asset_ID = asset.AssetID;
				history.Personnel_ID = person.PersonnelID;
				history.EntryType = "CheckOut";
				history.DateCreated = DateTime.Now;
			}
			history.Save();
			var form = new PersonForm();
			GridBase grid = SetUpGrid(form.PersonnelHistoryControl, 11);
			openForm(person.PersonnelID, form, new MessageBoxService());
			((TabControl)Find(form, "tabControlPerson")).SelectedTab = (TabPage)Find(form, "tabPageHistory");
			grid.GridView.Rows[0].Selected = true;
			ToolStripItem completeHistory = form.PersonnelHistoryControl.Controls.OfType<ToolStrip>().Single().Items["toolStripButtonCompleteHistory"];
			string shown = null;
			using (var timer = new Timer { Interval = 200 })
			{
				// Each tick records and closes any DisplayTextForm, so the click, which does not
				// return while the dialog is open, comes back with its text.
				timer.Tick += (sender, e) =>
				{
					foreach (DisplayTextForm dialog in Application.OpenForms.OfType<DisplayTextForm>().ToList())
					{
						shown = dialog.DisplayText;
						dialog.Close();
					}
				};
				timer.Start();
				completeHistory.PerformClick();
				Assert.Contains("Asset: Laptop", shown);
				Assert.Contains("Asset: Phone", shown);

				// Deleting the assets takes their history with them.
				history.Rewind();
				// Rewind returns to the first of the two rows; the do-while deletes that row's
				// asset before MoveNext steps on, and stops after the last row.
				do
					AssetsManager.DeleteAsset(history.Asset_ID);
				while (history.MoveNext());
				shown = null;
				completeHistory.PerformClick();
				// With the records gone no dialog opens, so shown stays null.
				Assert.Null(shown);
			}
		}

		/// <summary>
		/// Opens the person form for the person (-1 for a new one) through its presenter, with the
		/// given message box service.
		/// </summary>
		private static void openForm(int personId, PersonForm form, IMessageBoxService messages)
		{
			// Builds the presenter with the program's own services except the message box service,
			// then opens the form with null.
			new PersonFormPresenter(personId, form, new HelpServiceFactory().CreateAssetManagerHelpService(), new CursorService(), messages,
				new DefaultBrowserService(), new LicenseManagerFactory().GetLicenseManagerService(), new TrialManagerServiceFactory().GetTrialManagerService(),
				new PersonnelManager(), new Services.MainFormService()).OpenForm(null);
		}

		/// <summary>
		/// Sets up the grid of a record form's tab control and counts its rows on the tab, as the
		/// control's constructor does inside the program only (the test host's path lacks "Manager").
		/// </summary>
		internal static GridBase SetUpGrid(Control tabControl, int gridId)
		{
			var grid = (GridBase)tabControl.Controls.Find("gridBase1", true).Single();
			grid.GridId = gridId;
			grid.SetColumns();
			// CreateDelegate binds the tab control's own GridView_RowsAdded and
			// GridView_RowsRemoved methods by name, so the tab text follows the grid's row count.
			// A name that matches no method throws.
			grid.GridView.RowsAdded += (DataGridViewRowsAddedEventHandler)Delegate.CreateDelegate(typeof(DataGridViewRowsAddedEventHandler), tabControl, "GridView_RowsAdded");
			grid.GridView.RowsRemoved += (DataGridViewRowsRemovedEventHandler)Delegate.CreateDelegate(typeof(DataGridViewRowsRemovedEventHandler), tabControl, "GridView_RowsRemoved");
			return grid;
		}

		private static Control Find(Form form, string name)
		{
			return form.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// Reimplements only ShowInformation of IMessageBoxService, so calls through the interface
		/// record the caption; the interface's other members map to what MessageBoxService
		/// provides.
		/// </summary>
		private class RecordedMessages : MessageBoxService, IMessageBoxService
		{
			public string Caption;

			void IMessageBoxService.ShowInformation(string text, string caption)
			{
				Caption = caption;
			}
		}
	}
}
