namespace AssetManager
{
	partial class SelectionFieldValue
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
			labelValue = new Krypton.Toolkit.KryptonLabel();
			textBoxValue = new Krypton.Toolkit.KryptonTextBox();
			((System.ComponentModel.ISupportInitialize)(panelMiddle)).BeginInit();
			panelMiddle.SuspendLayout();
			SuspendLayout();
			// 
			// panelMiddle
			// 
			panelMiddle.Controls.Add(textBoxValue);
			panelMiddle.Controls.Add(labelValue);
			panelMiddle.Size = new System.Drawing.Size(300, 80);
			// 
			// labelValue
			// 
			labelValue.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
			labelValue.Location = new System.Drawing.Point(12, 16);
			labelValue.Name = "labelValue";
			labelValue.Size = new System.Drawing.Size(100, 16);
			labelValue.TabIndex = 1;
			labelValue.Values.Text = "Value:";
			// 
			// textBoxValue
			// 
			textBoxValue.Location = new System.Drawing.Point(12, 38);
			textBoxValue.MaxLength = 100;
			textBoxValue.Name = "textBoxValue";
			textBoxValue.Size = new System.Drawing.Size(276, 20);
			textBoxValue.TabIndex = 0;
			// 
			// SelectionFieldValue
			// 
			AcceptButton = buttonOk;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			CancelButton = buttonCancel;
			ClientSize = new System.Drawing.Size(300, 130);
			Name = "SelectionFieldValue";
			Text = "Selection Value";
			Shown += new System.EventHandler(SelectionFieldValue_Shown);
			((System.ComponentModel.ISupportInitialize)(panelMiddle)).EndInit();
			panelMiddle.ResumeLayout(false);
			panelMiddle.PerformLayout();
			ResumeLayout(false);
		}

		private Krypton.Toolkit.KryptonLabel labelValue;
		private Krypton.Toolkit.KryptonTextBox textBoxValue;
	}
}
