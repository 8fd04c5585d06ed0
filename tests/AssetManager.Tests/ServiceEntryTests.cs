/*
 * Exercises the service entry presenter for one saved asset. OpenNew creates the form, the test
 * fills it in and clicks Save and Close, and then checks the saved row, the asset's next due date
 * and that the form is gone. The ServiceEntrySaved event carries the new row's ID as its sender.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Forms;
using AssetManager.Presenters;
using Xunit;

namespace AssetManager.Tests
{
	public class ServiceEntryTests : DatabaseTest
	{
		[Fact]
		public void ServiceEntryIsSavedAndItsNextDueDateGoesToTheAsset()
		{
			Assets asset = SaveAsset("Printer");
			var presenter = new ServiceEntryFormPresenter(asset.AssetID);
			int savedId = 0;
			presenter.ServiceEntrySaved += (sender, e) => savedId = (int)sender;
			presenter.OpenNew();
			ServiceEntryForm form = presenter.ServiceEntryForm;
			form.Description = "Replace toner";
			form.NextDueDate = new DateTime(2030, 1, 15);
			// 49.5 is exact as a float, so the stored PartsCost compares equal.
			form.PartsCost = 49.5m;
			((Button)form.Controls.Find("buttonSaveAndClose", true).Single()).PerformClick();

			var service = new Service();
			Assert.True(service.LoadByPrimaryKey(savedId));
			Assert.Equal("Replace toner", service.Description);
			Assert.Equal(49.5f, service.PartsCost);
			// Reloaded so the asset reflects what the save wrote.
			asset.LoadByPrimaryKey(asset.AssetID);
			Assert.Equal(new DateTime(2030, 1, 15), asset.NextServiceDueDate);
			Assert.Empty(Application.OpenForms.OfType<ServiceEntryForm>());
		}

		[Fact]
		public void ServiceEntryButtonsLieBelowTheNotesInsideTheForm()
		{
			var presenter = new ServiceEntryFormPresenter(SaveAsset("Printer").AssetID);
			presenter.OpenNew();
			ServiceEntryForm form = presenter.ServiceEntryForm;
			Control notes = form.Controls.Find("textBoxNotes", true).Single();
			foreach (string name in new[] { "buttonSaveAndClose", "buttonClose" })
			{
				Control button = form.Controls.Find(name, true).Single();
				Assert.True(button.Top >= notes.Bottom, name);
				Assert.True(form.ClientRectangle.Contains(button.Bounds), name);
			}
			form.Dispose();
		}
	}
}
