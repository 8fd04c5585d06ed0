namespace AssetManager
{
	partial class TrialMode
	{
		private System.ComponentModel.IContainer components;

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
			this.lblMessage = new System.Windows.Forms.Label();
			this.panelMiddle.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMiddle
			// 
			this.panelMiddle.Controls.Add(this.lblMessage);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DirtyPaletteCounter = 9;
			this.buttonCancel.Location = new System.Drawing.Point(90, 11);
			this.buttonCancel.Values.ExtraText = "";
			this.buttonCancel.Values.Image = null;
			this.buttonCancel.Values.ImageStates.ImageCheckedNormal = null;
			this.buttonCancel.Values.ImageStates.ImageCheckedPressed = null;
			this.buttonCancel.Values.ImageStates.ImageCheckedTracking = null;
			this.buttonCancel.Values.Text = "Cancel";
			// 
			// buttonOk
			// 
			this.buttonOk.DirtyPaletteCounter = 8;
			this.buttonOk.Location = new System.Drawing.Point(8, 11);
			this.buttonOk.Text = "Buy Now";
			this.buttonOk.Values.ExtraText = "";
			this.buttonOk.Values.Image = null;
			this.buttonOk.Values.ImageStates.ImageCheckedNormal = null;
			this.buttonOk.Values.ImageStates.ImageCheckedPressed = null;
			this.buttonOk.Values.ImageStates.ImageCheckedTracking = null;
			this.buttonOk.Values.Text = "Buy Now";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// kryptonHeader1
			// 
			this.kryptonHeader1.DirtyPaletteCounter = 22;
			this.kryptonHeader1.HeaderStyle = Krypton.Toolkit.HeaderStyle.Primary;
			this.kryptonHeader1.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
			this.kryptonHeader1.Text = " Trial Mode";
			this.kryptonHeader1.Values.Description = " ";
			this.kryptonHeader1.Values.Heading = " Trial Mode";
			this.kryptonHeader1.Values.Image = null;
			// 
			// lblMessage
			// 
			this.lblMessage.AutoSize = true;
			this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessage.Location = new System.Drawing.Point(13, 7);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(0, 16);
			this.lblMessage.TabIndex = 0;
			// 
			// TrialMode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(431, 252);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TrialMode";
			this.TopMost = true;
			this.panelMiddle.ResumeLayout(false);
			this.panelMiddle.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label lblMessage;
	}
}
