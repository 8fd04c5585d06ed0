namespace AssetManager.UserControls
{
    partial class ReportOptions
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceReports = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialogLogo = new System.Windows.Forms.OpenFileDialog();
            this.panelMain = new Krypton.Toolkit.KryptonPanel();
            this.labelReports = new Krypton.Toolkit.KryptonLabel();
            this.listBoxReports = new System.Windows.Forms.ListBox();
            this.labelHeader = new Krypton.Toolkit.KryptonLabel();
            this.textBoxHeader = new Krypton.Toolkit.KryptonTextBox();
            this.labelFooter = new Krypton.Toolkit.KryptonLabel();
            this.textBoxFooter = new Krypton.Toolkit.KryptonTextBox();
            this.labelLogo = new Krypton.Toolkit.KryptonLabel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.buttonChooseLogo = new Krypton.Toolkit.KryptonButton();
            this.buttonClearLogo = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceReports
            // 
            this.bindingSourceReports.CurrentChanged += new System.EventHandler(this.bindingSourceReports_CurrentChanged);
            // 
            // openFileDialogLogo
            // 
            this.openFileDialogLogo.Filter = "Images (*.png;*.jpg;*.jpeg;*.gif;*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp";
            this.openFileDialogLogo.Title = "Choose a logo";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labelReports);
            this.panelMain.Controls.Add(this.listBoxReports);
            this.panelMain.Controls.Add(this.labelHeader);
            this.panelMain.Controls.Add(this.textBoxHeader);
            this.panelMain.Controls.Add(this.labelFooter);
            this.panelMain.Controls.Add(this.textBoxFooter);
            this.panelMain.Controls.Add(this.labelLogo);
            this.panelMain.Controls.Add(this.pictureBoxLogo);
            this.panelMain.Controls.Add(this.buttonChooseLogo);
            this.panelMain.Controls.Add(this.buttonClearLogo);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(480, 256);
            this.panelMain.TabIndex = 0;
            // 
            // labelReports
            // 
            this.labelReports.Location = new System.Drawing.Point(12, 12);
            this.labelReports.Name = "labelReports";
            this.labelReports.Size = new System.Drawing.Size(60, 20);
            this.labelReports.TabIndex = 0;
            this.labelReports.Values.Text = "Reports:";
            // 
            // listBoxReports
            // 
            this.listBoxReports.Location = new System.Drawing.Point(12, 34);
            this.listBoxReports.Name = "listBoxReports";
            this.listBoxReports.Size = new System.Drawing.Size(180, 212);
            this.listBoxReports.TabIndex = 1;
            // 
            // labelHeader
            // 
            this.labelHeader.Location = new System.Drawing.Point(204, 12);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(100, 20);
            this.labelHeader.TabIndex = 2;
            this.labelHeader.Values.Text = "Custom header:";
            // 
            // textBoxHeader
            // 
            this.textBoxHeader.Location = new System.Drawing.Point(204, 34);
            this.textBoxHeader.MaxLength = 255;
            this.textBoxHeader.Name = "textBoxHeader";
            this.textBoxHeader.Size = new System.Drawing.Size(264, 20);
            this.textBoxHeader.TabIndex = 3;
            // 
            // labelFooter
            // 
            this.labelFooter.Location = new System.Drawing.Point(204, 62);
            this.labelFooter.Name = "labelFooter";
            this.labelFooter.Size = new System.Drawing.Size(100, 20);
            this.labelFooter.TabIndex = 4;
            this.labelFooter.Values.Text = "Custom footer:";
            // 
            // textBoxFooter
            // 
            this.textBoxFooter.Location = new System.Drawing.Point(204, 84);
            this.textBoxFooter.MaxLength = 255;
            this.textBoxFooter.Name = "textBoxFooter";
            this.textBoxFooter.Size = new System.Drawing.Size(264, 20);
            this.textBoxFooter.TabIndex = 5;
            // 
            // labelLogo
            // 
            this.labelLogo.Location = new System.Drawing.Point(204, 112);
            this.labelLogo.Name = "labelLogo";
            this.labelLogo.Size = new System.Drawing.Size(100, 20);
            this.labelLogo.TabIndex = 6;
            this.labelLogo.Values.Text = "Logo:";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxLogo.Location = new System.Drawing.Point(204, 134);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(200, 50);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 7;
            this.pictureBoxLogo.TabStop = false;
            // 
            // buttonChooseLogo
            // 
            this.buttonChooseLogo.Location = new System.Drawing.Point(204, 192);
            this.buttonChooseLogo.Name = "buttonChooseLogo";
            this.buttonChooseLogo.Size = new System.Drawing.Size(85, 25);
            this.buttonChooseLogo.TabIndex = 8;
            this.buttonChooseLogo.Values.Text = "Choose...";
            this.buttonChooseLogo.Click += new System.EventHandler(this.buttonChooseLogo_Click);
            // 
            // buttonClearLogo
            // 
            this.buttonClearLogo.Location = new System.Drawing.Point(295, 192);
            this.buttonClearLogo.Name = "buttonClearLogo";
            this.buttonClearLogo.Size = new System.Drawing.Size(85, 25);
            this.buttonClearLogo.TabIndex = 9;
            this.buttonClearLogo.Values.Text = "Clear";
            this.buttonClearLogo.Click += new System.EventHandler(this.buttonClearLogo_Click);
            // 
            // ReportOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Name = "ReportOptions";
            this.Size = new System.Drawing.Size(480, 256);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.BindingSource bindingSourceReports;
        private System.Windows.Forms.OpenFileDialog openFileDialogLogo;
        private Krypton.Toolkit.KryptonPanel panelMain;
        private Krypton.Toolkit.KryptonLabel labelReports;
        private System.Windows.Forms.ListBox listBoxReports;
        private Krypton.Toolkit.KryptonLabel labelHeader;
        private Krypton.Toolkit.KryptonTextBox textBoxHeader;
        private Krypton.Toolkit.KryptonLabel labelFooter;
        private Krypton.Toolkit.KryptonTextBox textBoxFooter;
        private Krypton.Toolkit.KryptonLabel labelLogo;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private Krypton.Toolkit.KryptonButton buttonChooseLogo;
        private Krypton.Toolkit.KryptonButton buttonClearLogo;
    }
}
