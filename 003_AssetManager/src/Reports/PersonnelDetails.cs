using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using BLL.Extensions;
using TelreRo.Common;

namespace AssetManager.Reports
{
    /// <summary>
    /// The details of each person, grouped by the chosen column: a block with the name and number,
    /// the person's fields and notes, and the person's picture at the right.
    /// </summary>
    public class PersonnelDetails : TelreRoReport
    {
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
            : base("Personnel Details", groupByField, groupByDisplayName)
        {
        }

        protected override ReportLine GetDetailLine(DataRowView row)
        {
            var texts = new List<string> { GetText(row, "DISPLAYNAME") };
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                texts.Add(Fields[i, 1] + ":");
                texts.Add(GetText(row, Fields[i, 0]));
            }
            texts.Add("Notes:");
            texts.Add(GetText(row, "NotesString").ConvertRtfToText(false).Trim());
            return new ReportLine(ReportLineKind.Record, texts.ToArray()) { Picture = GetPicture(row) };
        }

        /// <summary>The person's picture; none when the data holds none or it is no image.</summary>
        private static Image GetPicture(DataRowView row)
        {
            if (!row.DataView.Table.Columns.Contains("FileData") || !(row["FileData"] is byte[] data))
                return null;
            try
            {
                return Image.FromStream(new MemoryStream(data));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
