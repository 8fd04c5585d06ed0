namespace AssetManager.UserControls
{
    partial class AssetGeneral
    {
        private System.ComponentModel.IContainer components;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new Krypton.Toolkit.KryptonPanel();
            this.kryptonButtonConditionSearch = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonStatusSearch = new Krypton.Toolkit.KryptonButton();
            this.textBoxNotes = new Krypton.Toolkit.KryptonTextBox();
            this.textBoxSerialNumber = new Krypton.Toolkit.KryptonTextBox();
            this.dateTimePickerDueDate = new TelreRo.Common.Forms.Controls.NullableDateTimePickerWithCheckBox();
            this.comboBoxCondition = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.comboBoxStatus = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.textBoxCheckedOutTo = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonButtonCheckedOutTo = new Krypton.Toolkit.KryptonButton();
            this.pictureNavigator1 = new PictureNavigator();
            this.label1 = new Krypton.Toolkit.KryptonLabel();
            this.labelDueDate = new Krypton.Toolkit.KryptonLabel();
            this.labelSerial = new Krypton.Toolkit.KryptonLabel();
            this.labelCondition = new Krypton.Toolkit.KryptonLabel();
            this.labelStatus = new Krypton.Toolkit.KryptonLabel();
            this.labelCheckedOutTo = new Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButtonConditionSearch);
            this.kryptonPanel1.Controls.Add(this.kryptonButtonStatusSearch);
            this.kryptonPanel1.Controls.Add(this.textBoxNotes);
            this.kryptonPanel1.Controls.Add(this.textBoxSerialNumber);
            this.kryptonPanel1.Controls.Add(this.dateTimePickerDueDate);
            this.kryptonPanel1.Controls.Add(this.comboBoxCondition);
            this.kryptonPanel1.Controls.Add(this.comboBoxStatus);
            this.kryptonPanel1.Controls.Add(this.textBoxCheckedOutTo);
            this.kryptonPanel1.Controls.Add(this.kryptonButtonCheckedOutTo);
            this.kryptonPanel1.Controls.Add(this.pictureNavigator1);
            this.kryptonPanel1.Controls.Add(this.label1);
            this.kryptonPanel1.Controls.Add(this.labelDueDate);
            this.kryptonPanel1.Controls.Add(this.labelSerial);
            this.kryptonPanel1.Controls.Add(this.labelCondition);
            this.kryptonPanel1.Controls.Add(this.labelStatus);
            this.kryptonPanel1.Controls.Add(this.labelCheckedOutTo);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(594, 240);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonButtonConditionSearch
            // 
            this.kryptonButtonConditionSearch.Location = new System.Drawing.Point(269, 59);
            this.kryptonButtonConditionSearch.Name = "kryptonButtonConditionSearch";
            this.kryptonButtonConditionSearch.Size = new System.Drawing.Size(22, 22);
            this.kryptonButtonConditionSearch.TabIndex = 4;
            this.kryptonButtonConditionSearch.Values.Image = global::AssetManager.Properties.Resources.magnifier16;
            this.kryptonButtonConditionSearch.Values.Text = "";
            this.kryptonButtonConditionSearch.Click += new System.EventHandler(this.kryptonButtonConditionSearch_Click);
            // 
            // kryptonButtonStatusSearch
            // 
            this.kryptonButtonStatusSearch.Location = new System.Drawing.Point(269, 32);
            this.kryptonButtonStatusSearch.Name = "kryptonButtonStatusSearch";
            this.kryptonButtonStatusSearch.Size = new System.Drawing.Size(22, 22);
            this.kryptonButtonStatusSearch.TabIndex = 2;
            this.kryptonButtonStatusSearch.Values.Image = global::AssetManager.Properties.Resources.magnifier16;
            this.kryptonButtonStatusSearch.Values.Text = "";
            this.kryptonButtonStatusSearch.Click += new System.EventHandler(this.kryptonButtonStatusSearch_Click);
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.AllowDrop = true;
            this.textBoxNotes.Location = new System.Drawing.Point(91, 139);
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotes.Size = new System.Drawing.Size(254, 98);
            this.textBoxNotes.TabIndex = 8;
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.Location = new System.Drawing.Point(91, 7);
            this.textBoxSerialNumber.MaxLength = 50;
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.Size = new System.Drawing.Size(173, 20);
            this.textBoxSerialNumber.TabIndex = 0;
            // 
            // dateTimePickerDueDate
            // 
            this.dateTimePickerDueDate.Checked = false;
            this.dateTimePickerDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDueDate.Location = new System.Drawing.Point(91, 113);
            this.dateTimePickerDueDate.Name = "dateTimePickerDueDate";
            this.dateTimePickerDueDate.ShowCheckBox = true;
            this.dateTimePickerDueDate.Size = new System.Drawing.Size(173, 20);
            this.dateTimePickerDueDate.TabIndex = 7;
            this.dateTimePickerDueDate.Value = new System.DateTime(2009, 9, 5, 14, 0, 5, 984);
            // 
            // comboBoxCondition
            // 
            this.comboBoxCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCondition.DropDownWidth = 173;
            this.comboBoxCondition.Location = new System.Drawing.Point(91, 60);
            this.comboBoxCondition.MaxLength = 50;
            this.comboBoxCondition.Name = "comboBoxCondition";
            this.comboBoxCondition.Size = new System.Drawing.Size(173, 20);
            this.comboBoxCondition.TabIndex = 3;
            // 
            // comboBoxStatus
            // 
            this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatus.DropDownWidth = 173;
            this.comboBoxStatus.Location = new System.Drawing.Point(91, 33);
            this.comboBoxStatus.MaxLength = 50;
            this.comboBoxStatus.Name = "comboBoxStatus";
            this.comboBoxStatus.Size = new System.Drawing.Size(173, 20);
            this.comboBoxStatus.TabIndex = 1;
            // 
            // textBoxCheckedOutTo
            // 
            this.textBoxCheckedOutTo.Enabled = false;
            this.textBoxCheckedOutTo.Location = new System.Drawing.Point(91, 87);
            this.textBoxCheckedOutTo.Name = "textBoxCheckedOutTo";
            this.textBoxCheckedOutTo.Size = new System.Drawing.Size(173, 20);
            this.textBoxCheckedOutTo.TabIndex = 5;
            // 
            // kryptonButtonCheckedOutTo
            // 
            this.kryptonButtonCheckedOutTo.AutoSize = true;
            this.kryptonButtonCheckedOutTo.Location = new System.Drawing.Point(269, 86);
            this.kryptonButtonCheckedOutTo.Name = "kryptonButtonCheckedOutTo";
            this.kryptonButtonCheckedOutTo.Size = new System.Drawing.Size(29, 22);
            this.kryptonButtonCheckedOutTo.TabIndex = 6;
            this.kryptonButtonCheckedOutTo.Values.Image = global::AssetManager.Properties.Resources.user16;
            this.kryptonButtonCheckedOutTo.Values.Text = "";
            this.kryptonButtonCheckedOutTo.Click += new System.EventHandler(this.kryptonButtonCheckedOutTo_Click);
            // 
            // pictureNavigator1
            // 
            this.pictureNavigator1.AllowDrop = true;
            this.pictureNavigator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureNavigator1.Location = new System.Drawing.Point(367, 7);
            this.pictureNavigator1.Name = "pictureNavigator1";
            this.pictureNavigator1.RecordNumber = 0;
            this.pictureNavigator1.RecordType = null;
            this.pictureNavigator1.Size = new System.Drawing.Size(223, 230);
            this.pictureNavigator1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.label1.Location = new System.Drawing.Point(5, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 16);
            this.label1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.TabIndex = 81;
            this.label1.Values.Text = "Notes:";
            // 
            // labelDueDate
            // 
            this.labelDueDate.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.labelDueDate.Location = new System.Drawing.Point(5, 117);
            this.labelDueDate.Name = "labelDueDate";
            this.labelDueDate.Size = new System.Drawing.Size(61, 16);
            this.labelDueDate.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDueDate.TabIndex = 80;
            this.labelDueDate.Values.Text = "Due Date:";
            // 
            // labelSerial
            // 
            this.labelSerial.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.labelSerial.Location = new System.Drawing.Point(5, 10);
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size(86, 16);
            this.labelSerial.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSerial.TabIndex = 76;
            this.labelSerial.Values.Text = "Serial Number:";
            // 
            // labelCondition
            // 
            this.labelCondition.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.labelCondition.Location = new System.Drawing.Point(5, 63);
            this.labelCondition.Name = "labelCondition";
            this.labelCondition.Size = new System.Drawing.Size(61, 16);
            this.labelCondition.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCondition.TabIndex = 78;
            this.labelCondition.Values.Text = "Condition:";
            // 
            // labelStatus
            // 
            this.labelStatus.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.labelStatus.Location = new System.Drawing.Point(5, 36);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(45, 16);
            this.labelStatus.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.TabIndex = 79;
            this.labelStatus.Values.Text = "Status:";
            // 
            // labelCheckedOutTo
            // 
            this.labelCheckedOutTo.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.labelCheckedOutTo.Location = new System.Drawing.Point(5, 90);
            this.labelCheckedOutTo.Name = "labelCheckedOutTo";
            this.labelCheckedOutTo.Size = new System.Drawing.Size(89, 16);
            this.labelCheckedOutTo.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCheckedOutTo.TabIndex = 77;
            this.labelCheckedOutTo.Values.Text = "Checked out to:";
            // 
            // AssetGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "AssetGeneral";
            this.Size = new System.Drawing.Size(594, 240);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private Krypton.Toolkit.KryptonTextBox textBoxNotes;
        private Krypton.Toolkit.KryptonTextBox textBoxSerialNumber;
        private TelreRo.Common.Forms.Controls.NullableDateTimePickerWithCheckBox dateTimePickerDueDate;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxCondition;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxStatus;
        private Krypton.Toolkit.KryptonTextBox textBoxCheckedOutTo;
        private Krypton.Toolkit.KryptonButton kryptonButtonCheckedOutTo;
        public PictureNavigator pictureNavigator1;
        private Krypton.Toolkit.KryptonLabel label1;
        private Krypton.Toolkit.KryptonLabel labelDueDate;
        private Krypton.Toolkit.KryptonLabel labelSerial;
        private Krypton.Toolkit.KryptonLabel labelCondition;
        private Krypton.Toolkit.KryptonLabel labelStatus;
        private Krypton.Toolkit.KryptonLabel labelCheckedOutTo;
        private Krypton.Toolkit.KryptonButton kryptonButtonConditionSearch;
        private Krypton.Toolkit.KryptonButton kryptonButtonStatusSearch;
    }
}
