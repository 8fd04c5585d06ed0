using System;
using System.IO;
using AssetManager.BLL;
using TelreRo.Common.DAL;
using Xunit;

// The business classes share static state (the database, the security mode, cached pick lists).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AssetManager.Tests
{
	/// <summary>
	/// Gives each test a fresh database file in a temporary folder, made by the program's own
	/// create-database code, and opens it in Modify mode.
	/// </summary>
	public abstract class DatabaseTest : IDisposable
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), "AssetManagerTests", Guid.NewGuid().ToString("N"));

		protected DatabaseTest()
		{
			Directory.CreateDirectory(this.folder);
			TelreRoDatabase.OpenOrCreate(Path.Combine(this.folder, "AssetManager.fdb"));
			DatabaseSecurity.Mode = SecurityMode.Modify;
		}

		public void Dispose()
		{
			FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
			Directory.Delete(this.folder, true);
		}

		protected static Assets SaveAsset(string name, Action<Assets> fill = null)
		{
			Assets asset = new Assets();
			asset.AddNew();
			asset.AssetName = name;
			fill?.Invoke(asset);
			asset.Save();
			return asset;
		}

		protected static Personnel SavePerson(string lastName, Action<Personnel> fill = null)
		{
			Personnel person = new Personnel();
			person.AddNew();
			person.FirstName = "Ann";
			person.LastName = lastName;
			fill?.Invoke(person);
			person.Save();
			return person;
		}
	}
}
