namespace AssetManager
{
    partial class SelectExportOption
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Krypton.Toolkit.KryptonManager kryptonManager;
        private Krypton.Toolkit.KryptonPanel kryptonPanel;
        private Krypton.Toolkit.KryptonButton kryptonButtonAllData;
        private Krypton.Toolkit.KryptonButton kryptonButtonSelectedData;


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
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new Krypton.Toolkit.KryptonPanel();
            this.kryptonButtonSelectedData = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonAllData = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonButtonAllData);
            this.kryptonPanel.Controls.Add(this.kryptonButtonSelectedData);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(326, 114);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonButtonSelectedData
            // 
            this.kryptonButtonSelectedData.DirtyPaletteCounter = 1U;
            this.kryptonButtonSelectedData.Location = new System.Drawing.Point(12, 59);
            this.kryptonButtonSelectedData.Name = "kryptonButtonSelectedData";
            this.kryptonButtonSelectedData.Size = new System.Drawing.Size(302, 41);
            this.kryptonButtonSelectedData.TabIndex = 0;
            this.kryptonButtonSelectedData.TabStop = false;
            this.kryptonButtonSelectedData.Text = "Export selected data";
            this.kryptonButtonSelectedData.Values.ExtraText = "";
            this.kryptonButtonSelectedData.Values.Image = null;
            this.kryptonButtonSelectedData.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButtonSelectedData.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButtonSelectedData.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButtonSelectedData.Values.Text = "Export selected data";
            this.kryptonButtonSelectedData.Click += new System.EventHandler(this.kryptonButtonSelectedData_Click);
            // 
            // kryptonButtonAllData
            // 
            this.kryptonButtonAllData.DirtyPaletteCounter = 2U;
            this.kryptonButtonAllData.Location = new System.Drawing.Point(12, 12);
            this.kryptonButtonAllData.Name = "kryptonButtonAllData";
            this.kryptonButtonAllData.Size = new System.Drawing.Size(302, 41);
            this.kryptonButtonAllData.TabIndex = 0;
            this.kryptonButtonAllData.TabStop = false;
            this.kryptonButtonAllData.Text = "Export all data";
            this.kryptonButtonAllData.Values.ExtraText = "";
            this.kryptonButtonAllData.Values.Image = null;
            this.kryptonButtonAllData.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButtonAllData.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButtonAllData.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButtonAllData.Values.Text = "Export all data";
            this.kryptonButtonAllData.Click += new System.EventHandler(this.kryptonButtonAllData_Click);
            // 
            // SelectExportOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 114);
            this.Controls.Add(this.kryptonPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectExportOption";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export options";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
