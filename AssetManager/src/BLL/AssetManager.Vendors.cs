/*
 * Vendor records with trimmed text fields, RTF notes converted between bytes and strings, and a
 * save path that numbers and validates vendors. Save checks write access; for rows that are not
 * deleted it then runs handleAutoBarcode and validateVendorNumber and stamps DateUpdated. It then
 * raises the asset-change reload flag and writes. For a new row, auto-numbering first saves it
 * under a random temporary number to obtain VendorID, then replaces that number with VND plus the
 * ID, so a new vendor is written twice. The file also defines exception types used by the
 * validation.
 */
using System;
using System.Data;
using TelreRo.Common;
using MyGeneration.dOOdads;
using System.Windows.Forms;
using BLL;

namespace AssetManager.BLL
{

    public class Vendors : DAL._Vendors
    {
        public Vendors()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Exposes the current row so callers can read columns directly, including added ones such
        /// as NotesText.
        /// </summary>
        public DataRow DataRow
        {
            get
            {
                return base.DataRow;
            }
        }

        /// <summary>
        /// Counts rows with a non-null VendorID through a fresh raw query; rows loaded into an
        /// instance do not affect it.
        /// </summary>
        public static int TotalRecordCount
        {
            get
            {
                var qry = new Vendors();
                string tableName = "Vendors";
                string fieldName = "VendorID";
                string sqlSelect = "SELECT COUNT(\"" + fieldName + "\") FROM \"" + tableName + "\"";
                    
                qry.LoadFromRawSql(sqlSelect);

                return Convert.ToInt32(qry.DefaultView.Table.Rows[0][0]);
            }
        }

        #region Field Trimming

        /// <summary>
        /// Getters in this region trim stored text; setters store values untrimmed.
        /// </summary>
        public override string Address1
        {
            get
            {
                return base.Address1.Trim();
            }
            set
            {
                base.Address1 = value;
            }
        }

        public override string Address2
        {
            get
            {
                return base.Address2.Trim();
            }
            set
            {
                base.Address2 = value;
            }
        }

        public override string City
        {
            get
            {
                return base.City.Trim();
            }
            set
            {
                base.City = value;
            }
        }

        public override string ContactName
        {
            get
            {
                return base.ContactName.Trim();
            }
            set
            {
                base.ContactName = value;
            }
        }

        public override string Country
        {
            get
            {
                return base.Country.Trim();
            }
            set
            {
                base.Country = value;
            }
        }

        public override string Email
        {
            get
            {
                return base.Email.Trim();
            }
            set
            {
                base.Email = value;
            }
        }

        public override string PhoneNumber
        {
            get
            {
                return base.PhoneNumber.Trim();
            }
            set
            {
                base.PhoneNumber = value;
            }
        }

        public override string PostalCode
        {
            get
            {
                return base.PostalCode.Trim();
            }
            set
            {
                base.PostalCode = value;
            }
        }

        public override string State
        {
            get
            {
                return base.State.Trim();
            }
            set
            {
                base.State = value;
            }
        }

        public override string VendorName
        {
            get
            {
                return base.VendorName.Trim();
            }
            set
            {
                base.VendorName = value;
            }
        }

        public override string VendorNumber
        {
            get
            {
                return base.VendorNumber.Trim();
            }
            set
            {
                base.VendorNumber = value;
            }
        }

        public override string Website
        {
            get
            {
                return base.Website.Trim();
            }
            set
            {
                base.Website = value;
            }
        }

        #endregion

        /// <summary>
        /// Null or empty stored text counts as Yes; the setter always writes "Yes" or "No".
        /// </summary>
        public bool AutoBarcode
        {
            get
            {
                if (base.AutoBarcode == "Yes" || 
                    String.IsNullOrEmpty(base.AutoBarcode))
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value)
                {
                    base.AutoBarcode = "Yes";
                }
                else
                {
                    base.AutoBarcode = "No";
                }
            }
        }

        /// <summary>
        /// Inverse of AutoBarcode; both properties read and write the same stored column.
        /// </summary>
        public bool NotAutoBarcode
        {
            get
            {
                return !this.AutoBarcode;
            }
            set
            {
                this.AutoBarcode = !value;
            }
        }

