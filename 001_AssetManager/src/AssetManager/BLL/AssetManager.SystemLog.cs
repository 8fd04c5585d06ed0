using System;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class SystemLog : DAL._SystemLog
    {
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
