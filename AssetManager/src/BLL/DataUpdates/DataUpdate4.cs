/*
 * Recomputes NextServiceDueDate for every asset from the service records that have a NextDueDate,
 * writes null where an asset has none, and saves all assets once. Service records are loaded a
 * single time into a static field and re-filtered for each asset.
 */
using System;

namespace AssetManager.BLL.DataUpdates
{
    class DataUpdate4
    {
        /// <summary>
        /// Filled on first use and kept for the rest of the process, including any later Execute
        /// call.
        /// </summary>
        static Service serviceRecords;

        public DataUpdate4()
        {
        }

        public static void Execute()
        {
            try
            {
                updateNextServiceDueDate();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("DataUpdate4 failed.  " + ex.Message);
            }
        }

        private static void updateNextServiceDueDate()
        {
            Assets assets = new Assets();
            assets.LoadAll();
            if (assets.RowCount == 0) return;

            do
            {
                DateTime dueDate = getMinimumServiceDueDate(assets.AssetID);
                // DateTime.MinValue is the no-date signal from getMinimumServiceDueDate, turned
                // here into a null column.
                if (dueDate != DateTime.MinValue)
                {
                    assets.NextServiceDueDate = dueDate;
                }
                else
                {
                    assets.SetColumnNull(SchemaStrings.NextServiceDueDate);
                }
            } while (assets.MoveNext());

            assets.Save(false);
        }

        private static DateTime getMinimumServiceDueDate(int AssetID)
        {
            if (serviceRecords == null)
            {
                serviceRecords = new Service();
                serviceRecords.Where.NextDueDate.Operator = MyGeneration.dOOdads.WhereParameter.Operand.IsNotNull;
                serviceRecords.Query.Load();
            }
            // Filter narrows the cached set to one asset, e.g. "Asset_ID = 42", without another
            // query; the result is the NextDueDate of the current row of the view sorted ascending
            // by that column.
            serviceRecords.Filter = "Asset_ID = " + AssetID;
            serviceRecords.Sort = SchemaStrings.NextDueDate;
            if (serviceRecords.RowCount == 0) return DateTime.MinValue;
            if (serviceRecords.IsColumnNull(SchemaStrings.NextDueDate)) return DateTime.MinValue;
            return serviceRecords.NextDueDate;
        }
    }
}
