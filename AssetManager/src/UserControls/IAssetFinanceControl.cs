/*
 * Finance panel contract: the caller assigns an asset entity plus vendor and depreciation-method
 * lookup views, and reads back the depreciation inputs, which have getters only.
 */
using System;
using System.Data;
using BLL.Entities;
using Krypton.Toolkit;

namespace AssetManager.UserControls
{
    public interface IAssetFinanceControl
    {
        IAssetsEntity DataSource { get; set; }
        bool IsLoaded { get; set; }
        DataView VendorsDataSource { set; }
        KryptonComboBox VendorComboBox { get; }
        DataView DepreciationMethodDataSource { set; }
        int SelectedDepreciationMethod { get; }
        DateTime InServiceDate { get; }
        decimal PurchasePrice { get; }
        /// <summary>
        /// Recovery period is a decimal, so fractional periods are possible; its unit is read from
        /// SelectedDepreciationPeriodUnit.
        /// </summary>
        decimal RecoveryPeriod { get; }
        decimal SalvageValue { get; }
        int SelectedDepreciationPeriodUnit { get; }

        event EventHandler NewVendorEntered;
    }
}
