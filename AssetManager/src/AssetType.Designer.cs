namespace AssetManager
{
    partial class AssetType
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Krypton.Toolkit.KryptonLabel();
            this.textBoxAssetType = new Krypton.Toolkit.KryptonTextBox();
            this.label2 = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxParentAssetType = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.kryptonButtonParentAssetTypeSearch = new Krypton.Toolkit.KryptonButton();
            this.kryptonLabelAccountCode = new Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBoxAccountCode = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonCheckBoxAutoBarcode = new Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxParentAssetType)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.kryptonCheckBoxAutoBarcode);
            this.panelMiddle.Controls.Add(this.kryptonTextBoxAccountCode);
            this.panelMiddle.Controls.Add(this.kryptonLabelAccountCode);
            this.panelMiddle.Controls.Add(this.kryptonButtonParentAssetTypeSearch);
            this.panelMiddle.Controls.Add(this.comboBoxParentAssetType);
            this.panelMiddle.Controls.Add(this.label2);
            this.panelMiddle.Controls.Add(this.textBoxAssetType);
            this.panelMiddle.Controls.Add(this.label1);
            this.panelMiddle.Size = new System.Drawing.Size(308, 125);
            this.panelMiddle.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(308, 50);
            this.labelTitle.Text = "Create a new asset type";
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Size = new System.Drawing.Size(130, 48);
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
            this.kryptonHeader1.Size = new System.Drawing.Size(308, 50);
            this.kryptonHeader1.Values.Description = " ";
            this.kryptonHeader1.Values.Heading = " Create a new asset type";
            this.kryptonHeader1.Values.Image = null;
            // 
            // label1
            // 
            this.label1.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.label1.Location = new System.Drawing.Point(3, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 16);
            this.label1.TabIndex = 10;
            this.label1.Values.Text = "Name:";
            // 
            // textBoxAssetType
            // 
            this.textBoxAssetType.Location = new System.Drawing.Point(97, 15);
            this.textBoxAssetType.MaxLength = 100;
            this.textBoxAssetType.Name = "textBoxAssetType";
            this.textBoxAssetType.Size = new System.Drawing.Size(198, 20);
            this.textBoxAssetType.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.label2.Location = new System.Drawing.Point(3, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 16);
            this.label2.TabIndex = 11;
            this.label2.Values.Text = "Sub-type of:";
            // 
            // comboBoxParentAssetType
            // 
            this.comboBoxParentAssetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParentAssetType.DropDownWidth = 198;
            this.comboBoxParentAssetType.Location = new System.Drawing.Point(97, 41);
            this.comboBoxParentAssetType.Name = "comboBoxParentAssetType";
            this.comboBoxParentAssetType.Size = new System.Drawing.Size(172, 20);
            this.comboBoxParentAssetType.TabIndex = 1;
            // 
            // kryptonButtonParentAssetTypeSearch
            // 
            this.kryptonButtonParentAssetTypeSearch.Location = new System.Drawing.Point(273, 40);
            this.kryptonButtonParentAssetTypeSearch.Name = "kryptonButtonParentAssetTypeSearch";
            this.kryptonButtonParentAssetTypeSearch.Size = new System.Drawing.Size(22, 22);
            this.kryptonButtonParentAssetTypeSearch.TabIndex = 2;
            this.kryptonButtonParentAssetTypeSearch.Values.Image = global::AssetManager.Properties.Resources.magnifier16;
            this.kryptonButtonParentAssetTypeSearch.Values.Text = "";
            this.kryptonButtonParentAssetTypeSearch.Click += new System.EventHandler(this.kryptonButtonParentAssetTypeSearch_Click);
            // 
            // kryptonLabelAccountCode
            // 
            this.kryptonLabelAccountCode.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabelAccountCode.Location = new System.Drawing.Point(3, 71);
            this.kryptonLabelAccountCode.Name = "kryptonLabelAccountCode";
            this.kryptonLabelAccountCode.Size = new System.Drawing.Size(80, 16);
            this.kryptonLabelAccountCode.TabIndex = 12;
            this.kryptonLabelAccountCode.Values.Text = "Account code:";
            // 
            // kryptonTextBoxAccountCode
            // 
            this.kryptonTextBoxAccountCode.Location = new System.Drawing.Point(97, 68);
            this.kryptonTextBoxAccountCode.MaxLength = 50;
            this.kryptonTextBoxAccountCode.Name = "kryptonTextBoxAccountCode";
            this.kryptonTextBoxAccountCode.Size = new System.Drawing.Size(198, 20);
            this.kryptonTextBoxAccountCode.TabIndex = 3;
            // 
            // kryptonCheckBoxAutoBarcode
            // 
            this.kryptonCheckBoxAutoBarcode.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonCheckBoxAutoBarcode.Location = new System.Drawing.Point(97, 96);
            this.kryptonCheckBoxAutoBarcode.Name = "kryptonCheckBoxAutoBarcode";
            this.kryptonCheckBoxAutoBarcode.Size = new System.Drawing.Size(198, 16);
            this.kryptonCheckBoxAutoBarcode.TabIndex = 4;
            this.kryptonCheckBoxAutoBarcode.Values.Text = "Number new assets automatically";
            // 
            // AssetType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(308, 225);
            this.MaximizeBox = false;
            this.Name = "AssetType";
            this.Text = "New Asset Type";
            this.Shown += new System.EventHandler(this.AssetType_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxParentAssetType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Krypton.Toolkit.KryptonLabel label1;
        private Krypton.Toolkit.KryptonTextBox textBoxAssetType;
        private Krypton.Toolkit.KryptonLabel label2;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxParentAssetType;
        private Krypton.Toolkit.KryptonButton kryptonButtonParentAssetTypeSearch;
        private Krypton.Toolkit.KryptonLabel kryptonLabelAccountCode;
        private Krypton.Toolkit.KryptonTextBox kryptonTextBoxAccountCode;
        private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxAutoBarcode;
    }
}
