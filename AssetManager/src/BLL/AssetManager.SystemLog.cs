using System;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class SystemLog : DAL._SystemLog
    {
        private static string defaultAppUser;

        /// <summary>
        /// The program user that LogMessage names in each entry from now on.
        /// </summary>
        public static void SetDefaultAppUser(string appUser)
        {
            defaultAppUser = appUser;
        }

        /// <summary>
        /// Writes one log entry: the source, the program user (when one is set) and the message.
        /// </summary>
        public static new void LogMessage(string source, string message)
        {
            SystemLog log = new SystemLog();
            log.AddNew();
            ((DAL._SystemLog)log).LogMessage = source + (defaultAppUser == null ? "" : " (" + defaultAppUser + ")") + ": " + message;
            log.Save();
        }

        public SystemLog()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Every new log row gets a timestamp, machine name and user name.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew();
            SetDefaultValues();
        }

        /// <summary>
        /// If the environment lookup fails, "Unknown" is stored instead of failing the log write.
        /// </summary>
        private void SetDefaultValues()
        {
            CreatedDateTime = DateTime.Now;
            try
            {
                MachineName = System.Environment.MachineName;
            }
            catch
            {
                MachineName = "Unknown";
            }
            try
            {
                MachineUser = System.Environment.UserName;
            }
            catch
            {
                MachineUser = "Unknown";
            }
        }
    }
}
