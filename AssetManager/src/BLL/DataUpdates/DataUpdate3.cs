/*
 * Replaces NaN in the service cost columns and the asset value columns with zero. Service rows are
 * handled first and asset rows second; each table is loaded whole and saved once after its loop. A
 * failure in either step surfaces as an ApplicationException naming this update.
 */
using System;

namespace AssetManager.BLL.DataUpdates
{
    class DataUpdate3
    {
        public DataUpdate3()
        {
        }

        public static void Execute()
        {
            try
            {
                removeNans();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("DataUpdate3 failed.  " + ex.Message);
            }
        }

        private static void removeNans()
        {
            removeServiceNaNs();
            removeAssetNaNs();
        }

        private static void removeServiceNaNs()
        {
            Service serviceRecord = new Service();
            serviceRecord.LoadAll();
            // On an empty table there is nothing to change, and the do-while below would otherwise
            // touch a row that does not exist.
            if (serviceRecord.RowCount == 0) return;

            do
            {
                // NaN never equals itself, so an == test against Single.NaN would always be false;
                // the check compares string forms instead.
                if (serviceRecord.PartsCost.ToString() == Single.NaN.ToString())
                {
                    serviceRecord.PartsCost = 0.0f;
                }
                if (serviceRecord.LaborCost.ToString() == Single.NaN.ToString())
                {
                    serviceRecord.LaborCost = 0.0f;
                }
                if (serviceRecord.TaxCost.ToString() == Single.NaN.ToString())
                {
                    serviceRecord.TaxCost = 0.0f;
                }
            } while (serviceRecord.MoveNext());

            serviceRecord.SaveAsAdministrator();
        }

        private static void removeAssetNaNs()
        {
            Assets assetRecord = new Assets();
            assetRecord.LoadAll();
            if (assetRecord.RowCount == 0) return;

            do
            {
                if (assetRecord.PurchasePrice.ToString() == Single.NaN.ToString())
                {
                    // Asset values are decimals, so zero is written as 0M rather than the float
                    // zero used for service costs.
                    assetRecord.PurchasePrice = 0M;
                }
                if (assetRecord.CurrentValue.ToString() == Single.NaN.ToString())
                {
                    assetRecord.CurrentValue = 0M;
                }
                if (assetRecord.ScrapValue.ToString() == Single.NaN.ToString())
                {
                    assetRecord.ScrapValue = 0M;
                }
            } while (assetRecord.MoveNext());

            assetRecord.Save(false);
        }
    }
}
