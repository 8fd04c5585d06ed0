using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TelreRo.Common
{
    /// <summary>
    /// General helpers shared by the business layer and the screens: text stored in blob columns,
    /// escaping for SQL and DataView filters, export formatting, file reading and opening files
    /// with the platform's default program.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// Blob columns hold their text as UTF-16 (the same encoding the history views decode).
        /// A null blob gives an empty string.
        /// </summary>
        public static string ConvertByteArrayToString(byte[] data)
        {
            if (data == null)
                return string.Empty;

            return Encoding.Unicode.GetString(data);
        }

        /// <summary>
        /// The reverse of ConvertByteArrayToString; a null string gives a null blob.
        /// </summary>
        public static byte[] ConvertStringToByteArray(string text)
        {
            if (text == null)
                return null;

            return Encoding.Unicode.GetBytes(text);
        }

        /// <summary>
        /// True when the column's current value differs from the value the row was loaded with.
        /// A row without an original version (a new row) counts as changed.
        /// </summary>
        public static bool DataColumnChanged(DataRow row, string columnName)
        {
            if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                return false;

            if (!row.HasVersion(DataRowVersion.Original))
                return true;

            return !Equals(row[columnName, DataRowVersion.Original], row[columnName, DataRowVersion.Current]);
        }

        /// <summary>
        /// Doubles each apostrophe so the text can stand inside a quoted SQL or filter literal.
        /// </summary>
        public static string EscapeApostrophes(string text)
        {
            if (text == null)
                return string.Empty;

            return text.Replace("'", "''");
        }

        /// <summary>
        /// Escapes text for a DataView filter LIKE pattern: apostrophes are doubled and the
        /// wildcard and bracket characters are put in brackets, so they match themselves.
        /// </summary>
        public static string EscapeSpecialCharactersFilter(string text)
        {
            if (text == null)
                return string.Empty;

            var sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                switch (c)
                {
                    case '*':
                    case '%':
                    case '[':
                    case ']':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Replaces the characters a path may not hold (and the wildcard and quoting characters
        /// Windows rejects) with the replacement text.
        /// </summary>
        public static string SanitizeFilename(string fileName, string replacement)
        {
            if (fileName == null)
                return string.Empty;

            var sb = new StringBuilder(fileName.Length);
            foreach (char c in fileName)
            {
                if (Array.IndexOf(Path.GetInvalidPathChars(), c) >= 0 || "\"<>|*?".IndexOf(c) >= 0 || c < ' ')
                    sb.Append(replacement);
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Turns every DateTime column into a text column for export. Values with no time of day
        /// are written as the short date, others as short date and long time, in the current
        /// culture; nulls stay null. The table keeps its name, columns and rows.
        /// </summary>
        public static void ConvertDateTimeColumnsToTextFormat(ref DataTable table)
        {
            bool hasDateColumn = false;
            foreach (DataColumn column in table.Columns)
            {
                if (column.DataType == typeof(DateTime))
                    hasDateColumn = true;
            }
            if (!hasDateColumn)
                return;

            DataTable converted = table.Clone();
            foreach (DataColumn column in converted.Columns)
            {
                if (column.DataType == typeof(DateTime))
                    column.DataType = typeof(string);
            }

            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                DataRow newRow = converted.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    object value = row[column];
                    if (value is DateTime)
                    {
                        var date = (DateTime)value;
                        value = date.TimeOfDay == TimeSpan.Zero ? date.ToShortDateString() : date.ToShortDateString() + " " + date.ToLongTimeString();
                    }
                    newRow[column.ColumnName] = value;
                }
                converted.Rows.Add(newRow);
            }
            converted.AcceptChanges();
            table = converted;
        }

        /// <summary>
        /// Parses a number typed by the user in the current culture; text that is no number gives
        /// NaN, the value the screens use for "no value".
        /// </summary>
        public static float ConvertStringToFloat(string text)
        {
            float value;
            if (float.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value))
                return value;

            return float.NaN;
        }

        /// <summary>
        /// Shows the count after the tab's caption, e.g. "Service Log (3)", replacing a count
        /// shown before.
        /// </summary>
        public static void AddNumberToTabPageText(TabPage tabPage, int count)
        {
            if (tabPage == null)
                return;

            string caption = Regex.Replace(tabPage.Text, @"\s*\(\d+\)$", string.Empty);
            tabPage.Text = caption + " (" + count + ")";
        }

        /// <summary>
        /// Reads the whole file. A file another process holds open raises FileInUseException.
        /// </summary>
        public static byte[] ReadFileToByteArray(string path)
        {
            try
            {
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    var data = new byte[stream.Length];
                    int read = 0;
                    while (read < data.Length)
                    {
                        int n = stream.Read(data, read, data.Length - read);
                        if (n == 0)
                            break;
                        read += n;
                    }
                    return data;
                }
            }
            catch (IOException ex) when (!(ex is FileNotFoundException) && !(ex is DirectoryNotFoundException))
            {
                throw new FileInUseException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reads an image file. When isImage is set the data must load as a picture, or
        /// InvalidImageException is raised.
        /// </summary>
        public static byte[] ReadBitmapToByteArray(string path, bool isImage)
        {
            byte[] data = ReadFileToByteArray(path);
            if (!isImage)
                return data;

            try
            {
                using (var stream = new MemoryStream(data))
                using (Image.FromStream(stream))
                {
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is OutOfMemoryException || ex is ExternalException)
            {
                throw new InvalidImageException(path + " could not be read as an image.", ex);
            }
            return data;
        }

        /// <summary>
        /// Hands a file or link to the platform's opener: the shell on Windows, xdg-open
        /// elsewhere. The call returns once the opener has started.
        /// </summary>
        public static void OpenFile(string path)
        {
            if (System.Environment.OSVersion.Platform == PlatformID.Unix || System.Environment.OSVersion.Platform == PlatformID.MacOSX)
            {
                var startInfo = new ProcessStartInfo("xdg-open", "\"" + path.Replace("\"", "\\\"") + "\"");
                startInfo.UseShellExecute = false;
                Process.Start(startInfo);
            }
            else
            {
                var startInfo = new ProcessStartInfo(path);
                startInfo.UseShellExecute = true;
                Process.Start(startInfo);
            }
        }

        /// <summary>
        /// Opens the help file at the topic on Windows; elsewhere the file goes to the platform's
        /// opener, which cannot take a topic.
        /// </summary>
        public static void OpenHelp(string helpFilePath, string topic)
        {
            if (System.Environment.OSVersion.Platform == PlatformID.Unix || System.Environment.OSVersion.Platform == PlatformID.MacOSX)
                OpenFile(helpFilePath);
            else
                Help.ShowHelp(null, helpFilePath, HelpNavigator.Topic, topic);
        }

        /// <summary>
        /// Centres the form on the screen that shows the active form, so dialogs open where the
        /// user is working. With no active form the form keeps its own position.
        /// </summary>
        public static void LoadInActiveScreen(Form form, Form activeForm)
        {
            if (form == null || activeForm == null || activeForm == form)
                return;

            Rectangle area = Screen.FromControl(activeForm).WorkingArea;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(area.Left + Math.Max(0, (area.Width - form.Width) / 2),
                area.Top + Math.Max(0, (area.Height - form.Height) / 2));
        }
    }
}
