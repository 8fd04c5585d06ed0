namespace TelreRo.Common.Forms
{
    /// <summary>
    /// Confirms a new database password, or that a blank one removed the password, with an OK
    /// button.
    /// </summary>
    public partial class DatabasePasswordChangedConfirmationForm : TwoPanelFormBase
    {
        public DatabasePasswordChangedConfirmationForm(bool isBlankPassword)
        {
            InitializeComponent();
            labelMessage.Text = isBlankPassword
                ? "The password has been removed: the database can be modified without a password."
                : "The password to modify the database has been changed.";
        }
    }
}
