using MyGeneration.dOOdads;

namespace TelreRo.Common.BLL
{
    /// <summary>
    /// The reports of the report list (table REPORTS): an id and a name for each.
    /// </summary>
    public class Reports : BusinessEntity
    {
        public Reports(string connectionString) : base("REPORTS", "REPORTID")
        {
            this.ConnectionString = connectionString;
        }
    }
}
