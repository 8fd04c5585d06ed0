namespace AssetManager.UserControls
{
    partial class ImportDataSource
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
            this.groupBoxImportFile = new System.Windows.Forms.GroupBox();
            this.kryptonLabelImportFile = new Krypton.Toolkit.KryptonLabel();
            this.textBoxImportFile = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonButtonBrowse = new Krypton.Toolkit.KryptonButton();
            this.groupBoxFileFormat = new System.Windows.Forms.GroupBox();
            this.kryptonCheckBoxHasHeaders = new Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabelFieldDelimiter = new Krypton.Toolkit.KryptonLabel();
            this.textBoxFieldDelimiter = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabelTextQualifier = new Krypton.Toolkit.KryptonLabel();
            this.textBoxTextQualifier = new Krypton.Toolkit.KryptonTextBox();
            this.groupBoxImportFile.SuspendLayout();
            this.groupBoxFileFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxImportFile
            // 
            this.groupBoxImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxImportFile.Controls.Add(this.kryptonLabelImportFile);
            this.groupBoxImportFile.Controls.Add(this.textBoxImportFile);
            this.groupBoxImportFile.Controls.Add(this.kryptonButtonBrowse);
            this.groupBoxImportFile.Location = new System.Drawing.Point(12, 8);
            this.groupBoxImportFile.Name = "groupBoxImportFile";
            this.groupBoxImportFile.Size = new System.Drawing.Size(524, 88);
            this.groupBoxImportFile.TabIndex = 0;
            this.groupBoxImportFile.TabStop = false;
            this.groupBoxImportFile.Text = "Import Source";
            // 
            // kryptonLabelImportFile
            // 
            this.kryptonLabelImportFile.Location = new System.Drawing.Point(10, 22);
            this.kryptonLabelImportFile.Name = "kryptonLabelImportFile";
            this.kryptonLabelImportFile.Size = new System.Drawing.Size(220, 20);
            this.kryptonLabelImportFile.TabIndex = 0;
            this.kryptonLabelImportFile.Values.Text = "CSV file to import:";
            // 
            // textBoxImportFile
            // 
            this.textBoxImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxImportFile.Location = new System.Drawing.Point(10, 48);
            this.textBoxImportFile.Name = "textBoxImportFile";
            this.textBoxImportFile.Size = new System.Drawing.Size(408, 20);
            this.textBoxImportFile.TabIndex = 1;
            this.textBoxImportFile.Validated += new System.EventHandler(this.textBoxImportFile_Validated);
            // 
            // kryptonButtonBrowse
            // 
            this.kryptonButtonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButtonBrowse.Location = new System.Drawing.Point(428, 45);
            this.kryptonButtonBrowse.Name = "kryptonButtonBrowse";
            this.kryptonButtonBrowse.Size = new System.Drawing.Size(86, 25);
            this.kryptonButtonBrowse.TabIndex = 2;
            this.kryptonButtonBrowse.Values.Text = "Browse...";
            this.kryptonButtonBrowse.Click += new System.EventHandler(this.kryptonButtonBrowse_Click);
            // 
            // groupBoxFileFormat
            // 
            this.groupBoxFileFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFileFormat.Controls.Add(this.kryptonCheckBoxHasHeaders);
            this.groupBoxFileFormat.Controls.Add(this.kryptonLabelFieldDelimiter);
            this.groupBoxFileFormat.Controls.Add(this.textBoxFieldDelimiter);
            this.groupBoxFileFormat.Controls.Add(this.kryptonLabelTextQualifier);
            this.groupBoxFileFormat.Controls.Add(this.textBoxTextQualifier);
            this.groupBoxFileFormat.Location = new System.Drawing.Point(12, 104);
            this.groupBoxFileFormat.Name = "groupBoxFileFormat";
            this.groupBoxFileFormat.Size = new System.Drawing.Size(524, 112);
            this.groupBoxFileFormat.TabIndex = 1;
            this.groupBoxFileFormat.TabStop = false;
            this.groupBoxFileFormat.Text = "File Format";
            // 
            // kryptonCheckBoxHasHeaders
            // 
            this.kryptonCheckBoxHasHeaders.Location = new System.Drawing.Point(10, 22);
            this.kryptonCheckBoxHasHeaders.Name = "kryptonCheckBoxHasHeaders";
            this.kryptonCheckBoxHasHeaders.Size = new System.Drawing.Size(300, 20);
            this.kryptonCheckBoxHasHeaders.TabIndex = 0;
            this.kryptonCheckBoxHasHeaders.Values.Text = "The first row holds the column names";
            this.kryptonCheckBoxHasHeaders.CheckedChanged += new System.EventHandler(this.fileSettings_Changed);
            // 
            // kryptonLabelFieldDelimiter
            // 
            this.kryptonLabelFieldDelimiter.Location = new System.Drawing.Point(10, 50);
            this.kryptonLabelFieldDelimiter.Name = "kryptonLabelFieldDelimiter";
            this.kryptonLabelFieldDelimiter.Size = new System.Drawing.Size(150, 20);
            this.kryptonLabelFieldDelimiter.TabIndex = 1;
            this.kryptonLabelFieldDelimiter.Values.Text = "Field delimiter:";
            // 
            // textBoxFieldDelimiter
            // 
            this.textBoxFieldDelimiter.Location = new System.Drawing.Point(170, 48);
            this.textBoxFieldDelimiter.MaxLength = 3;
            this.textBoxFieldDelimiter.Name = "textBoxFieldDelimiter";
            this.textBoxFieldDelimiter.Size = new System.Drawing.Size(40, 20);
            this.textBoxFieldDelimiter.TabIndex = 2;
            this.textBoxFieldDelimiter.Validated += new System.EventHandler(this.fileSettings_Changed);
            // 
            // kryptonLabelTextQualifier
            // 
            this.kryptonLabelTextQualifier.Location = new System.Drawing.Point(10, 78);
            this.kryptonLabelTextQualifier.Name = "kryptonLabelTextQualifier";
            this.kryptonLabelTextQualifier.Size = new System.Drawing.Size(150, 20);
            this.kryptonLabelTextQualifier.TabIndex = 3;
            this.kryptonLabelTextQualifier.Values.Text = "Text qualifier:";
            // 
            // textBoxTextQualifier
            // 
            this.textBoxTextQualifier.Location = new System.Drawing.Point(170, 76);
            this.textBoxTextQualifier.MaxLength = 1;
            this.textBoxTextQualifier.Name = "textBoxTextQualifier";
            this.textBoxTextQualifier.Size = new System.Drawing.Size(40, 20);
            this.textBoxTextQualifier.TabIndex = 4;
            this.textBoxTextQualifier.Validated += new System.EventHandler(this.fileSettings_Changed);
            // 
            // ImportDataSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxImportFile);
            this.Controls.Add(this.groupBoxFileFormat);
            this.Name = "ImportDataSource";
            this.Size = new System.Drawing.Size(548, 282);
            this.groupBoxImportFile.ResumeLayout(false);
            this.groupBoxImportFile.PerformLayout();
            this.groupBoxFileFormat.ResumeLayout(false);
            this.groupBoxFileFormat.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxImportFile;
        private Krypton.Toolkit.KryptonLabel kryptonLabelImportFile;
        public Krypton.Toolkit.KryptonTextBox textBoxImportFile;
        private Krypton.Toolkit.KryptonButton kryptonButtonBrowse;
        private System.Windows.Forms.GroupBox groupBoxFileFormat;
        private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxHasHeaders;
        private Krypton.Toolkit.KryptonLabel kryptonLabelFieldDelimiter;
        private Krypton.Toolkit.KryptonTextBox textBoxFieldDelimiter;
        private Krypton.Toolkit.KryptonLabel kryptonLabelTextQualifier;
        private Krypton.Toolkit.KryptonTextBox textBoxTextQualifier;
    }
}
