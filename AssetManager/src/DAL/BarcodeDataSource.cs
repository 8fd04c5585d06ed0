// The data of the barcode label report: for each row of a table, the text to encode as a barcode
// and the description printed under it.
using System;
using System.Collections.Generic;
using System.Data;

namespace AssetManager.DAL
{
	/// <summary>
	/// The label texts of a table's rows, taken in the order and with the filter of the table's
	/// default view (the one a business entity sorts and filters).
	/// </summary>
	public class BarcodeDataSource
	{
		private readonly List<KeyValuePair<string, string>> labels = new List<KeyValuePair<string, string>>();

		/// <param name="table">The rows to make labels for.</param>
		/// <param name="barcodeColumn">The column holding the barcode text.</param>
		/// <param name="descriptionColumn">The column holding the description.</param>
		public BarcodeDataSource(DataTable table, string barcodeColumn, string descriptionColumn)
		{
			foreach (DataRowView row in table.DefaultView)
			{
				this.labels.Add(new KeyValuePair<string, string>(Convert.ToString(row[barcodeColumn]), Convert.ToString(row[descriptionColumn])));
			}
		}

		/// <summary>The number of labels.</summary>
		public int Count
		{
			get { return this.labels.Count; }
		}

		/// <summary>The barcode text of the label at the index.</summary>
		public string GetBarcode(int index)
		{
			return this.labels[index].Key;
		}

		/// <summary>The description of the label at the index.</summary>
		public string GetDescription(int index)
		{
			return this.labels[index].Value;
		}
	}
}
