using AssetManager.BLL;

namespace BLL.DataUpdates
{
	/// <summary>
	/// Determines and applies required data updates.
	/// </summary>
	public class DataUpdateManager
	{
		/// <summary>
		/// Takes care of pre-ddl data updates.
		/// </summary>
		public static void ApplyRequiredPreDdlUpdates()
		{
			// DataUpdate2 must be applied before schema version 15
			if (SchemaVersion.DatabaseVersion < 15)
			{
				// Runs before schema changes, so it checks the live database version rather than
				// the version at login.
				DataUpdate2.Execute();
			}
		}

		/// <summary>
		/// Applies required data updates to the database.
		/// </summary>
		/// <param name="originalSchemaVersion">The schema version of the database at the time of login.</param>
		public static void ApplyRequiredPostDdlUpdates(int originalSchemaVersion)
		{
			// DataUpdate1 will run until schema v13
			if (originalSchemaVersion < 14)
			{
				// Post-DDL checks use the version recorded at login because the schema has already
				// been upgraded by the time they run.
				DataUpdate1.Execute();
			}

			// DataUpdate3 will run until schema v17
			if (originalSchemaVersion < 18)
			{
				DataUpdate3.Execute();
			}

			// DataUpdate4 will run until schema v31
			if (originalSchemaVersion < 32)
			{
				// DataUpdate4 and DataUpdate5 can both run for one old database; DataUpdate5 then
				// recomputes only assets that already have a date.
				DataUpdate4.Execute();
			}

			// DataUpdate5 will run until schema v35
			if (originalSchemaVersion < 36)
			{
				DataUpdate5.Execute();
			}
		}
	}
}
