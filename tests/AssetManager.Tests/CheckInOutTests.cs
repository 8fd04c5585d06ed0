using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Presenters;
using Xunit;

namespace AssetManager.Tests
{
	public class CheckInOutTests : IDisposable
	{
		public CheckInOutTests()
		{
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
		}

		public void Dispose()
		{
			foreach (Form form in Application.OpenForms.OfType<Form>().Where(form => form is CheckOutForm || form is CheckInForm).ToList())
				form.Dispose();
		}

		private static Assets AddAsset(string name)
		{
			var asset = new Assets();
			asset.AddNew();
			asset.AssetName = name;
			asset.Save();
			return asset;
		}

		private static Personnel AddPerson(string firstName, string lastName)
		{
			var person = new Personnel();
			person.AddNew();
			person.FirstName = firstName;
			person.LastName = lastName;
			person.Save();
			return person;
		}

		private static Control Find(Form form, string name)
		{
			return form.Controls.Find(name, true).Single();
		}

		[Fact]
		public void AssetsScannedAfterTheBadgeAreCheckedOutToThatPersonAndLogged()
		{
			Personnel person = AddPerson("Ann", "Lee");
			Assets laptop = AddAsset("Laptop");
			var presenter = new CheckOutFormPresenter(new int[0]);
			var completed = new List<int>();
			presenter.CheckOutComplete += (sender, e) => completed.Add((int)sender);
			presenter.OpenNew();
			CheckOutForm form = presenter.CheckOutForm;

			Find(form, "textBoxBadge").Text = person.PersonnelBarcode;
			((Button)Find(form, "buttonFindPerson")).PerformClick();
			Find(form, "textBoxAddItem").Text = laptop.AssetBarcode;
			((Button)Find(form, "buttonAddItem")).PerformClick();
			form.DueDate = new DateTime(2030, 1, 31);
			form.Comments = "For the site visit";
			((Button)Find(form, "buttonOk")).PerformClick();

			Assert.Equal(new[] { laptop.AssetID }, completed);
			var asset = new Assets();
			asset.LoadByPrimaryKey(laptop.AssetID);
			Assert.Equal("true", asset.IsCheckedOut);
			Assert.Equal(person.PersonnelID, asset.Custodian_Personnel_ID);
			Assert.Equal(new DateTime(2030, 1, 31), asset.DueDate);
			var history = new AssetHistory();
			history.Where.Asset_ID.Value = laptop.AssetID;
			history.Where.EntryType.Value = "CheckOut";
			Assert.True(history.Query.Load());
			Assert.Equal(person.PersonnelID, history.Personnel_ID);
			Assert.Equal("For the site visit", history.Comments);
		}

		[Fact]
		public void AnAssetThatIsCheckedOutAlreadyIsNotListedForCheckOut()
		{
			Assets laptop = AddAsset("Laptop");
			laptop.IsCheckedOut = "true";
			laptop.Save();
			var presenter = new CheckOutFormPresenter(new int[0]);
			presenter.OpenNew();
			CheckOutForm form = presenter.CheckOutForm;

			Find(form, "textBoxAddItem").Text = laptop.AssetBarcode;
			((Button)Find(form, "buttonAddItem")).PerformClick();

			Assert.Empty(form.AssetIDs);
			Assert.StartsWith("This item is already checked out", Find(form, "LabelScanResult").Text);
		}

		[Fact]
		public void CheckInClearsTheCustodianSetsStatusAndLocationAndLogsTheComments()
		{
			Personnel person = AddPerson("Ann", "Lee");
			Assets laptop = AddAsset("Laptop");
			laptop.IsCheckedOut = "true";
			laptop.Custodian_Personnel_ID = person.PersonnelID;
			laptop.CheckOutDate = DateTime.Now;
			laptop.Save();
			var store = new Locations();
			store.AddNew();
			store.LocationName = "Store room";
			store.Save();
			var presenter = new CheckInFormPresenter(new[] { laptop.AssetID });
			var completed = new List<int>();
			presenter.CheckInComplete += (sender, e) => completed.Add((int)sender);
			presenter.OpenNew();
			CheckInForm form = presenter.CheckInForm;

			form.StatusSelection.Text = "In Storage";
			form.LocationSelection.SelectedValue = store.LocationID;
			form.Comments = "Screen cracked";
			((Button)Find(form, "buttonOk")).PerformClick();

			Assert.Equal(new[] { laptop.AssetID }, completed);
			var asset = new Assets();
			asset.LoadByPrimaryKey(laptop.AssetID);
			Assert.Equal("false", asset.IsCheckedOut);
			Assert.True(asset.IsColumnNull("Custodian_Personnel_ID"));
			Assert.Equal(3, asset.Status_ID);
			Assert.Equal(store.LocationID, asset.Location_ID);
			var history = new AssetHistory();
			history.Where.Asset_ID.Value = laptop.AssetID;
			history.Where.EntryType.Value = "CheckIn";
			Assert.True(history.Query.Load());
			Assert.Equal(person.PersonnelID, history.Personnel_ID);
			Assert.Equal("Screen cracked", history.Comments);
		}
	}
}
