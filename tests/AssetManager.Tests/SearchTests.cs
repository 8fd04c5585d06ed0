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
				Search(searchBox, "SA-100");
				Assert.Single(Application.OpenForms.OfType<ServiceAgreement>());
				Search(searchBox, "Copier");

				SearchResults results = Application.OpenForms.OfType<SearchResults>().Single();
				Assert.True(results.Visible);
				Assert.Equal("2 results", results.SearchResultCount);
			}
		}

		/// <summary>
		/// Types the text in the main window's search box and presses Enter there.
		/// </summary>
		private static void Search(TextBox searchBox, string text)
		{
			searchBox.Text = text;
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(searchBox, new object[] { new KeyEventArgs(Keys.Enter) });
		}
	}
}
