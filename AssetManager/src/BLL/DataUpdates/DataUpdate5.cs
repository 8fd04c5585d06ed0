/*
 * Performs the same recomputation of NextServiceDueDate as DataUpdate4, limited to assets whose
 * NextServiceDueDate is already set. Each such asset gets the due date read from its filtered,
 * date-sorted service records, or null when it has no service with a NextDueDate. The assets are
 * saved together after the loop.
 */
using System;

namespace AssetManager.BLL.DataUpdates
{
    class DataUpdate5
    {
        /// <summary>
        /// This is its own static cache, separate from DataUpdate4's, so it is loaded from the
        /// database on first use here, after DataUpdateManager has run DataUpdate4 when both apply.
        /// </summary>
        static Service serviceRecords;

        public DataUpdate5()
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
                throw new ApplicationException("DataUpdate5 failed.  " + ex.Message);
            }
        }

        private static void updateNextServiceDueDate()
        {
            Assets assets = new Assets();
            // Assets with a null NextServiceDueDate are never loaded, so they stay null.
            assets.Where.NextServiceDueDate.Operator = MyGeneration.dOOdads.WhereParameter.Operand.IsNotNull;
            assets.Query.Load();
            if (assets.RowCount == 0) return;

            do
            {
                DateTime dueDate = getMinimumServiceDueDate(assets.AssetID);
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
            serviceRecords.Filter = "Asset_ID = " + AssetID;
            serviceRecords.Sort = SchemaStrings.NextDueDate;
            if (serviceRecords.RowCount == 0) return DateTime.MinValue;
            if (serviceRecords.IsColumnNull(SchemaStrings.NextDueDate)) return DateTime.MinValue;
            return serviceRecords.NextDueDate;
        }
    }
}
