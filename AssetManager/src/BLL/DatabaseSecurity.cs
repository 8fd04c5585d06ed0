using System;
using System.Windows.Forms;
using TelreRo.Common.Forms;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    /// <summary>
    /// Static gate that every guarded Save consults; the mode starts ReadOnly and only leaves it
    /// through the Mode setter, either directly or from a handler of AuthenticateUser.
    /// </summary>
    public static class DatabaseSecurity
    {
        public delegate void AuthenticateUserHandler(object sender, AuthenticateUserEventArgs e);

        public static event AuthenticateUserHandler AuthenticateUser;

        private static SecurityMode mode = SecurityMode.ReadOnly;

        /// <summary>
        /// Authenticates the user if a password is required to modify data; otherwise switches to Modify mode.
        /// </summary>
        public static void Initialize()
        {
            // With no PasswordToModify value stored, the program switches straight to Modify.
            // Otherwise it stays ReadOnly unless a subscribed handler changes Mode.
            if(PasswordRequired())
            {
                // firing the authentication event is dependent on form which displays Login dialog being loaded
                if (AuthenticateUser != null)
                    AuthenticateUser.Invoke(null, new AuthenticateUserEventArgs(true));
            }
            else
            {
                Mode = SecurityMode.Modify;
            }
        }

        /// <summary>
        /// Perform an authorization check on the logged in user 
        /// (if currently in ReadOnly mode, give them the chance to change to
        /// Modify mode if they know the password.
        /// </summary>
        /// <returns>True is the repository is in modify mode, false otherwise.</returns>
        public static bool CheckAuthorizationToModify()
        {
            if(Mode == SecurityMode.ReadOnly)
            {
                // After the Yes answer, the return value depends on whether an AuthenticateUser
                // handler set Mode to Modify synchronously during Invoke.
                string messageBoxMessage = "You are currently accessing " + Application.ProductName + " in Read-Only mode." + Environment.NewLine +
                                           "You must enter a password to perform this operation." + Environment.NewLine + Environment.NewLine +
                                           "Do you want to enter the password now?";

                if(MessageBoxYesNoQuestion.Show(messageBoxMessage, "Read-Only Mode")==DialogResult.Yes)
                {
                    if (AuthenticateUser != null) 
                        AuthenticateUser.Invoke(null, new AuthenticateUserEventArgs(false));
                }
            }

            // Answering No, or having no subscriber, leaves the mode ReadOnly, so this returns
            // false and callers throw AuthorizationFailedException.
            return (Mode == SecurityMode.Modify);
        }

        public static bool CheckInRequiresAuthorization {
            get {
                SystemParams settings = new SystemParams();
                settings.Where.ParameterKey.Value = "AllowCheckIn";
                settings.Where.ParameterKey.Operator = WhereParameter.Operand.Equal;
                settings.Query.Load();

                // Only the exact stored text "false" requires authorization. A missing row or any
                // other value, including "False", allows check-in.
                return (settings.ParameterValue == "false");
            }
        }

        public static bool CheckOutRequiresAuthorization
        {
            get
            {
                SystemParams settings = new SystemParams();

                settings.Where.ParameterKey.Value = "AllowCheckOut";
                settings.Where.ParameterKey.Operator = WhereParameter.Operand.Equal;
                settings.Query.Load();

                // Same rule as check-in: only the exact text "false" for AllowCheckOut requires
                // authorization.
                return (settings.ParameterValue == "false");
            }
        }

        public static event EventHandler ModeChanged;
        
        public static SecurityMode Mode 
        {
            get
            {
                return mode;
            }
            set
            {
                // ModeChanged fires only on an actual transition, so setting the same mode twice
                // raises no event.
                bool changed = (mode != value);

                mode = value;

                if(changed && ModeChanged != null)
                    ModeChanged.Invoke(null,null);
            }
        }

        private static bool PasswordRequired()
        {
            SystemParams passwordParameter = new SystemParams();
            passwordParameter.Where.ParameterKey.Value = "PasswordToModify";
            passwordParameter.Where.ParameterKey.Operator = WhereParameter.Operand.Equal;
            passwordParameter.Query.Load();

            // A missing row and a row with a null value both mean no password is required.
            if (passwordParameter.RowCount == 0)
                return false;
            else
                return !passwordParameter.IsColumnNull("ParameterValue");
        }

        /// <summary>
        /// This method is used to determine if the password has changed.
        /// </summary>
        public static bool PasswordChanged(string newPasswordHash)
        {
            SystemParams oldPassword = new SystemParams();
            oldPassword.Where.ParameterKey.Value = "PasswordToModify";
            oldPassword.Where.ParameterKey.Operator = WhereParameter.Operand.Equal;
            oldPassword.Query.Load();

            // No stored row plus a non-empty hash counts as a change. With no row and an empty
            // hash, the comparison below decides.
            if (oldPassword.RowCount == 0 && newPasswordHash.Length > 0)
                return true;

            return (oldPassword.ParameterValue != newPasswordHash);
        }
    }
}
