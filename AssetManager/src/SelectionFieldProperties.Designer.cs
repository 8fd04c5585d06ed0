namespace AssetManager
{
	partial class SelectionFieldProperties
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
			labelName = new Krypton.Toolkit.KryptonLabel();
			textBoxName = new Krypton.Toolkit.KryptonTextBox();
			((System.ComponentModel.ISupportInitialize)(panelMiddle)).BeginInit();
			panelMiddle.SuspendLayout();
			SuspendLayout();
			// 
			// panelMiddle
			// 
			panelMiddle.Controls.Add(textBoxName);
			panelMiddle.Controls.Add(labelName);
			panelMiddle.Size = new System.Drawing.Size(300, 80);
			// 
			// labelName
			// 
			labelName.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
			labelName.Location = new System.Drawing.Point(12, 16);
			labelName.Name = "labelName";
			labelName.Size = new System.Drawing.Size(100, 16);
			labelName.TabIndex = 1;
			labelName.Values.Text = "Name:";
			// 
			// textBoxName
			// 
			textBoxName.Location = new System.Drawing.Point(12, 38);
			textBoxName.MaxLength = 100;
			textBoxName.Name = "textBoxName";
			textBoxName.Size = new System.Drawing.Size(276, 20);
			textBoxName.TabIndex = 0;
			// 
			// SelectionFieldProperties
			// 
			AcceptButton = buttonOk;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			CancelButton = buttonCancel;
			ClientSize = new System.Drawing.Size(300, 130);
			Name = "SelectionFieldProperties";
			Text = "Selection Field";
			Shown += new System.EventHandler(SelectionFieldProperties_Shown);
			((System.ComponentModel.ISupportInitialize)(panelMiddle)).EndInit();
			panelMiddle.ResumeLayout(false);
			panelMiddle.PerformLayout();
			ResumeLayout(false);
		}

		private Krypton.Toolkit.KryptonLabel labelName;
		private Krypton.Toolkit.KryptonTextBox textBoxName;
	}
}
