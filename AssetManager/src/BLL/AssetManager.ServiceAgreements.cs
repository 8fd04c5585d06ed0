/*
 * Service agreement record that trims Description on read, stores AutoBarcode as "Yes" or "No"
 * text, and stamps creation and update times on AddNew. FormatBarcode turns short numbers into
 * SVC-prefixed seven-digit ones when auto-numbering is on.
 */
using System;


namespace AssetManager.BLL
{
    public class ServiceAgreements : DAL._ServiceAgreements
    {
        public ServiceAgreements()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        public override string Description
        {
            get
            {
                return base.Description.Trim();
            }
            set
            {
                base.Description = value;
            }
        }

        public bool AutoBarcode
        {
            get
            {
                // A null or empty stored value counts as Yes.
                if (base.AutoBarcode == "Yes" ||
                    string.IsNullOrEmpty(base.AutoBarcode))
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

                    // make a temporary number before the row is saved
                    // so we don't validate it as being a duplicate entry
                    // in the database
                    if (string.IsNullOrEmpty(s_ServiceAgreementID))
                    {
                        // Next(9999999) yields 0 to 9999998, so the number has at most seven
                        // digits.
                        ServiceAgreementNumber = new Random().Next(9999999).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    base.AutoBarcode = "No";
                }
            }
        }

        /// <summary>
        /// For example, number 123 gives "SVC0000123"; numbers of seven or more characters,
        /// including already formatted ones, are left unchanged.
        /// </summary>
        public void FormatBarcode()
        {
            if (this.AutoBarcode && this.ServiceAgreementNumber.Length < 7)
            {
                this.ServiceAgreementNumber = "SVC" + ServiceAgreementNumber.PadLeft(7, '0');
            }

        }

        public override void AddNew()
        {
            base.AddNew();
            this.DateCreated = DateTime.Now;
            this.DateUpdated = DateTime.Now;
        }
    }
}
