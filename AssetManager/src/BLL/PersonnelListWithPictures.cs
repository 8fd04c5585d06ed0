using System;
using AssetManager.DAL;
using TelreRo.Common;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
    public class PersonnelListWithPictures : _PERSONNELLISTWITHPICTURES
    {
        public PersonnelListWithPictures()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// This property overrides the auto-generated property in the DAL.
        /// to construct a formatted displayname from FirstName and LastName.
        /// </summary>
        public override string DISPLAYNAME
        {
            // The value is computed from the name parts on every read, so a changed name format
            // applies without reloading.
            get { return string.Format(PersonnelDataView.DisplayNameFormatString, base.FIRSTNAME, base.LASTNAME); }
            set { base.DISPLAYNAME = value; }
        }

        /// <summary>
        /// This property overrides the auto-generated property in the DAL.
        /// to construct a formatted displayname from FirstName, LastName,
        /// and PersonnelBarcode.
        /// </summary>
        public override string DISPLAYNAMEANDNUMBER
        {
            get { return string.Format(PersonnelDataView.DisplayNameAndNumberFormatString, base.FIRSTNAME, base.LASTNAME, base.PERSONNELBARCODE); }
            set { base.DISPLAYNAMEANDNUMBER = value; }
        }

        /// <summary>
        /// Changes the DISPLAYNAME and DISPLAYNAMEANDNUMBER columns based on
        /// properties of the PersonnelListWithPictures object.  This makes
        /// calling a LoadFrom*() method unnecessary when switching
        /// PersonnelNameFormats.
        /// </summary>
        public void UpdateDisplayNameColumn()
        {
            if (base.RowCount == 0) return;
            // Rewinds first so every row is rewritten, whatever the cursor position was.
            base.Rewind();
            do
            {
                base.DataRow["DISPLAYNAME"] = this.DISPLAYNAME;
                base.DataRow["DISPLAYNAMEANDNUMBER"] = this.DISPLAYNAMEANDNUMBER;
            } while (base.MoveNext());
        }

        /// <summary>
        /// Converts the byte[] Notes field to a string representation and fills the
        /// NotesString field.
        /// </summary>
        public void ConvertNotesFromBlobsToStrings()
        {
            // Adds the column once, so calling this again only refreshes the values.
            if (!base.DefaultView.Table.Columns.Contains("NotesString"))
            {
                base.AddColumn("NotesString", Type.GetType("System.String"));
            }

            if (base.RowCount > 0)
            {
                foreach (System.Data.DataRow row in base.DataTable.Rows)
                {
                    // A null or DBNull blob becomes an empty string instead of failing the byte[]
                    // cast.
                    if (row["Notes"] != System.DBNull.Value && row["Notes"] != null)
                    {
                        row["NotesString"] = Utilities.ConvertByteArrayToString((byte[])row["Notes"]);
                    }
                    else
                    {
                        row["NotesString"] = string.Empty;
                    }
                }
            }
        }
    }
}
