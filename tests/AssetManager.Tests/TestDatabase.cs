using System;
using System.IO;
using TelreRo.Common.DAL;
using Xunit;

// The program keeps its database and settings in static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AssetManager.Tests
{
    /// <summary>
    /// Gives a test a fresh database file of its own, made by the program's create-database code.
    /// </summary>
    internal static class TestDatabase
    {
        public static string CreateFresh()
        {
            string folder = Path.Combine(Path.GetTempPath(), "AssetManagerTests", Guid.NewGuid().ToString("N"));
            TelreRoDatabase.DatabasePath = Path.Combine(folder, "AssetManager.fdb");
            TelreRoDatabase.OpenOrCreate();
            // The depreciation calculator keeps the assets view it reads for the program's run.
            global::BLL.Depreciation.DepreciationCalculator.AllAssetData.ConnectionString = TelreRoDatabase.ConnectionString;
            return TelreRoDatabase.DatabasePath;
        }
    }
}
