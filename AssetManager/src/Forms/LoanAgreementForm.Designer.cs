namespace AssetManager.Forms
{
    partial class LoanAgreementForm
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
            this.components = new System.ComponentModel.Container();
            this.bindingSourceAgreements = new System.Windows.Forms.BindingSource(this.components);
            this.panelMain = new Krypton.Toolkit.KryptonPanel();
            this.listBoxAgreements = new System.Windows.Forms.ListBox();
            this.labelName = new Krypton.Toolkit.KryptonLabel();
            this.textBoxName = new Krypton.Toolkit.KryptonTextBox();
            this.labelText = new Krypton.Toolkit.KryptonLabel();
            this.textBoxText = new Krypton.Toolkit.KryptonTextBox();
            this.buttonNew = new Krypton.Toolkit.KryptonButton();
            this.buttonDelete = new Krypton.Toolkit.KryptonButton();
            this.buttonOK = new Krypton.Toolkit.KryptonButton();
            this.buttonCancel = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAgreements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.listBoxAgreements);
            this.panelMain.Controls.Add(this.labelName);
            this.panelMain.Controls.Add(this.textBoxName);
            this.panelMain.Controls.Add(this.labelText);
            this.panelMain.Controls.Add(this.textBoxText);
            this.panelMain.Controls.Add(this.buttonNew);
            this.panelMain.Controls.Add(this.buttonDelete);
            this.panelMain.Controls.Add(this.buttonOK);
            this.panelMain.Controls.Add(this.buttonCancel);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(544, 321);
            this.panelMain.TabIndex = 0;
            // 
            // listBoxAgreements
            // 
            this.listBoxAgreements.Location = new System.Drawing.Point(12, 12);
            this.listBoxAgreements.Name = "listBoxAgreements";
            this.listBoxAgreements.Size = new System.Drawing.Size(180, 251);
            this.listBoxAgreements.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(204, 12);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(45, 20);
            this.labelName.TabIndex = 1;
            this.labelName.Values.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(204, 34);
            this.textBoxName.MaxLength = 100;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(328, 20);
            this.textBoxName.TabIndex = 2;
            // 
            // labelText
            // 
            this.labelText.Location = new System.Drawing.Point(204, 62);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(120, 20);
            this.labelText.TabIndex = 3;
            this.labelText.Values.Text = "Agreement text:";
            // 
            // textBoxText
            // 
            this.textBoxText.Location = new System.Drawing.Point(204, 84);
            this.textBoxText.Multiline = true;
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxText.Size = new System.Drawing.Size(328, 179);
            this.textBoxText.TabIndex = 4;
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(12, 281);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(85, 25);
            this.buttonNew.TabIndex = 5;
            this.buttonNew.Values.Text = "New";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(107, 281);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(85, 25);
            this.buttonDelete.TabIndex = 6;
            this.buttonDelete.Values.Text = "Delete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(356, 281);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 25);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Values.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(447, 281);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(85, 25);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // LoanAgreementForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(544, 321);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoanAgreementForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Loan Agreements";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAgreements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.BindingSource bindingSourceAgreements;
        private Krypton.Toolkit.KryptonPanel panelMain;
        private System.Windows.Forms.ListBox listBoxAgreements;
        private Krypton.Toolkit.KryptonLabel labelName;
        private Krypton.Toolkit.KryptonTextBox textBoxName;
        private Krypton.Toolkit.KryptonLabel labelText;
        private Krypton.Toolkit.KryptonTextBox textBoxText;
        private Krypton.Toolkit.KryptonButton buttonNew;
        private Krypton.Toolkit.KryptonButton buttonDelete;
        private Krypton.Toolkit.KryptonButton buttonOK;
        private Krypton.Toolkit.KryptonButton buttonCancel;
    }
}
