using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Presenters;
using BLL.Entities;
using TelreRo.Common.DAL;
using Xunit;

namespace AssetManager.Tests
{
	public class VendorsListTests
	{
		public VendorsListTests()
		{
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
		}

		private static Vendors AddVendor(string name)
		{
			var vendor = new Vendors();
			vendor.AddNew();
			vendor.VendorName = name;
			vendor.Save();
			return vendor;
		}

		[Fact]
		public void ListDataHoldsEveryVendorKeyFirstWithItsNotesAsText()
		{
			AddVendor("Acme Supplies");
			Vendors zeta = AddVendor("Zeta Parts");
			zeta.Notes = @"{\rtf1\ansi Call before delivery\par}";
			zeta.Save();

			DataView list = new VendorsListViewManager().GetGridViewData();

			Assert.Equal(2, list.Count);
			Assert.Equal("VendorID", list.Table.Columns[0].ColumnName);
			Assert.Contains("Call before delivery", (string)list.Table.Select("VendorName = 'Zeta Parts'")[0]["NotesText"]);
		}

		[Fact]
		public void DeletedVendorIsGoneAndDeletingItAgainReportsItMissing()
		{
			Vendors vendor = AddVendor("Acme Supplies");
			var manager = new VendorsListViewManager();

			manager.DeleteRecordById(vendor.VendorID);

			Assert.Equal(0, Vendors.TotalRecordCount);
			Assert.Throws<MissingVendorException>(() => manager.DeleteRecordById(vendor.VendorID));
		}

		[Fact]
		public void CopyOfAVendorGetsANewAutomaticNumber()
		{
			Vendors vendor = AddVendor("Acme Supplies");
			vendor.AutoBarcode = false;
			vendor.VendorNumber = "ACME-1";
			vendor.Save();

			new VendorsListViewManager().CopyRecords(new[] { vendor.VendorID }, 1, false, false);

			DataRow[] copies = new VendorsListViewManager().GetGridViewData().Table.Select("VendorNumber <> 'ACME-1'");
			Assert.Equal("Acme Supplies", copies.Single()["VendorName"]);
			Assert.StartsWith("VND", (string)copies.Single()["VendorNumber"]);
		}

		[Fact]
		public void ChosenColumnsAreSavedAndKeepTheirOrder()
		{
			ChooseColumns(columns => columns.SetItemChecked(columns.Items.IndexOf("Vendor Number"), false));
			ChooseColumns(columns =>
			{
				// The shown columns come first; the other vendor fields follow by label.
				Assert.Equal(new object[] { "Address 1", "Address 2", "Country", "Postal Code", "State", "Vendor Number", "Website" },
					columns.Items.Cast<object>().Skip(5));
				Assert.False(columns.GetItemChecked(10));
				columns.SetItemChecked(10, true);
			});

			// The grid builds its columns from this view, in this order.
			var gridColumns = new UserGridColumnFieldsView();
			gridColumns.LoadAll();
			gridColumns.Filter = "GRIDID = 3";
			gridColumns.Sort = "COLUMNORDER ASC";
			Assert.Equal(new[] { "Vendor Name", "Contact Name", "Phone Number", "Email", "City", "Vendor Number" },
				gridColumns.DefaultView.Cast<DataRowView>().Select(row => (string)row["COLUMNNAME"]));
		}

		private static void ChooseColumns(Action<CheckedListBox> choose)
		{
			using (var selectColumns = new SelectColumns("Vendors", 3))
			{
				selectColumns.Show();
				choose((CheckedListBox)selectColumns.Controls.Find("checkedListBoxColumns", true)[0]);
				((Button)selectColumns.Controls.Find("kryptonButtonOk", true)[0]).PerformClick();
				Assert.Equal(DialogResult.OK, selectColumns.DialogResult);
			}
		}

		[Fact]
		public void ExportWritesEveryVendorToCsvAndRefusesAnUnknownRecordType()
		{
			AddVendor("Acme Supplies");
			AddVendor("Zeta Parts, Ltd");
			string file = Path.Combine(Path.GetDirectoryName(TelreRoDatabase.DatabasePath), "vendors.csv");

			new ExportDataPresenter().ExportToFile("Vendors", file);

			string[] lines = File.ReadAllLines(file);
			Assert.Equal(3, lines.Length);
			Assert.Contains("VendorName", lines[0].Split(','));
			Assert.Contains(lines, line => line.Contains("\"Zeta Parts, Ltd\""));
			Assert.Throws<ArgumentException>(() => new ExportDataPresenter().ExportToFile("Suppliers", file));
		}
	}
}
