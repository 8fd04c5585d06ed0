using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TelreRo.Common.Csv
{
    /// <summary>
    /// Reads delimited text into memory, record by record, with an optional header row. Records
    /// once read stay cached, so the reader can go back to the start and walk them again.
    /// </summary>
    public class CachedCsvReader : IDisposable
    {
        private TextReader reader;
        private readonly char delimiter;
        private readonly char quote;
        private readonly char escape;
        private readonly char comment;
        private readonly ValueTrimmingOptions trimmingOptions;
        private readonly List<string[]> records = new List<string[]>();
        private string[] headers;
        private int fieldCount = -1;
        private int currentIndex = -1;

        public CachedCsvReader(TextReader reader, bool hasHeaders, char delimiter, char quote, char escape, char comment, ValueTrimmingOptions trimmingOptions)
        {
            this.reader = reader;
            this.HasHeaders = hasHeaders;
            this.delimiter = delimiter;
            this.quote = quote;
            this.escape = escape;
            this.comment = comment;
            this.trimmingOptions = trimmingOptions;
        }

        public bool HasHeaders { get; }

        public MissingFieldAction MissingFieldAction { get; set; }

        /// <summary>
        /// The number of fields of each record: the header's, or else the first record's.
        /// </summary>
        public int FieldCount
        {
            get
            {
                this.readHeaders();
                return Math.Max(this.fieldCount, 0);
            }
        }

        /// <summary>
        /// The field of the current record at the given position.
        /// </summary>
        public string this[int field]
        {
            get
            {
                if (this.currentIndex < 0 || this.currentIndex >= this.records.Count)
                    throw new InvalidOperationException("There is no current record.");
                return this.records[this.currentIndex][field];
            }
        }

        /// <summary>
        /// The header names; empty when the file has no header row.
        /// </summary>
        public string[] GetFieldHeaders()
        {
            this.readHeaders();
            return this.headers ?? new string[0];
        }

        /// <summary>
        /// Makes the next record current; false after the last one.
        /// </summary>
        public bool ReadNextRecord()
        {
            this.readHeaders();
            if (this.currentIndex + 1 >= this.records.Count && !this.readRecord())
            {
                this.currentIndex = this.records.Count;
                return false;
            }
            this.currentIndex++;
            return true;
        }

        /// <summary>
        /// Reads and caches every remaining record; the current record stays where it is.
        /// </summary>
        public void ReadToEnd()
        {
            this.readHeaders();
            while (this.readRecord())
            {
            }
        }

        /// <summary>
        /// Goes back to before the first record.
        /// </summary>
        public void MoveToStart()
        {
            this.currentIndex = -1;
        }

        public void Dispose()
        {
            if (this.reader != null)
            {
                this.reader.Dispose();
                this.reader = null;
            }
        }

        private void readHeaders()
        {
            if (this.fieldCount >= 0)
                return;
            string[] first = this.parseRecord();
            if (first == null)
            {
                this.fieldCount = 0;
                return;
            }
            this.fieldCount = first.Length;
            if (this.HasHeaders)
                this.headers = first;
            else
                this.records.Add(first);
        }

        /// <summary>
        /// Reads one more record into the cache; false at the end of the text.
        /// </summary>
        private bool readRecord()
        {
            string[] fields = this.parseRecord();
            if (fields == null)
                return false;
            int recordNumber = this.records.Count + 1;
            if (fields.Length > this.fieldCount)
                throw new FormatException("Record " + recordNumber + " has " + fields.Length + " fields; " + this.fieldCount + " were expected.");
            if (fields.Length < this.fieldCount)
            {
                if (this.MissingFieldAction == MissingFieldAction.ParseError)
                    throw new MissingFieldCsvException("Record " + recordNumber + " has " + fields.Length + " fields; " + this.fieldCount + " were expected.");
                string missing = this.MissingFieldAction == MissingFieldAction.ReplaceByEmpty ? string.Empty : null;
                int given = fields.Length;
                Array.Resize(ref fields, this.fieldCount);
                for (int i = given; i < fields.Length; i++)
                    fields[i] = missing;
            }
            this.records.Add(fields);
            return true;
        }

        /// <summary>
        /// Parses the next record, skipping empty and comment lines; null at the end of the text.
        /// A quoted field may hold delimiters and line breaks; inside it the escape character
        /// makes the next character literal (with escape equal to the quote, a doubled quote).
        /// </summary>
        private string[] parseRecord()
        {
            if (this.reader == null)
                return null;
            while (true)
            {
                int c = this.reader.Peek();
                if (c < 0)
                {
                    // Every record is cached by now, so the file is let go.
                    this.Dispose();
                    return null;
                }
                if (c == '\r' || c == '\n')
                {
                    this.reader.Read();
                    continue;
                }
                if (c == this.comment)
                {
                    this.reader.ReadLine();
                    continue;
                }
                break;
            }

            List<string> fields = new List<string>();
            StringBuilder value = new StringBuilder();
            bool quoted = false;
            bool inQuotes = false;
            while (true)
            {
                int c = this.reader.Read();
                if (inQuotes)
                {
                    if (c < 0)
                        throw new FormatException("A quoted field is not closed before the end of the file.");
                    if (c == this.escape && (this.escape != this.quote || this.reader.Peek() == this.quote))
                    {
                        if (this.reader.Peek() >= 0)
                            value.Append((char)this.reader.Read());
                    }
                    else if (c == this.quote)
                    {
                        inQuotes = false;
                    }
                    else
                    {
                        value.Append((char)c);
                    }
                    continue;
                }
                if (c < 0 || c == '\r' || c == '\n' || c == this.delimiter)
                {
                    fields.Add(this.trim(value.ToString(), quoted));
                    value.Clear();
                    quoted = false;
                    if (c == this.delimiter)
                        continue;
                    if (c == '\r' && this.reader.Peek() == '\n')
                        this.reader.Read();
                    return fields.ToArray();
                }
                if (c == this.quote && value.ToString().Trim().Length == 0)
                {
                    value.Clear();
                    quoted = true;
                    inQuotes = true;
                    continue;
                }
                value.Append((char)c);
            }
        }

        private string trim(string value, bool quoted)
        {
            switch (this.trimmingOptions)
            {
                case ValueTrimmingOptions.All:
                    return value.Trim();
                case ValueTrimmingOptions.UnquotedOnly:
                    return quoted ? value : value.Trim();
                case ValueTrimmingOptions.QuotedOnly:
                    return quoted ? value.Trim() : value;
                default:
                    return value;
            }
        }
    }
}
