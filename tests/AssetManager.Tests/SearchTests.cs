/*
 * Opens the main window over a fresh database and searches through its search box as a user does,
 * pressing Enter by calling the text box's protected OnKeyDown. Forms opened by a search stay in
 * Application.OpenForms after a test ends. So Dispose disposes agreement windows and hides result
 * windows before the next test runs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssetManager.BLL;
using Xunit;

namespace AssetManager.Tests
{
	public class SearchTests : IDisposable
	{
		public SearchTests()
		{
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
		}

		public void Dispose()
		{
			foreach (Form form in Application.OpenForms.OfType<ServiceAgreement>().ToList())
				form.Dispose();
			foreach (Form form in Application.OpenForms.OfType<SearchResults>().ToList())
				form.Hide();
		}

		[Fact]
		public void ASearchWithSeveralHitsAfterOneWithASingleHitShowsTheResults()
		{
			var agreement = new ServiceAgreements();
			agreement.AddNew();
			agreement.ServiceAgreementNumber = "SA-100";
			agreement.Description = "Copier care";
			agreement.Save();
			var copier = new Assets();
			copier.AddNew();
			copier.AssetName = "Copier";
			copier.Save();

			using (var mainForm = new MainForm())
			{
				var searchBox = (TextBox)mainForm.Controls.Find("textBoxSearch", true).Single();
				// A number matching one agreement opens that agreement's window directly, as the
				// next assertion checks.
				Search(searchBox, "SA-100");
				Assert.Single(Application.OpenForms.OfType<ServiceAgreement>());
				// Copier occurs in both the asset's name and the agreement's description. The
				// results window must show after the earlier single-hit search, reporting both
				// hits.
				Search(searchBox, "Copier");

				SearchResults results = Application.OpenForms.OfType<SearchResults>().Single();
				Assert.True(results.Visible);
				Assert.Equal("2 results", results.SearchResultCount);
			}
		}

		[Fact]
		public void SavingOneOfTwoOpenAgreementsSavesItsOwnFieldsAndLeavesTheOtherOpen()
		{
			foreach (string[] fields in new[] { new[] { "A-1", "Alpha" }, new[] { "B-1", "Beta" } })
			{
				var agreement = new ServiceAgreements();
				agreement.AddNew();
				agreement.AutoBarcode = false;
				agreement.ServiceAgreementNumber = fields[0];
				agreement.Description = fields[1];
				agreement.Save();
			}

			using (var mainForm = new MainForm())
			{
				var searchBox = (TextBox)mainForm.Controls.Find("textBoxSearch", true).Single();
				Search(searchBox, "A-1");
				Search(searchBox, "B-1");
				// Both agreement windows are open. Only the one for A-1 is edited and saved.
				ServiceAgreement formA = Application.OpenForms.OfType<ServiceAgreement>().Single(form => form.ServiceAgreementNumber == "A-1");
				formA.ServiceAgreementDescription = "Alpha yearly";
				((Button)formA.Controls.Find("buttonSaveAndClose", true).Single()).PerformClick();

				var saved = new ServiceAgreements();
				saved.LoadAll();
				Assert.Equal(new[] { "A-1 Alpha yearly", "B-1 Beta" },
					saved.DefaultView.Cast<System.Data.DataRowView>().Select(row => row["ServiceAgreementNumber"] + " " + row["Description"]).OrderBy(text => text));
				Assert.Equal("B-1", Application.OpenForms.OfType<ServiceAgreement>().Single().ServiceAgreementNumber);
			}
		}

		/// <summary>
		/// Types the text in the main window's search box and presses Enter there.
		/// </summary>
		private static void Search(TextBox searchBox, string text)
		{
			searchBox.Text = text;
			// OnKeyDown is protected on Control, so it is found by reflection with instance and
			// non-public flags and invoked on the text box.
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(searchBox, new object[] { new KeyEventArgs(Keys.Enter) });
		}
	}
}
