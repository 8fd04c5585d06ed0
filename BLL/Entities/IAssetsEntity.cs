using System;
using System.Data;
using AssetManager.BLL;

namespace BLL.Entities
{
    /// <summary>
    /// One asset record as the asset form and its panels see it; the asset business object
    /// (AssetManager.BLL.Assets) is the record behind it, and the panels bind to it by name.
    /// </summary>
    public interface IAssetsEntity
    {
        int AssetID { get; }
        int AssetGroup_ID { get; set; }
        int Location_ID { get; set; }
        int LoanAgreement_ID { get; set; }
        object Status_ID { get; set; }
        Personnel Custodian { get; }
        int Custodian_Personnel_ID { get; set; }
        object DueDate { get; set; }
        DateTime CheckOutDate { get; set; }
        string IsCheckedOut { get; set; }
        DateTime LastAudited { get; }
        string DisplayNameAndNumber { get; }
        DataRowState RowState { get; }
        DataView DefaultView { get; }
        bool IsColumnNull(string column);
        void SetColumnNull(string column);
        void Save();
    }
}
