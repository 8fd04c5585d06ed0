namespace AssetManager.BLL
{
    /// <summary>
    /// A program field that an import column can be mapped to, as described by the Fields table.
    /// </summary>
    public class DestinationFieldInfo
    {
        public string FieldName { get; set; }

        public string FieldLabel { get; set; }

        public string FieldType { get; set; }

        public string RecordType { get; set; }

        public string ForeignKey { get; set; }

        public string SourceTable { get; set; }

        public string SourceValueField { get; set; }

        public string SourceDisplayField { get; set; }

        public int PickListID { get; set; }
    }
}
