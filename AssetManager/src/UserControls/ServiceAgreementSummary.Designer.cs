namespace AssetManager.UserControls
{
    partial class ServiceAgreementSummary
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelServiceAgreement = new Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // labelServiceAgreement
            // 
            this.labelServiceAgreement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelServiceAgreement.Location = new System.Drawing.Point(0, 0);
            this.labelServiceAgreement.Name = "labelServiceAgreement";
            this.labelServiceAgreement.Size = new System.Drawing.Size(180, 20);
            this.labelServiceAgreement.TabIndex = 0;
            this.labelServiceAgreement.Values.Text = "Service agreement";
            // 
            // ServiceAgreementSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelServiceAgreement);
            this.Name = "ServiceAgreementSummary";
            this.Size = new System.Drawing.Size(180, 20);
            this.ResumeLayout(false);

        }

        #endregion

        private Krypton.Toolkit.KryptonLabel labelServiceAgreement;
    }
}
