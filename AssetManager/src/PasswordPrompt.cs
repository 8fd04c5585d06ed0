using System;
using System.Windows.Forms;

namespace AssetManager
{
	/// <summary>
	/// Asks for the password that allows changes to the database.
	/// </summary>
	public partial class PasswordPrompt : TelreRo.Common.Forms.TwoPanelFormBase
	{
		public PasswordPrompt()
		{
			InitializeComponent();
			Text = Application.ProductName + " - Password";
		}

		public string Password
		{
			get { return textBoxPassword.Text; }
		}

		private void PasswordPrompt_Shown(object sender, EventArgs e)
		{
			textBoxPassword.Focus();
		}
	}
}
