using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using TelreRo.UI.Controls;

namespace TelreRo.Common
{
    /// <summary>
    /// Writes a DataTable or the items of a list view to a CSV or HTML file.
    /// </summary>
    public class Export
    {
        /// <summary>
        /// The file formats an export can be written in.
        /// </summary>
        public enum ExportFormat
        {
            CSV,
            HTML
        }

        /// <summary>
        /// The platform the callers name ("Win") writes files on this machine.
        /// </summary>
        public Export(string platform)
        {
        }

        /// <summary>
        /// Asks the user where to save the file, then writes the table there. Nothing is written
        /// when the user cancels.
        /// </summary>
        public void ExportDetails(DataTable table, ExportFormat format)
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.Title = "Select export location";
                dialog.FileName = table.TableName;
                dialog.Filter = format == ExportFormat.CSV ? "CSV Files|*.csv" : "HTML Files|*.htm;*.html";
                dialog.AddExtension = true;
                dialog.OverwritePrompt = true;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ExportDetails(table, format, dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Writes every row of the table, with a header line of column names, to the file.
        /// </summary>
        public void ExportDetails(DataTable table, ExportFormat format, string fileName)
        {
            var header = new string[table.Columns.Count];
            for (int i = 0; i < header.Length; i++)
            {
                header[i] = table.Columns[i].ColumnName;
            }

            var rows = new string[table.Rows.Count][];
            for (int r = 0; r < rows.Length; r++)
            {
                rows[r] = new string[header.Length];
                for (int i = 0; i < header.Length; i++)
                {
                    rows[r][i] = FormatValue(table.Rows[r][i]);
                }
            }

            Write(fileName, format, header, rows);
        }

        /// <summary>
        /// Writes the items of a list view as shown, column by column, to a CSV file.
        /// </summary>
        public static void ToCSV(KZListView listView, string fileName, bool includeHeaders)
        {
            var header = new string[listView.Columns.Count];
            for (int i = 0; i < header.Length; i++)
            {
                header[i] = listView.Columns[i].Text;
            }

            var rows = new string[listView.Items.Count][];
            for (int r = 0; r < rows.Length; r++)
            {
                rows[r] = new string[header.Length];
                for (int i = 0; i < header.Length && i < listView.Items[r].SubItems.Count; i++)
                {
                    rows[r][i] = listView.Items[r].SubItems[i].Text;
                }
            }

            Write(fileName, ExportFormat.CSV, includeHeaders ? header : null, rows);
        }

        private static string FormatValue(object value)
        {
            // Binary columns (pictures, files, RTF notes) have no text form and are left empty.
            if (value == null || value == DBNull.Value || value is byte[])
            {
                return string.Empty;
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static void Write(string fileName, ExportFormat format, string[] header, string[][] rows)
        {
            using (var writer = new StreamWriter(fileName, false, new UTF8Encoding(true)))
            {
                if (format == ExportFormat.CSV)
                {
                    if (header != null)
                    {
                        writer.WriteLine(CsvLine(header));
                    }
                    foreach (string[] row in rows)
                    {
                        writer.WriteLine(CsvLine(row));
                    }
                }
                else
                {
                    writer.WriteLine("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">");
                    if (header != null)
                    {
                        writer.WriteLine(HtmlLine(header, "th"));
                    }
                    foreach (string[] row in rows)
                    {
                        writer.WriteLine(HtmlLine(row, "td"));
                    }
                    writer.WriteLine("</table></body></html>");
                }
            }
        }

        /// <summary>
        /// Quotes a field when it holds a comma, a quote or a line break, doubling its quotes.
        /// </summary>
        private static string CsvLine(string[] fields)
        {
            var line = new StringBuilder();
            for (int i = 0; i < fields.Length; i++)
            {
                string field = fields[i] ?? string.Empty;
                if (i > 0)
                {
                    line.Append(',');
                }
                if (field.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                {
                    field = "\"" + field.Replace("\"", "\"\"") + "\"";
                }
                line.Append(field);
            }
            return line.ToString();
        }

        private static string HtmlLine(string[] fields, string cellTag)
        {
            var line = new StringBuilder("<tr>");
            foreach (string field in fields)
            {
                line.Append("<" + cellTag + ">" + WebUtility.HtmlEncode(field ?? string.Empty) + "</" + cellTag + ">");
            }
            return line.Append("</tr>").ToString();
        }
    }
}
