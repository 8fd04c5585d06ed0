namespace AssetManager
{
	partial class Group
	{
		private System.ComponentModel.IContainer components;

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
			this.textBoxCostCenter = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxPersonnelSubGroup = new System.Windows.Forms.ComboBox();
			this.textBoxPersonnelGroupName = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panelMiddle.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMiddle
			// 
			this.panelMiddle.Controls.Add(this.textBoxCostCenter);
			this.panelMiddle.Controls.Add(this.label3);
			this.panelMiddle.Controls.Add(this.label2);
			this.panelMiddle.Controls.Add(this.comboBoxPersonnelSubGroup);
			this.panelMiddle.Controls.Add(this.textBoxPersonnelGroupName);
			this.panelMiddle.Controls.Add(this.label1);
			this.panelMiddle.Size = new System.Drawing.Size(311, 102);
			// 
			// labelTitle
			// 
			this.labelTitle.Size = new System.Drawing.Size(311, 50);
			this.labelTitle.Text = "Create a new personnel group";
			// 
			// panelBottomLeft
			// 
			this.panelBottomLeft.Size = new System.Drawing.Size(133, 48);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Values.ExtraText = "";
			this.buttonCancel.Values.Image = null;
			this.buttonCancel.Values.ImageStates.ImageCheckedNormal = null;
			this.buttonCancel.Values.ImageStates.ImageCheckedPressed = null;
			this.buttonCancel.Values.ImageStates.ImageCheckedTracking = null;
			this.buttonCancel.Values.Text = "Cancel";
			// 
			// buttonOk
			// 
			this.buttonOk.Values.ExtraText = "";
			this.buttonOk.Values.Image = null;
			this.buttonOk.Values.ImageStates.ImageCheckedNormal = null;
			this.buttonOk.Values.ImageStates.ImageCheckedPressed = null;
			this.buttonOk.Values.ImageStates.ImageCheckedTracking = null;
			this.buttonOk.Values.Text = "Ok";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// kryptonHeader1
			// 
			this.kryptonHeader1.HeaderStyle = Krypton.Toolkit.HeaderStyle.Primary;
			this.kryptonHeader1.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
			this.kryptonHeader1.Size = new System.Drawing.Size(311, 50);
			this.kryptonHeader1.Text = " Create a new personnel group";
			this.kryptonHeader1.Values.Description = " ";
			this.kryptonHeader1.Values.Heading = " Create a new personnel group";
			this.kryptonHeader1.Values.Image = null;
			// 
			// textBoxCostCenter
			// 
			this.textBoxCostCenter.Location = new System.Drawing.Point(90, 68);
			this.textBoxCostCenter.MaxLength = 50;
			this.textBoxCostCenter.Name = "textBoxCostCenter";
			this.textBoxCostCenter.Size = new System.Drawing.Size(208, 20);
			this.textBoxCostCenter.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(13, 71);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Cost Center:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Sub-group of:";
			// 
			// comboBoxPersonnelSubGroup
			// 
			this.comboBoxPersonnelSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPersonnelSubGroup.FormattingEnabled = true;
			this.comboBoxPersonnelSubGroup.Location = new System.Drawing.Point(90, 41);
			this.comboBoxPersonnelSubGroup.MaxLength = 50;
			this.comboBoxPersonnelSubGroup.Name = "comboBoxPersonnelSubGroup";
			this.comboBoxPersonnelSubGroup.Size = new System.Drawing.Size(208, 21);
			this.comboBoxPersonnelSubGroup.TabIndex = 1;
			// 
			// textBoxPersonnelGroupName
			// 
			this.textBoxPersonnelGroupName.Location = new System.Drawing.Point(90, 15);
			this.textBoxPersonnelGroupName.MaxLength = 50;
			this.textBoxPersonnelGroupName.Name = "textBoxPersonnelGroupName";
			this.textBoxPersonnelGroupName.Size = new System.Drawing.Size(208, 20);
			this.textBoxPersonnelGroupName.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Name:";
			// 
			// Group
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(311, 202);
			this.MaximizeBox = false;
			this.Name = "Group";
			this.Shown += new System.EventHandler(this.Group_Shown);
			this.panelMiddle.ResumeLayout(false);
			this.panelMiddle.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TextBox textBoxCostCenter;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBoxPersonnelSubGroup;
		private System.Windows.Forms.TextBox textBoxPersonnelGroupName;
		private System.Windows.Forms.Label label1;
	}
}
