/*
 * General panel contract: an asset entity, write-only condition and status lookups, and due-date
 * and status values.
 */
using System.Data;
using BLL.Entities;

namespace AssetManager.UserControls
{
    public interface IAssetGeneralControl
    {
        IAssetsEntity DataSource { get; set; }
        DataView ConditionDataSource { set; }
        DataView StatusDataSource { set; }
        bool DueDateChecked { get; set; }
        int StatusValue { get; set; }

        /// <summary>
        /// Both updates take an AssetManager.BLL.Assets instance from the caller rather than using
        /// DataSource.
        /// </summary>
        void UpdateCheckOutFields(AssetManager.BLL.Assets assets);
        void UpdateCheckInFields(AssetManager.BLL.Assets assets);
    }
}
