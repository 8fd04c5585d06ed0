using System;
using System.Data;
using System.Windows.Forms;
using AssetManager.DAL;
using TelreRo.Common;
using TelreRo.Common.DAL;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class Personnel :_Personnel
    {
        /// <summary>
        /// Barcodes longer than this are not queried at all, so LoadByBarcode returns false for
        /// them.
        /// </summary>
        private const int maxPersonnelBarcodeLength = 50;

        public Personnel()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }
        
        public static int TotalRecordCount
        {
            get
            {
                Personnel p = new Personnel();
                string tableName = "Personnel";
                string colName = "PersonnelID";
                // Builds SELECT COUNT("PersonnelID") FROM "Personnel"; the quoted identifiers keep
                // the case the database expects.
                string sql = "SELECT COUNT(\"" + colName + "\") FROM \"" + tableName + "\"";

                p.LoadFromRawSql(sql);
                return Convert.ToInt32(p.DefaultView.Table.Rows[0][0]);
            }
        }

        public string DisplayName
        {
            get
            {
                string displayFormat = PersonnelDataView.DisplayNameFormatString;

                // When one name part is missing, the comma is dropped from the format, so "{1},
                // {0}" with only a last name becomes "Smith" and not "Smith,".
                if (string.IsNullOrEmpty(s_FirstName) || string.IsNullOrEmpty(s_LastName))
                    displayFormat = PersonnelDataView.DisplayNameFormatString.Replace(",", string.Empty);

                return string.Format(displayFormat, FirstName.Trim(), LastName.Trim()).Trim();
            }
        }

        public string LongDisplayName
        {
            get
            {
                string displayFormat = PersonnelDataView.DisplayNameAndNumberFormatString;
                
                if (string.IsNullOrEmpty(s_FirstName) || string.IsNullOrEmpty(s_LastName))
                    displayFormat = PersonnelDataView.DisplayNameAndNumberFormatString.Replace(",", string.Empty);
                
                // FirstName, LastName and PersonnelBarcode must be non-null here, or Trim throws.
                return string.Format(displayFormat, FirstName.Trim(), LastName.Trim(), PersonnelBarcode.Trim()).Trim();
            }
        }

        public bool AutoBarcode
        {
            get
            {
                // An unset value counts as automatic numbering, so new records default to it.
                if (string.IsNullOrEmpty(s_AutoBarcode))
                    return true;
                else
                    return (base.AutoBarcode == "Yes");
            }
            set
            {
                if (value)
                    base.AutoBarcode = "Yes";
                else
                    base.AutoBarcode = "No";
            }
        }

        public bool NotAutoBarcode
        {
            get { return !this.AutoBarcode; }
            set { this.AutoBarcode = !value; }
        }

        /// <summary>
        /// A null group reads as 0, not null. Setting null or an empty string stores 0 and never
        /// stores null.
        /// </summary>
        public object NullablePersonnelGroupID
        {
            get
            {
                if (base.IsColumnNull("PersonnelGroup_ID"))
                    return 0;
                else
                    return base.PersonnelGroup_ID;
            }
            set
            {
                if (value == null || value.ToString() == string.Empty)
                    base.SetColumn("PersonnelGroup_ID", 0);
                else
                    base.PersonnelGroup_ID = Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Unlike the group ID, a missing job title round-trips as a real null.
        /// </summary>
        public object NullableJobTitleID
        {
            get
            {
                if (base.IsColumnNull("JobTitle_ID"))
                    return null;
                else
                    return base.JobTitle_ID;
            }
            set
            {
                if (value == null || value.ToString() == string.Empty)
                    this.SetColumnNull("JobTitle_ID");
                else
                    base.JobTitle_ID = Convert.ToInt32(value);
            }
        }
        
        /// <summary>
        /// Returns a formatted string of personnel name and barcode if Personnel ID is valid.
        /// </summary>
        public string DisplayNameAndNumber
        {
            get
            {
                // An unsaved record has no PersonnelID, so it shows a placeholder.
                if (base.IsColumnNull("PersonnelID"))
                    return "[New Person]";
                else
                    return s_LastName + ", " + s_FirstName + " (" + s_PersonnelBarcode + ")";
            }
        }

        public string NOTES
        {
            get
            {
                return Utilities.ConvertByteArrayToString(base.NOTES);
            }
            set
            {
                base.NOTES = Utilities.ConvertStringToByteArray(value);
            }
        }

        /// <summary>
        /// The cloned and filled table is discarded; in both branches the table returned is the
        /// original view's table. With CloneData true, the view's cursor ends up past the last row.
        /// </summary>
        public static DataTable PersonnelBarcodeDataTable(PersonnelDataView PersonnelData, bool CloneData)
        {
            //Creates a clone of whatever is passed for a table structure only,
            //then populates with barcode and display name for each person.

            DataTable personnelDT;

            if (CloneData)
            {
                personnelDT = PersonnelData.DefaultView.Table.Clone(); //Clones structure ONLY of the data view

                if (PersonnelData.RowCount > 0)
                {
                    do
                    {
                        DataRow row = personnelDT.NewRow();

                        row["PERSONNELBARCODE"] = PersonnelData.PERSONNELBARCODE;
                        row["DISPLAYNAME"] = PersonnelData.DISPLAYNAME;
                        personnelDT.Rows.Add(row);
                        personnelDT.AcceptChanges();

                    } while (PersonnelData.MoveNext());
                }
            }

            return PersonnelData.DefaultView.Table;
        }

        public bool LoadByBarcode(string PersonnelBarcode)
        {
            bool result = false;
            // Overlong input is refused before querying, so the query only ever sees values that
            // can fit the column.
            if (PersonnelBarcode.Length <= maxPersonnelBarcodeLength)
            {
                base.Where.PersonnelBarcode.Value = PersonnelBarcode;
                base.Where.PersonnelBarcode.Operator = WhereParameter.Operand.Equal;
                result = base.Query.Load();
            }

            return result;
        }

        /// <summary>
        /// Loads the person with this personnel number and returns the person's ID, or null when
        /// no person has the number.
        /// </summary>
        public int? GetIdFromBarcode(string personnelBarcode)
        {
            return LoadByBarcode(personnelBarcode) ? PersonnelID : (int?)null;
        }

        public override void AddNew()
        {
            base.AddNew();
            base.DateCreated = DateTime.Now;
            base.DateUpdated = DateTime.Now;
        }

        /// <summary>
        /// These values are status IDs stored in the database, so they must stay as they are.
        /// </summary>
        public enum Status
        {
            Active = 15,
            Inactive = 16
        }

        /// <summary>
        /// Returns a DataView containing all assets checked out to the personnel
        /// </summary>
        public Assets CheckedOutAssets()
        {
            Assets checkedOutAssets = new Assets();
            checkedOutAssets.Where.Custodian_Personnel_ID.Operator = WhereParameter.Operand.Equal;
            checkedOutAssets.Where.Custodian_Personnel_ID.Value = this.PersonnelID;
            checkedOutAssets.Where.Custodian_Personnel_ID.Conjuction = WhereParameter.Conj.And;
            checkedOutAssets.Where.IsCheckedOut.Operator = WhereParameter.Operand.Equal;
            checkedOutAssets.Where.IsCheckedOut.Value = "true";
            checkedOutAssets.Query.Load();

            return checkedOutAssets;
        }

        /// <summary>
        /// Checks in all assets checked out to the current person and logs in History.
        /// </summary>
        /// <param name="CheckInComment"></param>
        /// <param name="CheckInStatus"></param>
        public void CheckInAllCheckedOutAssets(string CheckInComment, int CheckInStatus)
        {
            Assets checkedOutAssets = CheckedOutAssets();
            //Logs in history
            AssetHistory history = new AssetHistory();

            int row = 0;

            // One history row is saved per asset inside the loop, and the asset updates are saved
            // together afterwards. If that final save fails, history says the assets were checked
            // in while they are still out.
            if (checkedOutAssets.RowCount > 0)
            {
                do
                {
                    history.AddNew();
                    history.Asset_ID = checkedOutAssets.AssetID;
                    history.Personnel_ID = checkedOutAssets.Custodian_Personnel_ID;
                    history.DateCreated = DateTime.Now;
                    history.EntryType = "CheckIn";
                    history.Description = "Automatic check-in of asset number: " + checkedOutAssets.AssetBarcode + " (" + checkedOutAssets.AssetName + ").";
                    history.Comments = CheckInComment;
                    history.Save();

                    checkedOutAssets.IsCheckedOut = "false";
                    checkedOutAssets.DueDate = DBNull.Value;
                    checkedOutAssets.Status_ID = CheckInStatus;

                    row++;
                } while (checkedOutAssets.MoveNext());

                checkedOutAssets.Save();
            }
        }

        /// <summary>
        /// Clears (sets to NULL) all references to this person in History.
        /// </summary>
        public void ClearActivityHistory()
        {
            AssetHistory assetHistory = new AssetHistory();

            assetHistory.Where.Personnel_ID.Operator = WhereParameter.Operand.Equal;
            assetHistory.Where.Personnel_ID.Value = this.PersonnelID;

            int i = 0;

            if (assetHistory.Query.Load())
            {
                do
                {
                    // Indexing by i assumes the view lists rows in table order, matching the
                    // MoveNext cursor.
                    assetHistory.DefaultView.Table.Rows[i]["Personnel_ID"] = DBNull.Value;
                    i++;
                } while (assetHistory.MoveNext());

                assetHistory.Save();
            }
        }

        /// <summary>
        /// Returns true if the Personnel Number already exists in the database
        /// during an INSERT.  Otherwise returns false.
        /// </summary>
        public static bool PersonnelNumberAlreadyExists(string personnelNumber)
        {
            Personnel person = new Personnel();
            person.Query.AddResultColumn("PersonnelBarcode");
            person.Where.PersonnelBarcode.Value = personnelNumber;
            person.Where.PersonnelBarcode.Operator = WhereParameter.Operand.Equal;

            // Load returns true when any row matches, so an existing record compares equal to
            // itself. Callers must only use this check for new or changed numbers.
            return person.Query.Load();
        }

        public override void Save()
        {
            if(!DatabaseSecurity.CheckAuthorizationToModify())
                throw new AuthorizationFailedException("Cannot save Personnel record while logged in with read-only access");

            // A record with no rows and a deleted row may still pass; this rejects saving nothing.
            if (this.RowCount == 0 && base.DataRow.RowState != DataRowState.Deleted)
                throw new NullPersonnelException("Cannot save an empty personnel object.");

            if (base.DataRow.RowState != DataRowState.Deleted) 
            {
                // Numbering runs before validation so the generated number is what gets checked.
                // It may save the row itself once to obtain a PersonnelID.
                handleAutoBarcode();
                validatePersonnelNumber();
                DateUpdated = DateTime.Now;
            }

            global::BLL.TimeStamps.SetReloadFlag(AppDataChangeType.AssetRowsChanged);
            base.Save();

            // Fires only after a successful base.Save, so handlers see committed data.
            if (PersonnelSaved!=null)
                PersonnelSaved.Invoke(this, null);
        }

        /// <summary>
        /// Provided to make it easier to access the individual row properties.
        /// </summary>
        public System.Data.DataRowState RowState
        {
            get { return base.DataRow.RowState; }
        }

        /// <summary>
        /// Provides a unique value (also random).
        /// </summary>
        private string tempUniqueNumber
        {
            get
            {
                string result;

                do
                {
                    // Picks a random value below 9999999 and retries until it is unused. Creating
                    // a new Random on each pass can repeat the seed in a fast loop, but the query
                    // still rejects duplicates.
                    result = new System.Random().Next(9999999).ToString();
                } while (PersonnelNumberAlreadyExists(result));

                return result;
            }
        }

        /// <summary>
        /// Provides a unqiue value that is likely to be more appropriate than the temporary value.
        /// </summary>
        private string autoUniqueNumber
        {
            get
            {
                // PersonnelID 42 gives "PSN0000042". IDs of eight or more digits are not
                // truncated.
                string result = "PSN" + PersonnelID.ToString().PadLeft(7, '0');

                if (!PersonnelNumberAlreadyExists(result))
                    return result;
                else
                    return "PSN" + tempUniqueNumber.PadLeft(7, '0');
            }
        }

        private void handleAutoBarcode()
        {
            // If AutoBarcode is true, then any user input into the
            // Personnel Barcode field should be over-ridden.  If user-input
            // exists, then it should be changed to a distinct value (since
            // it can not be put into the database at this time:  The RowState
            // is set to "Added".

            if (AutoBarcode)
            {
                // A new row has no PersonnelID yet, so it is first saved under a unique random
                // number. The number is then replaced by one derived from the assigned ID, which
                // leaves the row Modified for the main save.
                if (base.DataRow.RowState == DataRowState.Added)
                {
                    PersonnelBarcode = tempUniqueNumber;
                    base.Save();  // refresh the table, get it's RowState to "Unchanged"
                    PersonnelBarcode = autoUniqueNumber;
                }

                if (string.IsNullOrEmpty(PersonnelBarcode))
                    PersonnelBarcode = autoUniqueNumber;
            }
        }

        /// <summary>
        /// Performs validations on the Personnel Number
        /// </summary>
        private void validatePersonnelNumber()
        {
            // Only new rows, or rows whose barcode changed, are checked, because an unchanged
            // barcode would match its own stored row.
            if (base.DataRow.RowState == DataRowState.Added || Utilities.DataColumnChanged(base.DataRow, "PersonnelBarcode"))
            {
                /*  When an insert is happening, check to see if the new number already exists. */
                if (PersonnelNumberAlreadyExists(PersonnelBarcode))
                    throw new InvalidPersonnelNumberException("Cannot add duplicate personnel numbers.  Personnel Number '" + PersonnelBarcode + "' has already been added.");

                /* Validate there is a Personnel Number */
                if (base.IsColumnNull("PersonnelBarcode"))
                    throw new MissingPersonnelNumberException("The personnel number is a required field.");
            }
        }
        
        public event EventHandler PersonnelSaved;
    }
}
