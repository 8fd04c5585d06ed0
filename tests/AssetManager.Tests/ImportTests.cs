/*
 * Tests importing vendors, personnel and assets from CSV text into a fresh database. Each test
 * writes its CSV, and MapFile reads it and sets the importer base's static CsvFile, SourceColumns
 * and DestinationColumns. An importer built afterwards checks the source file for warnings, and
 * Run then imports and counts the records. Because the mapping is static, MapFile must run before
 * each importer is made.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Import;
using TelreRo.Common.Csv;
using TelreRo.Common.Services;
using Xunit;

namespace AssetManager.Tests
{
	public class ImportTests
	{
		private readonly string folder;

		public ImportTests()
		{
			folder = Path.GetDirectoryName(TestDatabase.CreateFresh());
			DatabaseSecurity.Initialize();
			// Importers write skipped records and warnings to this log. Keeping it in the test's
			// own folder means each test reads only its own entries.
			BusinessEntityImporterBase.ImportErrorLog = new FileInfo(Path.Combine(folder, "importerrors.txt"));
		}

		/// <summary>
		/// Reads the CSV text as the import form does and maps each header to the field of the
		/// record type with that label, as the field mapping tab does.
		/// </summary>
		private void MapFile(string recordType, string csv)
		{
			string path = Path.Combine(folder, "import.csv");
			File.WriteAllText(path, csv);
			// The first row is taken as headers, and only unquoted values are trimmed, so "Acme,
			// Inc." stays one field with its comma.
			var reader = new CachedCsvReader(new StreamReader(path), true, ',', '"', '"', '#', ValueTrimmingOptions.UnquotedOnly);
			// A row shorter than the header row reads its missing fields as empty strings.
			reader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
			reader.ReadToEnd();
			var sources = new ArrayList();
			var destinations = new ArrayList();
			var fields = new Fields();
			fields.LoadAll();
			string[] headers = reader.GetFieldHeaders();
			for (int i = 0; i < headers.Length; i++)
			{
				// The filter narrows the loaded fields to the single row for this record type and
				// label, and the destination below reads that row's columns.
				fields.Filter = "RecordType = '" + recordType + "' AND FieldLabel = '" + headers[i] + "'";
				// FieldNumber is the CSV column index, so source i and destination i pair up by
				// their position in the two lists.
				sources.Add(new SourceFieldInfo { FieldNumber = i, FieldName = headers[i] });
				// PickListID is set only for PickList fields and is 0 for every other field.
				destinations.Add(new DestinationFieldInfo
				{
					FieldName = fields.FieldName, FieldLabel = fields.FieldLabel, FieldType = fields.FIELDTYPE, RecordType = recordType,
					SourceTable = fields.SOURCETABLE, SourceValueField = fields.SOURCEVALUEFIELD, SourceDisplayField = fields.SOURCEDISPLAYFIELD,
					PickListID = fields.FIELDTYPE == "PickList" ? fields.PickList_ID : 0
				});
			}
			BusinessEntityImporterBase.CsvFile = reader;
			BusinessEntityImporterBase.SourceColumns = sources;
			BusinessEntityImporterBase.DestinationColumns = destinations;
		}

		/// <summary>
		/// The handlers are attached before BeginImporting, and the result is {imported, skipped},
		/// read as soon as BeginImporting returns.
		/// </summary>
		private static int[] Run(IBusinessEntityImporter importer)
		{
			int imported = 0, skipped = 0;
			importer.RecordImported += (s, e) => imported++;
			importer.RecordSkipped += (s, e) => skipped++;
			importer.BeginImporting();
			return new[] { imported, skipped };
		}

		[Fact]
		public void VendorsAreImportedAndAVendorNumberAlreadyThereIsSkippedUnlessOverwriting()
		{
			MapFile("Vendors", "Vendor Number,Vendor Name,City\nV-1,\"Acme, Inc.\",Leeds\nV-2,Zeta Parts,York\n");
			var importer = new VendorImporter(false);
			Assert.True(importer.CheckSourceFile());
			Assert.Empty(importer.SourceFileWarnings);

			Assert.Equal(new[] { 2, 0 }, Run(importer));
			var vendors = new Vendors();
			vendors.LoadAll();
			vendors.Filter = "VendorNumber = 'V-1'";
			Assert.Equal("Acme, Inc.", vendors.VendorName);

			// V-1 is already present, so a non-overwriting import skips it and logs it.
			// Overwriting updates its City to Hull without adding a row, so the total stays 2.
			MapFile("Vendors", "Vendor Number,Vendor Name,City\nV-1,Acme Ltd,Hull\n");
			Assert.Equal(new[] { 0, 1 }, Run(new VendorImporter(false)));
			Assert.Contains("V-1", File.ReadAllText(BusinessEntityImporterBase.ImportErrorLog.FullName));
			Assert.Equal(new[] { 1, 0 }, Run(new VendorImporter(true)));
			vendors.LoadAll();
			vendors.Filter = "VendorNumber = 'V-1'";
			Assert.Equal("Hull", vendors.City);
			Assert.Equal(2, Vendors.TotalRecordCount);
		}

		[Fact]
		public void PersonnelImportWarnsOfAndAddsMissingJobTitlesAndGroups()
		{
			// P-2 names Welder again and leaves its group empty, and the check reports two
			// warnings.
			MapFile("Personnel", "Personnel Number,Last Name,Job Title,Personnel Group\nP-1,Smith,Welder,Workshop\nP-2,Jones,Welder,\n");
			var importer = new PersonnelImporter(false);
			Assert.True(importer.CheckSourceFile());
			Assert.Equal(2, importer.SourceFileWarnings.Count);
			Assert.Contains("Welder", importer.SourceFileWarningsDetail);
			// With no opener on the PATH, the link to the warning log says once that it cannot open it.
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", folder);
			try
			{
				using (var confirmation = new ImportConfirmation(importer))
				{
					var link = (LinkLabel)confirmation.Controls.Find("kryptonLinkLabelMoreDetails", true).Single();
					// OnLinkClicked is protected, so reflection raises the click. AnsweringNo
					// answers the resulting question box with No, so the test does not block.
					DatabaseTest.AnsweringNo(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(null) }));
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}
			Assert.Contains("Welder", File.ReadAllText(BusinessEntityImporterBase.ImportErrorLog.FullName));

			// Both rows name Welder, yet only one pick-list value is created, and P-2's
			// JobTitle_ID points to it.
			Assert.Equal(new[] { 2, 0 }, Run(importer));
			var titles = new PickListValues();
			titles.LoadAll();
			titles.Filter = "DisplayText = 'Welder'";
			Assert.Equal(1, titles.RowCount);
			var people = new Personnel();
			people.LoadAll();
			Assert.True(people.DefaultView.Table.Select("PersonnelBarcode = 'P-2'")[0]["JobTitle_ID"].Equals(titles.PickListValueID));
		}

		[Fact]
		public void AssetCustodianThatMatchesNobodyIsWarnedOfAndLeftEmpty()
		{
			// P-99 matches no personnel record, so the warning is keyed by the custodian field,
			// and the asset is still imported with that field left null.
			MapFile("Assets", "Barcode,Description,Custodian,Purchase Price\nA-1,Drill,P-99,12.50\n");
			var importer = new AssetImporter(false);
			Assert.True(importer.CheckSourceFile());
			Assert.Contains("match no record", (string)importer.SourceFileWarnings["Custodian_Personnel_ID"]);

			Assert.Equal(new[] { 1, 0 }, Run(importer));
			var assets = new Assets();
			assets.LoadAll();
			Assert.True(assets.IsColumnNull("Custodian_Personnel_ID"));
			Assert.Equal(12.50m, assets.PurchasePrice);
		}

		[Fact]
		public void TrialModeImportsNoMoreThanTenVendors()
		{
			// There are twelve names under one header. With the trial limit at ten, ten are
			// imported and two are skipped.
			MapFile("Vendors", "Vendor Name\n" + string.Join("\n", Enumerable.Range(1, 12).Select(n => "Vendor " + n)) + "\n");
			var importer = new VendorImporter(false);
			Assert.True(importer.CheckSourceFile());
			Assert.True(importer.SourceFileWarnings.ContainsKey("TrialLimit"));

			Assert.Equal(new[] { 10, 2 }, Run(importer));
			Assert.Equal(10, Vendors.TotalRecordCount);
		}
	}
}
