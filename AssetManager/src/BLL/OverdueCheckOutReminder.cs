/*
 * Builds and sends one reminder email about assets whose check-out due date is before today. The
 * constructor does all the work: it maps personnel to addresses, loads the overdue rows, adds each
 * custodian as a recipient and writes the body, so Send only delivers it. Every recipient gets the
 * same full list, not just their own items.
 */
using System;
using System.Globalization;
using System.Collections;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.Common.Mail;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class OverdueCheckOutReminder
    {
        KZMail message;
        AllAssetsFieldsView overdueAssets;
        /// <summary>
        /// Maps a personnel ID to an email address and holds only people with a non-empty address;
        /// it is created only when the Personnel table has rows.
        /// </summary>
        Hashtable personnelEmail;

        public OverdueCheckOutReminder()
        {
            this.message = new KZMail();
            loadPersonnelEmailHashTable();
            setEmailProperties();
        }

        private void loadPersonnelEmailHashTable()
        {
            Personnel personnel = new Personnel();
            personnel.LoadAll();

            if (personnel.RowCount > 0)
            {
                personnelEmail = new Hashtable(personnel.RowCount);
                do
                {
                    if (personnel.s_EmailAddress != null && personnel.s_EmailAddress != String.Empty)
                    {
                        personnelEmail.Add(personnel.PersonnelID, personnel.EmailAddress);
                    }
                } while (personnel.MoveNext());
            }
        }

        private void setEmailProperties()
        {
            string lastCustodianID = String.Empty;
            string custodianEmail = String.Empty;

            overdueAssets = new AllAssetsFieldsView();
            overdueAssets.Where.DUEDATE.Value = DateTime.Today;
            overdueAssets.Where.DUEDATE.Operator = WhereParameter.Operand.LessThan;
            overdueAssets.Query.Load();
            // Sorting by custodian name and then ID puts rows with equal values next to each
            // other, which the ID check below relies on.
            overdueAssets.Sort = "CUSTODIAN, CUSTODIAN_PERSONNEL_ID ASC";

            if (overdueAssets.RowCount > 0)
            {
                do
                {
                    // A recipient is added only when the custodian ID differs from the previous
                    // row's, so rows 7, 7, 9 add the addresses for 7 and 9 once each; rows with no
                    // custodian ID add nothing.
                    if (!String.IsNullOrEmpty(overdueAssets.s_CUSTODIAN_PERSONNEL_ID) && overdueAssets.s_CUSTODIAN_PERSONNEL_ID != lastCustodianID)
                    {
                        lastCustodianID = overdueAssets.s_CUSTODIAN_PERSONNEL_ID;
                        custodianEmail = getPersonnelEmail(overdueAssets.CUSTODIAN_PERSONNEL_ID);
                        if (custodianEmail != String.Empty)
                        {
                            message.EmailTo.Add(custodianEmail);
                        }
                    }
                } while (overdueAssets.MoveNext());
                message.EmailBody = getEmailBody();
                message.EmailSubject = getEmailSubject();
            }
        }

        private string getPersonnelEmail(int PersonnelID)
        {
            if (personnelEmail.ContainsKey(PersonnelID) == true)
            {
                return personnelEmail[PersonnelID].ToString();
            }

            return String.Empty;
        }

        private string getEmailBody()
        {
            string dueDate = "Unknown";
            string custodian = "Unknown";
            string assetName = "Unknown";
            string emailBody = "This is a reminder that you have an item checked out which is currently overdue or due today:" + System.Environment.NewLine + System.Environment.NewLine;

            // The recipient loop left the cursor at the end, so the body has to start again from
            // the first row.
            overdueAssets.Rewind();
            do
            {
                // Due date and custodian keep the previous row's value when a row's field is
                // empty; "Unknown" shows only until a first non-empty value is seen.
                if (!String.IsNullOrEmpty(overdueAssets.s_DUEDATE))
                {
                    // The stored string is parsed with the invariant culture, then printed as a
                    // short date in the current culture.
                    DateTime dt = Convert.ToDateTime(overdueAssets.s_DUEDATE, CultureInfo.InvariantCulture);
                    dt = dt.Date;
                    dueDate = dt.ToShortDateString();
                }
                if (!String.IsNullOrEmpty(overdueAssets.s_CUSTODIAN))
                {
                    custodian = overdueAssets.s_CUSTODIAN;
                }
                assetName = overdueAssets.s_ASSETNAME;
                emailBody += custodian + ":\t" + assetName + " (DUE: " + dueDate + ")" + System.Environment.NewLine;
            } while (overdueAssets.MoveNext());

            return emailBody;
        }

        private string getEmailSubject()
        {
            return "Check Out Reminder";
        }

        public void Send()
        {
            // With no overdue rows, no body or subject was set, so the user is told instead and
            // nothing is sent.
            if (overdueAssets.RowCount == 0)
            {
                MessageBoxInformation.Show("There are not any Overdue assets checked out.", "No overdue assets");
                return;
            }
            message.Send();
        }
    }
}
