namespace AssetManager
{
    partial class CheckOutForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.labelBadge = new Krypton.Toolkit.KryptonLabel();
            this.textBoxBadge = new System.Windows.Forms.TextBox();
            this.buttonFindPerson = new Krypton.Toolkit.KryptonButton();
            this.labelCustodian = new Krypton.Toolkit.KryptonLabel();
            this.labelCustodianName = new Krypton.Toolkit.KryptonLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listViewAssets = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAssetNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxAddItem = new System.Windows.Forms.TextBox();
            this.buttonAddItem = new Krypton.Toolkit.KryptonButton();
            this.labelDueDate = new Krypton.Toolkit.KryptonLabel();
            this.dateTimePickerDueDate = new System.Windows.Forms.DateTimePicker();
            this.labelSetStatus = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxStatus = new Krypton.Toolkit.KryptonComboBox();
            this.label5 = new Krypton.Toolkit.KryptonLabel();
            this.textBoxComments = new System.Windows.Forms.TextBox();
            this.kryptonCheckBoxReceipt = new Krypton.Toolkit.KryptonCheckBox();
            this.kryptonButtonHelp = new Krypton.Toolkit.KryptonButton();
            this.LabelScanResult = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            this.panelBottomLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Values.Text = "Check Out";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(162, 12);
            this.buttonCancel.Size = new System.Drawing.Size(89, 29);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Values.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(6, 12);
            this.buttonOk.Size = new System.Drawing.Size(149, 28);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Values.Image = global::AssetManager.Properties.Resources.CheckOut1;
            this.buttonOk.Values.Text = "Complete Check Out";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.HeaderStyle = Krypton.Toolkit.HeaderStyle.Primary;
            this.kryptonHeader1.Size = new System.Drawing.Size(699, 50);
            this.kryptonHeader1.Values.Description = "Scan the badge of the person taking the assets, then scan the assets.";
            this.kryptonHeader1.Values.Heading = " Check Out";
            this.kryptonHeader1.Values.Image = null;
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.labelBadge);
            this.panelMiddle.Controls.Add(this.textBoxBadge);
            this.panelMiddle.Controls.Add(this.buttonFindPerson);
            this.panelMiddle.Controls.Add(this.labelCustodian);
            this.panelMiddle.Controls.Add(this.labelCustodianName);
            this.panelMiddle.Controls.Add(this.groupBox1);
            this.panelMiddle.Controls.Add(this.labelDueDate);
            this.panelMiddle.Controls.Add(this.dateTimePickerDueDate);
            this.panelMiddle.Controls.Add(this.labelSetStatus);
            this.panelMiddle.Controls.Add(this.comboBoxStatus);
            this.panelMiddle.Controls.Add(this.label5);
            this.panelMiddle.Controls.Add(this.textBoxComments);
            this.panelMiddle.Controls.Add(this.kryptonCheckBoxReceipt);
            this.panelMiddle.PanelBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panelMiddle.Size = new System.Drawing.Size(699, 397);
            this.panelMiddle.TabIndex = 0;
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.LabelScanResult);
            this.panelBottomLeft.Controls.Add(this.kryptonButtonHelp);
            this.panelBottomLeft.PanelBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panelBottomLeft.Size = new System.Drawing.Size(434, 48);
            this.panelBottomLeft.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.PanelBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.panel1.Size = new System.Drawing.Size(265, 48);
            // 
            // labelBadge
            // 
            this.labelBadge.Location = new System.Drawing.Point(16, 16);
            this.labelBadge.Name = "labelBadge";
            this.labelBadge.Size = new System.Drawing.Size(90, 16);
            this.labelBadge.TabIndex = 0;
            this.labelBadge.Values.Text = "Badge Number:";
            // 
            // textBoxBadge
            // 
            this.textBoxBadge.Location = new System.Drawing.Point(126, 13);
            this.textBoxBadge.Name = "textBoxBadge";
            this.textBoxBadge.Size = new System.Drawing.Size(211, 20);
            this.textBoxBadge.TabIndex = 1;
            this.textBoxBadge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBadge_KeyPress);
            // 
            // buttonFindPerson
            // 
            this.buttonFindPerson.Location = new System.Drawing.Point(343, 11);
            this.buttonFindPerson.Name = "buttonFindPerson";
            this.buttonFindPerson.Size = new System.Drawing.Size(90, 24);
            this.buttonFindPerson.TabIndex = 2;
            this.buttonFindPerson.Values.Image = global::AssetManager.Properties.Resources.viewmag16;
            this.buttonFindPerson.Values.Text = "Find";
            this.buttonFindPerson.Click += new System.EventHandler(this.buttonFindPerson_Click);
            // 
            // labelCustodian
            // 
            this.labelCustodian.Location = new System.Drawing.Point(16, 44);
            this.labelCustodian.Name = "labelCustodian";
            this.labelCustodian.Size = new System.Drawing.Size(90, 16);
            this.labelCustodian.TabIndex = 3;
            this.labelCustodian.Values.Text = "Check Out To:";
            // 
            // labelCustodianName
            // 
            this.labelCustodianName.Location = new System.Drawing.Point(126, 44);
            this.labelCustodianName.Name = "labelCustodianName";
            this.labelCustodianName.Size = new System.Drawing.Size(558, 16);
            this.labelCustodianName.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCustodianName.TabIndex = 4;
            this.labelCustodianName.Values.Text = "(scan a badge)";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.listViewAssets);
            this.groupBox1.Controls.Add(this.textBoxAddItem);
            this.groupBox1.Controls.Add(this.buttonAddItem);
            this.groupBox1.Location = new System.Drawing.Point(14, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(671, 180);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Items to Check Out";
            // 
            // listViewAssets
            // 
            this.listViewAssets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewAssets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderAssetNumber,
            this.columnHeaderDescription});
            this.listViewAssets.ContextMenuStrip = this.contextMenuStrip1;
            this.listViewAssets.FullRowSelect = true;
            this.listViewAssets.HideSelection = false;
            this.listViewAssets.Location = new System.Drawing.Point(8, 18);
            this.listViewAssets.Name = "listViewAssets";
            this.listViewAssets.Size = new System.Drawing.Size(655, 120);
            this.listViewAssets.TabIndex = 2;
            this.listViewAssets.UseCompatibleStateImageBehavior = false;
            this.listViewAssets.View = System.Windows.Forms.View.Details;
            this.listViewAssets.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewAssets_KeyDown);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderAssetNumber
            // 
            this.columnHeaderAssetNumber.Text = "Asset Number";
            this.columnHeaderAssetNumber.Width = 150;
            // 
            // columnHeaderDescription
            // 
            this.columnHeaderDescription.Text = "Description";
            this.columnHeaderDescription.Width = 480;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeItemsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(150, 26);
            // 
            // removeItemsToolStripMenuItem
            // 
            this.removeItemsToolStripMenuItem.Name = "removeItemsToolStripMenuItem";
            this.removeItemsToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.removeItemsToolStripMenuItem.Text = "Remove Items";
            this.removeItemsToolStripMenuItem.Click += new System.EventHandler(this.removeItemsToolStripMenuItem_Click);
            // 
            // textBoxAddItem
            // 
            this.textBoxAddItem.Location = new System.Drawing.Point(8, 148);
            this.textBoxAddItem.Name = "textBoxAddItem";
            this.textBoxAddItem.Size = new System.Drawing.Size(224, 20);
            this.textBoxAddItem.TabIndex = 0;
            this.textBoxAddItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAddItem_KeyPress);
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.Location = new System.Drawing.Point(240, 146);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Size = new System.Drawing.Size(120, 24);
            this.buttonAddItem.TabIndex = 1;
            this.buttonAddItem.Values.Image = global::AssetManager.Properties.Resources.viewmag16;
            this.buttonAddItem.Values.Text = "Add Item";
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // labelDueDate
            // 
            this.labelDueDate.Location = new System.Drawing.Point(16, 265);
            this.labelDueDate.Name = "labelDueDate";
            this.labelDueDate.Size = new System.Drawing.Size(90, 16);
            this.labelDueDate.TabIndex = 6;
            this.labelDueDate.Values.Text = "Due Date:";
            // 
            // dateTimePickerDueDate
            // 
            this.dateTimePickerDueDate.Checked = false;
            this.dateTimePickerDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDueDate.Location = new System.Drawing.Point(126, 262);
            this.dateTimePickerDueDate.Name = "dateTimePickerDueDate";
            this.dateTimePickerDueDate.ShowCheckBox = true;
            this.dateTimePickerDueDate.Size = new System.Drawing.Size(211, 20);
            this.dateTimePickerDueDate.TabIndex = 7;
            // 
            // labelSetStatus
            // 
            this.labelSetStatus.Location = new System.Drawing.Point(16, 293);
            this.labelSetStatus.Name = "labelSetStatus";
            this.labelSetStatus.Size = new System.Drawing.Size(90, 16);
            this.labelSetStatus.TabIndex = 8;
            this.labelSetStatus.Values.Text = "Set Status To:";
            // 
            // comboBoxStatus
            // 
            this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatus.Location = new System.Drawing.Point(126, 290);
            this.comboBoxStatus.Name = "comboBoxStatus";
            this.comboBoxStatus.Size = new System.Drawing.Size(211, 22);
            this.comboBoxStatus.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 321);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 16);
            this.label5.TabIndex = 10;
            this.label5.Values.Text = "Comments:";
            // 
            // textBoxComments
            // 
            this.textBoxComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxComments.Location = new System.Drawing.Point(126, 318);
            this.textBoxComments.Multiline = true;
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.Size = new System.Drawing.Size(558, 45);
            this.textBoxComments.TabIndex = 11;
            // 
            // kryptonCheckBoxReceipt
            // 
            this.kryptonCheckBoxReceipt.Location = new System.Drawing.Point(126, 371);
            this.kryptonCheckBoxReceipt.Name = "kryptonCheckBoxReceipt";
            this.kryptonCheckBoxReceipt.Size = new System.Drawing.Size(200, 20);
            this.kryptonCheckBoxReceipt.TabIndex = 12;
            this.kryptonCheckBoxReceipt.Values.Text = "Print check-out receipt";
            // 
            // kryptonButtonHelp
            // 
            this.kryptonButtonHelp.Location = new System.Drawing.Point(8, 12);
            this.kryptonButtonHelp.Name = "kryptonButtonHelp";
            this.kryptonButtonHelp.Size = new System.Drawing.Size(70, 28);
            this.kryptonButtonHelp.TabIndex = 0;
            this.kryptonButtonHelp.Values.Image = global::AssetManager.Properties.Resources.help16;
            this.kryptonButtonHelp.Values.Text = "Help";
            this.kryptonButtonHelp.Click += new System.EventHandler(this.kryptonButtonHelp_Click);
            // 
            // LabelScanResult
            // 
            this.LabelScanResult.BackColor = System.Drawing.Color.Transparent;
            this.LabelScanResult.ForeColor = System.Drawing.Color.Red;
            this.LabelScanResult.Location = new System.Drawing.Point(84, 6);
            this.LabelScanResult.Name = "LabelScanResult";
            this.LabelScanResult.Size = new System.Drawing.Size(344, 36);
            this.LabelScanResult.TabIndex = 1;
            this.LabelScanResult.Visible = false;
            // 
            // CheckOutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 497);
            this.Name = "CheckOutForm";
            this.Text = "Asset Manager";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CheckOutForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            this.panelBottomLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStatus)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Krypton.Toolkit.KryptonLabel labelBadge;
        private System.Windows.Forms.TextBox textBoxBadge;
        private Krypton.Toolkit.KryptonButton buttonFindPerson;
        private Krypton.Toolkit.KryptonLabel labelCustodian;
        private Krypton.Toolkit.KryptonLabel labelCustodianName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView listViewAssets;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderAssetNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderDescription;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeItemsToolStripMenuItem;
        private System.Windows.Forms.TextBox textBoxAddItem;
        private Krypton.Toolkit.KryptonButton buttonAddItem;
        private Krypton.Toolkit.KryptonLabel labelDueDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerDueDate;
        private Krypton.Toolkit.KryptonLabel labelSetStatus;
        private Krypton.Toolkit.KryptonComboBox comboBoxStatus;
        private Krypton.Toolkit.KryptonLabel label5;
        private System.Windows.Forms.TextBox textBoxComments;
        private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxReceipt;
        private Krypton.Toolkit.KryptonButton kryptonButtonHelp;
        private System.Windows.Forms.Label LabelScanResult;
    }
}
