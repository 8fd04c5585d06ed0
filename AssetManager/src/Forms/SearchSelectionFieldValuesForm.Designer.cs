namespace AssetManager.Forms
{
    partial class SearchSelectionFieldValuesForm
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
            this.headerSearch = new Krypton.Toolkit.KryptonHeader();
            this.panelSearch = new Krypton.Toolkit.KryptonPanel();
            this.labelSearch = new Krypton.Toolkit.KryptonLabel();
            this.textBoxSearch = new Krypton.Toolkit.KryptonTextBox();
            this.gridValues = new System.Windows.Forms.DataGridView();
            this.panelButtons = new Krypton.Toolkit.KryptonPanel();
            this.buttonOK = new Krypton.Toolkit.KryptonButton();
            this.buttonCancel = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerSearch
            // 
            this.headerSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerSearch.Location = new System.Drawing.Point(0, 0);
            this.headerSearch.Name = "headerSearch";
            this.headerSearch.Size = new System.Drawing.Size(434, 31);
            this.headerSearch.TabIndex = 0;
            this.headerSearch.Values.Heading = "Search";
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.labelSearch);
            this.panelSearch.Controls.Add(this.textBoxSearch);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 31);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(434, 34);
            this.panelSearch.TabIndex = 1;
            // 
            // labelSearch
            // 
            this.labelSearch.Location = new System.Drawing.Point(8, 8);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new System.Drawing.Size(50, 20);
            this.labelSearch.TabIndex = 0;
            this.labelSearch.Values.Text = "Find:";
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSearch.Location = new System.Drawing.Point(64, 6);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(360, 20);
            this.textBoxSearch.TabIndex = 1;
            this.textBoxSearch.TextChanged += new System.EventHandler(this.textBoxSearch_TextChanged);
            // 
            // gridValues
            // 
            this.gridValues.AllowUserToAddRows = false;
            this.gridValues.AllowUserToDeleteRows = false;
            this.gridValues.BackgroundColor = System.Drawing.Color.White;
            this.gridValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridValues.Location = new System.Drawing.Point(0, 65);
            this.gridValues.Name = "gridValues";
            this.gridValues.ReadOnly = true;
            this.gridValues.RowHeadersVisible = false;
            this.gridValues.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridValues.Size = new System.Drawing.Size(434, 256);
            this.gridValues.TabIndex = 2;
            this.gridValues.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridValues_CellDoubleClick);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 321);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(434, 40);
            this.panelButtons.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(248, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 25);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Values.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(339, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(85, 25);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // SearchSelectionFieldValuesForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(434, 361);
            this.Controls.Add(this.gridValues);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.headerSearch);
            this.MinimizeBox = false;
            this.Name = "SearchSelectionFieldValuesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search";
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Krypton.Toolkit.KryptonHeader headerSearch;
        private Krypton.Toolkit.KryptonPanel panelSearch;
        private Krypton.Toolkit.KryptonLabel labelSearch;
        private Krypton.Toolkit.KryptonTextBox textBoxSearch;
        private System.Windows.Forms.DataGridView gridValues;
        private Krypton.Toolkit.KryptonPanel panelButtons;
        private Krypton.Toolkit.KryptonButton buttonOK;
        private Krypton.Toolkit.KryptonButton buttonCancel;
    }
}
