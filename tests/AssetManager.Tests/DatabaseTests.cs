/*
 * Checks that a new database is created at the expected schema version and that a named update
 * script runs.
 */
using System.IO;
using AssetManager.BLL;
using TelreRo.Common.DAL;
using Xunit;

namespace AssetManager.Tests
{
	public class DatabaseTests
	{
		[Fact]
		public void FirstStartCreatesTheDatabaseAtTheSchemaVersionTheCodeExpects()
		{
			string path = TestDatabase.CreateFresh();

			Assert.True(File.Exists(path));
			// After the fresh file is created, OpenOrCreate is expected to return false.
			Assert.False(TelreRoDatabase.OpenOrCreate());
			Assert.Equal(37, SchemaVersion.DatabaseVersion);
		}

		[Fact]
		public void NamedUpdateScriptRuns()
		{
			TestDatabase.CreateFresh();

			TelreRoDatabase.UpdateFromScript("DbUpdateScriptAddPersonNotesForImport");

			Fields fields = new Fields();
			// Field 78 must exist after the script, with its record type set to Personnel.
			Assert.True(fields.LoadByPrimaryKey(78));
			Assert.Equal("Personnel", fields.RecordType);
		}
	}
}
