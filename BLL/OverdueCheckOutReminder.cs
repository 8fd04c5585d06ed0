/*
 * Builds one reminder mail for every asset whose due date is on or before today. The constructor
 * loads a table of personnel IDs to email addresses, queries the overdue assets, adds each
 * custodian's address to the recipient list, and writes the body and subject. Send then mails it.
 * Every recipient gets the same message, which lists all overdue rows and not only their own. The
 * query result is a cursor shared by SetEmailProperties and GetEmailBody, so the body walk must
 * start with a rewind.
 */
using AssetManager.BLL;
using TelreRo.Common.Forms;
using TelreRo.Common.Mail;
using System;
using System.Collections;
using System.Globalization;

namespace BLL
{
    /// <summary>
    /// This class groups the overdue assets by custodian and sends an email .
    /// </summary>
    public class OverdueCheckOutReminder
    {
        /// <summary>
        /// Created before SetEmailProperties runs, because that method adds recipients, body and
        /// subject to it.
        /// </summary>
        private KZMail message;

        private AllAssetsFieldsView _overdueAssets;

        // Key: int: Custodian ID, Value: string: Email
        private Hashtable _personnelEmail;

        public OverdueCheckOutReminder()
        {
            this.message = new KZMail();
            // Must run before SetEmailProperties, which looks up addresses in the table this
            // fills.
            LoadPersonnelEmailHashTable();
            SetEmailProperties();
        }

        private void LoadPersonnelEmailHashTable() {
            var personnel = new Personnel();
            personnel.LoadAll();
            if (personnel.RowCount > 0) {
                // When there are no personnel rows the table is never created and stays null.
                _personnelEmail = new Hashtable(personnel.RowCount);
                do {
                    if (!string.IsNullOrEmpty(personnel.s_EmailAddress)) {
                        // Personnel with a blank address are left out, so looking them up returns
                        // the empty string.
                        _personnelEmail.Add(personnel.PersonnelID, personnel.EmailAddress);
                    }

                } while (personnel.MoveNext());
            }
        }

        private void SetEmailProperties() { 
            string currentCustodianName = string.Empty;
            _overdueAssets = new AllAssetsFieldsView();
            // With the LessThanOrEqual operator below, this keeps rows due at or before midnight
            // at the start of today.
            _overdueAssets.Where.DUEDATE.Value = DateTime.Today;
            _overdueAssets.Where.DUEDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LessThanOrEqual;
            _overdueAssets.Query.Load();
            // Sorting puts rows of the same custodian next to each other, so the loop adds an
            // address only when the ID differs from the previous row's. For example, IDs 4, 4, 7
            // add two recipients.
            _overdueAssets.Sort = "CUSTODIAN, CUSTODIAN_PERSONNEL_ID ASC";

            if (_overdueAssets.RowCount > 0) {
                do {
                    if (!string.IsNullOrEmpty(_overdueAssets.s_CUSTODIAN_PERSONNEL_ID)) {
                        if (_overdueAssets.s_CUSTODIAN_PERSONNEL_ID != currentCustodianName) {
                            currentCustodianName = _overdueAssets.s_CUSTODIAN_PERSONNEL_ID;
                            var personnelEmail = GetPersonnelEmail(_overdueAssets.CUSTODIAN_PERSONNEL_ID);
                            // Custodians without a stored address get no mail, but their rows
                            // still appear in the body.
                            if (personnelEmail != string.Empty) {
                                this.message.EmailTo.Add(personnelEmail);
                            }
                        }
                    }
                } while (_overdueAssets.MoveNext());

                // Body and subject are set only when rows were found; otherwise Send returns
                // before mailing.
                this.message.EmailBody = GetEmailBody();
                this.message.EmailSubject = getEmailSubject();
            }

        }

        private string GetPersonnelEmail(int personnelId) {
            if (_personnelEmail.ContainsKey(personnelId)) {
                return _personnelEmail[personnelId].ToString();
            } else {
                return string.Empty;
            }
        }

        private string GetEmailBody() {
            string dueDateText = "Unknown";
            string custodianName = "Unknown";
            string body = "This is a reminder that you have an item checked out which is currently overdue or due today:" + Environment.NewLine + Environment.NewLine;
            // The loop in SetEmailProperties left the cursor past the last row, so it must be
            // moved back to the start.
            _overdueAssets.Rewind();

            do { // Builds body of message
                if (!string.IsNullOrEmpty(_overdueAssets.s_DUEDATE))
                {
                    // The string form is parsed with the invariant culture, the time part is
                    // dropped, and the date is printed in the current culture's short format.
                    var d = Convert.ToDateTime(_overdueAssets.s_DUEDATE, CultureInfo.InvariantCulture);
                    d = d.Date;
                    dueDateText = d.ToShortDateString();
                }
                // A row without a value keeps the text from the earlier row, or "Unknown" for the
                // first row.
                if (!string.IsNullOrEmpty(_overdueAssets.s_CUSTODIAN)) {
                    custodianName = _overdueAssets.s_CUSTODIAN;
                }
                var assetName = _overdueAssets.s_ASSETNAME;
                body += custodianName + ":" + "\t" + assetName + " (DUE: " + dueDateText + ")" + Environment.NewLine;
            } while (_overdueAssets.MoveNext());

            return body;
        }

        private string getEmailSubject() {
            return "Check Out Reminder";
        }

        public void Send() {
            if (_overdueAssets.RowCount == 0) {
                // Shows a dialog instead of sending when the query found nothing.
                MessageBoxInformation.Show("There are not any Overdue assets checked out.", "No overdue assets");
                return;
            }

            this.message.Send();
        }

    }
}
