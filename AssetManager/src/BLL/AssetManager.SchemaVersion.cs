/*
 * Static helpers that run direct SQL through this generated class: the highest schema version, a
 * case-insensitive single-value lookup, an index-statistics call, and raw commands that return an
 * int. Each helper creates a fresh instance, so they share no state.
 */
using System;
using TelreRo.Common;
using MyGeneration.dOOdads;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
    public class SchemaVersion : DAL._SCHEMAVERSION
    {
        public SchemaVersion()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Returns the maximum SCHEMAVERSION across all rows, read through the SCHEMAVERSION
        /// property of the single result row.
        /// </summary>
        public static int DatabaseVersion
        {
            get
            {
                SchemaVersion qry = new SchemaVersion();
                qry.LoadFromRawSql("SELECT MAX(SCHEMAVERSION) AS SCHEMAVERSION FROM SCHEMAVERSION", 0);
                return qry.SCHEMAVERSION;
            }
        }

        /// <summary>
        /// Compares LOWER(field) with the lowercased value and returns returnField from the first
        /// match as an int. For example, ("Vendors", "VendorNumber", "AB", "VendorID") builds
        /// SELECT "VendorID" FROM "Vendors" WHERE LOWER("VendorNumber") = 'ab'.
        /// </summary>
        public static int CaseInsensitiveLookupValue(string tableName,
            string fieldName, string fieldValue, string returnField)
        {
            var qry = new SchemaVersion();
            string sqlSelect = "SELECT \"" + quoteIdentifier(returnField) + "\" FROM \"" + quoteIdentifier(tableName) + "\" WHERE " +
                "LOWER(\"" + quoteIdentifier(fieldName) + "\") = '" + 
                    Utilities.EscapeApostrophes(fieldValue.ToLower()) + "'";

            // Any load failure becomes a generic Exception with a fixed message; the inner error
            // is not kept.
            try
            {
                qry.LoadFromRawSql(sqlSelect);
            }
            catch
            {
                throw new Exception("Direct database lookup failed for LookUpValue.");
            }

            // No match raises MissingLookUpException; when several rows match, only the first is
            // used.
            if (qry.RowCount == 0)
            {
                throw new MissingLookUpException();
            }

            return Convert.ToInt32(qry.DefaultView.Table.Rows[0][0]);
        }

        /// <summary>
        /// Doubles embedded double quotes, so a"b becomes a""b inside the quoted identifier; null
        /// passes through.
        /// </summary>
        private static string quoteIdentifier(string identifier)
        {
            return identifier == null ? identifier : identifier.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Returns the scalar from SET_INDEX_STATISTICS as an int, or -1 if the call or the
        /// conversion throws.
        /// </summary>
        public static int SetIndexStatistics()
        {
            var qry = new SchemaVersion();
            try
            {
                return Convert.ToInt32(qry.LoadFromSqlScalar("SET_INDEX_STATISTICS"));
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the first column of the first row as an int, or -1 when no rows come back;
        /// failures are rethrown with the original message appended.
        /// </summary>
        public static int RunSqlCommand(string SqlCommand)
        {
            var qry = new SchemaVersion();
            try
            {
                qry.LoadFromRawSql(SqlCommand);
            }
            catch (Exception ex)
            {
                throw new Exception("Direct SQL command could not be run. " +
                    ex.Message);
            }

            if (qry.RowCount > 0)
            {
                return Convert.ToInt32(qry.DefaultView.Table.Rows[0][0]);
            }
            return -1;
        }
    }
}
