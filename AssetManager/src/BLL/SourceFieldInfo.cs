namespace AssetManager.BLL
{
    /// <summary>
    /// A column of the import file: its position in the record and its name (the header, or
    /// "column" and the position when the file has no header row).
    /// </summary>
    public class SourceFieldInfo
    {
        public int FieldNumber { get; set; }

        public string FieldName { get; set; }

        /// <summary>
        /// The name, as the import template stores it.
        /// </summary>
        public override string ToString()
        {
            return this.FieldName;
        }
    }
}
