namespace AssetManager.Forms
{
    partial class PersonForm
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
            this.tabControlPerson = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.panelGeneral = new Krypton.Toolkit.KryptonPanel();
            this.checkBoxAutoNumber = new Krypton.Toolkit.KryptonCheckBox();
            this.pictureNavigator = new AssetManager.UserControls.PictureNavigator();
            this.labelPersonnelNumber = new Krypton.Toolkit.KryptonLabel();
            this.textBoxPersonnelNumber = new Krypton.Toolkit.KryptonTextBox();
            this.labelFirstName = new Krypton.Toolkit.KryptonLabel();
            this.textBoxFirstName = new Krypton.Toolkit.KryptonTextBox();
            this.labelLastName = new Krypton.Toolkit.KryptonLabel();
            this.textBoxLastName = new Krypton.Toolkit.KryptonTextBox();
            this.labelPersonnelGroup = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxPersonnelGroup = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.labelJobTitle = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxJobTitle = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.labelStatus = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxStatus = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.labelEmail = new Krypton.Toolkit.KryptonLabel();
            this.textBoxEmail = new Krypton.Toolkit.KryptonTextBox();
            this.labelWorkPhone = new Krypton.Toolkit.KryptonLabel();
            this.textBoxWorkPhone = new Krypton.Toolkit.KryptonTextBox();
            this.labelHomePhone = new Krypton.Toolkit.KryptonLabel();
            this.textBoxHomePhone = new Krypton.Toolkit.KryptonTextBox();
            this.labelMobilePhone = new Krypton.Toolkit.KryptonLabel();
            this.textBoxMobilePhone = new Krypton.Toolkit.KryptonTextBox();
            this.labelPager = new Krypton.Toolkit.KryptonLabel();
            this.textBoxPager = new Krypton.Toolkit.KryptonTextBox();
            this.tabPageCheckedOut = new System.Windows.Forms.TabPage();
            this.assetsCheckedOutControl = new AssetManager.UserControls.AssetsCheckedOutControl();
            this.tabPageHistory = new System.Windows.Forms.TabPage();
            this.personnelHistoryControl = new AssetManager.UserControls.PersonnelHistoryControl();
            this.tabPageFiles = new System.Windows.Forms.TabPage();
            this.fileAttachments = new AssetManager.UserControls.FileAttachments();
            this.tabPageNotes = new System.Windows.Forms.TabPage();
            this.richTextBoxNotes = new TelreRo.Common.Forms.Controls.KZRichTextBox();
            this.panelButtons = new Krypton.Toolkit.KryptonPanel();
            this.buttonSave = new Krypton.Toolkit.KryptonButton();
            this.buttonSaveAndClose = new Krypton.Toolkit.KryptonButton();
            this.buttonClose = new Krypton.Toolkit.KryptonButton();
            this.buttonReport = new Krypton.Toolkit.KryptonButton();
            this.buttonHelp = new Krypton.Toolkit.KryptonButton();
            this.tabControlPerson.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGeneral)).BeginInit();
            this.panelGeneral.SuspendLayout();
            this.tabPageCheckedOut.SuspendLayout();
            this.tabPageHistory.SuspendLayout();
            this.tabPageFiles.SuspendLayout();
            this.tabPageNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlPerson
            // 
            this.tabControlPerson.Controls.Add(this.tabPageGeneral);
            this.tabControlPerson.Controls.Add(this.tabPageCheckedOut);
            this.tabControlPerson.Controls.Add(this.tabPageHistory);
            this.tabControlPerson.Controls.Add(this.tabPageFiles);
            this.tabControlPerson.Controls.Add(this.tabPageNotes);
            this.tabControlPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPerson.Location = new System.Drawing.Point(0, 0);
            this.tabControlPerson.Name = "tabControlPerson";
            this.tabControlPerson.SelectedIndex = 0;
            this.tabControlPerson.Size = new System.Drawing.Size(664, 372);
            this.tabControlPerson.TabIndex = 0;
            this.tabControlPerson.SelectedIndexChanged += new System.EventHandler(this.tabControlPerson_SelectedIndexChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.panelGeneral);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(656, 346);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // panelGeneral
            // 
            this.panelGeneral.Controls.Add(this.labelPersonnelNumber);
            this.panelGeneral.Controls.Add(this.textBoxPersonnelNumber);
            this.panelGeneral.Controls.Add(this.checkBoxAutoNumber);
            this.panelGeneral.Controls.Add(this.labelFirstName);
            this.panelGeneral.Controls.Add(this.textBoxFirstName);
            this.panelGeneral.Controls.Add(this.labelLastName);
            this.panelGeneral.Controls.Add(this.textBoxLastName);
            this.panelGeneral.Controls.Add(this.labelPersonnelGroup);
            this.panelGeneral.Controls.Add(this.comboBoxPersonnelGroup);
            this.panelGeneral.Controls.Add(this.labelJobTitle);
            this.panelGeneral.Controls.Add(this.comboBoxJobTitle);
            this.panelGeneral.Controls.Add(this.labelStatus);
            this.panelGeneral.Controls.Add(this.comboBoxStatus);
            this.panelGeneral.Controls.Add(this.labelEmail);
            this.panelGeneral.Controls.Add(this.textBoxEmail);
            this.panelGeneral.Controls.Add(this.labelWorkPhone);
            this.panelGeneral.Controls.Add(this.textBoxWorkPhone);
            this.panelGeneral.Controls.Add(this.labelHomePhone);
            this.panelGeneral.Controls.Add(this.textBoxHomePhone);
            this.panelGeneral.Controls.Add(this.labelMobilePhone);
            this.panelGeneral.Controls.Add(this.textBoxMobilePhone);
            this.panelGeneral.Controls.Add(this.labelPager);
            this.panelGeneral.Controls.Add(this.textBoxPager);
            this.panelGeneral.Controls.Add(this.pictureNavigator);
            this.panelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGeneral.Location = new System.Drawing.Point(0, 0);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(656, 346);
            this.panelGeneral.TabIndex = 0;
            // 
            // labelPersonnelNumber
            // 
            this.labelPersonnelNumber.Location = new System.Drawing.Point(12, 16);
            this.labelPersonnelNumber.Name = "labelPersonnelNumber";
            this.labelPersonnelNumber.Size = new System.Drawing.Size(105, 20);
            this.labelPersonnelNumber.TabIndex = 0;
            this.labelPersonnelNumber.Values.Text = "Personnel number:";
            // 
            // textBoxPersonnelNumber
            // 
            this.textBoxPersonnelNumber.Location = new System.Drawing.Point(120, 14);
            this.textBoxPersonnelNumber.Name = "textBoxPersonnelNumber";
            this.textBoxPersonnelNumber.Size = new System.Drawing.Size(150, 20);
            this.textBoxPersonnelNumber.TabIndex = 1;
            this.textBoxPersonnelNumber.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // checkBoxAutoNumber
            // 
            this.checkBoxAutoNumber.Location = new System.Drawing.Point(280, 16);
            this.checkBoxAutoNumber.Name = "checkBoxAutoNumber";
            this.checkBoxAutoNumber.Size = new System.Drawing.Size(130, 20);
            this.checkBoxAutoNumber.TabIndex = 2;
            this.checkBoxAutoNumber.Values.Text = "Automatic number";
            this.checkBoxAutoNumber.CheckedChanged += new System.EventHandler(this.checkBoxAutoNumber_CheckedChanged);
            // 
            // labelFirstName
            // 
            this.labelFirstName.Location = new System.Drawing.Point(12, 44);
            this.labelFirstName.Name = "labelFirstName";
            this.labelFirstName.Size = new System.Drawing.Size(105, 20);
            this.labelFirstName.TabIndex = 3;
            this.labelFirstName.Values.Text = "First name:";
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.Location = new System.Drawing.Point(120, 42);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Size = new System.Drawing.Size(300, 20);
            this.textBoxFirstName.TabIndex = 4;
            this.textBoxFirstName.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelLastName
            // 
            this.labelLastName.Location = new System.Drawing.Point(12, 72);
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.Size = new System.Drawing.Size(105, 20);
            this.labelLastName.TabIndex = 5;
            this.labelLastName.Values.Text = "Last name:";
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.Location = new System.Drawing.Point(120, 70);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(300, 20);
            this.textBoxLastName.TabIndex = 6;
            this.textBoxLastName.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelPersonnelGroup
            // 
            this.labelPersonnelGroup.Location = new System.Drawing.Point(12, 100);
            this.labelPersonnelGroup.Name = "labelPersonnelGroup";
            this.labelPersonnelGroup.Size = new System.Drawing.Size(105, 20);
            this.labelPersonnelGroup.TabIndex = 7;
            this.labelPersonnelGroup.Values.Text = "Personnel group:";
            // 
            // comboBoxPersonnelGroup
            // 
            this.comboBoxPersonnelGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxPersonnelGroup.Location = new System.Drawing.Point(120, 98);
            this.comboBoxPersonnelGroup.Name = "comboBoxPersonnelGroup";
            this.comboBoxPersonnelGroup.Size = new System.Drawing.Size(300, 20);
            this.comboBoxPersonnelGroup.TabIndex = 8;
            this.comboBoxPersonnelGroup.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            this.comboBoxPersonnelGroup.TextChanged += new System.EventHandler(this.control_Changed);
            this.comboBoxPersonnelGroup.Validated += new System.EventHandler(this.comboBoxPersonnelGroup_Validated);
            // 
            // labelJobTitle
            // 
            this.labelJobTitle.Location = new System.Drawing.Point(12, 128);
            this.labelJobTitle.Name = "labelJobTitle";
            this.labelJobTitle.Size = new System.Drawing.Size(105, 20);
            this.labelJobTitle.TabIndex = 9;
            this.labelJobTitle.Values.Text = "Job title:";
            // 
            // comboBoxJobTitle
            // 
            this.comboBoxJobTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxJobTitle.Location = new System.Drawing.Point(120, 126);
            this.comboBoxJobTitle.Name = "comboBoxJobTitle";
            this.comboBoxJobTitle.Size = new System.Drawing.Size(300, 20);
            this.comboBoxJobTitle.TabIndex = 10;
            this.comboBoxJobTitle.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            this.comboBoxJobTitle.TextChanged += new System.EventHandler(this.control_Changed);
            this.comboBoxJobTitle.Validated += new System.EventHandler(this.comboBoxJobTitle_Validated);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 156);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(105, 20);
            this.labelStatus.TabIndex = 11;
            this.labelStatus.Values.Text = "Status:";
            // 
            // comboBoxStatus
            // 
            this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatus.Location = new System.Drawing.Point(120, 154);
            this.comboBoxStatus.Name = "comboBoxStatus";
            this.comboBoxStatus.Size = new System.Drawing.Size(150, 20);
            this.comboBoxStatus.TabIndex = 12;
            this.comboBoxStatus.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelEmail
            // 
            this.labelEmail.Location = new System.Drawing.Point(12, 184);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(105, 20);
            this.labelEmail.TabIndex = 13;
            this.labelEmail.Values.Text = "E-mail address:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(120, 182);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(300, 20);
            this.textBoxEmail.TabIndex = 14;
            this.textBoxEmail.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelWorkPhone
            // 
            this.labelWorkPhone.Location = new System.Drawing.Point(12, 212);
            this.labelWorkPhone.Name = "labelWorkPhone";
            this.labelWorkPhone.Size = new System.Drawing.Size(105, 20);
            this.labelWorkPhone.TabIndex = 15;
            this.labelWorkPhone.Values.Text = "Work phone:";
            // 
            // textBoxWorkPhone
            // 
            this.textBoxWorkPhone.Location = new System.Drawing.Point(120, 210);
            this.textBoxWorkPhone.Name = "textBoxWorkPhone";
            this.textBoxWorkPhone.Size = new System.Drawing.Size(150, 20);
            this.textBoxWorkPhone.TabIndex = 16;
            this.textBoxWorkPhone.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelHomePhone
            // 
            this.labelHomePhone.Location = new System.Drawing.Point(12, 240);
            this.labelHomePhone.Name = "labelHomePhone";
            this.labelHomePhone.Size = new System.Drawing.Size(105, 20);
            this.labelHomePhone.TabIndex = 17;
            this.labelHomePhone.Values.Text = "Home phone:";
            // 
            // textBoxHomePhone
            // 
            this.textBoxHomePhone.Location = new System.Drawing.Point(120, 238);
            this.textBoxHomePhone.Name = "textBoxHomePhone";
            this.textBoxHomePhone.Size = new System.Drawing.Size(150, 20);
            this.textBoxHomePhone.TabIndex = 18;
            this.textBoxHomePhone.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelMobilePhone
            // 
            this.labelMobilePhone.Location = new System.Drawing.Point(12, 268);
            this.labelMobilePhone.Name = "labelMobilePhone";
            this.labelMobilePhone.Size = new System.Drawing.Size(105, 20);
            this.labelMobilePhone.TabIndex = 19;
            this.labelMobilePhone.Values.Text = "Mobile phone:";
            // 
            // textBoxMobilePhone
            // 
            this.textBoxMobilePhone.Location = new System.Drawing.Point(120, 266);
            this.textBoxMobilePhone.Name = "textBoxMobilePhone";
            this.textBoxMobilePhone.Size = new System.Drawing.Size(150, 20);
            this.textBoxMobilePhone.TabIndex = 20;
            this.textBoxMobilePhone.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelPager
            // 
            this.labelPager.Location = new System.Drawing.Point(12, 296);
            this.labelPager.Name = "labelPager";
            this.labelPager.Size = new System.Drawing.Size(105, 20);
            this.labelPager.TabIndex = 21;
            this.labelPager.Values.Text = "Pager:";
            // 
            // textBoxPager
            // 
            this.textBoxPager.Location = new System.Drawing.Point(120, 294);
            this.textBoxPager.Name = "textBoxPager";
            this.textBoxPager.Size = new System.Drawing.Size(150, 20);
            this.textBoxPager.TabIndex = 22;
            this.textBoxPager.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // pictureNavigator
            // 
            this.pictureNavigator.Location = new System.Drawing.Point(440, 14);
            this.pictureNavigator.Name = "pictureNavigator";
            this.pictureNavigator.Size = new System.Drawing.Size(200, 220);
            this.pictureNavigator.TabIndex = 23;
            // 
            // tabPageCheckedOut
            // 
            this.tabPageCheckedOut.Controls.Add(this.assetsCheckedOutControl);
            this.tabPageCheckedOut.Location = new System.Drawing.Point(4, 22);
            this.tabPageCheckedOut.Name = "tabPageCheckedOut";
            this.tabPageCheckedOut.Size = new System.Drawing.Size(656, 346);
            this.tabPageCheckedOut.TabIndex = 1;
            this.tabPageCheckedOut.Text = "Checked Out";
            // 
            // assetsCheckedOutControl
            // 
            this.assetsCheckedOutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.assetsCheckedOutControl.Location = new System.Drawing.Point(0, 0);
            this.assetsCheckedOutControl.Name = "assetsCheckedOutControl";
            this.assetsCheckedOutControl.Size = new System.Drawing.Size(656, 346);
            this.assetsCheckedOutControl.TabIndex = 0;
            // 
            // tabPageHistory
            // 
            this.tabPageHistory.Controls.Add(this.personnelHistoryControl);
            this.tabPageHistory.Location = new System.Drawing.Point(4, 22);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Size = new System.Drawing.Size(656, 346);
            this.tabPageHistory.TabIndex = 2;
            this.tabPageHistory.Text = "History";
            // 
            // personnelHistoryControl
            // 
            this.personnelHistoryControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personnelHistoryControl.Location = new System.Drawing.Point(0, 0);
            this.personnelHistoryControl.Name = "personnelHistoryControl";
            this.personnelHistoryControl.Size = new System.Drawing.Size(656, 346);
            this.personnelHistoryControl.TabIndex = 0;
            // 
            // tabPageFiles
            // 
            this.tabPageFiles.Controls.Add(this.fileAttachments);
            this.tabPageFiles.Location = new System.Drawing.Point(4, 22);
            this.tabPageFiles.Name = "tabPageFiles";
            this.tabPageFiles.Size = new System.Drawing.Size(656, 346);
            this.tabPageFiles.TabIndex = 3;
            this.tabPageFiles.Text = "Attachments";
            // 
            // fileAttachments
            // 
            this.fileAttachments.AllowDrop = true;
            this.fileAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileAttachments.Location = new System.Drawing.Point(0, 0);
            this.fileAttachments.Name = "fileAttachments";
            this.fileAttachments.RecordNumber = 0;
            this.fileAttachments.Size = new System.Drawing.Size(656, 346);
            this.fileAttachments.TabIndex = 0;
            this.fileAttachments.FileAdded += new System.EventHandler(this.fileAttachments_Changed);
            this.fileAttachments.FileRemoved += new System.EventHandler(this.fileAttachments_Changed);
            // 
            // tabPageNotes
            // 
            this.tabPageNotes.Controls.Add(this.richTextBoxNotes);
            this.tabPageNotes.Location = new System.Drawing.Point(4, 22);
            this.tabPageNotes.Name = "tabPageNotes";
            this.tabPageNotes.Size = new System.Drawing.Size(656, 346);
            this.tabPageNotes.TabIndex = 4;
            this.tabPageNotes.Text = "Notes";
            // 
            // richTextBoxNotes
            // 
            this.richTextBoxNotes.AutoWordSelection = true;
            this.richTextBoxNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxNotes.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxNotes.Name = "richTextBoxNotes";
            this.richTextBoxNotes.Size = new System.Drawing.Size(656, 346);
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
            this.panelButtons.Controls.Add(this.buttonReport);
            this.panelButtons.Controls.Add(this.buttonHelp);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 372);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(664, 45);
            this.panelButtons.TabIndex = 1;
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
            // buttonReport
            // 
            this.buttonReport.Location = new System.Drawing.Point(466, 10);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(90, 25);
            this.buttonReport.TabIndex = 3;
            this.buttonReport.Values.Text = "Report";
            this.buttonReport.Click += new System.EventHandler(this.buttonReport_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(562, 10);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(90, 25);
            this.buttonHelp.TabIndex = 4;
            this.buttonHelp.Values.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // PersonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 417);
            this.Controls.Add(this.tabControlPerson);
            this.Controls.Add(this.panelButtons);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Person";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PersonForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PersonForm_KeyDown);
            this.tabControlPerson.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGeneral)).EndInit();
            this.panelGeneral.ResumeLayout(false);
            this.panelGeneral.PerformLayout();
            this.tabPageCheckedOut.ResumeLayout(false);
            this.tabPageHistory.ResumeLayout(false);
            this.tabPageFiles.ResumeLayout(false);
            this.tabPageNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TabControl tabControlPerson;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private Krypton.Toolkit.KryptonPanel panelGeneral;
        private Krypton.Toolkit.KryptonCheckBox checkBoxAutoNumber;
        private AssetManager.UserControls.PictureNavigator pictureNavigator;
        private Krypton.Toolkit.KryptonTextBox textBoxPersonnelNumber;
        private Krypton.Toolkit.KryptonLabel labelPersonnelNumber;
        private Krypton.Toolkit.KryptonTextBox textBoxFirstName;
        private Krypton.Toolkit.KryptonLabel labelFirstName;
        private Krypton.Toolkit.KryptonTextBox textBoxLastName;
        private Krypton.Toolkit.KryptonLabel labelLastName;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxPersonnelGroup;
        private Krypton.Toolkit.KryptonLabel labelPersonnelGroup;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxJobTitle;
        private Krypton.Toolkit.KryptonLabel labelJobTitle;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxStatus;
        private Krypton.Toolkit.KryptonLabel labelStatus;
        private Krypton.Toolkit.KryptonTextBox textBoxEmail;
        private Krypton.Toolkit.KryptonLabel labelEmail;
        private Krypton.Toolkit.KryptonTextBox textBoxWorkPhone;
        private Krypton.Toolkit.KryptonLabel labelWorkPhone;
        private Krypton.Toolkit.KryptonTextBox textBoxHomePhone;
        private Krypton.Toolkit.KryptonLabel labelHomePhone;
        private Krypton.Toolkit.KryptonTextBox textBoxMobilePhone;
        private Krypton.Toolkit.KryptonLabel labelMobilePhone;
        private Krypton.Toolkit.KryptonTextBox textBoxPager;
        private Krypton.Toolkit.KryptonLabel labelPager;
        private System.Windows.Forms.TabPage tabPageCheckedOut;
        private AssetManager.UserControls.AssetsCheckedOutControl assetsCheckedOutControl;
        private System.Windows.Forms.TabPage tabPageHistory;
        private AssetManager.UserControls.PersonnelHistoryControl personnelHistoryControl;
        private System.Windows.Forms.TabPage tabPageFiles;
        private AssetManager.UserControls.FileAttachments fileAttachments;
        private System.Windows.Forms.TabPage tabPageNotes;
        private TelreRo.Common.Forms.Controls.KZRichTextBox richTextBoxNotes;
        private Krypton.Toolkit.KryptonPanel panelButtons;
        private Krypton.Toolkit.KryptonButton buttonSave;
        private Krypton.Toolkit.KryptonButton buttonSaveAndClose;
        private Krypton.Toolkit.KryptonButton buttonClose;
        private Krypton.Toolkit.KryptonButton buttonReport;
        private Krypton.Toolkit.KryptonButton buttonHelp;
    }
}
