namespace AssetManager.UserControls
{
	partial class ViewTitle
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.kryptonHeaderTitle = new Krypton.Toolkit.KryptonHeader();
			this.SuspendLayout();
			// 
			// kryptonHeaderTitle
			// 
			this.kryptonHeaderTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonHeaderTitle.Location = new System.Drawing.Point(0, 0);
			this.kryptonHeaderTitle.Name = "kryptonHeaderTitle";
			this.kryptonHeaderTitle.Size = new System.Drawing.Size(200, 26);
			this.kryptonHeaderTitle.TabIndex = 0;
			this.kryptonHeaderTitle.Values.Description = "";
			this.kryptonHeaderTitle.Values.Heading = "";
			this.kryptonHeaderTitle.Values.Image = null;
			// 
			// ViewTitle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.kryptonHeaderTitle);
			this.Name = "ViewTitle";
			this.Size = new System.Drawing.Size(200, 26);
			this.ResumeLayout(false);

		}

		#endregion

		private Krypton.Toolkit.KryptonHeader kryptonHeaderTitle;
	}
}
