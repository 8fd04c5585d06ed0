/*
 * Holds, as static state shared across the application, the time each list view or folder tree was
 * last stamped and one reload flag. UpdateTimeStamp records the time from
 * SystemParams.GetDatabaseServerTime for the data type that changed. SetReloadFlag compares
 * SystemParams' stored change time for that type with the matching stamp to set ReloadFlag.
 * Callers should read ReloadFlag right after calling SetReloadFlag for the type they care about,
 * because every matched call for any type overwrites the same flag. Before any stamp is set, each
 * field holds DateTime.MinValue, so any later change time reports a reload.
 */
using AssetManager.BLL;
using TelreRo.Common.DAL;
using System;

namespace BLL
{
    public class TimeStamps
    {
        /// <summary>
        /// Each stamp pairs with one AppDataChangeType value in both switches below.
        /// </summary>
        private static DateTime assetListViewLoadedTimeStamp;
        private static DateTime personnelListViewLoadedTimeStamp;
        private static DateTime vendorListViewLoadedTimeStamp;
        private static DateTime assetGroupFoldersLoadedTimeStamp;
        private static DateTime assetLocationFoldersLoadedTimeStamp;
        private static DateTime personnelGroupFoldersLoadedTimeStamp;
        /// <summary>
        /// One flag serves all types. It holds the result of the latest SetReloadFlag call that
        /// matched a case.
        /// </summary>
        private static bool reloadFlag;

        public static DateTime AssetListViewLoadedTimeStamp {
            get { return TimeStamps.assetListViewLoadedTimeStamp; }
            set { TimeStamps.assetListViewLoadedTimeStamp = value; }
        }

        public static DateTime PersonnelListViewLoadedTimeStamp {
            get { return TimeStamps.personnelListViewLoadedTimeStamp; }
            set { TimeStamps.personnelListViewLoadedTimeStamp = value; }
        }

        public static DateTime VendorListViewLoadedTimeStamp {
            get { return TimeStamps.vendorListViewLoadedTimeStamp; }
            set { TimeStamps.vendorListViewLoadedTimeStamp = value; }
        }

        public static DateTime AssetGroupFoldersLoadedTimeStamp {
            get { return TimeStamps.assetGroupFoldersLoadedTimeStamp; }
            set { TimeStamps.assetGroupFoldersLoadedTimeStamp = value; }
        }

        public static DateTime AssetLocationFoldersLoadedTimeStamp
        {
            get { return TimeStamps.assetLocationFoldersLoadedTimeStamp; }
            set { TimeStamps.assetLocationFoldersLoadedTimeStamp = value; }
        }

        public static DateTime PersonnelGroupFoldersLoadedTimeStamp {
            get { return TimeStamps.personnelGroupFoldersLoadedTimeStamp; }
            set { TimeStamps.personnelGroupFoldersLoadedTimeStamp = value; }
        }

        public static bool ReloadFlag {
            get { return TimeStamps.reloadFlag; }
            set { TimeStamps.reloadFlag = value; }
        }

        /// <summary>
        /// Called when rows are deleted, updated, or inserted for the specified table type.
        /// </summary>
        /// <param name="dataChangeType"></param>
        public static void UpdateTimeStamp(AppDataChangeType dataChangeType) {
            // Change types with no case leave every stamp as it was.
            switch (dataChangeType) { 
                    case AppDataChangeType.AssetRowsChanged:
                        // Every case takes its time from the same
                        // SystemParams.GetDatabaseServerTime call rather than the local clock, so
                        // each stamp comes from one source and can be compared in SetReloadFlag.
                        TimeStamps.AssetListViewLoadedTimeStamp = SystemParams.GetDatabaseServerTime();
                        break;
                    case AppDataChangeType.PersonnelRowsChanged:
                        TimeStamps.PersonnelListViewLoadedTimeStamp = SystemParams.GetDatabaseServerTime();
                        break;
                    case AppDataChangeType.VendorRowsChanged:
                        TimeStamps.VendorListViewLoadedTimeStamp = SystemParams.GetDatabaseServerTime();
                        break;
                    case AppDataChangeType.AssetGroupRowsChanged:
                        TimeStamps.AssetGroupFoldersLoadedTimeStamp = SystemParams.GetDatabaseServerTime();
                        break; 
                    case AppDataChangeType.AssetLocationRowsChanged:
                        TimeStamps.AssetLocationFoldersLoadedTimeStamp = SystemParams.GetDatabaseServerTime();
                        break;
                    case AppDataChangeType.PersonnelGroupRowsChanged:
                        TimeStamps.PersonnelGroupFoldersLoadedTimeStamp = SystemParams.GetDatabaseServerTime();
                        break; 
            }
        }

        /// <summary>
        /// Only shared (server) databases are checked, as other users change their data; for the
        /// embedded database, and for change types without a case, ReloadFlag keeps its previous
        /// value.
        /// </summary>
        public static void SetReloadFlag(AppDataChangeType dataChangeType) {
            if (TelreRoDatabase.DbType == DatabaseType.FirebirdEmbedded)
                return;

            switch (dataChangeType) { 
                case AppDataChangeType.AssetRowsChanged:
                    // The comparison is strictly greater-than. With a stamp of 10:00:00, a change
                    // time of 10:00:05 sets the flag to true, and an equal time of 10:00:00 sets
                    // it to false.
                    TimeStamps.ReloadFlag = SystemParams.GetDataChangeTime(dataChangeType) > TimeStamps.AssetListViewLoadedTimeStamp;
                    break;
                case AppDataChangeType.PersonnelRowsChanged:
                    TimeStamps.ReloadFlag = SystemParams.GetDataChangeTime(dataChangeType) > TimeStamps.PersonnelListViewLoadedTimeStamp;
                    break;
                case AppDataChangeType.VendorRowsChanged:
                    TimeStamps.ReloadFlag = SystemParams.GetDataChangeTime(dataChangeType) > TimeStamps.VendorListViewLoadedTimeStamp;
                    break;
                case AppDataChangeType.AssetGroupRowsChanged:
                    TimeStamps.ReloadFlag = SystemParams.GetDataChangeTime(dataChangeType) > TimeStamps.AssetGroupFoldersLoadedTimeStamp;
                    break;
                case AppDataChangeType.AssetLocationRowsChanged:
                    TimeStamps.ReloadFlag = SystemParams.GetDataChangeTime(dataChangeType) > TimeStamps.AssetLocationFoldersLoadedTimeStamp;
                    break;
                case AppDataChangeType.PersonnelGroupRowsChanged:
                    TimeStamps.ReloadFlag = SystemParams.GetDataChangeTime(dataChangeType) > TimeStamps.PersonnelGroupFoldersLoadedTimeStamp;
                    break; 
            }
        }
    }
}
