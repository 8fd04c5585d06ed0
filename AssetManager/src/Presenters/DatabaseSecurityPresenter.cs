using System.Windows.Forms;
using AssetManager.BLL;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.Forms;

namespace AssetManager.Presenters
{
    /// <summary>
    /// What the user is told about the database's security mode, the password prompt, and the
    /// administrator's Database Security screen.
    /// </summary>
    public static class DatabaseSecurityPresenter
    {
        /// <summary>
        /// Tells the user that a change was refused because the database is open read-only.
        /// </summary>
        public static void DisplayAuthorizationFailedMessage()
        {
            MessageBoxInformation.Show("The change could not be saved while logged into the database with read-only access. " +
                "Log in with a password that allows changes to make it.", Application.ProductName + " - Read-only access");
        }

        /// <summary>
        /// Handles DatabaseSecurity.AuthenticateUser. At start-up the password remembered on this
        /// computer opens the database for changes, and Open read-only opens it read-only without
        /// asking; otherwise the prompt asks. The right password switches to Modify; a wrong one
        /// or Cancel leaves the database read-only.
        /// </summary>
        public static void AuthenticateUser(object sender, AuthenticateUserEventArgs e)
        {
            string storedHash = getParameter("PasswordToModify");
            if (e.AutoLoginEnabled)
            {
                if (AppSettings.Default.RememberPassword && AppSettings.Default.ModifyHash == storedHash)
                {
                    DatabaseSecurity.Mode = SecurityMode.Modify;
                    return;
                }
                if (AppSettings.Default.OpenReadOnly)
                {
                    return;
                }
            }

            string password = askPassword();
            if (password == null)
            {
                return;
            }
            if (hash(password) == storedHash)
            {
                DatabaseSecurity.Mode = SecurityMode.Modify;
            }
            else if (e.AutoLoginEnabled)
            {
                MessageBoxWarning.Show("The password is not correct. The database opens in read-only mode.", Application.ProductName + " - Read-only access");
            }
        }

        /// <summary>
        /// Opens the Database Security screen, after the current password when one is set, in
        /// Admin mode, and saves what it sets on OK. Afterwards the database is open for changes.
        /// </summary>
        public static void ShowDatabaseSecurity(IWin32Window owner)
        {
            string storedHash = getParameter("PasswordToModify");
            string password = string.Empty;
            if (storedHash != null)
            {
                password = askPassword();
                if (password == null)
                {
                    return;
                }
                if (hash(password) != storedHash)
                {
                    MessageBoxWarning.Show("The password is not correct.", Application.ProductName + " - Database Security");
                    return;
                }
            }

            DatabaseSecurity.Mode = SecurityMode.Admin;
            try
            {
                using (DatabaseSecurityForm form = new DatabaseSecurityForm())
                {
                    form.FillPassword(password);
                    form.RememberPassword = AppSettings.Default.RememberPassword;
                    form.AutomaticReadOnly = AppSettings.Default.OpenReadOnly;
                    form.AllowCheckIn = !DatabaseSecurity.CheckInRequiresAuthorization;
                    form.AllowCheckOut = !DatabaseSecurity.CheckOutRequiresAuthorization;
                    if (form.ShowDialog(owner) != DialogResult.OK)
                    {
                        return;
                    }

                    string newHash = form.PasswordHash == hash(string.Empty) ? null : form.PasswordHash;
                    saveParameter("PasswordToModify", newHash);
                    saveParameter("AllowCheckIn", form.AllowCheckIn ? "true" : "false");
                    saveParameter("AllowCheckOut", form.AllowCheckOut ? "true" : "false");
                    AppSettings.Default.RememberPassword = form.RememberPassword;
                    AppSettings.Default.OpenReadOnly = form.AutomaticReadOnly;
                    AppSettings.Default.ModifyHash = form.RememberPassword && newHash != null ? newHash : string.Empty;
                    AppSettings.Default.Save();
                }
            }
            finally
            {
                DatabaseSecurity.Mode = SecurityMode.Modify;
            }
        }

        /// <summary>
        /// After the user confirms, removes the password to modify the database, and the one
        /// remembered on this computer. Returns whether it was removed.
        /// </summary>
        public static bool ClearPassword()
        {
            if (MessageBoxYesNoQuestion.Show("Anyone will be able to modify the database without a password. Clear the password?",
                Application.ProductName + " - Clear Password") != DialogResult.Yes)
            {
                return false;
            }
            saveParameter("PasswordToModify", null);
            AppSettings.Default.ModifyHash = string.Empty;
            AppSettings.Default.Save();
            return true;
        }

        /// <summary>
        /// The password typed into the prompt, or null when the prompt was cancelled.
        /// </summary>
        private static string askPassword()
        {
            using (PasswordPrompt prompt = new PasswordPrompt())
            {
                return prompt.ShowDialog() == DialogResult.OK ? prompt.Password : null;
            }
        }

        /// <summary>
        /// The password as stored: encrypted with the key of DatabaseSecurityForm.PasswordHash.
        /// </summary>
        private static string hash(string password)
        {
            return Encryption64.Encrypt(password, "ENCRYPTION-KEY-PLACEHOLDER");
        }

        private static SystemParams loadParameter(string key)
        {
            SystemParams parameter = new SystemParams();
            parameter.Where.ParameterKey.Value = key;
            parameter.Where.ParameterKey.Operator = WhereParameter.Operand.Equal;
            parameter.Query.Load();
            return parameter;
        }

        private static string getParameter(string key)
        {
            SystemParams parameter = loadParameter(key);
            return parameter.RowCount == 0 || parameter.IsColumnNull("ParameterValue") ? null : parameter.ParameterValue;
        }

        /// <summary>
        /// Saves one of the seeded system parameters (null clears it) past the read-only check,
        /// as the administrator.
        /// </summary>
        private static void saveParameter(string key, string value)
        {
            SystemParams parameter = loadParameter(key);
            if (value == null)
            {
                parameter.SetColumnNull("ParameterValue");
            }
            else
            {
                parameter.ParameterValue = value;
            }
            parameter.SaveAsAdministrator();
        }
    }
}
