/*
 * Dialog for setting the database modify password and per-computer options, which the caller reads
 * and writes through its properties. On every application idle tick it enables the password box
 * and the check-in and check-out options, and shows Clear Password, only while
 * BLL.DatabaseSecurity.Mode is Admin. The remember-password and automatic-read-only boxes exclude
 * each other.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Forms;
using TelreRo.Common;

namespace AssetManager
{
	public partial class DatabaseSecurityForm :
		TelreRo.Common.Forms.ThreePanelFormBase
	{
		public DatabaseSecurityForm()
		{
			InitializeComponent();
			Text = Application.ProductName;

			// Application.Idle is static, so it keeps this form referenced until the Designer's
			// Dispose removes the handler.
			Application.Idle +=
				new EventHandler(Application_Idle);
			Shown += new System.EventHandler(DatabaseSecurityForm_Shown);
		}

		private void DatabaseSecurityForm_Shown(object sender, EventArgs e)
		{
			// Focus moves to the password box only when it is empty, so a password set through
			// FillPassword leaves the default focus.
			if (textBoxPassword.Text.Length == 0)
			{
				textBoxPassword.Focus();
			} 
		}

		private void Application_Idle(object sender, EventArgs e)
		{
			bool enabled = BLL.DatabaseSecurity.Mode == BLL.SecurityMode.Admin;
			textBoxPassword.Enabled = enabled;
            kryptonCheckBoxAllowCheckIn.Enabled = enabled;
            kryptonCheckBoxAllowCheckOut.Enabled = enabled;
            kryptonButtonClearPassword.Visible = enabled;	
		}

		private void kryptonCheckBoxAutomaticReadOnly_CheckedChanged(object sender, EventArgs e)
		{
			// Only checking clears the other box; setting it to false fires its handler, which
			// sees it unchecked and stops.
			if (kryptonCheckBoxAutomaticReadOnly.Checked)
			{
				kryptonCheckBoxRememberPassword.Checked = false;
			}
		}

		private void kryptonCheckBoxRememberPassword_CheckedChanged(object sender, EventArgs e)
		{
			if (kryptonCheckBoxRememberPassword.Checked)
			{
				kryptonCheckBoxAutomaticReadOnly.Checked = false;
			} 
		}

		private void kryptonButtonClearPassword_Click(object sender, EventArgs e)
		{
			// The form closes only when the presenter reports success.
			if (Presenters.DatabaseSecurityPresenter.ClearPassword())
			{
                Close();
			}
		}

		public void FillPassword(string password)
		{
			textBoxPassword.Text = password;
		}
		
		public string PasswordHash
		{
			get
			{
				// Computed on each read from the current text, so it reflects edits made after
				// FillPassword.
				return Encryption64.Encrypt(textBoxPassword.Text,"ENCRYPTION-KEY-PLACEHOLDER");
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool RememberPassword
		{
			get { return kryptonCheckBoxRememberPassword.Checked; }
			set { kryptonCheckBoxRememberPassword.Checked = value; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool AutomaticReadOnly
		{
			get { return kryptonCheckBoxAutomaticReadOnly.Checked; }
			set { kryptonCheckBoxAutomaticReadOnly.Checked = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool AllowCheckIn
		{
			get { return kryptonCheckBoxAllowCheckIn.Checked; }
			set { kryptonCheckBoxAllowCheckIn.Checked = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool AllowCheckOut
		{
			get { return kryptonCheckBoxAllowCheckOut.Checked; }
			set { kryptonCheckBoxAllowCheckOut.Checked = value; }
		}

	}
}
