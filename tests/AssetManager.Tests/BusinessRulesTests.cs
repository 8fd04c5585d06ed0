/*
 * Checks the business rules of the asset entities against the test database: numbering, history
 * entries, null handling, read-only refusal, tree loops, check-in, service dates, export, import
 * mappings and overdue reminders. Records come from the base's SaveAsset and SavePerson and from
 * the private helpers at the end, each of which calls AddNew, sets fields and then Save. Queries
 * follow one pattern. Setting Value on a Where column makes the dynamic query add an equality
 * condition with a parameter, and Query.Load fills the entity with the matching rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using AssetManager.BLL;
using BLL;
using TelreRo.Common.DAL;
using Xunit;

namespace AssetManager.Tests
{
	public class BusinessRulesTests : DatabaseTest
	{
		[Fact]
		public void NewAssetsAreNumberedAndADuplicateAssetNumberIsRefused()
		{
			Assets asset = SaveAsset("Laptop");
			// The barcode is AST followed by the ID padded to seven digits: ID 12 gives
			// AST0000012.
			Assert.Equal("AST" + asset.AssetID.ToString("0000000"), asset.AssetBarcode);
			// With numbering turned off, reusing the first asset's barcode is refused.
			Assert.Throws<InvalidAssetNumberException>(() => SaveAsset("Copy", a => { a.AutoBarcode = false; a.AssetBarcode = asset.AssetBarcode; }));
		}

		[Fact]
		public void MovingAnAssetWritesAMoveEntryToItsHistory()
		{
			int store = saveLocation("Store", 0).LocationID;
			Assets asset = SaveAsset("Printer", a => a.Location_ID = store);
			asset.Location_ID = saveLocation("Office", 0).LocationID;
			asset.Save();

			AssetHistory history = new AssetHistory();
			// Adds an Equal condition on Asset_ID, so Load selects the history rows whose Asset_ID
			// equals parameter @w0.
			history.Where.Asset_ID.Value = asset.AssetID;
			history.Query.Load();
			Assert.Equal(1, history.RowCount);
			// The single entry holds the entry type and the old and new location names.
			Assert.Equal(new[] { "Move", "Store", "Office" }, new[] { history.EntryType, history.OldValue, history.NewValue });
		}

		[Fact]
		public void AFailedUpdateOfAnAssetIsReportedAndNotSilentlyDropped()
		{
			Assets asset = SaveAsset("Laptop");
			// A name of 300 characters; the test expects the database's refusal to surface from
			// Save as a DbException.
			asset.AssetName = new string('x', 300);
			Assert.ThrowsAny<DbException>(() => asset.Save());
		}

		[Fact]
		public void ClearingAnAssetsConditionStatusLoanAgreementAndInServiceDateStoresNull()
		{
			// The current row of the pick list's data source gives its first value's ID.
			int condition = PickListValues.PickListDataSource((int)PickList.IDs.AssetCondition, false).PickListValueID;
			int status = PickListValues.PickListDataSource((int)PickList.IDs.AssetStatus, false).PickListValueID;
			var agreement = new LoanAgreements();
			agreement.AddNew();
			agreement.AgreementText = "Return it within a week.";
			agreement.Save();
			Assets asset = SaveAsset("Laptop", a =>
			{
				a.Condition_ID = condition;
				a.Status_ID = status;
				a.NULLABLELoanAgreement_ID = (int)agreement.DataRow["AgreementID"];
				a.NULLABLEDATEINSERVICE = DateTime.Today;
			});
			asset.Condition_ID = null;
			asset.Status_ID = null;
			// The null that the getters return for an empty column, written back as a binding does.
			asset.NULLABLELoanAgreement_ID = null;
			asset.NULLABLEDATEINSERVICE = null;
			asset.Save();

			// Reloading from the database shows that null was stored, not just held in memory.
			asset.LoadByPrimaryKey(asset.AssetID);
			Assert.Null(asset.Condition_ID);
			Assert.Null(asset.Status_ID);
			Assert.Null(asset.NULLABLELoanAgreement_ID);
			Assert.Null(asset.NULLABLEDATEINSERVICE);
		}

		[Fact]
		public void ASaveIsRefusedInReadOnlyMode()
		{
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;
			// AnsweringNo declines the chance to authenticate, so the save throws and no asset
			// exists.
			Assert.Throws<AuthorizationFailedException>(() => AnsweringNo(() => SaveAsset("Phone")));
			Assert.Equal(0, Assets.TotalRecordCount);
		}

		[Fact]
		public void ALoopInTheLocationOrAssetTypeTreeIsRefused()
		{
			Locations building = saveLocation("Building", 0);
			// Building's parent becomes Floor, whose parent is Building: a loop that the save
			// refuses. Asset types are tested the same way below.
			building.ParentLocation_ID = saveLocation("Floor", building.LocationID).LocationID;
			Assert.Throws<RecursiveLocationException>(() => building.Save());

			AssetGroups tools = saveAssetType("Tools", 0);
			tools.ParentAssetGroup_ID = saveAssetType("Drills", tools.AssetGroupID).AssetGroupID;
			Assert.Throws<RecursiveAssetGroupException>(() => tools.Save());
		}

		[Fact]
		public void CheckingInAllAssetsOfAPersonReturnsThemAndWritesTheirHistory()
		{
			Personnel person = SavePerson("Lee");
			// The first asset-status value serves as the status given on check-in.
			int available = PickListValues.PickListDataSource((int)PickList.IDs.AssetStatus, false).PickListValueID;
			checkOut("Drill", person, DateTime.Today);
			Assets saw = checkOut("Saw", person, DateTime.Today);

			person.CheckInAllCheckedOutAssets("Returned", available);

			Assert.Equal(0, person.CheckedOutAssets().RowCount);
			saw.LoadByPrimaryKey(saw.AssetID);
			Assert.Equal(available, saw.Status_ID);
			// The check-in also clears the due date.
			Assert.False(saw.DueDateIsNotNull);
			AssetHistory history = new AssetHistory();
			history.Where.EntryType.Value = "CheckIn";
			history.Query.Load();
			// Each checked-in asset writes one CheckIn entry, so two are found.
			Assert.Equal(2, history.RowCount);
			Assert.Equal("Returned", history.Comments);
		}

		[Fact]
		public void SavingAServiceEntryGivesTheAssetItsEarliestNextServiceDueDate()
		{
			Assets asset = SaveAsset("Forklift");
			// The later date is saved first, so the asset must keep the earliest date, not the
			// last one saved.
			saveService(asset.AssetID, "Oil change", new DateTime(2030, 3, 1));
			saveService(asset.AssetID, "Inspection", new DateTime(2030, 2, 1));

			asset.LoadByPrimaryKey(asset.AssetID);
			Assert.Equal(new DateTime(2030, 2, 1), asset.NextServiceDueDate);
		}

		/// <summary>
		/// Each case gives the record type as chosen, the table name it yields, and a column that
		/// the export drops.
		/// </summary>
		[Theory]
		[InlineData("Assets", "Assets", "NOTESTEXT1")]
		[InlineData("Asset History", "AssetHistory", "ASSETID")]
		[InlineData("Personnel", "Personnel", "NOTES")]
		[InlineData("Vendors", "Vendors", "Notes")]
		[InlineData("Completed Service", "CompletedService", "SERVICEID")]
		public void TheExportDataSourceGivesEachRecordTypeWithDatesAsText(string recordType, string tableName, string removedColumn)
		{
			SaveAsset("Scanner", a => a.NULLABLEDATEPURCHASED = new DateTime(2021, 5, 4));
			ExportDataSource export = new ExportDataSource(TelreRoDatabase.ConnectionString);
			export.SelectedRecordType = recordType;
			export.GetData();

			Assert.Equal(tableName, export.DataSource.TableName);
			Assert.False(export.DataSource.Columns.Contains(removedColumn));
			// No DateTime column remains, because dates are exported as text.
			Assert.DoesNotContain(export.DataSource.Columns.Cast<DataColumn>(), column => column.DataType == typeof(DateTime));
		}

		[Fact]
		public void AnImportTemplatesFieldMappingIsSavedAndReadBack()
		{
			ImportTemplates template = new ImportTemplates();
			template.Where.TemplateName.Value = "Assets";
			template.Query.Load();
			int id = template.ImportTemplateID;
			ImportTemplateItems.SaveFieldMapping(new ArrayList { "Name", "Tag" }, new ArrayList { field("AssetName"), field("AssetBarcode") }, id);
			// The second mapping for the same template replaces the first: Tag is gone and Serial
			// is added.
			ImportTemplateItems.SaveFieldMapping(new ArrayList { "Name", "Serial" }, new ArrayList { field("AssetName"), field("SerialNumber") }, id);

			ImportTemplateItems items = new ImportTemplateItems();
			items.Where.ImportTemplate_ID.Value = id;
			items.Query.Load();
			// Sorting by import field name fixes the order that the comparison expects.
			items.Sort = "ImportFieldName";
			Assert.Equal(new[] { "Name>AssetName", "Serial>SerialNumber" },
				items.DefaultView.Cast<DataRowView>().Select(row => row["ImportFieldName"] + ">" + row["SystemFieldName"]));
		}

		[Fact]
		public void TheOverdueReminderIsAddressedToTheCustodiansOfOverdueAssets()
		{
			Personnel late = SavePerson("Late", p => p.EmailAddress = "late@example.com");
			// Due yesterday, so it is overdue; the ladder, due in a week, belongs to a custodian
			// who must not be addressed.
			checkOut("Drill", late, DateTime.Today.AddDays(-1));
			checkOut("Saw", late, DateTime.Today);
			checkOut("Ladder", SavePerson("Early", p => p.EmailAddress = "early@example.com"), DateTime.Today.AddDays(7));
			// This asset is overdue, and its custodian has no e-mail address, yet it must still
			// appear in the mail.
			checkOut("Tape", SavePerson("NoMail"), DateTime.Today.AddDays(-3));

			// Opened runs Send and returns what Send opened, here a mailto link.
			string mail = this.Opened(new OverdueCheckOutReminder().Send);
			Assert.StartsWith("mailto:late@example.com?", mail);
			Assert.Contains("Tape", Uri.UnescapeDataString(mail));
			Assert.DoesNotContain("early@example.com", mail);
		}

		/// <summary>
		/// Saves an asset that is already checked out to the custodian, due on the given date.
		/// </summary>
		private static Assets checkOut(string name, Personnel custodian, DateTime dueDate)
		{
			return SaveAsset(name, a =>
			{
				a.Custodian_Personnel_ID = custodian.PersonnelID;
				a.IsCheckedOut = "true";
				a.DueDate = dueDate;
			});
		}

		private static DestinationFieldInfo field(string name)
		{
			return new DestinationFieldInfo { FieldName = name };
		}

		private static void saveService(int assetId, string description, DateTime nextDueDate)
		{
			Service service = new Service();
			service.AddNew();
			service.Asset_ID = assetId;
			service.Description = description;
			service.NextDueDate = nextDueDate;
			service.Save();
		}

		/// <summary>
		/// These tests pass 0 as the parent of a top-level location; saveAssetType does the same
		/// for asset types.
		/// </summary>
		private static Locations saveLocation(string name, int parentId)
		{
			Locations location = new Locations();
			location.AddNew();
			location.LocationName = name;
			location.ParentLocation_ID = parentId;
			location.Save();
			return location;
		}

		private static AssetGroups saveAssetType(string name, int parentId)
		{
			AssetGroups type = new AssetGroups();
			type.AddNew();
			type.AssetGroupName = name;
			type.ParentAssetGroup_ID = parentId;
			type.Save();
			return type;
		}
	}
}
