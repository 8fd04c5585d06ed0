/*
 * Prints each person as a block in the detail band, grouped by the chosen column: a bold name,
 * then a caption and value label pair for each row of Fields, then the notes as rich text, with a
 * 150 by 150 picture at the right beside them. The band height follows the number of rows in
 * Fields.
 */
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The details of each person, grouped by the chosen column: the name and number, the
    /// person's fields and notes, and the person's picture at the right.
    /// </summary>
    public class PersonnelDetails : TelreRoReport
    {
        /// <summary>
        /// Each row holds the data column to bind and its caption, in print order; each added row
        /// lengthens the detail band by 18.
        /// </summary>
        private static readonly string[,] Fields =
        {
            { "PERSONNELBARCODE", "Badge Number" },
            { "JOBTITLE", "Job Title" },
            { "PERSONNELSTATUS", "Status" },
            { "EMAILADDRESS", "E-mail" },
            { "WORKPHONENUMBER", "Work Phone" },
            { "HOMEPHONENUMBER", "Home Phone" },
            { "MOBILEPHONENUMBER", "Mobile Phone" },
            { "PAGERNUMBER", "Pager" }
        };

        public PersonnelDetails(string groupByField, string groupByDisplayName)
        {
            this.AddTitleBands("Personnel Details", "Personnel Details");
            this.AddGroup(groupByField, groupByDisplayName, 0);

            DetailBand detail = this.GetBand<DetailBand>();
            XRLabel name = this.AddLabel(detail, string.Empty, 0, 5, 550, 25, new DXFont("Microsoft Sans Serif", 11F, DXFontStyle.Bold, DXGraphicsUnit.Point, 0));
            name.DataBindings.Add("Text", null, ".DISPLAYNAME");
            float top = 30;
            // Rows start under the name, which ends at 30; with the eight rows here the loop
            // leaves top at 174, where the notes go.
            for (int i = 0; i < Fields.GetLength(0); i++, top += 18)
            {
                this.AddLabel(detail, Fields[i, 1] + ":", 0, top, 130, 18, null);
                this.AddLabel(detail, string.Empty, 130, top, 420, 18, null).DataBindings.Add("Text", null, "." + Fields[i, 0]);
            }
            this.AddLabel(detail, "Notes:", 0, top, 130, 18, null);
            var notes = new XRRichText { LocationFloat = new PointFloat(130, top), SizeF = new System.Drawing.SizeF(420, 18), Padding = new PaddingInfo(2, 2, 0, 0, 100F) };
            notes.DataBindings.Add("Rtf", null, ".NotesString");
            detail.Controls.Add(notes);
            var picture = new XRPictureBox { LocationFloat = new PointFloat(550, 5), SizeF = new System.Drawing.SizeF(150, 150), Sizing = ImageSizeMode.ZoomImage };
            picture.DataBindings.Add("Image", null, ".FileData");
            detail.Controls.Add(picture);
            // Leaves 30 for the notes, giving 204 with eight rows, which clears the picture's
            // bottom at 155.
            detail.HeightF = top + 30;
            this.RightAlignedControls.Add(picture);
            this.SizeControlsToFitWidth();
        }
    }
}
