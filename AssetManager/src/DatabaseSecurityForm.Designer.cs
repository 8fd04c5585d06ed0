namespace AssetManager
{
	partial class DatabaseSecurityForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				System.Windows.Forms.Application.Idle -= Application_Idle;
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			kryptonPanel1 = new Krypton.Toolkit.KryptonPanel();
			kryptonCheckBoxAllowCheckOut = new Krypton.Toolkit.KryptonCheckBox();
			kryptonCheckBoxAllowCheckIn = new Krypton.Toolkit.KryptonCheckBox();
			kryptonCheckBoxRememberPassword = new Krypton.Toolkit.KryptonCheckBox();
			kryptonCheckBoxAutomaticReadOnly = new Krypton.Toolkit.KryptonCheckBox();
			textBoxPassword = new Krypton.Toolkit.KryptonTextBox();
			kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
			kryptonButtonClearPassword = new Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(panelMiddle)).BeginInit();
			panelMiddle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(panelBottomLeft)).BeginInit();
			panelBottomLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(panel1)).BeginInit();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(kryptonPanel1)).BeginInit();
			kryptonPanel1.SuspendLayout();
			SuspendLayout();
			// 
			// labelTitle
			// 
			labelTitle.Size = new System.Drawing.Size(358, 50);
			labelTitle.Values.Text = "This is a long text title in the example.  This is a long text title in the example.  ";
			// 
			// buttonCancel
			// 
			buttonCancel.Location = new System.Drawing.Point(152, 14);
			buttonCancel.TabIndex = 1;
			buttonCancel.Values.Text = "Cancel";
			// 
			// buttonOk
			// 
			buttonOk.Location = new System.Drawing.Point(68, 14);
			buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			buttonOk.TabIndex = 0;
			buttonOk.Values.Text = "Ok";
			// 
			// kryptonHeader1
			// 
			kryptonHeader1.HeaderStyle = Krypton.Toolkit.HeaderStyle.Primary;
			kryptonHeader1.Size = new System.Drawing.Size(358, 50);
			kryptonHeader1.Values.Description = "";
			kryptonHeader1.Values.Heading = "Set Database Security";
			kryptonHeader1.Values.Image = AssetManager.Properties.Resources.database_key32;
			// 
			// panelMiddle
			// 
			panelMiddle.Controls.Add(kryptonPanel1);
			panelMiddle.Size = new System.Drawing.Size(358, 151);
			// 
			// panelBottomLeft
			// 
			panelBottomLeft.Controls.Add(kryptonButtonClearPassword);
			panelBottomLeft.PanelBackStyle = Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			panelBottomLeft.Size = new System.Drawing.Size(118, 48);
			// 
			// panel1
			// 
			panel1.Location = new System.Drawing.Point(118, 2);
			panel1.PanelBackStyle = Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			panel1.Size = new System.Drawing.Size(240, 48);
			panel1.TabIndex = 0;
			// 
			// kryptonPanel1
			// 
			kryptonPanel1.Controls.Add(kryptonCheckBoxAllowCheckOut);
			kryptonPanel1.Controls.Add(kryptonCheckBoxAllowCheckIn);
			kryptonPanel1.Controls.Add(kryptonCheckBoxRememberPassword);
			kryptonPanel1.Controls.Add(kryptonCheckBoxAutomaticReadOnly);
			kryptonPanel1.Controls.Add(textBoxPassword);
			kryptonPanel1.Controls.Add(kryptonLabel1);
			kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			kryptonPanel1.Name = "kryptonPanel1";
			kryptonPanel1.Size = new System.Drawing.Size(358, 151);
			kryptonPanel1.TabIndex = 0;
			// 
			// kryptonCheckBoxAllowCheckOut
			// 
			kryptonCheckBoxAllowCheckOut.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
			kryptonCheckBoxAllowCheckOut.Location = new System.Drawing.Point(12, 82);
			kryptonCheckBoxAllowCheckOut.Name = "kryptonCheckBoxAllowCheckOut";
			kryptonCheckBoxAllowCheckOut.Size = new System.Drawing.Size(228, 16);
			kryptonCheckBoxAllowCheckOut.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			kryptonCheckBoxAllowCheckOut.TabIndex = 4;
			kryptonCheckBoxAllowCheckOut.Values.Text = "Allow check-out while in read-only mode.";
			// 
			// kryptonCheckBoxAllowCheckIn
			// 
			kryptonCheckBoxAllowCheckIn.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
			kryptonCheckBoxAllowCheckIn.Location = new System.Drawing.Point(12, 60);
			kryptonCheckBoxAllowCheckIn.Name = "kryptonCheckBoxAllowCheckIn";
			kryptonCheckBoxAllowCheckIn.Size = new System.Drawing.Size(221, 16);
			kryptonCheckBoxAllowCheckIn.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			kryptonCheckBoxAllowCheckIn.TabIndex = 5;
			kryptonCheckBoxAllowCheckIn.Values.Text = "Allow check-in while in read-only mode.";
			// 
			// kryptonCheckBoxRememberPassword
			// 
			kryptonCheckBoxRememberPassword.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
			kryptonCheckBoxRememberPassword.Location = new System.Drawing.Point(12, 126);
			kryptonCheckBoxRememberPassword.Name = "kryptonCheckBoxRememberPassword";
			kryptonCheckBoxRememberPassword.Size = new System.Drawing.Size(220, 16);
			kryptonCheckBoxRememberPassword.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			kryptonCheckBoxRememberPassword.TabIndex = 1;
			kryptonCheckBoxRememberPassword.Values.Text = "Remember password on this computer.";
			kryptonCheckBoxRememberPassword.CheckedChanged += new System.EventHandler(kryptonCheckBoxRememberPassword_CheckedChanged);
			// 
			// kryptonCheckBoxAutomaticReadOnly
			// 
			kryptonCheckBoxAutomaticReadOnly.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
			kryptonCheckBoxAutomaticReadOnly.Location = new System.Drawing.Point(12, 104);
			kryptonCheckBoxAutomaticReadOnly.Name = "kryptonCheckBoxAutomaticReadOnly";
			kryptonCheckBoxAutomaticReadOnly.Size = new System.Drawing.Size(302, 16);
			kryptonCheckBoxAutomaticReadOnly.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			kryptonCheckBoxAutomaticReadOnly.TabIndex = 2;
			kryptonCheckBoxAutomaticReadOnly.Values.Text = "Automatically open in read-only mode on this computer.";
			kryptonCheckBoxAutomaticReadOnly.CheckedChanged += new System.EventHandler(kryptonCheckBoxAutomaticReadOnly_CheckedChanged);
			// 
			// textBoxPassword
			// 
			textBoxPassword.Location = new System.Drawing.Point(12, 34);
			textBoxPassword.Name = "textBoxPassword";
			textBoxPassword.PasswordChar = '*';
			textBoxPassword.Size = new System.Drawing.Size(170, 20);
			textBoxPassword.TabIndex = 0;
			// 
			// kryptonLabel1
			// 
			kryptonLabel1.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
			kryptonLabel1.Location = new System.Drawing.Point(9, 12);
			kryptonLabel1.Name = "kryptonLabel1";
			kryptonLabel1.Size = new System.Drawing.Size(180, 16);
			kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			kryptonLabel1.TabIndex = 3;
			kryptonLabel1.Values.Text = "Password to modify the database:";
			// 
			// kryptonButtonClearPassword
			// 
			kryptonButtonClearPassword.AutoSize = true;
			kryptonButtonClearPassword.Location = new System.Drawing.Point(12, 14);
			kryptonButtonClearPassword.Name = "kryptonButtonClearPassword";
			kryptonButtonClearPassword.Size = new System.Drawing.Size(90, 25);
			kryptonButtonClearPassword.TabIndex = 4;
			kryptonButtonClearPassword.Values.Text = "Clear Password";
			kryptonButtonClearPassword.Visible = false;
			kryptonButtonClearPassword.Click += new System.EventHandler(kryptonButtonClearPassword_Click);
			// 
			// DatabaseSecurityForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(358, 251);
			Name = "DatabaseSecurityForm";
			TopMost = true;
			((System.ComponentModel.ISupportInitialize)(panelMiddle)).EndInit();
			panelMiddle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(panelBottomLeft)).EndInit();
			panelBottomLeft.ResumeLayout(false);
			panelBottomLeft.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(panel1)).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(kryptonPanel1)).EndInit();
			kryptonPanel1.ResumeLayout(false);
			kryptonPanel1.PerformLayout();
			ResumeLayout(false);
		}

		private Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxAutomaticReadOnly;
		private Krypton.Toolkit.KryptonTextBox textBoxPassword;
		private Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxRememberPassword;
		private Krypton.Toolkit.KryptonButton kryptonButtonClearPassword;
		private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxAllowCheckOut;
		private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxAllowCheckIn;
	}
}
