using System;
using System.Collections.Generic;
using System.Linq;
using AssetManager.BLL;
using AssetManager.Reports;
using MyGeneration.dOOdads;
using TelreRo.Common;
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
			List<ReportLine> lines = report.LayOut();

			var groupsAndRows = lines.Where(line => line.Kind == ReportLineKind.GroupHeader || line.Kind == ReportLineKind.Row)
				.Select(line => line.Kind == ReportLineKind.Row ? line.Texts[1] : line.Texts[0]);
			Assert.Equal(new[] { "Custodian: Lee, Ann", "Laptop", "Monitor", "Custodian: Ray, Bob", "Printer" }, groupsAndRows);
			Assert.Equal(2, lines.Count(line => line.Kind == ReportLineKind.ColumnHeader));
			Assert.All(lines, line => Assert.Equal(0, line.Page));
		}
	}
}
