using TelreRo.Common.Forms;

namespace AssetManager.BLL.DataUpdates
{
    public class DataUpdateManager
    {
        public DataUpdateManager()
        {
        }

        /// <summary>
        /// Runs before schema changes, against the version the database reports at that moment.
        /// </summary>
        public static void ApplyRequiredPreDDLUpdates()
        {
            if (SchemaVersion.DatabaseVersion < 15)
            {
                DataUpdate2.Execute();
            }
        }

        /// <summary>
        /// Checks are against the version before the upgrade, so each step runs once, in ascending
        /// order, for every version it was needed for.
        /// </summary>
        public static void ApplyRequiredPostDDLUpdates(int originalSchemaVersion)
        {
            // Rather than have this method loop through an array of classes
            // it's better to list each update step to avoid problems that
            // might arise if the classes aren't instantiable in some scenario.
            if (originalSchemaVersion < 14)
            {
                DataUpdate1.Execute();
            }
            if (originalSchemaVersion < 18)
            {
                DataUpdate3.Execute();
            }
            if (originalSchemaVersion < 32)
            {
                DataUpdate4.Execute();
            }
            if (originalSchemaVersion < 36)
            {
                DataUpdate5.Execute();
            }
        }
    }
}
