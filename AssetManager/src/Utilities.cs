using System;
using System.Data;
using System.Linq;
using System.Drawing.Printing;
using System.Media;
using System.Windows.Forms;
using MyGeneration.dOOdads;

namespace AssetManager
{
    /// <summary>
    /// These helpers read one column from the row source of bound data into a new array that has
    /// one entry per row.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// Returns an array of ints representing the values in a given column of a data grid's selected rows
        /// </summary>
        /// <param name="collection">The SelectedRows' collection from a data grid</param>
        /// <param name="columnName">The column that we wish to retrieve values for</param>
        /// <returns>An array of ints representing the values in a given column of a data grid's selected rows</returns>
        public static int[] ConvertDataGridViewSelectedRowCollectionToIntArray(DataGridViewSelectedRowCollection collection, string columnName)
        {
            // An empty collection gives an empty array.
            int[] results = new int[collection.Count];

            int i = 0;
            // Results follow the collection's order. For SelectedRows that is selection order, not
            // display order.
            foreach (DataGridViewRow r in collection)
            {
                // DataBoundItem is cast to DataRowView, so the grid must be bound to a DataTable
                // or DataView. A DBNull value or a non-numeric value makes Convert.ToInt32 throw.
                results[i] = Convert.ToInt32(((DataRowView)r.DataBoundItem)[columnName]);
                i++;
            }

            return results;
        }

        /// <summary>
        /// Returns an array of ints representing the values in a given column of a data grid's rows
        /// </summary>
        /// <param name="collection">The Rows' collection from a data grid</param>
        /// <param name="columnName">The column that we wish to retrieve values for</param>
        /// <returns>An array of ints representing the values in a given column of a data grid's rows</returns>
        public static int[] ConvertDataGridViewRowCollectionToIntArray(DataGridViewRowCollection collection, string columnName)
        {
            int[] results = new int[collection.Count];

            int i = 0;
            foreach (DataGridViewRow r in collection)
            {
                results[i] = Convert.ToInt32(((DataRowView)r.DataBoundItem)[columnName]);
                i++;
            }

            return results;
        }

        /// <summary>
        /// Returns an array of DateTime representing the values in a given column of a data grid's rows
        /// </summary>
        /// <param name="collection">The Rows' collection from a data grid</param>
        /// <param name="columnName">The column that we wish to retrieve values for</param>
        /// <returns>An array of DateTime representing the values in a given column of a data grid's rows</returns>
        public static DateTime[] ConvertDataGridViewRowCollectionToDateTimeArray(DataGridViewRowCollection collection, string columnName)
        {
            DateTime[] results = new DateTime[collection.Count];

            int i = 0;
            foreach (DataGridViewRow r in collection)
            {
                // Convert.ToDateTime throws on DBNull, so every row needs a date in this column.
                results[i] = Convert.ToDateTime(((DataRowView)r.DataBoundItem)[columnName]);
                i++;
            }

            return results;
        }

        /// <summary>
        /// Returns an array of strings representing the values in a given column of a data grid's selected rows
        /// </summary>
        /// <param name="collection">The SelectedRows' collection from a data grid</param>
        /// <param name="columnName">The column that we wish to retrieve values for</param>
        /// <returns>An array of strings representing the values in a given column of a data grid's selected rows</returns>
        public static string[] ConvertDataGridViewSelectedRowCollectionToStringArray(DataGridViewSelectedRowCollection collection, string columnName)
        {
            string[] results = new string[collection.Count];

            int i = 0;
            foreach (DataGridViewRow r in collection)
            {
                // Convert.ToString turns DBNull into an empty string rather than throwing.
                results[i] = Convert.ToString(((DataRowView)r.DataBoundItem)[columnName]);
                i++;
            }

            return results;
        }

        /// <summary>
        /// Returns an array of strings representing the values in a given property of the dooDads BusinessEntity
        /// </summary>
        /// <param name="dooDad">A dooDad BusinessEntity</param>
        /// <param name="columnName">The property that we wish to retrieve values for</param>
        /// <returns>An array of strings representing the values in a given property of the dooDads BusinessEntity</returns>
        public static string[] ConvertDooDadPropertyToStringArray(BusinessEntity dooDad, string columnName)
        {
            string[] results = new string[dooDad.RowCount];

            // The do/while reads a row before MoveNext is first called, so an empty entity must
            // return here or DefaultView[0] would throw.
            if (results.Length == 0)
                return results;

            int i = 0;
            // MoveNext returning false after the last row ends the loop. The entity is left on its
            // last row, not rewound.
            do
            {
                // DefaultView is indexed by i, not read through the current-row accessors, so this
                // assumes the entity's current row starts on row 0 and that each MoveNext advances
                // one row of DefaultView. A sort or filter on the view, or a position not at the
                // start, would pair values with the wrong rows.
                results[i] = dooDad.DefaultView[i][columnName].ToString();
                i++;
            } while (dooDad.MoveNext());

            return results;
        }

        /// <summary>
        /// Plays the given wav file
        /// </summary>
        /// <param name="wavFile">The wav stream to play</param>
        public static void PlaySound(System.IO.Stream wavFile)
        {
            // Play is asynchronous, and the player is disposed as soon as it is called. The caller
            // keeps ownership of the stream.
            using (SoundPlayer simpleSound = new SoundPlayer(wavFile))
            {
                simpleSound.Play();
            }

        }

    }
}
