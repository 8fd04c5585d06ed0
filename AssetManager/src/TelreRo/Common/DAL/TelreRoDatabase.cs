using System;
using System.IO;
using System.Reflection;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;

namespace TelreRo.Common.DAL
{
    /// <summary>
    /// The program's database: an embedded Firebird file. The schema and update scripts ship in
    /// the assembly as resources named AssetManager.Database.&lt;name&gt;.sql.
    /// </summary>
    public static class TelreRoDatabase
    {
        private const string ScriptResourcePrefix = "AssetManager.Database.";
        private const string CreateScriptName = "CreateDatabase";

        /// <summary>
        /// The schema version CreateDatabase.sql builds (its SCHEMAVERSION row).
        /// </summary>
        public const int CurrentSchemaVersion = 37;

        private static string databasePath;

        /// <summary>
        /// The database file. Unless set, the LocalDatabase setting, or when that is empty
        /// AssetManager/AssetManager.fdb in the user's application-data folder.
        /// </summary>
        public static string DatabasePath
        {
            get
            {
                if (!string.IsNullOrEmpty(databasePath))
                    return databasePath;
                string localDatabase = AppSettings.Default.LocalDatabase;
                if (!string.IsNullOrEmpty(localDatabase))
                    return localDatabase;
                return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "AssetManager", "AssetManager.fdb");
            }
            set { databasePath = value; }
        }

        public static string ConnectionString
        {
            get
            {
                FbConnectionStringBuilder builder = new FbConnectionStringBuilder();
                builder.Database = DatabasePath;
                builder.ServerType = FbServerType.Embedded;
                builder.ClientLibrary = "libfbclient.so.2";
                builder.UserID = "SYSDBA";
                builder.Charset = "UTF8";
                // No pool: each connection is detached by the thread that closes it. Pooled ones
                // were detached at exit by the client's handler on thread-pool threads, where the
                // embedded engine (3.0.11) can loop for ever opening its shared files (it retries
                // while errno, left at EINTR by the runtime's signals, says "interrupted"), so the
                // program often never ended after its window closed.
                builder.Pooling = false;
                return builder.ToString();
            }
        }

        public static DatabaseType DbType
        {
            get { return AppSettings.Default.DBType; }
        }

        /// <summary>
        /// Creates the database file from the schema script when it does not exist yet, then
        /// opens it once. Returns true when the file was created.
        /// </summary>
        public static bool OpenOrCreate()
        {
            bool create = !File.Exists(DatabasePath);
            if (create)
            {
                string folder = Path.GetDirectoryName(Path.GetFullPath(DatabasePath));
                Directory.CreateDirectory(folder);
                FbConnection.CreateDatabase(ConnectionString, 16384, true, false);
                try
                {
                    UpdateFromScript(CreateScriptName);
                }
                catch
                {
                    // A half-built file would be taken for a database on the next start.
                    FbConnection.ClearAllPools();
                    FbConnection.DropDatabase(ConnectionString);
                    throw;
                }
            }
            using (FbConnection connection = new FbConnection(ConnectionString))
            {
                connection.Open();
            }
            return create;
        }

        /// <summary>
        /// Brings an older database up to CurrentSchemaVersion: one older than 37 gets the report
        /// options (DbUpdateScriptAddReportOptions); the other tables this program creates already
        /// hold every column. Then the current version is recorded.
        /// </summary>
        public static void UpgradeSchema()
        {
            if (global::AssetManager.BLL.SchemaVersion.DatabaseVersion < 37)
                UpdateFromScript("DbUpdateScriptAddReportOptions");
            using (FbConnection connection = new FbConnection(ConnectionString))
            {
                connection.Open();
                using (FbCommand command = new FbCommand("UPDATE OR INSERT INTO SCHEMAVERSION (SCHEMAVERSION) VALUES (@version) MATCHING (SCHEMAVERSION)", connection))
                {
                    command.Parameters.AddWithValue("@version", CurrentSchemaVersion);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Runs the statements of the embedded script of that name (with or without ".sql"),
        /// committing as it goes.
        /// </summary>
        public static void UpdateFromScript(string scriptName)
        {
            string sql = readScript(scriptName);
            FbScript script = new FbScript(sql);
            script.Parse();
            using (FbConnection connection = new FbConnection(ConnectionString))
            {
                connection.Open();
                FbBatchExecution batch = new FbBatchExecution(connection);
                batch.AppendSqlStatements(script);
                batch.Execute(true);
            }
        }

        private static string readScript(string scriptName)
        {
            if (!scriptName.EndsWith(".sql", StringComparison.OrdinalIgnoreCase))
                scriptName += ".sql";
            Assembly assembly = typeof(TelreRoDatabase).Assembly;
            using (Stream stream = assembly.GetManifestResourceStream(ScriptResourcePrefix + scriptName))
            {
                if (stream == null)
                    throw new ArgumentException("No database script named " + scriptName + ".", "scriptName");
                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
