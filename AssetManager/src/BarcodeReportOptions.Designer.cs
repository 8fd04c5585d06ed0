namespace AssetManager
{
    partial class BarcodeReportOptions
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
            this.kryptonLabelVendor = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxLabelVendor = new Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabelTemplate = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxLabelTemplate = new Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabelTemplateDetails = new Krypton.Toolkit.KryptonLabel();
            this.kryptonButtonNewTemplate = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonEditTemplate = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonDeleteTemplate = new Krypton.Toolkit.KryptonButton();
            this.kryptonLabelPrinter = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxPrinter = new Krypton.Toolkit.KryptonComboBox();
            this.kryptonCheckBoxLandscape = new Krypton.Toolkit.KryptonCheckBox();
            this.kryptonCheckBoxDisplayDescription = new Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabelSkipLabels = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownSkipLabels = new Krypton.Toolkit.KryptonNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLabelVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLabelTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSkipLabels)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.numericUpDownSkipLabels);
            this.panelMiddle.Controls.Add(this.kryptonLabelSkipLabels);
            this.panelMiddle.Controls.Add(this.kryptonCheckBoxDisplayDescription);
            this.panelMiddle.Controls.Add(this.kryptonCheckBoxLandscape);
            this.panelMiddle.Controls.Add(this.comboBoxPrinter);
            this.panelMiddle.Controls.Add(this.kryptonLabelPrinter);
            this.panelMiddle.Controls.Add(this.kryptonButtonDeleteTemplate);
            this.panelMiddle.Controls.Add(this.kryptonButtonEditTemplate);
            this.panelMiddle.Controls.Add(this.kryptonButtonNewTemplate);
            this.panelMiddle.Controls.Add(this.kryptonLabelTemplateDetails);
            this.panelMiddle.Controls.Add(this.comboBoxLabelTemplate);
            this.panelMiddle.Controls.Add(this.kryptonLabelTemplate);
            this.panelMiddle.Controls.Add(this.comboBoxLabelVendor);
            this.panelMiddle.Controls.Add(this.kryptonLabelVendor);
            this.panelMiddle.Size = new System.Drawing.Size(368, 236);
            this.panelMiddle.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(368, 50);
            this.labelTitle.Text = "Barcode label options";
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Size = new System.Drawing.Size(190, 48);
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
            this.kryptonHeader1.Size = new System.Drawing.Size(368, 50);
            this.kryptonHeader1.Values.Description = " Choose the label sheet and the printer.";
            this.kryptonHeader1.Values.Heading = " Barcode label options";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonLabelVendor
            // 
            this.kryptonLabelVendor.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabelVendor.Location = new System.Drawing.Point(3, 15);
            this.kryptonLabelVendor.Name = "kryptonLabelVendor";
            this.kryptonLabelVendor.Size = new System.Drawing.Size(72, 16);
            this.kryptonLabelVendor.TabIndex = 20;
            this.kryptonLabelVendor.Values.Text = "Label maker:";
            // 
            // comboBoxLabelVendor
            // 
            this.comboBoxLabelVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLabelVendor.Location = new System.Drawing.Point(107, 12);
            this.comboBoxLabelVendor.Name = "comboBoxLabelVendor";
            this.comboBoxLabelVendor.Size = new System.Drawing.Size(248, 20);
            this.comboBoxLabelVendor.TabIndex = 0;
            this.comboBoxLabelVendor.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLabelVendor_SelectionChangeCommitted);
            // 
            // kryptonLabelTemplate
            // 
            this.kryptonLabelTemplate.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabelTemplate.Location = new System.Drawing.Point(3, 41);
            this.kryptonLabelTemplate.Name = "kryptonLabelTemplate";
            this.kryptonLabelTemplate.Size = new System.Drawing.Size(88, 16);
            this.kryptonLabelTemplate.TabIndex = 21;
            this.kryptonLabelTemplate.Values.Text = "Label template:";
            // 
            // comboBoxLabelTemplate
            // 
            this.comboBoxLabelTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLabelTemplate.Location = new System.Drawing.Point(107, 38);
            this.comboBoxLabelTemplate.Name = "comboBoxLabelTemplate";
            this.comboBoxLabelTemplate.Size = new System.Drawing.Size(248, 20);
            this.comboBoxLabelTemplate.TabIndex = 1;
            this.comboBoxLabelTemplate.SelectedIndexChanged += new System.EventHandler(this.comboBoxLabelTemplate_SelectedIndexChanged);
            // 
            // kryptonLabelTemplateDetails
            // 
            this.kryptonLabelTemplateDetails.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabelTemplateDetails.Location = new System.Drawing.Point(107, 63);
            this.kryptonLabelTemplateDetails.Name = "kryptonLabelTemplateDetails";
            this.kryptonLabelTemplateDetails.Size = new System.Drawing.Size(248, 16);
            this.kryptonLabelTemplateDetails.TabIndex = 22;
            this.kryptonLabelTemplateDetails.Values.Text = "";
            // 
            // kryptonButtonNewTemplate
            // 
            this.kryptonButtonNewTemplate.Location = new System.Drawing.Point(107, 85);
            this.kryptonButtonNewTemplate.Name = "kryptonButtonNewTemplate";
            this.kryptonButtonNewTemplate.Size = new System.Drawing.Size(78, 24);
            this.kryptonButtonNewTemplate.TabIndex = 2;
            this.kryptonButtonNewTemplate.Values.Text = "New...";
            this.kryptonButtonNewTemplate.Click += new System.EventHandler(this.kryptonButtonNewTemplate_Click);
            // 
            // kryptonButtonEditTemplate
            // 
            this.kryptonButtonEditTemplate.Location = new System.Drawing.Point(192, 85);
            this.kryptonButtonEditTemplate.Name = "kryptonButtonEditTemplate";
            this.kryptonButtonEditTemplate.Size = new System.Drawing.Size(78, 24);
            this.kryptonButtonEditTemplate.TabIndex = 3;
            this.kryptonButtonEditTemplate.Values.Text = "Edit...";
            this.kryptonButtonEditTemplate.Click += new System.EventHandler(this.kryptonButtonEditTemplate_Click);
            // 
            // kryptonButtonDeleteTemplate
            // 
            this.kryptonButtonDeleteTemplate.Location = new System.Drawing.Point(277, 85);
            this.kryptonButtonDeleteTemplate.Name = "kryptonButtonDeleteTemplate";
            this.kryptonButtonDeleteTemplate.Size = new System.Drawing.Size(78, 24);
            this.kryptonButtonDeleteTemplate.TabIndex = 4;
            this.kryptonButtonDeleteTemplate.Values.Text = "Delete";
            this.kryptonButtonDeleteTemplate.Click += new System.EventHandler(this.kryptonButtonDeleteTemplate_Click);
            // 
            // kryptonLabelPrinter
            // 
            this.kryptonLabelPrinter.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabelPrinter.Location = new System.Drawing.Point(3, 123);
            this.kryptonLabelPrinter.Name = "kryptonLabelPrinter";
            this.kryptonLabelPrinter.Size = new System.Drawing.Size(48, 16);
            this.kryptonLabelPrinter.TabIndex = 23;
            this.kryptonLabelPrinter.Values.Text = "Printer:";
            // 
            // comboBoxPrinter
            // 
            this.comboBoxPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrinter.Location = new System.Drawing.Point(107, 120);
            this.comboBoxPrinter.Name = "comboBoxPrinter";
            this.comboBoxPrinter.Size = new System.Drawing.Size(248, 20);
            this.comboBoxPrinter.TabIndex = 5;
            // 
            // kryptonCheckBoxLandscape
            // 
            this.kryptonCheckBoxLandscape.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonCheckBoxLandscape.Location = new System.Drawing.Point(107, 148);
            this.kryptonCheckBoxLandscape.Name = "kryptonCheckBoxLandscape";
            this.kryptonCheckBoxLandscape.Size = new System.Drawing.Size(248, 16);
            this.kryptonCheckBoxLandscape.TabIndex = 6;
            this.kryptonCheckBoxLandscape.Values.Text = "Landscape";
            // 
            // kryptonCheckBoxDisplayDescription
            // 
            this.kryptonCheckBoxDisplayDescription.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonCheckBoxDisplayDescription.Location = new System.Drawing.Point(107, 170);
            this.kryptonCheckBoxDisplayDescription.Name = "kryptonCheckBoxDisplayDescription";
            this.kryptonCheckBoxDisplayDescription.Size = new System.Drawing.Size(248, 16);
            this.kryptonCheckBoxDisplayDescription.TabIndex = 7;
            this.kryptonCheckBoxDisplayDescription.Values.Text = "Show the description above the barcode";
            // 
            // kryptonLabelSkipLabels
            // 
            this.kryptonLabelSkipLabels.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabelSkipLabels.Location = new System.Drawing.Point(3, 200);
            this.kryptonLabelSkipLabels.Name = "kryptonLabelSkipLabels";
            this.kryptonLabelSkipLabels.Size = new System.Drawing.Size(98, 16);
            this.kryptonLabelSkipLabels.TabIndex = 24;
            this.kryptonLabelSkipLabels.Values.Text = "Skip first labels:";
            // 
            // numericUpDownSkipLabels
            // 
            this.numericUpDownSkipLabels.Location = new System.Drawing.Point(107, 198);
            this.numericUpDownSkipLabels.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numericUpDownSkipLabels.Name = "numericUpDownSkipLabels";
            this.numericUpDownSkipLabels.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownSkipLabels.TabIndex = 8;
            // 
            // BarcodeReportOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(368, 336);
            this.MaximizeBox = false;
            this.Name = "BarcodeReportOptions";
            this.Text = "Barcode Labels";
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLabelVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLabelTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSkipLabels)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Krypton.Toolkit.KryptonLabel kryptonLabelVendor;
        private Krypton.Toolkit.KryptonComboBox comboBoxLabelVendor;
        private Krypton.Toolkit.KryptonLabel kryptonLabelTemplate;
        private Krypton.Toolkit.KryptonComboBox comboBoxLabelTemplate;
        private Krypton.Toolkit.KryptonLabel kryptonLabelTemplateDetails;
        private Krypton.Toolkit.KryptonButton kryptonButtonNewTemplate;
        private Krypton.Toolkit.KryptonButton kryptonButtonEditTemplate;
        private Krypton.Toolkit.KryptonButton kryptonButtonDeleteTemplate;
        private Krypton.Toolkit.KryptonLabel kryptonLabelPrinter;
        private Krypton.Toolkit.KryptonComboBox comboBoxPrinter;
        private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxLandscape;
        private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxDisplayDescription;
        private Krypton.Toolkit.KryptonLabel kryptonLabelSkipLabels;
        private Krypton.Toolkit.KryptonNumericUpDown numericUpDownSkipLabels;
    }
}
