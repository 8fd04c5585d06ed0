using AssetManager.BLL;

namespace BLL.DooDads
{
    /// <summary>
    /// An asset record read without its two notes columns, for lists that show a few fields of
    /// many assets (check-in list, history). Saving goes through Assets as usual.
    /// </summary>
    public class AssetsWithOptionalNotes : Assets
    {
        private static readonly string[] listColumns =
        {
            ColumnNames.AssetID, ColumnNames.AssetBarcode, ColumnNames.AssetName, ColumnNames.AssetGroup_ID,
            ColumnNames.Location_ID, ColumnNames.Status_ID, ColumnNames.Custodian_Personnel_ID,
            ColumnNames.IsCheckedOut, ColumnNames.CheckOutDate, ColumnNames.DueDate
        };

        public override bool LoadByPrimaryKey(int AssetID)
        {
            foreach (string column in listColumns)
            {
                this.Query.AddResultColumn(column);
            }
            this.Where.AssetID.Value = AssetID;
            return this.Query.Load();
        }
    }
}
