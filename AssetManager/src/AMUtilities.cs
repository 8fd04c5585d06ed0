/*
 * Static helpers for Windows Forms code. Four converters turn the rows of a data-bound
 * DataGridView into arrays by reading one named column from each row's bound DataRowView, and a
 * fifth method plays a WAV stream. The converters fill the array in the collection's own
 * enumeration order, and all of them need every row to be bound to a DataRowView.
 */
using System;
using System.Data;
using System.IO;
using System.Media;

namespace AssetManager
{
	public static class AMUtilities
	{

        /// <summary>
        /// Returns one int per selected row. A DBNull cell makes Convert.ToInt32 throw, so the
        /// column must be filled in every selected row.
        /// </summary>
        public static int[] ConvertDataGridViewSelectedRowCollectionToIntArray(System.Windows.Forms.DataGridViewSelectedRowCollection collection, string columnName)
        {

            var intArray = new int[collection.Count];
            var index = 0;
            foreach (System.Windows.Forms.DataGridViewRow row in collection)
            {
                intArray[index] = Convert.ToInt32(((DataRowView)row.DataBoundItem)[columnName]);
                index++;
            }
            return intArray;
        }

        /// <summary>
        /// Reads every row in the collection, not just the selected ones, and each of those rows
        /// must carry a DataRowView.
        /// </summary>
        public static int[] ConvertDataGridViewRowCollectionToIntArray(System.Windows.Forms.DataGridViewRowCollection collection, string columnName)
        {
            var intArray = new int[collection.Count];
            var index = 0;
            foreach (System.Windows.Forms.DataGridViewRow row in collection)
            {
                intArray[index] = Convert.ToInt32(((DataRowView)row.DataBoundItem)[columnName]);
                index++;
            }
            return intArray;
        }

        /// <summary>
        /// Walks the rows in the same way as the int version. Convert.ToDateTime throws on a DBNull
        /// cell, so the column must hold a value in every row.
        /// </summary>
        public static DateTime[] ConvertDataGridViewRowCollectionToDateTimeArray(System.Windows.Forms.DataGridViewRowCollection collection, string columnName)
	    {
            var dateTimeArray = new DateTime[collection.Count];
	        int index = 0;
            foreach (System.Windows.Forms.DataGridViewRow row in collection)
            {
                dateTimeArray[index] = Convert.ToDateTime(((DataRowView)row.DataBoundItem)[columnName]);
                index++;
            }
            return dateTimeArray;
	    }

        /// <summary>
        /// Unlike the number and date converters, a DBNull cell yields an empty string here instead
        /// of an exception.
        /// </summary>
        public static string[] ConvertDataGridViewSelectedRowCollectionToStringArray(System.Windows.Forms.DataGridViewSelectedRowCollection collection, string columnName)
        {

            var stringArray = new string[collection.Count];
            var index = 0;
            foreach (System.Windows.Forms.DataGridViewRow row in collection)
            {
                stringArray[index] = Convert.ToString(((DataRowView)row.DataBoundItem)[columnName]);
                index++;
            }
            return stringArray;
        }

        public static void PlaySound(Stream wavFile)
        {
            // Play starts the sound and returns without waiting for it to finish. The player is
            // disposed when the using block ends.
            using (var player = new SoundPlayer(wavFile))
            {
                player.Play();
            }
        }

	}
}
