using System.Data;

namespace TelreRo.Common.DAL
{
    /// <summary>
    /// Supplies the table an export writes: a subclass fills DataSource for the record type chosen
    /// in SelectedRecordType.
    /// </summary>
    public abstract class ExportDataSourceBase
    {
        protected ExportDataSourceBase(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        public string SelectedRecordType { get; set; }

        public DataTable DataSource { get; set; }

        public abstract void GetData();
    }
}