        /// <summary>
        /// Hides the base byte-array Notes behind a string; every get and set converts through the
        /// common utilities.
        /// </summary>
        public String Notes
        {
            get
            {
                return TelreRo.Common.Utilities.ConvertByteArrayToString(base.Notes);
            }
            set
            {
                base.Notes =
                    TelreRo.Common.Utilities.ConvertStringToByteArray(value);
            }
        }

        /// <summary>
        /// Stamps both times at creation; Save refreshes DateUpdated later.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew();
            this.DateCreated = DateTime.Now;
            this.DateUpdated = DateTime.Now;
        }

        /// <summary>
        /// Loads only the VendorNumber column for an exact match and uses the result of Load as the
        /// existence answer; each call is a database query.
        /// </summary>
        public static bool VendorNumberAlreadyExists(string vendorNumber)
        {
            var vendor = new Vendors();
            vendor.Query.AddResultColumn("VendorNumber");
            vendor.Where.VendorNumber.Value = vendorNumber;
            vendor.Where.VendorNumber.Operator = WhereParameter.Operand.Equal;

            return vendor.Query.Load();
        }

        public override void Save()
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot save Vendor record while " +
                "logged in with read-only access");
            }
            if (DataRow.RowState != DataRowState.Deleted)
            {
                // Numbering runs before validation, so a generated number is also checked for
                // duplicates and nulls.
                handleAutoBarcode();
                validateVendorNumber();
                DateUpdated = System.DateTime.Now;
            }

            // Set outside the deleted-row check, so it is raised for deletes too.
            TimeStamps.SetReloadFlag(AppDataChangeType.AssetRowsChanged);

            base.Save();
        }

        /// <summary>
        /// Resets earlier columns and filters, then loads every vendor without the Notes column;
        /// ConvertRtfNotesToText reads Notes, so it needs a load that includes that column.
        /// </summary>
        public void LoadAllWithoutNotes()
        {

            base.Query.ResultColumnsClear();
            base.Query.FlushWhereParameters();

            base.Query.AddResultColumn("VendorID");
            base.Query.AddResultColumn("Address1");
            base.Query.AddResultColumn("Address2");
            base.Query.AddResultColumn("AutoBarcode");
            base.Query.AddResultColumn("City");
            base.Query.AddResultColumn("ContactName");
            base.Query.AddResultColumn("Country");
            base.Query.AddResultColumn("DateCreated");
            base.Query.AddResultColumn("DateUpdated");
            base.Query.AddResultColumn("Email");
            base.Query.AddResultColumn("PhoneNumber");
            base.Query.AddResultColumn("PostalCode");
            base.Query.AddResultColumn("State");
            base.Query.AddResultColumn("VendorName");
            base.Query.AddResultColumn("VendorNumber");
            base.Query.AddResultColumn("Website");

            base.Query.Load();
        }

        /// <summary>
        /// Fills NotesText from each row's RTF, drops Notes and renames NotesText to Notes; an
        /// empty result returns before any column is added.
        /// </summary>
        public void ConvertRtfNotesToText(bool convertLineBreaksToHtml)
        {
            if (this.RowCount == 0)
            {
                return;
            }

            if (!this.DefaultView.Table.Columns.Contains("NotesText"))
            {
                this.DefaultView.Table.Columns.Add("NotesText", Type.GetType("System.String"));
            }

            // Required because the do/while reads the current row before the first MoveNext.
            this.Rewind();

            do
            {
                String RtfText = Notes;

                DataRow["NotesText"] = convertRtfToText(RtfText, convertLineBreaksToHtml);
            } while (this.MoveNext());

            if (this.DefaultView.Table.Columns.Contains("Notes"))
            {
                this.DefaultView.Table.Columns.Remove("Notes");
            }

            if (this.DefaultView.Table.Columns.Contains("NotesText"))
            {
                this.DefaultView.Table.Columns["NotesText"]
                    .ColumnName = "Notes";
            }
        }

        /// <summary>
        /// A RichTextBox that is never shown parses the RTF into plain text. With the flag set,
        /// CRLF pairs are replaced first, so each becomes a single &lt;br/&gt;. One trailing
        /// &lt;br/&gt; is then cut, even when the flag is off. For example, a, newline, b, newline
        /// gives "a&lt;br/&gt;b&lt;br/&gt;", then "a&lt;br/&gt;b".
        /// </summary>
        private string convertRtfToText(String rtfText, bool convertLineBreaksToHtml)
        {
            RichTextBox tempBox = new RichTextBox();
            tempBox.Rtf = rtfText;
            String returnStr = tempBox.Text;

            if (convertLineBreaksToHtml)
            {
                returnStr = returnStr.Replace("\r\n", "<br/>");
                returnStr = returnStr.Replace("\n", "<br/>");
                returnStr =
                    returnStr.Replace(Environment.NewLine, "<br/>");
            }

            if (returnStr.EndsWith("<br/>"))
            {
                returnStr = returnStr.Remove(returnStr.LastIndexOf("<br/>"));
            }

            return returnStr;
        }

        /// <summary>
        /// State of the current row (Added, Modified, Deleted and so on).
        /// </summary>
        public System.Data.DataRowState RowState
        {
            get
            {
                return DataRow.RowState;
            }
        }
        #region Number Generating Routines

        /// <summary>
        /// Draws random numbers from 0 to 9999998 until one is not already a vendor number; each
        /// attempt is a database query.
        /// </summary>
        private string tempUniqueNumber
        {
            get
            {
                string tempstring;
                do
                {
                    tempstring = new Random().Next(9999999).ToString();
                }
                while (VendorNumberAlreadyExists(tempstring));
                return tempstring;
            }
        }

        /// <summary>
        /// For example, VendorID 42 gives "VND0000042"; if that is taken, VND plus a free random
        /// number padded to seven digits is used instead.
        /// </summary>
        private string autoUniqueNumber
        {
            get
            {
                string asString = "VND" + VendorID.ToString().PadLeft(7, '0');
                if (VendorNumberAlreadyExists(asString))
                {
                    return "VND" + tempUniqueNumber.PadLeft(7, '0');
                }
                else
                {
                    return asString;
                }
            }
        }

        /// <summary>
        /// Acts only when AutoBarcode is on; a manual number is left as entered.
        /// </summary>
        private void handleAutoBarcode()
        {
            if (this.AutoBarcode)
            {

                // The intermediate base.Save assigns VendorID; the outer Save then writes the
                // final VND number as an update.
                if (DataRow.RowState == DataRowState.Added)
                {
                    // make a temporary number before the row is saved
                    // so we don't validate it as being a duplicate entry
                    // in the database
                    VendorNumber = tempUniqueNumber;

                    // save the row
                    base.Save();

                    // reset the number to the new row's ID
                    VendorNumber = autoUniqueNumber;
                }

                // Gives an existing auto-numbered row a number when its number is empty.
                if (string.IsNullOrEmpty(VendorNumber))
                {
                    VendorNumber = autoUniqueNumber;
                }
            }
        }

        /// <summary>
        /// Checks only new rows or rows whose VendorNumber changed, so an unchanged existing number
        /// is not matched against its own record.
        /// </summary>
        private void validateVendorNumber()
        {
            if (DataRow.RowState == DataRowState.Added  ||
                TelreRo.Common.Utilities.DataColumnChanged(DataRow, "VendorNumber"))
            {
                if (VendorNumberAlreadyExists(VendorNumber))
                {
                    throw new InvalidVendorNumberException(
                        "Cannot add duplicate vendor numbers.  Vendor Number '" +
                        VendorNumber + "' has already been added.");
                }

                if (this.IsColumnNull("VendorNumber"))
                {
                    throw new MissingVendorNumberException(
                        "The vendor number is a required field.");
                }
            }
        }

        #endregion

    }

    #region Exception classes for specific database errors.

    /// <summary>
    /// Thrown by validateVendorNumber when the number is already in use.
    /// </summary>
    public class InvalidVendorNumberException : System.ApplicationException
    {
        public InvalidVendorNumberException()
        {
        }

        public InvalidVendorNumberException(string s)
            : base(s)
        {
        }

        public InvalidVendorNumberException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }

    /// <summary>
    /// Thrown by validateVendorNumber when VendorNumber is null.
    /// </summary>
    public class MissingVendorNumberException : System.ApplicationException
    {
        public MissingVendorNumberException()
        {
        }

        public MissingVendorNumberException(string s)
            : base(s)
        {
        }

        public MissingVendorNumberException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }

    /// <summary>
    /// Has the same three constructors as the vendor-number exceptions above.
    /// </summary>
    public class MissingVendorException : System.ApplicationException
    {
        public MissingVendorException()
        {
        }

        public MissingVendorException(string s)
            : base(s)
        {
        }

        public MissingVendorException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }


    #endregion
}
