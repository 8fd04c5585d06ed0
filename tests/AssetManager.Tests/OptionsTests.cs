/*
 * Drives the Options dialog opened from the Reports tab of a ReportsView and checks what it saves:
 * the header, footer and logo of Asset List, and the personnel name format held in a static of
 * PersonnelDataView. UseOptionsOnTheReportsTab clicks the tab's Options button, hands the dialog
 * to each test from a timer and returns the report the viewer holds afterwards. A schema test
 * drops the report option columns and checks that the upgrade to version 37 brings them back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.UserControls;
using BLL.Entities;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.Common.DAL;
using Xunit;

namespace AssetManager.Tests
{
	/// <summary>
	/// The Options dialog as the Reports tab opens it: the report options of Asset List (the
	/// report the tab selects first) and the personnel name format.
	/// </summary>
	public class OptionsTests : DatabaseTest
	{
		/// <summary>
		/// Clearing the static makes the next read fetch the format again, so no test sees a format
		/// left by another.
		/// </summary>
		public OptionsTests()
		{
			// The name format is kept in a static once read; a fresh database starts last name first.
			PersonnelDataView.DisplayNameFormatString = string.Empty;
		}

		[Fact]
		public void HeaderFooterAndLogoSetInTheDialogShowOnTheReportAfterOk()
		{
			SaveAsset("Laptop");
			// A 120 pixel wide image is written so that the logo can be told apart on the page by
			// its width.
			string logo = Path.Combine(this.Folder, "logo.png");
			using (var image = new Bitmap(120, 40))
				image.Save(logo, System.Drawing.Imaging.ImageFormat.Png);

			XtraReport report = UseOptionsOnTheReportsTab(options =>
			{
				Find(options, "textBoxHeader").Text = "Acme Ltd";
				Find(options, "textBoxFooter").Text = "Internal use only";
				options.reportOptions1.LoadLogo(logo);
				((Button)Find(options, "buttonOK")).PerformClick();
			});

			Brick[] bricks = report.Pages[0].Bricks.ToArray();
			Assert.Contains(bricks, brick => brick.Text == "Acme Ltd");
			Assert.Contains(bricks, brick => brick.Text == "Internal use only");
			Assert.Contains(bricks, brick => brick.Image != null && brick.Image.Width == 120);
		}

		[Fact]
		public void CancelLeavesTheReportOptionsAndTheNameFormatAsTheyWere()
		{
			UseOptionsOnTheReportsTab(options =>
			{
				Find(options, "textBoxHeader").Text = "Acme Ltd";
				((ComboBox)Find(options, "kryptonComboBoxMonth")).SelectedIndex = 1;
				((Button)Find(options, "buttonCancel")).PerformClick();
			});

			var reports = new TelreRo.Common.BLL.Reports(TelreRoDatabase.ConnectionString);
			reports.LoadByReportName("Asset List");
			Assert.Equal(string.Empty, reports.CUSTOMHEADER);
			// Clearing the static again makes the next read fetch the stored format, which must
			// still be last name first.
			PersonnelDataView.DisplayNameFormatString = string.Empty;
			Assert.Equal("{1}, {0}", PersonnelDataView.DisplayNameFormatString);
		}

		[Fact]
		public void ANameFormatChosenInTheDialogChangesTheNamesThePersonnelListShows()
		{
			SavePerson("Lee");

			// Index 1 of the combo box is the format that puts the first name first, as the
			// expected "Ann Lee" shows.
			UseOptionsOnTheReportsTab(options =>
			{
				((ComboBox)Find(options, "kryptonComboBoxMonth")).SelectedIndex = 1;
				((Button)Find(options, "buttonOK")).PerformClick();
			});

			Assert.Equal("Ann Lee", new PersonnelListViewManager().GetGridViewData()[0]["DISPLAYNAME"]);
		}

		[Fact]
		public void ADatabaseOfSchemaVersion36GetsTheReportOptionsOnItsUpgrade()
		{
			// The database is put back to version 36 without the three report columns and without
			// field 128, all of which the upgrade must restore.
			Execute("ALTER TABLE REPORTS DROP CUSTOMHEADER, DROP CUSTOMFOOTER, DROP LOGO");
			Execute("DELETE FROM \"Fields\" WHERE \"FieldID\" = 128");
			Execute("UPDATE SCHEMAVERSION SET SCHEMAVERSION = 36");

			TelreRoDatabase.UpgradeSchema();

			Assert.Equal(37, SchemaVersion.DatabaseVersion);
			Execute("UPDATE REPORTS SET CUSTOMHEADER = 'Acme Ltd' WHERE REPORTNAME = 'Asset List'");
			Assert.Equal("Acme Ltd", new Reports.AssetList("LOCATION", "Location").CustomHeader);
			Assert.True(new Fields().LoadByPrimaryKey(128));
		}

		/// <summary>
		/// Shows the Reports tab, clicks its Options button and hands the dialog to use; returns the
		/// report the tab shows afterwards.
		/// </summary>
		private static XtraReport UseOptionsOnTheReportsTab(Action<Forms.Options> use)
		{
			using (var form = new Form())
			using (var timer = new Timer { Interval = 200 })
			{
				var view = new ReportsView { Dock = DockStyle.Fill };
				form.Controls.Add(view);
				form.Show();
				// The click on the Options button does not return while the dialog is open, so the
				// dialog is found and used from the timer's ticks. The timer stops first so that
				// the action runs only once.
				timer.Tick += (sender, e) =>
				{
					Forms.Options options = Application.OpenForms.OfType<Forms.Options>().FirstOrDefault();
					if (options != null)
					{
						timer.Stop();
						use(options);
					}
				};
				timer.Start();
				((ToolStrip)Find(view, "toolStrip1")).Items["toolStripButtonReportOptions"].PerformClick();
				// This is read after the dialog has closed, so it is the report as the dialog's OK
				// or Cancel left it.
				return (XtraReport)((DocumentViewer)Find(view, "documentViewer1")).DocumentSource;
			}
		}

		private static Control Find(Control parent, string name)
		{
			// Searches all descendants and takes the first control with the name; an absent name
			// throws on the empty array.
			return parent.Controls.Find(name, true)[0];
		}

		private static void Execute(string sql)
		{
			// Runs one statement on its own Firebird connection, which is opened and closed around
			// that command.
			using (var connection = new FbConnection(TelreRoDatabase.ConnectionString))
			using (var command = new FbCommand(sql, connection))
			{
				connection.Open();
				command.ExecuteNonQuery();
			}
		}
	}
}
