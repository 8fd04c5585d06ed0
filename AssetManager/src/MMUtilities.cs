/*
 * Static helpers that read one named column from each bound row of a grid row collection, or from
 * each row of a business entity, into a typed array, plus a helper that plays a WAV stream. The
 * grid converters size the array from the collection count and fill it in enumeration order.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MyGeneration.dOOdads;
using BLL;

namespace AssetManager
{
    public static class MMUtilities
    {
        public static int[] ConvertDataGridViewSelectedRowCollectionToIntArray(DataGridViewSelectedRowCollection Collection, string ColumnName)
        {
            // Every row must have a DataRowView as its bound item, or the cast throws, and a
            // DBNull cell makes Convert.ToInt32 throw.
            int[] ints = new int[Collection.Count];
            int counter = 0;
            foreach (DataGridViewRow row in Collection)
            {
                ints[counter] = Convert.ToInt32(((DataRowView)row.DataBoundItem)[ColumnName]);
                counter += 1;
            }
            return ints;
        }

        public static int[] ConvertDataGridViewRowCollectionToIntArray(DataGridViewRowCollection Collection, string ColumnName)
        {
            int[] ints = new int[Collection.Count];
            int counter = 0;
            foreach (DataGridViewRow row in Collection)
            {
                ints[counter] = Convert.ToInt32(((DataRowView)row.DataBoundItem)[ColumnName]);
                counter += 1;
            }
            return ints;
        }

        /// <summary>
        /// Each cell must convert to DateTime, and a DBNull cell throws.
        /// </summary>
        public static DateTime[] ConvertDataGridViewRowCollectionToDateTimeArray(DataGridViewRowCollection Collection, string ColumnName)
        {
            DateTime[] dates = new DateTime[Collection.Count];
            int counter = 0;
            foreach (DataGridViewRow row in Collection)
            {
                dates[counter] = Convert.ToDateTime(((DataRowView)row.DataBoundItem)[ColumnName]);
                counter += 1;
            }
            return dates;
        }

        public static string[] ConvertDataGridViewSelectedRowCollectionToStringArray(DataGridViewSelectedRowCollection Collection, string ColumnName)
        {
            string[] strings = new string[Collection.Count];
            int counter = 0;
            foreach (DataGridViewRow row in Collection)
            {
                // Convert.ToString turns a DBNull cell into an empty string rather than throwing.
                strings[counter] = Convert.ToString(((DataRowView)row.DataBoundItem)[ColumnName]);
                counter += 1;
            }
            return strings;
        }

        public static string[] ConvertDooDadPropertyToStringArray(BusinessEntity DooDad, string ColumnName)
        {
            string[] strings = new string[DooDad.RowCount];
            // An empty entity returns at once, so MoveNext and DefaultView are never touched.
            if (strings.Length == 0)
                return strings;
            int counter = 0;
            // Values are read from DefaultView by index. MoveNext only ends the loop, and it
            // leaves the entity's current row advanced.
            do
            {
                strings[counter] = DooDad.DefaultView[counter][ColumnName].ToString();
                counter += 1;
            } while (DooDad.MoveNext());
            return strings;
        }

        public static void PlaySound(System.IO.Stream WavFile)
        {
            // Play returns without waiting for playback to end.
            using (System.Media.SoundPlayer player = new System.Media.SoundPlayer(WavFile))
            { player.Play(); }
        }
    }
}
