/*
 * Extends the generated personnel view with display names built from one format string, read from
 * system parameters and shared by every instance. The DISPLAYNAME and DISPLAYNAMEANDNUMBER getters
 * format the current row's first name, last name and barcode. UpdateDisplayNameColumn walks all
 * loaded rows and writes those computed strings back into the table, and both load methods call it
 * right after loading. ConvertRtfNotesToText replaces the binary NOTES column with a plain-text
 * Notes column, so it needs NOTES to be loaded, which LoadAllWithoutNotes leaves out.
 */
using System;
using System.Data;
using BLL.Extensions;

namespace AssetManager.BLL
{
    public class PersonnelDataView : DAL._PERSONNELVIEW
    {
        public PersonnelDataView()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Loaded on demand: an empty value triggers UpdateDisplayNameFormat, which fills both this
        /// format and the name-and-number format. Placeholder {0} receives the first name and {1}
        /// the last name, matching the argument order in DISPLAYNAME.
        /// </summary>
        public static string DisplayNameFormatString
        {
            get
            {
                if (string.IsNullOrEmpty(displayNameFormatString))
                {
                    UpdateDisplayNameFormat();
                }

                return displayNameFormatString;
            }
            set { displayNameFormatString = value; }
        }

        /// <summary>
        /// Built from DisplayNameFormatString plus a {2} slot for the personnel barcode; reading it
        /// may trigger the same one-time load.
        /// </summary>
        public static string DisplayNameAndNumberFormatString
        {
            get
            {
                if (string.IsNullOrEmpty(displayNameAndNumberFormatString))
                {
                    UpdateDisplayNameFormat();
                }

                return displayNameAndNumberFormatString;
            }
            set { displayNameAndNumberFormatString = value; }
        }

        #region Display Name Property Methods

        /// <summary>
        /// Computed on every read from the current row, not taken from the stored column; the
        /// setter writes the stored column only.
        /// </summary>
        public override string DISPLAYNAME
        {
            get
            {
                string DisplayName = DisplayNameFormatString;
                // When a first or last name is missing, commas are stripped so no stray separator
                // remains. With the default format, last name Lee and no first name gives "{1}
                // {0}", then "Lee ", trimmed to "Lee"; with both names the result is "Lee, Ann". A
                // whitespace-only name is not empty, so it keeps the comma.
                if (string.IsNullOrEmpty(s_FIRSTNAME) ||
                    string.IsNullOrEmpty(s_LASTNAME))
                {
                    DisplayName = DisplayNameFormatString.Replace(",", string.Empty);
                }

                return string.Format(DisplayName, FIRSTNAME.Trim(), LASTNAME.Trim()).Trim();
            }
            set
            {
                base.DISPLAYNAME = value;
            }
        }

        public override string DISPLAYNAMEANDNUMBER
        {
            get
            {
                string DisplayName = DisplayNameAndNumberFormatString;
                // Same comma rule as DISPLAYNAME; with both names and barcode P7, the default
                // format gives "Lee, Ann (P7)".
                if (string.IsNullOrEmpty(s_FIRSTNAME) ||
                    string.IsNullOrEmpty(s_LASTNAME))
                {
                    DisplayName = DisplayNameAndNumberFormatString.Replace(",", string.Empty);
                }

                return string.Format(DisplayName, FIRSTNAME.Trim(), LASTNAME.Trim(), PERSONNELBARCODE.Trim()).Trim();
            }
            set
            {
                base.DISPLAYNAMEANDNUMBER = value;
            }
        }

        #endregion

        public DataRow DataRow
        {
            get
            {
                return base.DataRow;
            }
        }
        #region Get Dataset Methods

        /// <summary>
        /// After the base load, overwrites the stored display-name columns with names in the
        /// configured format; the base result is returned unchanged.
        /// </summary>
        public bool LoadAll()
        {
            bool retVal = base.LoadAll();
            UpdateDisplayNameColumn();

            return retVal;
        }

        /// <summary>
        /// Clears earlier result columns and filters so no prior query state narrows this load,
        /// then selects every listed column except NOTES.
        /// </summary>
        public void LoadAllWithoutNotes()
        {
            base.Query.ResultColumnsClear();
            base.Query.FlushWhereParameters();
            AddNonNotesColumns();

            base.Query.Load();
            UpdateDisplayNameColumn();
        }

