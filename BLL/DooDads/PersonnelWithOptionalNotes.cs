using AssetManager.BLL;

namespace BLL.DooDads
{
    /// <summary>
    /// Personnel rows loaded without the notes, for changes that leave the notes alone (such as
    /// moving people to another group). Only the loaded columns are written back on Save.
    /// </summary>
    public class PersonnelWithOptionalNotes : Personnel
    {
        private const string ColumnsWithoutNotes = "\"PersonnelID\", \"FirstName\", \"LastName\", \"PersonnelBarcode\", \"AutoBarcode\", \"EmailAddress\", "
            + "\"HomePhoneNumber\", \"WorkPhoneNumber\", \"MobilePhoneNumber\", \"PagerNumber\", \"PersonnelGroup_ID\", \"JobTitle_ID\", \"Status_ID\", "
            + "\"DateHired\", \"DateCreated\", \"DateUpdated\"";

        public override bool LoadAll()
        {
            return LoadFromRawSql("SELECT " + ColumnsWithoutNotes + " FROM \"Personnel\"");
        }

        public override bool LoadByPrimaryKey(int personnelId)
        {
            return LoadFromRawSql("SELECT " + ColumnsWithoutNotes + " FROM \"Personnel\" WHERE \"PersonnelID\" = {0}", personnelId);
        }
    }
}
