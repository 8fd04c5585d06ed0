namespace AssetManager.Forms
{
    partial class AssetForm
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
            this.assetControl = new AssetManager.UserControls.Asset();
            this.panelButtons = new Krypton.Toolkit.KryptonPanel();
            this.buttonCheckInOut = new Krypton.Toolkit.KryptonButton();
            this.buttonSave = new Krypton.Toolkit.KryptonButton();
            this.buttonSaveAndClose = new Krypton.Toolkit.KryptonButton();
            this.buttonClose = new Krypton.Toolkit.KryptonButton();
            this.buttonHelp = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // assetControl
            // 
            this.assetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.assetControl.Location = new System.Drawing.Point(0, 0);
            this.assetControl.Name = "assetControl";
            this.assetControl.Size = new System.Drawing.Size(690, 490);
            this.assetControl.TabIndex = 0;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonCheckInOut);
            this.panelButtons.Controls.Add(this.buttonSave);
            this.panelButtons.Controls.Add(this.buttonSaveAndClose);
            this.panelButtons.Controls.Add(this.buttonClose);
            this.panelButtons.Controls.Add(this.buttonHelp);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 490);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(690, 40);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonCheckInOut
            // 
            this.buttonCheckInOut.Location = new System.Drawing.Point(8, 8);
            this.buttonCheckInOut.Name = "buttonCheckInOut";
            this.buttonCheckInOut.Size = new System.Drawing.Size(110, 25);
            this.buttonCheckInOut.TabIndex = 4;
            this.buttonCheckInOut.Values.Text = "Check Out / In";
            this.buttonCheckInOut.Click += new System.EventHandler(this.buttonCheckInOut_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(316, 8);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(85, 25);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Values.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonSaveAndClose
            // 
            this.buttonSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveAndClose.Location = new System.Drawing.Point(407, 8);
            this.buttonSaveAndClose.Name = "buttonSaveAndClose";
            this.buttonSaveAndClose.Size = new System.Drawing.Size(95, 25);
            this.buttonSaveAndClose.TabIndex = 1;
            this.buttonSaveAndClose.Values.Text = "Save && Close";
            this.buttonSaveAndClose.Click += new System.EventHandler(this.buttonSaveAndClose_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(508, 8);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 25);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Values.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelp.Location = new System.Drawing.Point(599, 8);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(85, 25);
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.Values.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // AssetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 530);
            this.Controls.Add(this.assetControl);
            this.Controls.Add(this.panelButtons);
            this.KeyPreview = true;
            this.Name = "AssetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asset";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AssetForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AssetForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private AssetManager.UserControls.Asset assetControl;
        private Krypton.Toolkit.KryptonPanel panelButtons;
        private Krypton.Toolkit.KryptonButton buttonCheckInOut;
        private Krypton.Toolkit.KryptonButton buttonSave;
        private Krypton.Toolkit.KryptonButton buttonSaveAndClose;
        private Krypton.Toolkit.KryptonButton buttonClose;
        private Krypton.Toolkit.KryptonButton buttonHelp;
    }
}