        /// <summary>
        /// Only adds result columns and does not load, so callers can build their own query with
        /// the same set of columns without notes.
        /// </summary>
        public void AddNonNotesColumns()
        {
            base.Query.AddResultColumn("PERSONNELID");
            base.Query.AddResultColumn("AUTOBARCODE");
            base.Query.AddResultColumn("DATECREATED");
            base.Query.AddResultColumn("DATEUPDATED");
            base.Query.AddResultColumn("DISPLAYNAME");
            base.Query.AddResultColumn("DISPLAYNAMEANDNUMBER");
            base.Query.AddResultColumn("EMAILADDRESS");
            base.Query.AddResultColumn("FIRSTNAME");
            base.Query.AddResultColumn("HOMEPHONENUMBER");
            base.Query.AddResultColumn("JOBTITLE");
            base.Query.AddResultColumn("JOBTITLE_ID");
            base.Query.AddResultColumn("LASTNAME");
            base.Query.AddResultColumn("MOBILEPHONENUMBER");
            base.Query.AddResultColumn("PAGERNUMBER");
            base.Query.AddResultColumn("PERSONNELBARCODE");
            base.Query.AddResultColumn("PERSONNELGROUP");
            base.Query.AddResultColumn("PERSONNELGROUP_ID");
            base.Query.AddResultColumn("PERSONNELSTATUS");
            base.Query.AddResultColumn("STATUS_ID");
            base.Query.AddResultColumn("WORKPHONENUMBER");
        }

        #endregion

        public void ConvertRtfNotesToText(bool convertLineBreaksToHtml)
        {
            // Needed because the do/while below reads a current row before it checks MoveNext.
            if (this.RowCount == 0)
            {
                return;
            }

            if (!this.DefaultView.Table.Columns.Contains("NotesText"))
            {
                this.DefaultView.Table.Columns.Add("NotesText", Type.GetType("System.String"));
            }

            // Starts at the first row so every row is converted, wherever the caller left the
            // cursor.
            this.Rewind();

            do
            {
                string RtfText = TelreRo.Common.Utilities.ConvertByteArrayToString(this.NOTES);

                this.DataRow["NotesText"] = StringExtensions
                    .ConvertRtfToText(RtfText, convertLineBreaksToHtml);
            } while (this.MoveNext());

            // Swaps the binary column for the text one, so consumers find readable text under the
            // name Notes.
            if (this.DefaultView.Table.Columns.Contains("NOTES"))
            {
                this.DefaultView.Table.Columns.Remove("NOTES");
            }

            if (this.DefaultView.Table.Columns.Contains("NotesText"))
            {
                this.DefaultView.Table.Columns["NotesText"]
                    .ColumnName = "Notes";
            }
        }

        /// <summary>
        /// Needs both display-name columns in the loaded result; a load without them, or an empty
        /// result, leaves the table untouched.
        /// </summary>
        public void UpdateDisplayNameColumn()
        {
            if (!this.DataTable.Columns.Contains("DISPLAYNAME"))
            {
                return;
            }

            if (!this.DataTable.Columns.Contains("DISPLAYNAMEANDNUMBER"))
            {
                return;
            }

            if (this.RowCount == 0)
            {
                return;
            }

            this.Rewind();
            do
            {
                // Each getter formats from the current row, so the written values follow the
                // cursor as MoveNext advances.
                this.DataRow["DISPLAYNAME"] = this.DISPLAYNAME;
                this.DataRow["DISPLAYNAMEANDNUMBER"] = this.DISPLAYNAMEANDNUMBER;
            } while (this.MoveNext());
        }

        /// <summary>
        /// Reads the PersonnelNameFormat parameter; if no row is found, the format falls back to
        /// "{1}, {0}" (last, first). The name-and-number format appends " ({2})" to whichever name
        /// format was chosen.
        /// </summary>
        public static void UpdateDisplayNameFormat()
        {
            SystemParams displayNameParams = new SystemParams();
            displayNameParams.Where.ParameterKey.Value = "PersonnelNameFormat";
            if (displayNameParams.Query.Load())
            {
                DisplayNameFormatString = displayNameParams.ParameterValue;
            }
            else
            {
                DisplayNameFormatString = "{1}, {0}";
            }

            DisplayNameAndNumberFormatString = DisplayNameFormatString + " ({2})";
        }


        /// <summary>
        /// Static, so one format serves all instances until UpdateDisplayNameFormat or a setter
        /// changes it.
        /// </summary>
        private static string displayNameFormatString = string.Empty;
        private static string displayNameAndNumberFormatString = string.Empty;

    }
}
