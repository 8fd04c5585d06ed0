/*
 * Tests the vendor window over a fresh database: saving a new vendor, refusing a duplicate number,
 * the trial limit on the eleventh vendor, and handing the website and email to outside programs.
 * Most tests open the form through the presenter factory. The duplicate test builds the presenter
 * by hand to pass in RecordedMessages and read the caption it records. Dispose disposes any vendor
 * windows left open.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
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
	public class VendorFormTests : IDisposable
	{
		/// <summary>
		/// Field initializers run before the constructor body, so the database exists before
		/// security is initialized. The folder is this test's own and holds the opener log.
		/// </summary>
		private readonly string folder = Path.GetDirectoryName(TestDatabase.CreateFresh());

		public VendorFormTests()
		{
			DatabaseSecurity.Initialize();
		}

		public void Dispose()
		{
			foreach (Form form in Application.OpenForms.OfType<VendorForm>().ToList())
				form.Dispose();
		}

		[Fact]
		public void NewVendorIsSavedWithAnAutomaticNumberAndItsNotes()
		{
			IFormPresenter presenter = new VendorFormPresenterFactory().CreateFormPresenter(-1);
			int savedId = 0;
			presenter.FormSaved += (sender, e) => savedId = e.RecordId;
			presenter.OpenForm(null);
			VendorForm form = Application.OpenForms.OfType<VendorForm>().Single();
			Find(form, "textBoxVendorName").Text = "Acme Supplies";
			((TabControl)Find(form, "tabControlVendor")).SelectedIndex = 1;
			form.RichTextBoxControl.Text = "Call before delivery";
			((Button)Find(form, "buttonSave")).PerformClick();

			Vendors vendor = new Vendors();
			Assert.True(vendor.LoadByPrimaryKey(savedId));
			// The automatic number is VND followed by the ID padded to seven digits. For example,
			// ID 12 gives VND0000012.
			Assert.Equal("VND" + savedId.ToString().PadLeft(7, '0'), vendor.VendorNumber);
			Assert.Equal("Acme Supplies", vendor.VendorName);
			Assert.Contains("Call before delivery", vendor.Notes);
		}

		[Fact]
		public void DuplicateVendorNumberIsRefused()
		{
			Vendors first = new Vendors();
			first.AddNew();
			first.VendorName = "First";
			first.Save();
			var messages = new RecordedMessages();
			var form = new VendorForm();
			new VendorFormPresenter(-1, form, new HelpServiceFactory().CreateAssetManagerHelpService(), new CursorService(), messages,
				new EmailClientServiceFactory().CreateEmailClientService(), new DefaultBrowserService(), new LicenseManagerFactory().GetLicenseManagerService(),
				new TrialManagerServiceFactory().GetTrialManagerService(), new global::BLL.Entities.VendorsManager(), new Services.MainFormService()).OpenForm(null);
			((CheckBox)Find(form, "checkBoxAutoNumber")).Checked = false;
			// With automatic numbering off, the first vendor's number is typed in again.
			Find(form, "textBoxVendorNumber").Text = first.VendorNumber;
			((Button)Find(form, "buttonSave")).PerformClick();

			Assert.Equal("Duplicate vendor number", messages.Caption);
			// Only the first vendor remains in the table.
			Assert.Equal(1, Vendors.TotalRecordCount);
		}

		[Fact]
		public void EleventhVendorShowsTheTrialNoticeAndSavesNothing()
		{
			for (int i = 0; i < 10; i++)
			{
				Vendors vendor = new Vendors();
				vendor.AddNew();
				vendor.VendorName = "Vendor " + i;
				vendor.Save();
			}
			bool noticeShown = false;
			var timer = new System.Windows.Forms.Timer { Interval = 200 };
			// A forms timer ticks only while messages are pumped, and it is stopped as soon as
			// OpenForm returns. So the notice can only be seen and closed while OpenForm is still
			// running.
			timer.Tick += (sender, e) =>
			{
				foreach (TrialMode notice in Application.OpenForms.OfType<TrialMode>().ToList())
				{
					noticeShown = true;
					notice.Close();
				}
			};
			timer.Start();
			new VendorFormPresenterFactory().CreateFormPresenter(-1).OpenForm(null);
			timer.Stop();

			Assert.True(noticeShown);
			Assert.Empty(Application.OpenForms.OfType<VendorForm>());
			Assert.Equal(10, Vendors.TotalRecordCount);
		}

		[Fact]
		public void WebsiteAndEmailAreHandedToTheBrowserAndTheMailClient()
		{
			Vendors vendor = new Vendors();
			vendor.AddNew();
			vendor.Website = "www.example.com";
			vendor.Email = "sales@example.com";
			vendor.Save();
			string log = Path.Combine(folder, "opener.log");
			string stubs = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test binaries' folder until it reaches one that holds
			// stubs/opener.
			while (!Directory.Exists(Path.Combine(stubs, "stubs", "opener")))
				stubs = Path.GetDirectoryName(stubs);
			Environment.SetEnvironmentVariable("OPENER_LOG", log);
			// The stub folder goes first on PATH, with a colon as the separator, so its programs
			// are found before any others. OPENER_LOG names the log that the test then reads.
			Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "stubs", "opener") + ":" + Environment.GetEnvironmentVariable("PATH"));

			new VendorFormPresenterFactory().CreateFormPresenter(vendor.VendorID).OpenForm(null);
			VendorForm form = Application.OpenForms.OfType<VendorForm>().Single();
			((Button)Find(form, "buttonOpenWebsite")).PerformClick();
			((Button)Find(form, "buttonEmailVendor")).PerformClick();

			// Waits up to 50 times 100 ms, five seconds in all, for both lines. The programs run
			// outside the test and may finish late.
			for (int wait = 0; wait < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); wait++)
				Thread.Sleep(100);
			// Sorted so the order of the two launches does not matter. The bare website is
			// expected with an http scheme and the address with a mailto scheme.
			Assert.Equal(new[] { "http://www.example.com", "mailto:sales@example.com" }, File.ReadAllLines(log).OrderBy(line => line));
		}

		private static Control Find(Form form, string name)
		{
			return form.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// Reimplements only ShowInformation of IMessageBoxService, to keep the caption. Other
		/// interface calls map to MessageBoxService.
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
