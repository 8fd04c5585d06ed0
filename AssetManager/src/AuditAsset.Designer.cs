namespace AssetManager
{
    partial class AuditAsset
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonLabelAsset = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelAssetName = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelAssetNumbers = new Krypton.Toolkit.KryptonLabel();
            this.textBoxAssetNumbers = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabelAuditDate = new Krypton.Toolkit.KryptonLabel();
            this.dateTimePickerAuditDate = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabelComments = new Krypton.Toolkit.KryptonLabel();
            this.textBoxComments = new Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.textBoxComments);
            this.panelMiddle.Controls.Add(this.kryptonLabelComments);
            this.panelMiddle.Controls.Add(this.dateTimePickerAuditDate);
            this.panelMiddle.Controls.Add(this.kryptonLabelAuditDate);
            this.panelMiddle.Controls.Add(this.textBoxAssetNumbers);
            this.panelMiddle.Controls.Add(this.kryptonLabelAssetNumbers);
            this.panelMiddle.Controls.Add(this.kryptonLabelAssetName);
            this.panelMiddle.Controls.Add(this.kryptonLabelAsset);
            this.panelMiddle.Size = new System.Drawing.Size(348, 230);
            this.panelMiddle.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(348, 50);
            this.labelTitle.Text = "Audit assets";
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Size = new System.Drawing.Size(170, 48);
            // 
            // buttonCancel
            // 
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Values.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Values.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Size = new System.Drawing.Size(348, 50);
            this.kryptonHeader1.Values.Description = " Scan or type more asset numbers, one a line.";
            this.kryptonHeader1.Values.Heading = " Audit assets";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonLabelAsset
            // 
            this.kryptonLabelAsset.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabelAsset.Location = new System.Drawing.Point(3, 12);
            this.kryptonLabelAsset.Name = "kryptonLabelAsset";
            this.kryptonLabelAsset.Size = new System.Drawing.Size(40, 16);
            this.kryptonLabelAsset.TabIndex = 10;
            this.kryptonLabelAsset.Values.Text = "Asset:";
            // 
            // kryptonLabelAssetName
            // 
            this.kryptonLabelAssetName.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabelAssetName.Location = new System.Drawing.Point(97, 12);
            this.kryptonLabelAssetName.Name = "kryptonLabelAssetName";
            this.kryptonLabelAssetName.Size = new System.Drawing.Size(238, 16);
            this.kryptonLabelAssetName.TabIndex = 11;
            this.kryptonLabelAssetName.Values.Text = "";
            // 
            // kryptonLabelAssetNumbers
            // 
            this.kryptonLabelAssetNumbers.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabelAssetNumbers.Location = new System.Drawing.Point(3, 38);
            this.kryptonLabelAssetNumbers.Name = "kryptonLabelAssetNumbers";
            this.kryptonLabelAssetNumbers.Size = new System.Drawing.Size(88, 16);
            this.kryptonLabelAssetNumbers.TabIndex = 12;
            this.kryptonLabelAssetNumbers.Values.Text = "Asset numbers:";
            // 
            // textBoxAssetNumbers
            // 
            this.textBoxAssetNumbers.AcceptsReturn = true;
            this.textBoxAssetNumbers.Location = new System.Drawing.Point(97, 36);
            this.textBoxAssetNumbers.Multiline = true;
            this.textBoxAssetNumbers.Name = "textBoxAssetNumbers";
            this.textBoxAssetNumbers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAssetNumbers.Size = new System.Drawing.Size(238, 90);
            this.textBoxAssetNumbers.TabIndex = 0;
            // 
            // kryptonLabelAuditDate
            // 
            this.kryptonLabelAuditDate.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabelAuditDate.Location = new System.Drawing.Point(3, 137);
            this.kryptonLabelAuditDate.Name = "kryptonLabelAuditDate";
            this.kryptonLabelAuditDate.Size = new System.Drawing.Size(66, 16);
            this.kryptonLabelAuditDate.TabIndex = 13;
            this.kryptonLabelAuditDate.Values.Text = "Audit date:";
            // 
            // dateTimePickerAuditDate
            // 
            this.dateTimePickerAuditDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerAuditDate.Location = new System.Drawing.Point(97, 134);
            this.dateTimePickerAuditDate.Name = "dateTimePickerAuditDate";
            this.dateTimePickerAuditDate.Size = new System.Drawing.Size(120, 20);
            this.dateTimePickerAuditDate.TabIndex = 1;
            // 
            // kryptonLabelComments
            // 
            this.kryptonLabelComments.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabelComments.Location = new System.Drawing.Point(3, 164);
            this.kryptonLabelComments.Name = "kryptonLabelComments";
            this.kryptonLabelComments.Size = new System.Drawing.Size(66, 16);
            this.kryptonLabelComments.TabIndex = 14;
            this.kryptonLabelComments.Values.Text = "Comments:";
            // 
            // textBoxComments
            // 
            this.textBoxComments.Location = new System.Drawing.Point(97, 162);
            this.textBoxComments.Multiline = true;
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxComments.Size = new System.Drawing.Size(238, 58);
            this.textBoxComments.TabIndex = 2;
            // 
            // AuditAsset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(348, 330);
            this.MaximizeBox = false;
            this.Name = "AuditAsset";
            this.Text = "Audit";
            this.Shown += new System.EventHandler(this.AuditAsset_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Krypton.Toolkit.KryptonLabel kryptonLabelAsset;
        private Krypton.Toolkit.KryptonLabel kryptonLabelAssetName;
        private Krypton.Toolkit.KryptonLabel kryptonLabelAssetNumbers;
        private Krypton.Toolkit.KryptonTextBox textBoxAssetNumbers;
        private Krypton.Toolkit.KryptonLabel kryptonLabelAuditDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerAuditDate;
        private Krypton.Toolkit.KryptonLabel kryptonLabelComments;
        private Krypton.Toolkit.KryptonTextBox textBoxComments;
    }
}
