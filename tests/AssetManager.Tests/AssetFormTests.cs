/*
 * Drives the asset edit form as a user would, against a real database: each test fills controls by
 * name, clicks buttons, then checks stored rows, recorded message captions or the form's state.
 * The constructor saves one asset type and one location, and the tests pick their ids in the combo
 * boxes. RecordedMessages takes the place of message boxes. Dialogs that block the click that
 * opened them are answered by a WinForms timer, which ticks inside the dialog's modal loop.
 * Disposal closes any asset form a test left open.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Factories;
using AssetManager.Forms;
using AssetManager.Interfaces;
using AssetManager.Presenters;
using TelreRo.Common.Services;
using Xunit;

namespace AssetManager.Tests
{
	public class AssetFormTests : DatabaseTest, IDisposable
	{
		private readonly int typeId;
		private readonly int locationId;

		public AssetFormTests()
		{
			var type = new AssetGroups();
			type.AddNew();
			type.AssetGroupName = "Computers";
			type.Save();
			// The ids are read after Save, so they are the keys the database assigned.
			typeId = type.AssetGroupID;
			var location = new Locations();
			location.AddNew();
			location.LocationName = "Office";
			location.Save();
			locationId = location.LocationID;
		}

		/// <summary>
		/// Explicit, so xUnit's disposal runs this first and then calls the public Dispose. ToList
		/// copies the forms first, because disposing one removes it from Application.OpenForms
		/// while the loop is running.
		/// </summary>
		void IDisposable.Dispose()
		{
			foreach (Form form in Application.OpenForms.OfType<AssetForm>().ToList())
				form.Dispose();
			Dispose();
		}

		[Fact]
		public void NewAssetIsSavedWithAnAutomaticNumberItsTypeLocationAndNotes()
		{
			// Goes through the factory, so the full opening path runs; -1 means a new asset.
			IFormPresenter presenter = new AssetFormPresenterFactory().CreateFormPresenter(-1);
			int savedId = 0;
			// The test learns the inserted row's key only from this event.
			presenter.FormSaved += (sender, e) => savedId = e.RecordId;
			presenter.OpenForm(null);
			// OpenForm returns with the form still shown, so the one open AssetForm is the form
			// just created.
			AssetForm form = Application.OpenForms.OfType<AssetForm>().Single();
			Enter(form, "textBoxDescription", "Text", "Laptop");
			Enter(form, "comboBoxAssetType", "SelectedValue", typeId);
			Enter(form, "comboBoxLocation", "SelectedValue", locationId);
			form.AssetControl.TabControlAssetForm.SelectedTab = form.AssetControl.NotesTab;
			form.AssetControl.RichTextBoxControl.Text = "Spare charger in the drawer";
			((Button)Find(form, "buttonSave")).PerformClick();

			var asset = new Assets();
			Assert.True(asset.LoadByPrimaryKey(savedId));
			// The barcode is AST followed by the id padded to seven digits: id 12 gives
			// AST0000012.
			Assert.Equal("AST" + savedId.ToString().PadLeft(7, '0'), asset.AssetBarcode);
			Assert.Equal("Laptop", asset.AssetName);
			Assert.Equal(typeId, asset.AssetGroup_ID);
			Assert.Equal(locationId, asset.Location_ID);
			// Contains, so the stored notes need only hold the typed text somewhere in them.
			Assert.Contains("Spare charger in the drawer", asset.ADDITIONALNOTES);
		}

		[Fact]
		public void AssetWithoutALocationIsNotSaved()
		{
			var messages = new RecordedMessages();
			AssetForm form = open(-1, messages);
			Enter(form, "textBoxDescription", "Text", "Laptop");
			Enter(form, "comboBoxAssetType", "SelectedValue", typeId);
			((Button)Find(form, "buttonSave")).PerformClick();

			// The caption alone shows which validation stopped the save, and no row is written.
			Assert.Equal("Missing location", messages.Caption);
			Assert.Equal(0, Assets.TotalRecordCount);
		}

		[Fact]
		public void NewAssetClosesOnSaveAndCloseWithoutAskingToSave()
		{
			var messages = new RecordedMessages();
			AssetForm form = open(-1, messages);
			Enter(form, "textBoxDescription", "Text", "Laptop");
			Enter(form, "comboBoxAssetType", "SelectedValue", typeId);
			Enter(form, "comboBoxLocation", "SelectedValue", locationId);
			((Button)Find(form, "buttonSaveAndClose")).PerformClick();

			// Question stays null when no save prompt was asked on closing.
			Assert.Null(messages.Question);
			Assert.True(form.IsDisposed);
			Assert.Equal(1, Assets.TotalRecordCount);
		}

		[Fact]
		public void UnchangedAssetClosesWithoutAskingAndAChangedOneClosesAfterNo()
		{
			// Type and location are set so the asset passes the validations that the other tests
			// trigger.
			Assets asset = SaveAsset("Laptop", saved => { saved.AssetGroup_ID = typeId; saved.Location_ID = locationId; });
			var messages = new RecordedMessages();
			AssetForm form = open(asset.AssetID, messages);
			((Button)Find(form, "buttonClose")).PerformClick();
			Assert.Null(messages.Question);
			Assert.True(form.IsDisposed);

			// The same recorder is reused, and Question is still null from the first close.
			form = open(asset.AssetID, messages);
			Enter(form, "textBoxDescription", "Text", "Old laptop");
			((Button)Find(form, "buttonClose")).PerformClick();
			// Answer defaults to No, so closing discards the edit and the reloaded row keeps the
			// old name.
			Assert.Equal("Save changes?", messages.Question);
			Assert.True(form.IsDisposed);
			asset.LoadByPrimaryKey(asset.AssetID);
			Assert.Equal("Laptop", asset.AssetName);
		}

		[Fact]
		public void AfterMissingAssetTypeTheFocusCanLeaveTheEmptyTypeBox()
		{
			var messages = new RecordedMessages();
			AssetForm form = open(-1, messages);
			Enter(form, "textBoxDescription", "Text", "Laptop");
			((Button)Find(form, "buttonSave")).PerformClick();
			Assert.Equal("Missing asset type", messages.Caption);
			// The failed save puts the focus on the empty type box; the next step checks that it
			// can leave again.
			Assert.True(Find(form, "comboBoxAssetType").Focused);

			Find(form, "textBoxDescription").Focus();

			Assert.True(Find(form, "textBoxDescription").Focused);
		}

		[Fact]
		public void ChangedDepreciationMethodRecalculatesTheSchedule()
		{
			Assets asset = SaveAsset("Van", saved => { saved.PurchasePrice = 1200; saved.RECOVERYPERIOD = 5; });
			AssetForm form = open(asset.AssetID, new RecordedMessages());
			// The filter narrows the pick list to the Straight Line row, so PickListValueID is
			// that row's id.
			PickListValues methods = PickListValues.PickListDataSource((int)PickList.IDs.DepreciationMethod, false);
			methods.Filter = "DisplayText = 'Straight Line'";
			((ComboBox)Find(form, "kzComboBoxDepreciationMethod")).SelectedValue = methods.PickListValueID;

			// Setting SelectedValue alone must refill the schedule grid for a price of 1200 over a
			// recovery period of 5.
			var schedule = (System.Data.DataView)((UserControls.GridBase)Find(form, "gridBaseDepreciation")).GridView.DataSource;
			Assert.NotEmpty(schedule);
		}

		[Fact]
		public void ServiceTabCountsTheEntriesAndDeleteRemovesTheSelectedOne()
		{
			Assets asset = SaveAsset("Printer", saved => { saved.AssetGroup_ID = typeId; saved.Location_ID = locationId; });
			foreach (string description in new[] { "Replace toner", "Clean rollers" })
			{
				var service = new Service();
				service.AddNew();
				service.Asset_ID = asset.AssetID;
				service.Description = description;
				service.Save();
			}
			var form = new AssetForm();
			// The service log grid is prepared before the presenter opens the form, which is why
			// the form is made here and passed to open.
			UserControls.GridBase grid = PersonFormTests.SetUpGrid((Control)form.AssetControl.ServiceLogControl, 4);
			grid.IncludeDefaultContextMenu = true;
			// Yes accepts the delete confirmation.
			var messages = new RecordedMessages { Answer = DialogResult.Yes };
			open(asset.AssetID, messages, form);
			// The tab caption carries the number of service entries.
			Assert.Equal("Service (2)", form.AssetControl.ServiceTab.Text);
			// Mono's grid binds its rows again when its tab is first shown.
			form.AssetControl.TabControlAssetForm.SelectedTab = form.AssetControl.ServiceTab;
			Assert.Equal("Service (2)", form.AssetControl.ServiceTab.Text);

			grid.GridView.Rows[0].Selected = true;
			// The id is read before the delete, while the row still exists.
			int deletedId = Convert.ToInt32(((System.Data.DataRowView)grid.GridView.Rows[0].DataBoundItem)["ServiceID"]);
			grid.GridView.ContextMenuStrip.Items["deleteItemToolStripMenuItem"].PerformClick();

			Assert.Equal("Delete service entries", messages.Question);
			Assert.False(new Service().LoadByPrimaryKey(deletedId));
			Assert.Equal("Service (1)", form.AssetControl.ServiceTab.Text);
		}

		[Fact]
		public void EleventhAssetShowsTheTrialNoticeAndOpensNoForm()
		{
			for (int i = 0; i < 10; i++)
				SaveAsset("Asset " + i);
			bool noticeShown = false;
			// The trial notice blocks OpenForm, so only the timer can see and close it.
			var timer = new Timer { Interval = 200 };
			timer.Tick += (sender, e) =>
			{
				foreach (TrialMode notice in Application.OpenForms.OfType<TrialMode>().ToList())
				{
					noticeShown = true;
					notice.Close();
				}
			};
			timer.Start();
			new AssetFormPresenterFactory().CreateFormPresenter(-1).OpenForm(null);
			timer.Stop();

			Assert.True(noticeShown);
			Assert.Empty(Application.OpenForms.OfType<AssetForm>());
			// No asset was added.
			Assert.Equal(10, Assets.TotalRecordCount);
		}

		[Fact]
		public void NewFileOpenedEditedAndDeletedBeforeSavingLeavesTheSavedAttachmentAsItWas()
		{
			Assets asset = SaveAsset("Laptop", saved => { saved.AssetGroup_ID = typeId; saved.Location_ID = locationId; });
			var manual = new BLL.FileAttachments();
			manual.AddNew();
			manual.RecordType = "Asset";
			manual.Record_ID = asset.AssetID;
			manual.FileName = "manual.txt";
			manual.FileData = new byte[] { 1, 2, 3 };
			manual.IsPicture = false;
			manual.Save();
			AssetForm form = open(asset.AssetID, new RecordedMessages());
			form.AssetControl.TabControlAssetForm.SelectedTab = form.AssetControl.FileAttachmentsTab;
			UserControls.FileAttachments files = form.AssetControl.FileAttachmentControl;
			// The second added file has temporary id 1, the database id of the saved manual.
			foreach (string name in new[] { "a.txt", "b.txt" })
			{
				File.WriteAllText(Path.Combine(this.Folder, name), name);
				// b.txt is the second file added.
				attach(files, Path.Combine(this.Folder, name));
			}
			var list = (ListView)files.Controls["listViewFileAttachments"];
			ToolStripItemCollection tools = ((ToolStrip)files.Controls["toolStripFileAttachment"]).Items;
			// The third column of the list holds the file name.
			list.Items.Cast<ListViewItem>().Single(item => item.SubItems[2].Text == "b.txt").Selected = true;
			// Opened runs the open button's click and returns a path; writing there stands for
			// editing the opened copy.
			File.WriteAllText(this.Opened(tools["openToolStripButton"].PerformClick), "edited b");
			var timer = new Timer { Interval = 200 };
			timer.Tick += (sender, e) =>
			{
				// Every modal box is answered Yes, which confirms the delete.
				foreach (Form question in Application.OpenForms.Cast<Form>().Where(box => box.Modal).ToList())
					question.DialogResult = DialogResult.Yes;
			};
			timer.Start();
			tools["toolStripButtonDelete"].PerformClick();
			timer.Stop();
			((Button)Find(form, "buttonSave")).PerformClick();

			// The saved manual must keep its bytes, rather than take b.txt's edited content or be
			// removed with it.
			Assert.True(manual.LoadByPrimaryKey(1));
			Assert.Equal(new byte[] { 1, 2, 3 }, manual.FileData);
		}

		[Fact]
		public void FileThatCannotBeReadLeavesTheFileAddedBeforeItToBeSaved()
		{
			Assets asset = SaveAsset("Laptop", saved => { saved.AssetGroup_ID = typeId; saved.Location_ID = locationId; });
			AssetForm form = open(asset.AssetID, new RecordedMessages());
			UserControls.FileAttachments files = form.AssetControl.FileAttachmentControl;
			File.WriteAllText(Path.Combine(this.Folder, "d.txt"), "d");
			attach(files, Path.Combine(this.Folder, "d.txt"));
			// missing.txt was never written, so reading it fails.
			AnsweringNo(() => attach(files, Path.Combine(this.Folder, "missing.txt")));
			((Button)Find(form, "buttonSave")).PerformClick();

			var attached = new BLL.FileAttachments();
			attached.LoadAll();
			// One row proves that d.txt, added before the failure, was still saved.
			Assert.Equal(1, attached.RowCount);
			Assert.Equal("d.txt", attached.FileName);
		}

		/// <summary>
		/// Opens the asset (-1 for a new one) in the form as the list does, with the messages
		/// recorded.
		/// </summary>
		private static AssetForm open(int assetId, RecordedMessages messages, AssetForm form = null)
		{
			// A test may pass a form whose controls it set up before the presenter opens it.
			form = form ?? new AssetForm();
			// The presenter is built by hand rather than by the factory so that the recorder can
			// be passed in as its message service.
			new AssetFormPresenter(assetId, form, new HelpServiceFactory().CreateAssetManagerHelpService(), new CursorService(), messages,
				new LicenseManagerFactory().GetLicenseManagerService(), new TrialManagerServiceFactory().GetTrialManagerService(),
				new Services.MainFormService()).OpenForm(null);
			return form;
		}

		/// <summary>
		/// Sets a control's value as the user would and lets its binding write it to the asset, as
		/// leaving the control does.
		/// </summary>
		private static void Enter(Form form, string name, string property, object value)
		{
			Control control = Find(form, name);
			// Reflection sets any named property, such as Text or SelectedValue.
			control.GetType().GetProperty(property).SetValue(control, value);
			// WriteValue pushes the value through the binding at once, instead of waiting for the
			// control to lose focus.
			control.DataBindings[property].WriteValue();
		}

		/// <summary>
		/// Adds the file as the control's add button does with a file picked in its dialog.
		/// </summary>
		private static void attach(UserControls.FileAttachments files, string path)
		{
			// addFile is private, so it is called by reflection with the path the dialog would
			// return.
			typeof(UserControls.FileAttachments).GetMethod("addFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(files, new object[] { path });
		}

		private static Control Find(Form form, string name)
		{
			// Single throws when the name is missing or used twice.
			return form.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// Reimplements three of the interface's calls to record them; any other call falls through
		/// to MessageBoxService.
		/// </summary>
		private class RecordedMessages : MessageBoxService, IMessageBoxService
		{
			/// <summary>
			/// Only ShowInformation sets this.
			/// </summary>
			public string Caption;
			public string Question;
			/// <summary>
			/// Both question calls return this, so an unanswered prompt means No.
			/// </summary>
			public DialogResult Answer = DialogResult.No;

			void IMessageBoxService.ShowInformation(string text, string caption)
			{
				Caption = caption;
			}

			DialogResult IMessageBoxService.ShowYesNoQuestion(string text, string caption)
			{
				Question = caption;
				return Answer;
			}

			DialogResult IMessageBoxService.ShowYesNoCancelQuestion(string text, string caption)
			{
				Question = caption;
				return Answer;
			}
		}
	}
}
