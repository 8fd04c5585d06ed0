namespace AssetManager
{
	partial class ServiceAgreement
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.tabControlAgreement = new System.Windows.Forms.TabControl();
			this.tabPageGeneral = new System.Windows.Forms.TabPage();
			this.panelGeneral = new Krypton.Toolkit.KryptonPanel();
			this.labelNumber = new Krypton.Toolkit.KryptonLabel();
			this.textBoxNumber = new Krypton.Toolkit.KryptonTextBox();
			this.checkBoxAutoNumber = new Krypton.Toolkit.KryptonCheckBox();
			this.labelDescription = new Krypton.Toolkit.KryptonLabel();
			this.textBoxDescription = new Krypton.Toolkit.KryptonTextBox();
			this.labelNotes = new Krypton.Toolkit.KryptonLabel();
			this.textBoxNotes = new Krypton.Toolkit.KryptonTextBox();
			this.tabPageAttachments = new System.Windows.Forms.TabPage();
			this.fileAttachmentsControl = new AssetManager.UserControls.FileAttachments();
			this.panelButtons = new Krypton.Toolkit.KryptonPanel();
			this.buttonSaveAndClose = new Krypton.Toolkit.KryptonButton();
			this.buttonClose = new Krypton.Toolkit.KryptonButton();
			this.tabControlAgreement.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelGeneral)).BeginInit();
			this.panelGeneral.SuspendLayout();
			this.tabPageAttachments.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlAgreement
			// 
			this.tabControlAgreement.Controls.Add(this.tabPageGeneral);
			this.tabControlAgreement.Controls.Add(this.tabPageAttachments);
			this.tabControlAgreement.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlAgreement.Location = new System.Drawing.Point(0, 0);
			this.tabControlAgreement.Name = "tabControlAgreement";
			this.tabControlAgreement.SelectedIndex = 0;
			this.tabControlAgreement.Size = new System.Drawing.Size(464, 301);
			this.tabControlAgreement.TabIndex = 0;
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.panelGeneral);
			this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.Size = new System.Drawing.Size(456, 275);
			this.tabPageGeneral.TabIndex = 0;
			this.tabPageGeneral.Text = "General";
			// 
			// panelGeneral
			// 
			this.panelGeneral.Controls.Add(this.labelNumber);
			this.panelGeneral.Controls.Add(this.textBoxNumber);
			this.panelGeneral.Controls.Add(this.checkBoxAutoNumber);
			this.panelGeneral.Controls.Add(this.labelDescription);
			this.panelGeneral.Controls.Add(this.textBoxDescription);
			this.panelGeneral.Controls.Add(this.labelNotes);
			this.panelGeneral.Controls.Add(this.textBoxNotes);
			this.panelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGeneral.Location = new System.Drawing.Point(0, 0);
			this.panelGeneral.Name = "panelGeneral";
			this.panelGeneral.Size = new System.Drawing.Size(456, 275);
			this.panelGeneral.TabIndex = 0;
			// 
			// labelNumber
			// 
			this.labelNumber.Location = new System.Drawing.Point(10, 12);
			this.labelNumber.Name = "labelNumber";
			this.labelNumber.Size = new System.Drawing.Size(100, 20);
			this.labelNumber.TabIndex = 0;
			this.labelNumber.Values.Text = "Agreement No.:";
			// 
			// textBoxNumber
			// 
			this.textBoxNumber.Location = new System.Drawing.Point(116, 10);
			this.textBoxNumber.MaxLength = 50;
			this.textBoxNumber.Name = "textBoxNumber";
			this.textBoxNumber.Size = new System.Drawing.Size(180, 20);
			this.textBoxNumber.TabIndex = 1;
			// 
			// checkBoxAutoNumber
			// 
			this.checkBoxAutoNumber.Location = new System.Drawing.Point(306, 11);
			this.checkBoxAutoNumber.Name = "checkBoxAutoNumber";
			this.checkBoxAutoNumber.Size = new System.Drawing.Size(140, 20);
			this.checkBoxAutoNumber.TabIndex = 2;
			this.checkBoxAutoNumber.Values.Text = "Automatic number";
			this.checkBoxAutoNumber.CheckedChanged += new System.EventHandler(this.checkBoxAutoNumber_CheckedChanged);
			// 
			// labelDescription
			// 
			this.labelDescription.Location = new System.Drawing.Point(10, 40);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(100, 20);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Values.Text = "Description:";
			// 
			// textBoxDescription
			// 
			this.textBoxDescription.Location = new System.Drawing.Point(116, 38);
			this.textBoxDescription.MaxLength = 100;
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.Size = new System.Drawing.Size(330, 20);
			this.textBoxDescription.TabIndex = 4;
			// 
			// labelNotes
			// 
			this.labelNotes.Location = new System.Drawing.Point(10, 68);
			this.labelNotes.Name = "labelNotes";
			this.labelNotes.Size = new System.Drawing.Size(100, 20);
			this.labelNotes.TabIndex = 5;
			this.labelNotes.Values.Text = "Notes:";
			// 
			// textBoxNotes
			// 
			this.textBoxNotes.Location = new System.Drawing.Point(116, 66);
			this.textBoxNotes.Multiline = true;
			this.textBoxNotes.Name = "textBoxNotes";
			this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxNotes.Size = new System.Drawing.Size(330, 199);
			this.textBoxNotes.TabIndex = 6;
			// 
			// tabPageAttachments
			// 
			this.tabPageAttachments.Controls.Add(this.fileAttachmentsControl);
			this.tabPageAttachments.Location = new System.Drawing.Point(4, 22);
			this.tabPageAttachments.Name = "tabPageAttachments";
			this.tabPageAttachments.Size = new System.Drawing.Size(456, 275);
			this.tabPageAttachments.TabIndex = 1;
			this.tabPageAttachments.Text = "Attachments";
			// 
			// fileAttachmentsControl
			// 
			this.fileAttachmentsControl.AllowDrop = true;
			this.fileAttachmentsControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fileAttachmentsControl.Location = new System.Drawing.Point(0, 0);
			this.fileAttachmentsControl.Name = "fileAttachmentsControl";
			this.fileAttachmentsControl.Size = new System.Drawing.Size(456, 275);
			this.fileAttachmentsControl.TabIndex = 0;
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.buttonSaveAndClose);
			this.panelButtons.Controls.Add(this.buttonClose);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 301);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(464, 40);
			this.panelButtons.TabIndex = 1;
			// 
			// buttonSaveAndClose
			// 
			this.buttonSaveAndClose.Location = new System.Drawing.Point(268, 8);
			this.buttonSaveAndClose.Name = "buttonSaveAndClose";
			this.buttonSaveAndClose.Size = new System.Drawing.Size(95, 25);
			this.buttonSaveAndClose.TabIndex = 0;
			this.buttonSaveAndClose.Values.Text = "Save && Close";
			this.buttonSaveAndClose.Click += new System.EventHandler(this.buttonSaveAndClose_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(369, 8);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(85, 25);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Values.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// ServiceAgreement
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(464, 341);
			this.Controls.Add(this.tabControlAgreement);
			this.Controls.Add(this.panelButtons);
			this.Name = "ServiceAgreement";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Service Agreement";
			this.tabControlAgreement.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelGeneral)).EndInit();
			this.panelGeneral.ResumeLayout(false);
			this.panelGeneral.PerformLayout();
			this.tabPageAttachments.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.TabControl tabControlAgreement;
		private System.Windows.Forms.TabPage tabPageGeneral;
		private Krypton.Toolkit.KryptonPanel panelGeneral;
		private Krypton.Toolkit.KryptonLabel labelNumber;
		private Krypton.Toolkit.KryptonTextBox textBoxNumber;
		private Krypton.Toolkit.KryptonCheckBox checkBoxAutoNumber;
		private Krypton.Toolkit.KryptonLabel labelDescription;
		private Krypton.Toolkit.KryptonTextBox textBoxDescription;
		private Krypton.Toolkit.KryptonLabel labelNotes;
		private Krypton.Toolkit.KryptonTextBox textBoxNotes;
		private System.Windows.Forms.TabPage tabPageAttachments;
		/// <summary>
		/// Public, as the presenter saves the attachments after the agreement.
		/// </summary>
		public AssetManager.UserControls.FileAttachments fileAttachmentsControl;
		private Krypton.Toolkit.KryptonPanel panelButtons;
		private Krypton.Toolkit.KryptonButton buttonSaveAndClose;
		private Krypton.Toolkit.KryptonButton buttonClose;
	}
}
