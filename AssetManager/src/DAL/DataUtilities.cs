using System;
using System.Data;

namespace AssetManager.DAL
{
    /// <summary>
    /// Helpers for the data tables the reports are given.
    /// </summary>
    public static class DataUtilities
    {
        /// <summary>
        /// Sets each float or double value of the table that is not a number to null, so a report
        /// prints it empty and leaves it out of its totals.
        /// </summary>
        public static void SetNansToNull(ref DataTable table)
        {
            foreach (DataColumn column in table.Columns)
            {
                if (column.DataType != typeof(double) && column.DataType != typeof(float))
                    continue;
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && !row.IsNull(column) && double.IsNaN(Convert.ToDouble(row[column])))
                        row[column] = DBNull.Value;
                }
            }
        }
    }
}
