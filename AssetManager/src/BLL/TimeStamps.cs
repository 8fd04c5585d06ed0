/*
 * Keeps, for six kinds of data, the time the matching list view or folder tree was last loaded,
 * and decides whether that view is stale. UpdateTimeStamp records the database server's current
 * time for one kind after its view loads. SetReloadFlag later compares that kind's recorded change
 * time with the stamp and stores the result in the single shared ReloadFlag. All state is static,
 * so every caller in the process shares it.
 */
using System;
using TelreRo.Common.DAL;
using TelreRo.Common.Configuration;

namespace AssetManager.BLL
{
    public class TimeStamps
    {
        /// <summary>
        /// Until UpdateTimeStamp sets them, these hold DateTime.MinValue, so any recorded change
        /// time makes SetReloadFlag report a reload.
        /// </summary>
        private static DateTime assetListViewLoadedTimeStamp;
        private static DateTime personnelListViewLoadedTimeStamp;
        private static DateTime vendorListViewLoadedTimeStamp;
        private static DateTime assetGroupFoldersLoadedTimeStamp;
        private static DateTime assetLocationFoldersLoadedTimeStamp;
        private static DateTime personnelGroupFoldersLoadedTimeStamp;
        /// <summary>
        /// There is one flag for all kinds: each SetReloadFlag call overwrites the previous answer,
        /// so it must be read before another kind is checked.
        /// </summary>
        private static bool reloadFlag;

        public TimeStamps()
        {
        }

        public static DateTime AssetListViewLoadedTimeStamp
        {
            get { return TimeStamps.assetListViewLoadedTimeStamp; }
            set { TimeStamps.assetListViewLoadedTimeStamp = value; }
        }

        public static DateTime PersonnelListViewLoadedTimeStamp
        {
            get { return TimeStamps.personnelListViewLoadedTimeStamp; }
            set { TimeStamps.personnelListViewLoadedTimeStamp = value; }
        }

        public static DateTime VendorListViewLoadedTimeStamp
        {
            get { return TimeStamps.vendorListViewLoadedTimeStamp; }
            set { TimeStamps.vendorListViewLoadedTimeStamp = value; }
        }

        public static DateTime AssetGroupFoldersLoadedTimeStamp
        {
            get { return TimeStamps.assetGroupFoldersLoadedTimeStamp; }
            set { TimeStamps.assetGroupFoldersLoadedTimeStamp = value; }
        }

        public static DateTime AssetLocationFoldersLoadedTimeStamp
        {
            get { return TimeStamps.assetLocationFoldersLoadedTimeStamp; }
            set { TimeStamps.assetLocationFoldersLoadedTimeStamp = value; }
        }

        public static DateTime PersonnelGroupFoldersLoadedTimeStamp
        {
            get { return TimeStamps.personnelGroupFoldersLoadedTimeStamp; }
            set { TimeStamps.personnelGroupFoldersLoadedTimeStamp = value; }
        }

        public static bool ReloadFlag
        {
            get { return TimeStamps.reloadFlag; }
            set { TimeStamps.reloadFlag = value; }
        }

        /// <summary>
        /// Stamps come from the database server clock rather than the local machine's; a kind not
        /// listed in the switch changes nothing.
        /// </summary>
        public static void UpdateTimeStamp(AppDataChangeType DataChangeType)
        {
            switch (DataChangeType)
            {
                case AppDataChangeType.AssetRowsChanged:
                    AssetListViewLoadedTimeStamp = SystemParams.GetDatabaseServerTime();
                    break;
                case AppDataChangeType.PersonnelRowsChanged:
                    PersonnelListViewLoadedTimeStamp = SystemParams.GetDatabaseServerTime();
                    break;
                case AppDataChangeType.VendorRowsChanged:
                    VendorListViewLoadedTimeStamp = SystemParams.GetDatabaseServerTime();
                    break;
                case AppDataChangeType.AssetGroupRowsChanged:
                    AssetGroupFoldersLoadedTimeStamp = SystemParams.GetDatabaseServerTime();
                    break;
                case AppDataChangeType.AssetLocationRowsChanged:
                    AssetLocationFoldersLoadedTimeStamp = SystemParams.GetDatabaseServerTime();
                    break;
                case AppDataChangeType.PersonnelGroupRowsChanged:
                    PersonnelGroupFoldersLoadedTimeStamp = SystemParams.GetDatabaseServerTime();
                    break;
            }
        }

        public static void SetReloadFlag(AppDataChangeType DataChangeType)
        {
            // Only SQL Azure databases run the check; for any other type the method returns at
            // once and ReloadFlag keeps whatever value it had.
            if (TelreRoDatabase.DbType != DatabaseType.SqlAzure)
            {
                return;
            }

            // A kind not covered by the switch leaves ReloadFlag as it was.
            switch (DataChangeType)
            {
                case AppDataChangeType.AssetRowsChanged:
                    // The flag is true only when the data changed strictly after the view was
                    // loaded: a change at 10:05 against a stamp of 10:00 sets it, and equal times
                    // clear it.
                    ReloadFlag = (SystemParams.GetDataChangeTime(DataChangeType) > AssetListViewLoadedTimeStamp);
                    break;
                case AppDataChangeType.PersonnelRowsChanged:
                    ReloadFlag = (SystemParams.GetDataChangeTime(DataChangeType) > PersonnelListViewLoadedTimeStamp);
                    break;
                case AppDataChangeType.VendorRowsChanged:
                    ReloadFlag = (SystemParams.GetDataChangeTime(DataChangeType) > VendorListViewLoadedTimeStamp);
                    break;
                case AppDataChangeType.AssetGroupRowsChanged:
                    ReloadFlag = (SystemParams.GetDataChangeTime(DataChangeType) > AssetGroupFoldersLoadedTimeStamp);
                    break;
                case AppDataChangeType.AssetLocationRowsChanged:
                    ReloadFlag = (SystemParams.GetDataChangeTime(DataChangeType) > AssetLocationFoldersLoadedTimeStamp);
                    break;
                case AppDataChangeType.PersonnelGroupRowsChanged:
                    ReloadFlag = (SystemParams.GetDataChangeTime(DataChangeType) > PersonnelGroupFoldersLoadedTimeStamp);
                    break;
            }
        }
    }
}
