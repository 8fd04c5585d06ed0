/*
 * Lays out one block per asset, grouped on the chosen column: a bold name line with the asset
 * number to its right, two columns of caption and value labels built from the static field tables,
 * a notes box under them, and a picture at the top right. AddFields turns each table row into a
 * caption and a bound value label, choosing a format from the column name, and returns the height
 * below its last line so the notes can follow.
 */
using System.Globalization;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The details of each asset, grouped by the chosen column: the name and number, the asset's
    /// general and finance fields side by side, its notes, and its picture at the right.
    /// </summary>
    public class AssetDetails : TelreRoReport
    {
        /// <summary>
        /// Pairs of data column and caption, shown in this order down the left column; like
        /// FinanceFields it has ten rows, so both columns end at the same height.
        /// </summary>
        private static readonly string[,] GeneralFields =
        {
            { "ASSETTYPE", "Type" },
            { "STATUS", "Status" },
            { "CONDITION", "Condition" },
            { "LOCATION", "Location" },
            { "BRAND", "Brand" },
            { "MODEL", "Model" },
            { "MANUFACTURER", "Manufacturer" },
            { "SERIALNUMBER", "Serial Number" },
            { "CUSTODIAN", "Custodian" },
            { "DUEDATE", "Due Date" }
        };

        private static readonly string[,] FinanceFields =
        {
            { "VENDOR", "Vendor" },
            { "ACCOUNTCODE", "Account Code" },
            { "PURCHASEORDERNUMBER", "PO Number" },
            { "DATEPURCHASED", "Purchased" },
            { "DATEINSERVICE", "In Service" },
            { "PURCHASEPRICE", "Purchase Price" },
            { "CURRENTVALUE", "Current Value" },
            { "SCRAPVALUE", "Scrap Value" },
            { "DEPRECIATIONMETHOD", "Depreciation" },
            { "DATEWARRANTYEXPIRES", "Warranty End" }
        };

        public AssetDetails(string groupByField, string groupByDisplayName)
        {
            this.AddTitleBands("Asset Details By " + groupByDisplayName, "Asset Details");
            this.AddGroup(groupByField, groupByDisplayName, 0);

            DetailBand detail = this.GetBand<DetailBand>();
            // The name line runs from 5 to 30, so the field columns start at 30 just below it.
            XRLabel name = this.AddLabel(detail, string.Empty, 0, 5, 550, 25, new DXFont("Microsoft Sans Serif", 11F, DXFontStyle.Bold, DXGraphicsUnit.Point, 0));
            name.Name = "ASSETNAME";
            name.DataBindings.Add("Text", null, ".ASSETNAME");
            XRLabel number = this.AddLabel(detail, string.Empty, 350, 5, 200, 25, null);
            number.DataBindings.Add("Text", null, ".ASSETBARCODE");
            // Ten rows of 18 starting at 30 return 210; the finance column ends there too, so its
            // result is not kept and the notes go at 210.
            float top = this.AddFields(detail, GeneralFields, 0, 30);
            this.AddFields(detail, FinanceFields, 280, 30);
            this.AddLabel(detail, "Notes:", 0, top, 100, 18, null);
            var notes = new XRRichText { LocationFloat = new PointFloat(100, top), SizeF = new System.Drawing.SizeF(450, 18), Padding = new PaddingInfo(2, 2, 0, 0, 100F) };
            notes.DataBindings.Add("Rtf", null, ".NotesString");
            detail.Controls.Add(notes);
            var picture = new XRPictureBox { LocationFloat = new PointFloat(550, 5), SizeF = new System.Drawing.SizeF(150, 150), Sizing = ImageSizeMode.ZoomImage };
            picture.DataBindings.Add("Image", null, ".FileData");
            detail.Controls.Add(picture);
            // With the notes at 210 the band is 240 high; the floor of 165 keeps the 150-high
            // picture, placed at 5, inside the band.
            detail.HeightF = System.Math.Max(top + 30, 165);
            this.RightAlignedControls.Add(picture);
            this.SizeControlsToFitWidth();
        }

        /// <summary>Adds a column of captions and values at the left given; returns the top of the line under it.</summary>
        private float AddFields(DetailBand detail, string[,] fields, float left, float top)
        {
            string date = "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}";
            for (int i = 0; i < fields.GetLength(0); i++, top += 18)
            {
                string field = fields[i, 0];
                // Columns starting with DATE, and DUEDATE, get the short date format; those ending
                // in PRICE or VALUE, such as SCRAPVALUE, get currency with two decimals; the rest
                // are bound with no format.
                string format = field.StartsWith("DATE") || field == "DUEDATE" ? date : field.EndsWith("PRICE") || field.EndsWith("VALUE") ? "{0:C2}" : null;
                this.AddLabel(detail, fields[i, 1] + ":", left, top, 110, 18, null);
                XRLabel value = this.AddLabel(detail, string.Empty, left + 110, top, 165, 18, null);
                value.Name = field;
                value.DataBindings.Add("Text", null, "." + field, format);
            }
            return top;
        }
    }
}
