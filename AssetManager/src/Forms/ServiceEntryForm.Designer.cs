namespace AssetManager.Forms
{
    partial class ServiceEntryForm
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
            this.panelMain = new Krypton.Toolkit.KryptonPanel();
            this.labelDescription = new Krypton.Toolkit.KryptonLabel();
            this.textBoxDescription = new Krypton.Toolkit.KryptonTextBox();
            this.labelServiceType = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxServiceType = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.labelServicePersonnel = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxServicePersonnel = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.labelPONumber = new Krypton.Toolkit.KryptonLabel();
            this.textBoxPONumber = new Krypton.Toolkit.KryptonTextBox();
            this.labelCompleted = new Krypton.Toolkit.KryptonLabel();
            this.dateTimePickerCompleted = new TelreRo.Common.Forms.Controls.NullableDateTimePickerWithCheckBox();
            this.labelNextDue = new Krypton.Toolkit.KryptonLabel();
            this.dateTimePickerNextDue = new TelreRo.Common.Forms.Controls.NullableDateTimePickerWithCheckBox();
            this.labelParts = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownParts = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.labelLabor = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownLabor = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.labelTax = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownTax = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.labelNotes = new Krypton.Toolkit.KryptonLabel();
            this.textBoxNotes = new Krypton.Toolkit.KryptonTextBox();
            this.buttonSaveAndClose = new Krypton.Toolkit.KryptonButton();
            this.buttonClose = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labelDescription);
            this.panelMain.Controls.Add(this.textBoxDescription);
            this.panelMain.Controls.Add(this.labelServiceType);
            this.panelMain.Controls.Add(this.comboBoxServiceType);
            this.panelMain.Controls.Add(this.labelServicePersonnel);
            this.panelMain.Controls.Add(this.comboBoxServicePersonnel);
            this.panelMain.Controls.Add(this.labelPONumber);
            this.panelMain.Controls.Add(this.textBoxPONumber);
            this.panelMain.Controls.Add(this.labelCompleted);
            this.panelMain.Controls.Add(this.dateTimePickerCompleted);
            this.panelMain.Controls.Add(this.labelNextDue);
            this.panelMain.Controls.Add(this.dateTimePickerNextDue);
            this.panelMain.Controls.Add(this.labelParts);
            this.panelMain.Controls.Add(this.numericUpDownParts);
            this.panelMain.Controls.Add(this.labelLabor);
            this.panelMain.Controls.Add(this.numericUpDownLabor);
            this.panelMain.Controls.Add(this.labelTax);
            this.panelMain.Controls.Add(this.numericUpDownTax);
            this.panelMain.Controls.Add(this.labelNotes);
            this.panelMain.Controls.Add(this.textBoxNotes);
            this.panelMain.Controls.Add(this.buttonSaveAndClose);
            this.panelMain.Controls.Add(this.buttonClose);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(434, 401);
            this.panelMain.TabIndex = 0;
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(12, 14);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(100, 20);
            this.labelDescription.TabIndex = 0;
            this.labelDescription.Values.Text = "Description:";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(118, 12);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(300, 20);
            this.textBoxDescription.TabIndex = 1;
            this.textBoxDescription.MaxLength = 255;
            // 
            // labelServiceType
            // 
            this.labelServiceType.Location = new System.Drawing.Point(12, 42);
            this.labelServiceType.Name = "labelServiceType";
            this.labelServiceType.Size = new System.Drawing.Size(100, 20);
            this.labelServiceType.TabIndex = 2;
            this.labelServiceType.Values.Text = "Service type:";
            // 
            // comboBoxServiceType
            // 
            this.comboBoxServiceType.Location = new System.Drawing.Point(118, 40);
            this.comboBoxServiceType.Name = "comboBoxServiceType";
            this.comboBoxServiceType.Size = new System.Drawing.Size(300, 20);
            this.comboBoxServiceType.TabIndex = 3;
            this.comboBoxServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelServicePersonnel
            // 
            this.labelServicePersonnel.Location = new System.Drawing.Point(12, 70);
            this.labelServicePersonnel.Name = "labelServicePersonnel";
            this.labelServicePersonnel.Size = new System.Drawing.Size(100, 20);
            this.labelServicePersonnel.TabIndex = 4;
            this.labelServicePersonnel.Values.Text = "Serviced by:";
            // 
            // comboBoxServicePersonnel
            // 
            this.comboBoxServicePersonnel.Location = new System.Drawing.Point(118, 68);
            this.comboBoxServicePersonnel.Name = "comboBoxServicePersonnel";
            this.comboBoxServicePersonnel.Size = new System.Drawing.Size(300, 20);
            this.comboBoxServicePersonnel.TabIndex = 5;
            this.comboBoxServicePersonnel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelPONumber
            // 
            this.labelPONumber.Location = new System.Drawing.Point(12, 98);
            this.labelPONumber.Name = "labelPONumber";
            this.labelPONumber.Size = new System.Drawing.Size(100, 20);
            this.labelPONumber.TabIndex = 6;
            this.labelPONumber.Values.Text = "PO number:";
            // 
            // textBoxPONumber
            // 
            this.textBoxPONumber.Location = new System.Drawing.Point(118, 96);
            this.textBoxPONumber.Name = "textBoxPONumber";
            this.textBoxPONumber.Size = new System.Drawing.Size(300, 20);
            this.textBoxPONumber.TabIndex = 7;
            this.textBoxPONumber.MaxLength = 100;
            // 
            // labelCompleted
            // 
            this.labelCompleted.Location = new System.Drawing.Point(12, 126);
            this.labelCompleted.Name = "labelCompleted";
            this.labelCompleted.Size = new System.Drawing.Size(100, 20);
            this.labelCompleted.TabIndex = 8;
            this.labelCompleted.Values.Text = "Completed:";
            // 
            // dateTimePickerCompleted
            // 
            this.dateTimePickerCompleted.Location = new System.Drawing.Point(118, 124);
            this.dateTimePickerCompleted.Name = "dateTimePickerCompleted";
            this.dateTimePickerCompleted.Size = new System.Drawing.Size(130, 20);
            this.dateTimePickerCompleted.TabIndex = 9;
            this.dateTimePickerCompleted.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // labelNextDue
            // 
            this.labelNextDue.Location = new System.Drawing.Point(12, 154);
            this.labelNextDue.Name = "labelNextDue";
            this.labelNextDue.Size = new System.Drawing.Size(100, 20);
            this.labelNextDue.TabIndex = 10;
            this.labelNextDue.Values.Text = "Next due:";
            // 
            // dateTimePickerNextDue
            // 
            this.dateTimePickerNextDue.Location = new System.Drawing.Point(118, 152);
            this.dateTimePickerNextDue.Name = "dateTimePickerNextDue";
            this.dateTimePickerNextDue.Size = new System.Drawing.Size(130, 20);
            this.dateTimePickerNextDue.TabIndex = 11;
            this.dateTimePickerNextDue.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // labelParts
            // 
            this.labelParts.Location = new System.Drawing.Point(12, 182);
            this.labelParts.Name = "labelParts";
            this.labelParts.Size = new System.Drawing.Size(100, 20);
            this.labelParts.TabIndex = 12;
            this.labelParts.Values.Text = "Parts cost:";
            // 
            // numericUpDownParts
            // 
            this.numericUpDownParts.Location = new System.Drawing.Point(118, 180);
            this.numericUpDownParts.Name = "numericUpDownParts";
            this.numericUpDownParts.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownParts.TabIndex = 13;
            this.numericUpDownParts.DecimalPlaces = 2;
            this.numericUpDownParts.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            // 
            // labelLabor
            // 
            this.labelLabor.Location = new System.Drawing.Point(12, 210);
            this.labelLabor.Name = "labelLabor";
            this.labelLabor.Size = new System.Drawing.Size(100, 20);
            this.labelLabor.TabIndex = 14;
            this.labelLabor.Values.Text = "Labor cost:";
            // 
            // numericUpDownLabor
            // 
            this.numericUpDownLabor.Location = new System.Drawing.Point(118, 208);
            this.numericUpDownLabor.Name = "numericUpDownLabor";
            this.numericUpDownLabor.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownLabor.TabIndex = 15;
            this.numericUpDownLabor.DecimalPlaces = 2;
            this.numericUpDownLabor.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            // 
            // labelTax
            // 
            this.labelTax.Location = new System.Drawing.Point(12, 238);
            this.labelTax.Name = "labelTax";
            this.labelTax.Size = new System.Drawing.Size(100, 20);
            this.labelTax.TabIndex = 16;
            this.labelTax.Values.Text = "Tax:";
            // 
            // numericUpDownTax
            // 
            this.numericUpDownTax.Location = new System.Drawing.Point(118, 236);
            this.numericUpDownTax.Name = "numericUpDownTax";
            this.numericUpDownTax.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownTax.TabIndex = 17;
            this.numericUpDownTax.DecimalPlaces = 2;
            this.numericUpDownTax.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(12, 266);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(100, 20);
            this.labelNotes.TabIndex = 18;
            this.labelNotes.Values.Text = "Notes:";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Location = new System.Drawing.Point(118, 264);
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Size = new System.Drawing.Size(300, 90);
            this.textBoxNotes.TabIndex = 19;
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // buttonSaveAndClose
            // 
            this.buttonSaveAndClose.Location = new System.Drawing.Point(232, 364);
            this.buttonSaveAndClose.Name = "buttonSaveAndClose";
            this.buttonSaveAndClose.Size = new System.Drawing.Size(95, 25);
            this.buttonSaveAndClose.TabIndex = 20;
            this.buttonSaveAndClose.Values.Text = "Save && Close";
            this.buttonSaveAndClose.Click += new System.EventHandler(this.buttonSaveAndClose_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(333, 364);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 25);
            this.buttonClose.TabIndex = 21;
            this.buttonClose.Values.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // ServiceEntryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 401);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ServiceEntryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Entry";
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private Krypton.Toolkit.KryptonPanel panelMain;
        private Krypton.Toolkit.KryptonLabel labelDescription;
        private Krypton.Toolkit.KryptonTextBox textBoxDescription;
        private Krypton.Toolkit.KryptonLabel labelServiceType;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxServiceType;
        private Krypton.Toolkit.KryptonLabel labelServicePersonnel;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxServicePersonnel;
        private Krypton.Toolkit.KryptonLabel labelPONumber;
        private Krypton.Toolkit.KryptonTextBox textBoxPONumber;
        private Krypton.Toolkit.KryptonLabel labelCompleted;
        private TelreRo.Common.Forms.Controls.NullableDateTimePickerWithCheckBox dateTimePickerCompleted;
        private Krypton.Toolkit.KryptonLabel labelNextDue;
        private TelreRo.Common.Forms.Controls.NullableDateTimePickerWithCheckBox dateTimePickerNextDue;
        private Krypton.Toolkit.KryptonLabel labelParts;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownParts;
        private Krypton.Toolkit.KryptonLabel labelLabor;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownLabor;
        private Krypton.Toolkit.KryptonLabel labelTax;
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownTax;
        private Krypton.Toolkit.KryptonLabel labelNotes;
        private Krypton.Toolkit.KryptonTextBox textBoxNotes;
        private Krypton.Toolkit.KryptonButton buttonSaveAndClose;
        private Krypton.Toolkit.KryptonButton buttonClose;
    }
}
