namespace AssetManager.UserControls
{
    partial class ImportProcess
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
            this.progressBarImportProcess = new System.Windows.Forms.ProgressBar();
            this.labelImportedRecords = new Krypton.Toolkit.KryptonWrapLabel();
            this.labelSkippedRecords = new Krypton.Toolkit.KryptonWrapLabel();
            this.groupBoxImportSummary = new System.Windows.Forms.GroupBox();
            this.kryptonButtonImportErrors = new Krypton.Toolkit.KryptonButton();
            this.labelImportStatus = new Krypton.Toolkit.KryptonWrapLabel();
            this.labelTotalRecordsToImport = new Krypton.Toolkit.KryptonWrapLabel();
            this.labelMessage = new Krypton.Toolkit.KryptonWrapLabel();
            this.groupBoxInstructions = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.kryptonLinkLabelMoreInformation = new Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonCheckBoxOverwrite = new Krypton.Toolkit.KryptonCheckBox();
            this.labelNote = new System.Windows.Forms.Label();
            this.groupBoxImportSummary.SuspendLayout();
            this.groupBoxInstructions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBarImportProcess
            // 
            this.progressBarImportProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarImportProcess.Location = new System.Drawing.Point(19, 306);
            this.progressBarImportProcess.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.progressBarImportProcess.Name = "progressBarImportProcess";
            this.progressBarImportProcess.Size = new System.Drawing.Size(486, 27);
            this.progressBarImportProcess.TabIndex = 0;
            this.progressBarImportProcess.Visible = false;
            // 
            // labelImportedRecords
            // 
            this.labelImportedRecords.Location = new System.Drawing.Point(7, 80);
            this.labelImportedRecords.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelImportedRecords.Name = "labelImportedRecords";
            this.labelImportedRecords.Size = new System.Drawing.Size(110, 15);
            this.labelImportedRecords.Text = "Imported records: 0";
            // 
            // labelSkippedRecords
            // 
            this.labelSkippedRecords.Location = new System.Drawing.Point(7, 105);
            this.labelSkippedRecords.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSkippedRecords.Name = "labelSkippedRecords";
            this.labelSkippedRecords.Size = new System.Drawing.Size(103, 15);
            this.labelSkippedRecords.Text = "Skipped records: 0";
            // 
            // groupBoxImportSummary
            // 
            this.groupBoxImportSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxImportSummary.Controls.Add(this.kryptonButtonImportErrors);
            this.groupBoxImportSummary.Controls.Add(this.labelImportStatus);
            this.groupBoxImportSummary.Controls.Add(this.labelTotalRecordsToImport);
            this.groupBoxImportSummary.Controls.Add(this.labelSkippedRecords);
            this.groupBoxImportSummary.Controls.Add(this.labelImportedRecords);
            this.groupBoxImportSummary.Location = new System.Drawing.Point(15, 162);
            this.groupBoxImportSummary.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxImportSummary.Name = "groupBoxImportSummary";
            this.groupBoxImportSummary.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxImportSummary.Size = new System.Drawing.Size(486, 132);
            this.groupBoxImportSummary.TabIndex = 4;
            this.groupBoxImportSummary.TabStop = false;
            this.groupBoxImportSummary.Text = "Import Summary";
            // 
            // kryptonButtonImportErrors
            // 
            this.kryptonButtonImportErrors.AutoSize = true;
            this.kryptonButtonImportErrors.Location = new System.Drawing.Point(265, 29);
            this.kryptonButtonImportErrors.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonButtonImportErrors.Name = "kryptonButtonImportErrors";
            this.kryptonButtonImportErrors.Size = new System.Drawing.Size(170, 29);
            this.kryptonButtonImportErrors.TabIndex = 6;
            this.kryptonButtonImportErrors.Values.DropDownArrowColor = System.Drawing.Color.Empty;
            this.kryptonButtonImportErrors.Values.Text = "View import error log...";
            this.kryptonButtonImportErrors.Visible = false;
            this.kryptonButtonImportErrors.Click += new System.EventHandler(this.kryptonButtonImportErrors_Click);
            // 
            // labelImportStatus
            // 
            this.labelImportStatus.Location = new System.Drawing.Point(7, 29);
            this.labelImportStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelImportStatus.Name = "labelImportStatus";
            this.labelImportStatus.Size = new System.Drawing.Size(142, 15);
            this.labelImportStatus.Text = "Import status: Not started";
            // 
            // labelTotalRecordsToImport
            // 
            this.labelTotalRecordsToImport.Location = new System.Drawing.Point(7, 54);
            this.labelTotalRecordsToImport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTotalRecordsToImport.Name = "labelTotalRecordsToImport";
            this.labelTotalRecordsToImport.Size = new System.Drawing.Size(160, 15);
            this.labelTotalRecordsToImport.Text = "Total Source Record Count: 0";
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = false;
            this.labelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMessage.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.labelMessage.Location = new System.Drawing.Point(4, 19);
            this.labelMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(478, 41);
            this.labelMessage.Text = "Confirm the settings on the Import Source and Field Mapping tabs, and then click the Import button below.";
            // 
            // groupBoxInstructions
            // 
            this.groupBoxInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxInstructions.Controls.Add(this.labelMessage);
            this.groupBoxInstructions.Location = new System.Drawing.Point(15, 3);
            this.groupBoxInstructions.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxInstructions.Name = "groupBoxInstructions";
            this.groupBoxInstructions.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxInstructions.Size = new System.Drawing.Size(486, 63);
            this.groupBoxInstructions.TabIndex = 6;
            this.groupBoxInstructions.TabStop = false;
            this.groupBoxInstructions.Text = "Import Instructions";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.kryptonLinkLabelMoreInformation);
            this.groupBox1.Controls.Add(this.kryptonCheckBoxOverwrite);
            this.groupBox1.Controls.Add(this.labelNote);
            this.groupBox1.Location = new System.Drawing.Point(15, 74);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(486, 81);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Update Settings";
            // 
            // kryptonLinkLabelMoreInformation
            // 
            this.kryptonLinkLabelMoreInformation.Location = new System.Drawing.Point(198, 35);
            this.kryptonLinkLabelMoreInformation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonLinkLabelMoreInformation.Name = "kryptonLinkLabelMoreInformation";
            this.kryptonLinkLabelMoreInformation.Size = new System.Drawing.Size(114, 20);
            this.kryptonLinkLabelMoreInformation.TabIndex = 8;
            this.kryptonLinkLabelMoreInformation.Values.Text = "(More Information)";
            this.kryptonLinkLabelMoreInformation.LinkClicked += new System.EventHandler(this.kryptonLinkLabelMoreInformation_LinkClicked);
            // 
            // kryptonCheckBoxOverwrite
            // 
            this.kryptonCheckBoxOverwrite.Location = new System.Drawing.Point(10, 36);
            this.kryptonCheckBoxOverwrite.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonCheckBoxOverwrite.Name = "kryptonCheckBoxOverwrite";
            this.kryptonCheckBoxOverwrite.Size = new System.Drawing.Size(162, 20);
            this.kryptonCheckBoxOverwrite.TabIndex = 7;
            this.kryptonCheckBoxOverwrite.Values.Text = "Update matching records";
            // 
            // labelNote
            // 
            this.labelNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNote.Location = new System.Drawing.Point(4, 19);
            this.labelNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(478, 59);
            this.labelNote.TabIndex = 6;
            this.labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ImportProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxInstructions);
            this.Controls.Add(this.groupBoxImportSummary);
            this.Controls.Add(this.progressBarImportProcess);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ImportProcess";
            this.Size = new System.Drawing.Size(519, 347);
            this.Load += new System.EventHandler(this.ImportProcess_Load);
            this.groupBoxImportSummary.ResumeLayout(false);
            this.groupBoxImportSummary.PerformLayout();
            this.groupBoxInstructions.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBarImportProcess;
        private Krypton.Toolkit.KryptonWrapLabel labelImportedRecords;
        private Krypton.Toolkit.KryptonWrapLabel labelSkippedRecords;
        private System.Windows.Forms.GroupBox groupBoxImportSummary;
        private Krypton.Toolkit.KryptonWrapLabel labelTotalRecordsToImport;
        private Krypton.Toolkit.KryptonWrapLabel labelMessage;
        private System.Windows.Forms.GroupBox groupBoxInstructions;
        private Krypton.Toolkit.KryptonWrapLabel labelImportStatus;
        private Krypton.Toolkit.KryptonButton kryptonButtonImportErrors;
        private System.Windows.Forms.GroupBox groupBox1;
        private Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabelMoreInformation;
        private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxOverwrite;
        private System.Windows.Forms.Label labelNote;
    }
}
