using System.Windows.Forms;
using TelreRo.Common.Forms;

namespace AssetManager.Presenters
{
    /// <summary>
    /// What the user is told about the database's security mode.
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
    }
}
