namespace AssetManager
{
	partial class PasswordPrompt
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			labelPassword = new Krypton.Toolkit.KryptonLabel();
			textBoxPassword = new Krypton.Toolkit.KryptonTextBox();
			((System.ComponentModel.ISupportInitialize)(panelMiddle)).BeginInit();
			panelMiddle.SuspendLayout();
			SuspendLayout();
			// 
			// panelMiddle
			// 
			panelMiddle.Controls.Add(textBoxPassword);
			panelMiddle.Controls.Add(labelPassword);
			panelMiddle.Size = new System.Drawing.Size(300, 80);
			// 
			// labelPassword
			// 
			labelPassword.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
			labelPassword.Location = new System.Drawing.Point(12, 16);
			labelPassword.Name = "labelPassword";
			labelPassword.Size = new System.Drawing.Size(276, 16);
			labelPassword.TabIndex = 1;
			labelPassword.Values.Text = "Password to modify the database:";
			// 
			// textBoxPassword
			// 
			textBoxPassword.Location = new System.Drawing.Point(12, 38);
			textBoxPassword.Name = "textBoxPassword";
			textBoxPassword.PasswordChar = '*';
			textBoxPassword.Size = new System.Drawing.Size(170, 20);
			textBoxPassword.TabIndex = 0;
			// 
			// PasswordPrompt
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			ClientSize = new System.Drawing.Size(300, 130);
			Name = "PasswordPrompt";
			Shown += new System.EventHandler(PasswordPrompt_Shown);
			((System.ComponentModel.ISupportInitialize)(panelMiddle)).EndInit();
			panelMiddle.ResumeLayout(false);
			panelMiddle.PerformLayout();
			ResumeLayout(false);
		}

		private Krypton.Toolkit.KryptonLabel labelPassword;
		private Krypton.Toolkit.KryptonTextBox textBoxPassword;
	}
}
