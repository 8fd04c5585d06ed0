/*
 * Tests for asset check-out and check-in, driven through CheckOutFormPresenter and
 * CheckInFormPresenter and the forms they open. Each test gets a fresh database, and Dispose
 * closes every form still open, such as receipt previews. A test finds a person by badge, scans
 * assets in or passes their IDs, and clicks OK. It then reloads the asset and its AssetHistory
 * rows to check the stored custodian, status, location, dates and comments. Reflection is used to
 * reach protected key handlers and the receipt held by a preview window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Presenters;
using AssetManager.Reports;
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

		/// <summary>
		/// The list is copied with ToList because disposing a form removes it from OpenForms, which
		/// would change the collection during the loop.
		/// </summary>
		public void Dispose()
		{
			foreach (Form form in Application.OpenForms.OfType<Form>().ToList())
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
			// Starts with no asset IDs, so the laptop can only reach the list by being scanned.
			var presenter = new CheckOutFormPresenter(new int[0]);
			var completed = new List<int>();
			// The presenter raises CheckOutComplete with the asset ID as the sender, once for each
			// asset it checks out.
			presenter.CheckOutComplete += (sender, e) => completed.Add((int)sender);
			presenter.OpenNew();
			CheckOutForm form = presenter.CheckOutForm;

			// The badge is matched against the barcode saved with the person. The find button must
			// be clicked before any item is added.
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
			// The checked-out flag is stored as the string "true" and not as a bool.
			Assert.Equal("true", asset.IsCheckedOut);
			Assert.Equal(person.PersonnelID, asset.Custodian_Personnel_ID);
			Assert.Equal(new DateTime(2030, 1, 31), asset.DueDate);
			var history = new AssetHistory();
			// Filters the history by asset and entry type. Load returns true only when a matching
			// row exists, and its values are then read from that row.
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
			// The asset is flagged as already checked out, so scanning it must be refused.
			laptop.IsCheckedOut = "true";
			laptop.Save();
			var presenter = new CheckOutFormPresenter(new int[0]);
			presenter.OpenNew();
			CheckOutForm form = presenter.CheckOutForm;

			Find(form, "textBoxAddItem").Text = laptop.AssetBarcode;
			((Button)Find(form, "buttonAddItem")).PerformClick();

			// The scan leaves the list empty and reports the reason in the result label.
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
			// The laptop is passed in directly, so no scan step is needed.
			var presenter = new CheckInFormPresenter(new[] { laptop.AssetID });
			var completed = new List<int>();
			presenter.CheckInComplete += (sender, e) => completed.Add((int)sender);
			presenter.OpenNew();
			CheckInForm form = presenter.CheckInForm;

			// In the fresh database, the "In Storage" status is expected to be saved as status ID
			// 3.
			form.StatusSelection.Text = "In Storage";
			form.LocationSelection.SelectedValue = store.LocationID;
			form.Comments = "Screen cracked";
			((Button)Find(form, "buttonOk")).PerformClick();

			Assert.Equal(new[] { laptop.AssetID }, completed);
			var asset = new Assets();
			asset.LoadByPrimaryKey(laptop.AssetID);
			Assert.Equal("false", asset.IsCheckedOut);
			// The custodian column is set to null, yet the history row below still records the
			// person who held the asset.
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

		[Fact]
		public void TheReceiptsOfTheDialogsCarryTheirCommentsAndTheCheckOutReceiptTheLoanAgreement()
		{
			Personnel person = AddPerson("Ann", "Lee");
			var agreement = new LoanAgreements();
			agreement.AddNew();
			agreement.AgreementText = "Return it within a week.";
			agreement.Save();
			Assets laptop = AddAsset("Laptop");
			// The agreement's ID is read from its DataRow after Save, then linked to the laptop
			// only. The desk stays without an agreement.
			laptop.LoanAgreement_ID = (int)agreement.DataRow["AgreementID"];
			laptop.Save();
			Assets desk = AddAsset("Desk");

			CheckOutForm checkOut = OpenCheckOut(laptop.AssetID, person, "For the site visit");
			((Button)Find(checkOut, "buttonOk")).PerformClick();
			CheckInOutReceipt receipt = ShownReceipt();
			Assert.Equal("For the site visit", receipt.Comments);
			Assert.Equal("Return it within a week.", receipt.LoanAgreementText);
			checkOut = OpenCheckOut(desk.AssetID, person, "Desk too");
			((Button)Find(checkOut, "buttonOk")).PerformClick();
			// An asset with no agreement gives an empty agreement text, not null.
			Assert.Equal("", ShownReceipt().LoanAgreementText);

			// Checks in both assets together, with a receipt asked for.
			var checkIn = new CheckInFormPresenter(new[] { laptop.AssetID, desk.AssetID });
			checkIn.OpenNew();
			checkIn.CheckInForm.Comments = "Screen cracked";
			checkIn.CheckInForm.PrintCheckInReceipt = true;
			((Button)Find(checkIn.CheckInForm, "buttonOk")).PerformClick();
			Assert.Equal("Screen cracked", ShownReceipt().Comments);
		}

		[Fact]
		public void DeleteTypedInTheCheckInCommentsLeavesTheSelectedAssetListed()
		{
			Assets laptop = AddAsset("Laptop");
			var presenter = new CheckInFormPresenter(new[] { laptop.AssetID });
			presenter.OpenNew();
			CheckInForm form = presenter.CheckInForm;
			((ListView)Find(form, "listViewAssets")).Items[0].Selected = true;
			// Puts the form into comment entry while a list item is selected. A Delete key there
			// must not remove the asset from the list.
			form.PrepareToAddComments();

			// OnKeyDown is protected, so it is called through reflection to send the Delete key to
			// the form.
			typeof(Form).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(Keys.Delete) });

			Assert.Equal(new[] { laptop.AssetID }, form.AssetIDs);
		}

		/// <summary>
		/// The check-out dialog with the asset listed for the person, the comments typed and the
		/// receipt asked for.
		/// </summary>
		private static CheckOutForm OpenCheckOut(int assetId, Personnel person, string comments)
		{
			// Opens the presenter with the asset already listed, then finds the person by badge
			// before setting the comments and the receipt flag. The caller then clicks OK.
			var presenter = new CheckOutFormPresenter(new[] { assetId });
			presenter.OpenNew();
			Find(presenter.CheckOutForm, "textBoxBadge").Text = person.PersonnelBarcode;
			((Button)Find(presenter.CheckOutForm, "buttonFindPerson")).PerformClick();
			presenter.CheckOutForm.Comments = comments;
			presenter.CheckOutForm.PrintCheckOutReceipt = true;
			return presenter.CheckOutForm;
		}

		/// <summary>
		/// The receipt held by the preview window opened last, which is closed.
		/// </summary>
		private static CheckInOutReceipt ShownReceipt()
		{
			// Takes the most recently opened form to be the preview. The using block disposes it,
			// so a later call finds the next preview and not the same one.
			using (Form preview = Application.OpenForms.OfType<Form>().Last())
			{
				// Walks up the base types because GetFields does not return private fields that
				// are declared on base classes. The first field holding a CheckInOutReceipt is
				// returned, and null if there is none.
				for (Type type = preview.GetType(); type != null; type = type.BaseType)
				{
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
					{
						if (field.GetValue(preview) is CheckInOutReceipt receipt)
							return receipt;
					}
				}
			}
			return null;
		}
	}
}
