/*
 * Seeds a fresh database with two people and four assets, three of them checked out, loads only
 * the checked-out rows through a filtered view and lays out the checked-out report grouped on
 * custodian. The constructor creates the database and then initializes security, in that order, so
 * each test starts from its own database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AssetManager.BLL;
using AssetManager.Reports;
using MyGeneration.dOOdads;
using DevExpress.XtraReports.UI;
using Xunit;

namespace AssetManager.Tests
{
	public class ReportTests
	{
		public ReportTests()
		{
			TestDatabase.CreateFresh();
			DatabaseSecurity.Initialize();
		}

		private static void AddAsset(string name, Personnel custodian)
		{
			var asset = new Assets();
			asset.AddNew();
			asset.AssetName = name;
			// With no custodian, the asset is saved without the checked-out flag, so the
			// ISCHECKEDOUT filter leaves it out. Desk is such a case.
			if (custodian != null)
			{
				asset.IsCheckedOut = "true";
				asset.Custodian_Personnel_ID = custodian.PersonnelID;
				asset.CheckOutDate = DateTime.Today;
			}
			asset.Save();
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

		[Fact]
		public void CheckedOutReportGroupsTheCheckedOutAssetsByCustodian()
		{
			Personnel ray = AddPerson("Bob", "Ray");
			Personnel lee = AddPerson("Ann", "Lee");
			AddAsset("Printer", ray);
			AddAsset("Laptop", lee);
			AddAsset("Desk", null);
			AddAsset("Monitor", lee);
			var assets = new AllAssetsFieldsView();
			assets.Where.ISCHECKEDOUT.Value = "true";
			assets.Where.ISCHECKEDOUT.Operator = WhereParameter.Operand.Equal;
			assets.Query.Load();
			assets.UpdateCustodianColumn();

			var report = new AssetsCheckedOut("CUSTODIAN", "Custodian", "Checked Out Assets") { DataSource = assets.DefaultView.Table };
			report.CreateDocument();

			Assert.Single(report.Pages);
			var groupsAndRows = report.Pages[0].Bricks.Where(brick => brick.Name == "GroupByCUSTODIAN" || brick.Name == "ASSETNAME").Select(brick => brick.Text);
			// Groups read last name, comma, first name. Lee, Ann is expected before Ray, Bob even
			// though Ray was added first, and Desk is absent.
			Assert.Equal(new[] { "Lee, Ann", "Laptop", "Monitor", "Ray, Bob", "Printer" }, groupsAndRows);
			// The caption is repeated once per custodian group, so two groups give two captions.
			Assert.Equal(2, report.Pages[0].Bricks.Count(brick => brick.Name == "ASSETNAMECaption"));
		}
	}
}
