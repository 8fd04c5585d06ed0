namespace AssetManager.Forms
{
    partial class VendorForm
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
            this.tabControlVendor = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.panelGeneral = new Krypton.Toolkit.KryptonPanel();
            this.tabPageNotes = new System.Windows.Forms.TabPage();
            this.richTextBoxNotes = new TelreRo.Common.Forms.Controls.KZRichTextBox();
            this.panelButtons = new Krypton.Toolkit.KryptonPanel();
            this.textBoxVendorNumber = new Krypton.Toolkit.KryptonTextBox();
            this.labelVendorNumber = new Krypton.Toolkit.KryptonLabel();
            this.textBoxVendorName = new Krypton.Toolkit.KryptonTextBox();
            this.labelVendorName = new Krypton.Toolkit.KryptonLabel();
            this.textBoxContactName = new Krypton.Toolkit.KryptonTextBox();
            this.labelContactName = new Krypton.Toolkit.KryptonLabel();
            this.textBoxAddress1 = new Krypton.Toolkit.KryptonTextBox();
            this.labelAddress1 = new Krypton.Toolkit.KryptonLabel();
            this.textBoxAddress2 = new Krypton.Toolkit.KryptonTextBox();
            this.textBoxCity = new Krypton.Toolkit.KryptonTextBox();
            this.labelCity = new Krypton.Toolkit.KryptonLabel();
            this.textBoxState = new Krypton.Toolkit.KryptonTextBox();
            this.labelState = new Krypton.Toolkit.KryptonLabel();
            this.textBoxPostalCode = new Krypton.Toolkit.KryptonTextBox();
            this.labelPostalCode = new Krypton.Toolkit.KryptonLabel();
            this.textBoxCountry = new Krypton.Toolkit.KryptonTextBox();
            this.labelCountry = new Krypton.Toolkit.KryptonLabel();
            this.textBoxPhoneNumber = new Krypton.Toolkit.KryptonTextBox();
            this.labelPhoneNumber = new Krypton.Toolkit.KryptonLabel();
            this.textBoxEmail = new Krypton.Toolkit.KryptonTextBox();
            this.labelEmail = new Krypton.Toolkit.KryptonLabel();
            this.textBoxWebsite = new Krypton.Toolkit.KryptonTextBox();
            this.labelWebsite = new Krypton.Toolkit.KryptonLabel();
            this.buttonEmailVendor = new Krypton.Toolkit.KryptonButton();
            this.buttonOpenWebsite = new Krypton.Toolkit.KryptonButton();
            this.checkBoxAutoNumber = new Krypton.Toolkit.KryptonCheckBox();
            this.buttonSave = new Krypton.Toolkit.KryptonButton();
            this.buttonSaveAndClose = new Krypton.Toolkit.KryptonButton();
            this.buttonClose = new Krypton.Toolkit.KryptonButton();
            this.buttonHelp = new Krypton.Toolkit.KryptonButton();
            this.tabControlVendor.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGeneral)).BeginInit();
            this.panelGeneral.SuspendLayout();
            this.tabPageNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlVendor
            // 
            this.tabControlVendor.Controls.Add(this.tabPageGeneral);
            this.tabControlVendor.Controls.Add(this.tabPageNotes);
            this.tabControlVendor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlVendor.Location = new System.Drawing.Point(0, 0);
            this.tabControlVendor.Name = "tabControlVendor";
            this.tabControlVendor.SelectedIndex = 0;
            this.tabControlVendor.Size = new System.Drawing.Size(484, 392);
            this.tabControlVendor.TabIndex = 0;
            this.tabControlVendor.SelectedIndexChanged += new System.EventHandler(this.tabControlVendor_SelectedIndexChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.panelGeneral);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(476, 366);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // panelGeneral
            // 
            this.panelGeneral.Controls.Add(this.textBoxVendorNumber);
            this.panelGeneral.Controls.Add(this.labelVendorNumber);
            this.panelGeneral.Controls.Add(this.textBoxVendorName);
            this.panelGeneral.Controls.Add(this.labelVendorName);
            this.panelGeneral.Controls.Add(this.textBoxContactName);
            this.panelGeneral.Controls.Add(this.labelContactName);
            this.panelGeneral.Controls.Add(this.textBoxAddress1);
            this.panelGeneral.Controls.Add(this.labelAddress1);
            this.panelGeneral.Controls.Add(this.textBoxAddress2);
            this.panelGeneral.Controls.Add(this.textBoxCity);
            this.panelGeneral.Controls.Add(this.labelCity);
            this.panelGeneral.Controls.Add(this.textBoxState);
            this.panelGeneral.Controls.Add(this.labelState);
            this.panelGeneral.Controls.Add(this.textBoxPostalCode);
            this.panelGeneral.Controls.Add(this.labelPostalCode);
            this.panelGeneral.Controls.Add(this.textBoxCountry);
            this.panelGeneral.Controls.Add(this.labelCountry);
            this.panelGeneral.Controls.Add(this.textBoxPhoneNumber);
            this.panelGeneral.Controls.Add(this.labelPhoneNumber);
            this.panelGeneral.Controls.Add(this.textBoxEmail);
            this.panelGeneral.Controls.Add(this.labelEmail);
            this.panelGeneral.Controls.Add(this.textBoxWebsite);
            this.panelGeneral.Controls.Add(this.labelWebsite);
            this.panelGeneral.Controls.Add(this.buttonEmailVendor);
            this.panelGeneral.Controls.Add(this.buttonOpenWebsite);
            this.panelGeneral.Controls.Add(this.checkBoxAutoNumber);
            this.panelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGeneral.Location = new System.Drawing.Point(0, 0);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(476, 366);
            this.panelGeneral.TabIndex = 0;
            // 
            // textBoxVendorNumber
            // 
            this.textBoxVendorNumber.Location = new System.Drawing.Point(120, 14);
            this.textBoxVendorNumber.Name = "textBoxVendorNumber";
            this.textBoxVendorNumber.Size = new System.Drawing.Size(200, 20);
            this.textBoxVendorNumber.TabIndex = 1;
            this.textBoxVendorNumber.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelVendorNumber
            // 
            this.labelVendorNumber.Location = new System.Drawing.Point(12, 16);
            this.labelVendorNumber.Name = "labelVendorNumber";
            this.labelVendorNumber.Size = new System.Drawing.Size(100, 20);
            this.labelVendorNumber.TabIndex = 0;
            this.labelVendorNumber.Values.Text = "Vendor number:";
            // 
            // textBoxVendorName
            // 
            this.textBoxVendorName.Location = new System.Drawing.Point(120, 42);
            this.textBoxVendorName.Name = "textBoxVendorName";
            this.textBoxVendorName.Size = new System.Drawing.Size(330, 20);
            this.textBoxVendorName.TabIndex = 3;
            this.textBoxVendorName.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelVendorName
            // 
            this.labelVendorName.Location = new System.Drawing.Point(12, 44);
            this.labelVendorName.Name = "labelVendorName";
            this.labelVendorName.Size = new System.Drawing.Size(100, 20);
            this.labelVendorName.TabIndex = 2;
            this.labelVendorName.Values.Text = "Vendor name:";
            // 
            // textBoxContactName
            // 
            this.textBoxContactName.Location = new System.Drawing.Point(120, 70);
            this.textBoxContactName.Name = "textBoxContactName";
            this.textBoxContactName.Size = new System.Drawing.Size(330, 20);
            this.textBoxContactName.TabIndex = 5;
            this.textBoxContactName.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelContactName
            // 
            this.labelContactName.Location = new System.Drawing.Point(12, 72);
            this.labelContactName.Name = "labelContactName";
            this.labelContactName.Size = new System.Drawing.Size(100, 20);
            this.labelContactName.TabIndex = 4;
            this.labelContactName.Values.Text = "Contact name:";
            // 
            // textBoxAddress1
            // 
            this.textBoxAddress1.Location = new System.Drawing.Point(120, 98);
            this.textBoxAddress1.Name = "textBoxAddress1";
            this.textBoxAddress1.Size = new System.Drawing.Size(330, 20);
            this.textBoxAddress1.TabIndex = 7;
            this.textBoxAddress1.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelAddress1
            // 
            this.labelAddress1.Location = new System.Drawing.Point(12, 100);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Size = new System.Drawing.Size(100, 20);
            this.labelAddress1.TabIndex = 6;
            this.labelAddress1.Values.Text = "Address:";
            // 
            // textBoxAddress2
            // 
            this.textBoxAddress2.Location = new System.Drawing.Point(120, 126);
            this.textBoxAddress2.Name = "textBoxAddress2";
            this.textBoxAddress2.Size = new System.Drawing.Size(330, 20);
            this.textBoxAddress2.TabIndex = 9;
            this.textBoxAddress2.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // textBoxCity
            // 
            this.textBoxCity.Location = new System.Drawing.Point(120, 154);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new System.Drawing.Size(330, 20);
            this.textBoxCity.TabIndex = 11;
            this.textBoxCity.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelCity
            // 
            this.labelCity.Location = new System.Drawing.Point(12, 156);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(100, 20);
            this.labelCity.TabIndex = 10;
            this.labelCity.Values.Text = "City:";
            // 
            // textBoxState
            // 
            this.textBoxState.Location = new System.Drawing.Point(120, 182);
            this.textBoxState.Name = "textBoxState";
            this.textBoxState.Size = new System.Drawing.Size(330, 20);
            this.textBoxState.TabIndex = 13;
            this.textBoxState.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelState
            // 
            this.labelState.Location = new System.Drawing.Point(12, 184);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(100, 20);
            this.labelState.TabIndex = 12;
            this.labelState.Values.Text = "State:";
            // 
            // textBoxPostalCode
            // 
            this.textBoxPostalCode.Location = new System.Drawing.Point(120, 210);
            this.textBoxPostalCode.Name = "textBoxPostalCode";
            this.textBoxPostalCode.Size = new System.Drawing.Size(330, 20);
            this.textBoxPostalCode.TabIndex = 15;
            this.textBoxPostalCode.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelPostalCode
            // 
            this.labelPostalCode.Location = new System.Drawing.Point(12, 212);
            this.labelPostalCode.Name = "labelPostalCode";
            this.labelPostalCode.Size = new System.Drawing.Size(100, 20);
            this.labelPostalCode.TabIndex = 14;
            this.labelPostalCode.Values.Text = "Postal code:";
            // 
            // textBoxCountry
            // 
            this.textBoxCountry.Location = new System.Drawing.Point(120, 238);
            this.textBoxCountry.Name = "textBoxCountry";
            this.textBoxCountry.Size = new System.Drawing.Size(330, 20);
            this.textBoxCountry.TabIndex = 17;
            this.textBoxCountry.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelCountry
            // 
            this.labelCountry.Location = new System.Drawing.Point(12, 240);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(100, 20);
            this.labelCountry.TabIndex = 16;
            this.labelCountry.Values.Text = "Country:";
            // 
            // textBoxPhoneNumber
            // 
            this.textBoxPhoneNumber.Location = new System.Drawing.Point(120, 266);
            this.textBoxPhoneNumber.Name = "textBoxPhoneNumber";
            this.textBoxPhoneNumber.Size = new System.Drawing.Size(330, 20);
            this.textBoxPhoneNumber.TabIndex = 19;
            this.textBoxPhoneNumber.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelPhoneNumber
            // 
            this.labelPhoneNumber.Location = new System.Drawing.Point(12, 268);
            this.labelPhoneNumber.Name = "labelPhoneNumber";
            this.labelPhoneNumber.Size = new System.Drawing.Size(100, 20);
            this.labelPhoneNumber.TabIndex = 18;
            this.labelPhoneNumber.Values.Text = "Phone number:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(120, 294);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(200, 20);
            this.textBoxEmail.TabIndex = 21;
            this.textBoxEmail.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelEmail
            // 
            this.labelEmail.Location = new System.Drawing.Point(12, 296);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(100, 20);
            this.labelEmail.TabIndex = 20;
            this.labelEmail.Values.Text = "E-mail:";
            // 
            // textBoxWebsite
            // 
            this.textBoxWebsite.Location = new System.Drawing.Point(120, 322);
            this.textBoxWebsite.Name = "textBoxWebsite";
            this.textBoxWebsite.Size = new System.Drawing.Size(200, 20);
            this.textBoxWebsite.TabIndex = 23;
            this.textBoxWebsite.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelWebsite
            // 
            this.labelWebsite.Location = new System.Drawing.Point(12, 324);
            this.labelWebsite.Name = "labelWebsite";
            this.labelWebsite.Size = new System.Drawing.Size(100, 20);
            this.labelWebsite.TabIndex = 22;
            this.labelWebsite.Values.Text = "Website:";
            // 
            // buttonEmailVendor
            // 
            this.buttonEmailVendor.Location = new System.Drawing.Point(330, 291);
            this.buttonEmailVendor.Name = "buttonEmailVendor";
            this.buttonEmailVendor.Size = new System.Drawing.Size(120, 25);
            this.buttonEmailVendor.TabIndex = 30;
            this.buttonEmailVendor.Values.Text = "E-mail vendor";
            this.buttonEmailVendor.Click += new System.EventHandler(this.buttonEmailVendor_Click);
            // 
            // buttonOpenWebsite
            // 
            this.buttonOpenWebsite.Location = new System.Drawing.Point(330, 319);
            this.buttonOpenWebsite.Name = "buttonOpenWebsite";
            this.buttonOpenWebsite.Size = new System.Drawing.Size(120, 25);
            this.buttonOpenWebsite.TabIndex = 31;
            this.buttonOpenWebsite.Values.Text = "Open website";
            this.buttonOpenWebsite.Click += new System.EventHandler(this.buttonOpenWebsite_Click);
            // 
            // checkBoxAutoNumber
            // 
            this.checkBoxAutoNumber.Location = new System.Drawing.Point(330, 15);
            this.checkBoxAutoNumber.Name = "checkBoxAutoNumber";
            this.checkBoxAutoNumber.Size = new System.Drawing.Size(130, 20);
            this.checkBoxAutoNumber.TabIndex = 32;
            this.checkBoxAutoNumber.Values.Text = "Automatic number";
            this.checkBoxAutoNumber.CheckedChanged += new System.EventHandler(this.checkBoxAutoNumber_CheckedChanged);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(12, 10);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(90, 25);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Values.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonSaveAndClose
            // 
            this.buttonSaveAndClose.Location = new System.Drawing.Point(108, 10);
            this.buttonSaveAndClose.Name = "buttonSaveAndClose";
            this.buttonSaveAndClose.Size = new System.Drawing.Size(100, 25);
            this.buttonSaveAndClose.TabIndex = 1;
            this.buttonSaveAndClose.Values.Text = "Save && Close";
            this.buttonSaveAndClose.Click += new System.EventHandler(this.buttonSaveAndClose_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(214, 10);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(90, 25);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Values.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(382, 10);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(90, 25);
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.Values.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // tabPageNotes
            // 
            this.tabPageNotes.Controls.Add(this.richTextBoxNotes);
            this.tabPageNotes.Location = new System.Drawing.Point(4, 22);
            this.tabPageNotes.Name = "tabPageNotes";
            this.tabPageNotes.Size = new System.Drawing.Size(476, 366);
            this.tabPageNotes.TabIndex = 1;
            this.tabPageNotes.Text = "Notes";
            // 
            // richTextBoxNotes
            // 
            this.richTextBoxNotes.AutoWordSelection = true;
            this.richTextBoxNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxNotes.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxNotes.Name = "richTextBoxNotes";
            this.richTextBoxNotes.Size = new System.Drawing.Size(476, 366);
            this.richTextBoxNotes.TabIndex = 0;
            this.richTextBoxNotes.Text = "";
            this.richTextBoxNotes.DataSizeChanged += new System.EventHandler(this.richTextBoxNotes_DataSizeChanged);
            this.richTextBoxNotes.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBoxNotes_LinkClicked);
            this.richTextBoxNotes.TextChanged += new System.EventHandler(this.richTextBoxNotes_TextChanged);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonSave);
            this.panelButtons.Controls.Add(this.buttonSaveAndClose);
            this.panelButtons.Controls.Add(this.buttonClose);
            this.panelButtons.Controls.Add(this.buttonHelp);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 392);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(484, 45);
            this.panelButtons.TabIndex = 1;
            // 
            // VendorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 437);
            this.Controls.Add(this.tabControlVendor);
            this.Controls.Add(this.panelButtons);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VendorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vendor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VendorForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VendorForm_KeyDown);
            this.tabControlVendor.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGeneral)).EndInit();
            this.panelGeneral.ResumeLayout(false);
            this.panelGeneral.PerformLayout();
            this.tabPageNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TabControl tabControlVendor;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private Krypton.Toolkit.KryptonPanel panelGeneral;
        private System.Windows.Forms.TabPage tabPageNotes;
        private TelreRo.Common.Forms.Controls.KZRichTextBox richTextBoxNotes;
        private Krypton.Toolkit.KryptonPanel panelButtons;
        private Krypton.Toolkit.KryptonTextBox textBoxVendorNumber;
        private Krypton.Toolkit.KryptonLabel labelVendorNumber;
        private Krypton.Toolkit.KryptonTextBox textBoxVendorName;
        private Krypton.Toolkit.KryptonLabel labelVendorName;
        private Krypton.Toolkit.KryptonTextBox textBoxContactName;
        private Krypton.Toolkit.KryptonLabel labelContactName;
        private Krypton.Toolkit.KryptonTextBox textBoxAddress1;
        private Krypton.Toolkit.KryptonLabel labelAddress1;
        private Krypton.Toolkit.KryptonTextBox textBoxAddress2;
        private Krypton.Toolkit.KryptonTextBox textBoxCity;
        private Krypton.Toolkit.KryptonLabel labelCity;
        private Krypton.Toolkit.KryptonTextBox textBoxState;
        private Krypton.Toolkit.KryptonLabel labelState;
        private Krypton.Toolkit.KryptonTextBox textBoxPostalCode;
        private Krypton.Toolkit.KryptonLabel labelPostalCode;
        private Krypton.Toolkit.KryptonTextBox textBoxCountry;
        private Krypton.Toolkit.KryptonLabel labelCountry;
        private Krypton.Toolkit.KryptonTextBox textBoxPhoneNumber;
        private Krypton.Toolkit.KryptonLabel labelPhoneNumber;
        private Krypton.Toolkit.KryptonTextBox textBoxEmail;
        private Krypton.Toolkit.KryptonLabel labelEmail;
        private Krypton.Toolkit.KryptonTextBox textBoxWebsite;
        private Krypton.Toolkit.KryptonLabel labelWebsite;
        private Krypton.Toolkit.KryptonButton buttonEmailVendor;
        private Krypton.Toolkit.KryptonButton buttonOpenWebsite;
        private Krypton.Toolkit.KryptonCheckBox checkBoxAutoNumber;
        private Krypton.Toolkit.KryptonButton buttonSave;
        private Krypton.Toolkit.KryptonButton buttonSaveAndClose;
        private Krypton.Toolkit.KryptonButton buttonClose;
        private Krypton.Toolkit.KryptonButton buttonHelp;
    }
}
