/*
 * Loads rows from the asset list view with a caller-chosen column set, then prepares them for
 * display. LoadAssetDetailsColumns builds the query's result columns from a fixed list plus
 * optional group-by and filter columns, and loads it. ConvertNotesFromBlobsToStrings decodes the
 * binary Notes column into a text column. ResizePictureField shrinks stored pictures to thumbnails
 * in place using ResizeImage, but only when the set has many pictures.
 */
namespace AssetManager.BLL
{
	using TelreRo.Common;
	using System;
	using System.Data;

	public class AssetListViewWithPictures : AssetManager.DAL._ASSETLISTWITHPICTURES
	{

		public AssetListViewWithPictures()
		{
			this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}

		/// <summary>
		/// The column is added only when missing, so this can be called more than once on the same
		/// table.
		/// </summary>
		public void ConvertNotesFromBlobsToStrings()
		{

			if (!this.DefaultView.Table.Columns.Contains("NotesString"))
			{
				this.AddColumn("NotesString", Type.GetType("System.String"));
			}

			if (this.RowCount > 0)
			{
				foreach (DataRow row in this.DataTable.Rows)
				{
					if (row["Notes"] != DBNull.Value && row["Notes"] != null)
					{
						row["NotesString"] = Utilities.ConvertByteArrayToString((byte[])row["Notes"]);
					}
					else
					{
						// Rows without notes get an empty string rather than null, so every row
						// has a text value.
						row["NotesString"] = string.Empty;
					}
				}
			}
		}

		/// <summary>
		/// Counts the rows whose FileData holds picture bytes; empty or null rows are skipped.
		/// </summary>
		public int PictureCount
		{
			get
			{
				int count = 0;
				if (this.RowCount > 0)
				{
					foreach (DataRow row in this.DataTable.Rows)
					{
						if (row["FileData"] != DBNull.Value && row["FileData"] != null)
						{
							count++;
						}
					}
				}
				return count;
			}
		}

		
		public void ResizePictureField()
		{

			// Resizing runs only above 1000 pictures; smaller sets keep their full-size data. Each
			// picture is re-encoded as JPEG and written back into the row, replacing the original
			// bytes.
			if (this.PictureCount > 1000)
			{
				foreach (DataRow row in this.DataTable.Rows)
				{
					try
					{
						if (row["FileData"] != DBNull.Value && row["FileData"] != null)
						{

							// The original image must stay open while the thumbnail is built from
							// it, so the four using blocks are nested.
							using (System.IO.MemoryStream source = new System.IO.MemoryStream((byte[])row["FileData"]))
							using (System.Drawing.Image original = System.Drawing.Image.FromStream(source))
							using (System.Drawing.Image image = ResizeImage(original))
							using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
							{
								image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
								row["FileData"] = ms.ToArray();
							}

						}
					}
					catch (Exception)
					{
                        //ignore errors when resizing the image
                        //we only want to reduce the time it takes load the thumbnails
                        //nothing else
					}
				}
			}
		}
        
		/// <summary>
		/// Only images larger than 200 in either dimension are resized, and at most one side is
		/// set. For 800x600, only Width is set to 200, and the other side is left to the
		/// aspect-ratio setting. A square or tall image such as 300x300 sets Height instead. A
		/// 150x150 image is returned as the same object, so callers must not dispose it separately
		/// from the input.
		/// </summary>
		public static System.Drawing.Image ResizeImage(System.Drawing.Image image)
		{

			int MAX_WIDTH = 200;
			int MAX_HEIGHT = 200;
			TelreRo.Common.ImageResize imageResize = new TelreRo.Common.ImageResize();
			imageResize.Image = image;
			imageResize.PreserveAspectRatio = true;
			if (image.Size.Width > MAX_WIDTH || image.Size.Height > MAX_HEIGHT)
			{
				if (image.Size.Width > image.Size.Height)
				{
					if (image.Size.Width > MAX_WIDTH)
					{
						imageResize.Width = MAX_WIDTH;
					}
				}
				else
				{
					imageResize.Height = MAX_HEIGHT;
				}
				return imageResize.GetThumbnail();
			}
			return image;
			
		}

		/// <summary>
		/// The four ID columns come first and are always requested. Group-by and filter names are
		/// upper-cased to match the view's column names, and each is skipped when null or empty.
		/// </summary>
		public void LoadAssetDetailsColumns(string ReportName, string GroupByField, string FilterField)
		{
			this.addQueryColumn("ASSETID");
			this.addQueryColumn("LOCATION_ID");
			this.addQueryColumn("ASSETGROUP_ID");
			this.addQueryColumn("VENDOR_ID");

			if (!string.IsNullOrEmpty(GroupByField))
			{
				GroupByField = GroupByField.ToUpperInvariant();
			}
			if (!string.IsNullOrEmpty(FilterField))
			{
				FilterField = FilterField.ToUpperInvariant();
			}
			
			this.addQueryColumn(GroupByField);
			this.addQueryColumn(FilterField);

			this.addQueryColumn("ASSETBARCODE");
			this.addQueryColumn("ASSETNAME");
			this.addQueryColumn("STATUS");
			this.addQueryColumn("CONDITION");
			this.addQueryColumn("LOCATION");
			this.addQueryColumn("SERIALNUMBER");
			this.addQueryColumn("BRAND");
			this.addQueryColumn("MODEL");
			this.addQueryColumn("CURRENTVALUE");
			this.addQueryColumn("ASSETTYPE");
			this.addQueryColumn("CUSTODIAN");
			this.addQueryColumn("CUSTODIAN_PERSONNEL_ID");
			this.addQueryColumn("CHECKOUTDATE");
			this.addQueryColumn("DUEDATE");
			this.addQueryColumn("ISCHECKEDOUT");
			this.addQueryColumn("MANUFACTURER");
			this.addQueryColumn("ACCOUNTCODE");
			this.addQueryColumn("PURCHASEORDERNUMBER");
			this.addQueryColumn("DATEPURCHASED");
			this.addQueryColumn("DATEINSERVICE");
			this.addQueryColumn("PURCHASEPRICE");
			this.addQueryColumn("CURRENTVALUE");
			this.addQueryColumn("SCRAPVALUE");
			this.addQueryColumn("DATEWARRANTYEXPIRES");
			this.addQueryColumn("VENDOR");
			this.addQueryColumn("NOTES");
			this.addQueryColumn("FileData");
			this.addQueryColumn("DEPRECIATIONMETHOD");
			this.addQueryColumn("RECOVERYPERIOD");
			
			this.Query.Load();
		}

		/// <summary>
		/// Skipping null or empty names lets callers pass optional columns without checking them
		/// first.
		/// </summary>
		private void addQueryColumn(string ColumnName)
		{
			if (string.IsNullOrEmpty(ColumnName))
			{
				return;
			}
			base.Query.AddResultColumn(ColumnName);
		}

	}
}
