namespace TelreRo.Common.Forms
{
    partial class DatabasePasswordChangedConfirmationForm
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
            this.labelMessage = new Krypton.Toolkit.KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.labelMessage);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(214, 13);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Visible = false;
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(276, 60);
            // 
            // DatabasePasswordChangedConfirmationForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 130);
            this.Name = "DatabasePasswordChangedConfirmationForm";
            this.Text = "Database Password";
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Krypton.Toolkit.KryptonWrapLabel labelMessage;
    }
}
