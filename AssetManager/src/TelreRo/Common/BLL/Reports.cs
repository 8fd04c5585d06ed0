using MyGeneration.dOOdads;

namespace TelreRo.Common.BLL
{
    /// <summary>
    /// The reports of the report list (table REPORTS): an id and a name for each, and the custom
    /// header, footer and logo that the Options dialog sets for it.
    /// </summary>
    public class Reports : BusinessEntity
    {
        public Reports(string connectionString) : base("REPORTS", "REPORTID")
        {
            this.ConnectionString = connectionString;
        }

        /// <summary>Empty when none is set.</summary>
        public string CUSTOMHEADER
        {
            get { return this.GetColumn<string>("CUSTOMHEADER"); }
        }

        /// <summary>Empty when none is set.</summary>
        public string CUSTOMFOOTER
        {
            get { return this.GetColumn<string>("CUSTOMFOOTER"); }
        }

        /// <summary>The logo's image file as it was read; null when none is set.</summary>
        public byte[] LOGO
        {
            get { return this.GetColumn<byte[]>("LOGO"); }
        }

        /// <summary>Loads the report of that name; false when there is none.</summary>
        public bool LoadByReportName(string reportName)
        {
            return this.LoadFromRawSql("SELECT * FROM REPORTS WHERE REPORTNAME = {0}", reportName);
        }
    }
}
