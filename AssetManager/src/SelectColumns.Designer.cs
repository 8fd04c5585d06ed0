namespace AssetManager
{
    partial class SelectColumns
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Krypton.Toolkit.KryptonPanel kryptonPanel;
        private Krypton.Toolkit.KryptonLabel kryptonLabelInstructions;
        private System.Windows.Forms.CheckedListBox checkedListBoxColumns;
        private Krypton.Toolkit.KryptonButton kryptonButtonOk;
        private Krypton.Toolkit.KryptonButton kryptonButtonCancel;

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
            this.kryptonPanel = new Krypton.Toolkit.KryptonPanel();
            this.kryptonLabelInstructions = new Krypton.Toolkit.KryptonLabel();
            this.checkedListBoxColumns = new System.Windows.Forms.CheckedListBox();
            this.kryptonButtonOk = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonCancel = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonLabelInstructions);
            this.kryptonPanel.Controls.Add(this.checkedListBoxColumns);
            this.kryptonPanel.Controls.Add(this.kryptonButtonOk);
            this.kryptonPanel.Controls.Add(this.kryptonButtonCancel);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(284, 331);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonLabelInstructions
            // 
            this.kryptonLabelInstructions.Location = new System.Drawing.Point(12, 9);
            this.kryptonLabelInstructions.Name = "kryptonLabelInstructions";
            this.kryptonLabelInstructions.Size = new System.Drawing.Size(260, 20);
            this.kryptonLabelInstructions.TabIndex = 0;
            this.kryptonLabelInstructions.Values.Text = "Check the columns to show in the list:";
            // 
            // checkedListBoxColumns
            // 
            this.checkedListBoxColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBoxColumns.CheckOnClick = true;
            this.checkedListBoxColumns.FormattingEnabled = true;
            this.checkedListBoxColumns.Location = new System.Drawing.Point(12, 35);
            this.checkedListBoxColumns.Name = "checkedListBoxColumns";
            this.checkedListBoxColumns.Size = new System.Drawing.Size(260, 244);
            this.checkedListBoxColumns.TabIndex = 1;
            // 
            // kryptonButtonOk
            // 
            this.kryptonButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButtonOk.Location = new System.Drawing.Point(101, 291);
            this.kryptonButtonOk.Name = "kryptonButtonOk";
            this.kryptonButtonOk.Size = new System.Drawing.Size(82, 28);
            this.kryptonButtonOk.TabIndex = 2;
            this.kryptonButtonOk.Values.Text = "OK";
            this.kryptonButtonOk.Click += new System.EventHandler(this.kryptonButtonOk_Click);
            // 
            // kryptonButtonCancel
            // 
            this.kryptonButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kryptonButtonCancel.Location = new System.Drawing.Point(190, 291);
            this.kryptonButtonCancel.Name = "kryptonButtonCancel";
            this.kryptonButtonCancel.Size = new System.Drawing.Size(82, 28);
            this.kryptonButtonCancel.TabIndex = 3;
            this.kryptonButtonCancel.Values.Text = "Cancel";
            // 
            // SelectColumns
            // 
            this.AcceptButton = this.kryptonButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kryptonButtonCancel;
            this.ClientSize = new System.Drawing.Size(284, 331);
            this.Controls.Add(this.kryptonPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(240, 240);
            this.Name = "SelectColumns";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Show Columns";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
