namespace AssetManager.Forms
{
    partial class Options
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
            this.tabControlOptions = new System.Windows.Forms.TabControl();
            this.tabPageReports = new System.Windows.Forms.TabPage();
            this.reportOptions1 = new AssetManager.UserControls.ReportOptions();
            this.tabPageDisplayFormat = new System.Windows.Forms.TabPage();
            this.formatOptions1 = new AssetManager.UserControls.FormatOptions();
            this.panelButtons = new Krypton.Toolkit.KryptonPanel();
            this.buttonOK = new Krypton.Toolkit.KryptonButton();
            this.buttonCancel = new Krypton.Toolkit.KryptonButton();
            this.tabControlOptions.SuspendLayout();
            this.tabPageReports.SuspendLayout();
            this.tabPageDisplayFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlOptions
            // 
            this.tabControlOptions.Controls.Add(this.tabPageReports);
            this.tabControlOptions.Controls.Add(this.tabPageDisplayFormat);
            this.tabControlOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlOptions.Location = new System.Drawing.Point(0, 0);
            this.tabControlOptions.Name = "tabControlOptions";
            this.tabControlOptions.SelectedIndex = 0;
            this.tabControlOptions.Size = new System.Drawing.Size(496, 286);
            this.tabControlOptions.TabIndex = 0;
            // 
            // tabPageReports
            // 
            this.tabPageReports.Controls.Add(this.reportOptions1);
            this.tabPageReports.Location = new System.Drawing.Point(4, 22);
            this.tabPageReports.Name = "tabPageReports";
            this.tabPageReports.Size = new System.Drawing.Size(488, 260);
            this.tabPageReports.TabIndex = 0;
            this.tabPageReports.Text = "Reports";
            // 
            // reportOptions1
            // 
            this.reportOptions1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportOptions1.Location = new System.Drawing.Point(0, 0);
            this.reportOptions1.Name = "reportOptions1";
            this.reportOptions1.Size = new System.Drawing.Size(488, 260);
            this.reportOptions1.TabIndex = 0;
            // 
            // tabPageDisplayFormat
            // 
            this.tabPageDisplayFormat.Controls.Add(this.formatOptions1);
            this.tabPageDisplayFormat.Location = new System.Drawing.Point(4, 22);
            this.tabPageDisplayFormat.Name = "tabPageDisplayFormat";
            this.tabPageDisplayFormat.Size = new System.Drawing.Size(488, 260);
            this.tabPageDisplayFormat.TabIndex = 1;
            this.tabPageDisplayFormat.Text = "Display Format";
            // 
            // formatOptions1
            // 
            this.formatOptions1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formatOptions1.Location = new System.Drawing.Point(0, 0);
            this.formatOptions1.Name = "formatOptions1";
            this.formatOptions1.Size = new System.Drawing.Size(488, 260);
            this.formatOptions1.TabIndex = 0;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 286);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(496, 45);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(308, 10);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 25);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Values.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(399, 10);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(85, 25);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // Options
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(496, 331);
            this.Controls.Add(this.tabControlOptions);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.tabControlOptions.ResumeLayout(false);
            this.tabPageReports.ResumeLayout(false);
            this.tabPageDisplayFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TabControl tabControlOptions;
        private System.Windows.Forms.TabPage tabPageReports;
        /// <summary>OptionsFormPresenter sets its filter and loads it.</summary>
        public AssetManager.UserControls.ReportOptions reportOptions1;
        private System.Windows.Forms.TabPage tabPageDisplayFormat;
        private AssetManager.UserControls.FormatOptions formatOptions1;
        private Krypton.Toolkit.KryptonPanel panelButtons;
        private Krypton.Toolkit.KryptonButton buttonOK;
        private Krypton.Toolkit.KryptonButton buttonCancel;
    }
}
