namespace AssetManager
{
  partial class DisplayTextForm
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

    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      kryptonManager = new Krypton.Toolkit.KryptonManager(components);
      kryptonPanel = new Krypton.Toolkit.KryptonPanel();
      textBoxInformation = new Krypton.Toolkit.KryptonTextBox();
      ((System.ComponentModel.ISupportInitialize)(kryptonPanel)).BeginInit();
      kryptonPanel.SuspendLayout();
      SuspendLayout();
      // 
      // kryptonPanel
      // 
      kryptonPanel.Controls.Add(textBoxInformation);
      kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      kryptonPanel.Location = new System.Drawing.Point(0, 0);
      kryptonPanel.Name = "kryptonPanel";
      kryptonPanel.Size = new System.Drawing.Size(467, 257);
      kryptonPanel.TabIndex = 0;
      // 
      // textBoxInformation
      // 
      textBoxInformation.Dock = System.Windows.Forms.DockStyle.Fill;
      textBoxInformation.Location = new System.Drawing.Point(0, 0);
      textBoxInformation.Multiline = true;
      textBoxInformation.Name = "textBoxInformation";
      textBoxInformation.ReadOnly = true;
      textBoxInformation.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      textBoxInformation.Size = new System.Drawing.Size(467, 257);
      textBoxInformation.TabIndex = 0;
      // 
      // DisplayTextForm
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(467, 257);
      Controls.Add(kryptonPanel);
      Name = "DisplayTextForm";
      StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      ((System.ComponentModel.ISupportInitialize)(kryptonPanel)).EndInit();
      kryptonPanel.ResumeLayout(false);
      kryptonPanel.PerformLayout();
      ResumeLayout(false);
    }

    private Krypton.Toolkit.KryptonManager kryptonManager;
    private Krypton.Toolkit.KryptonPanel kryptonPanel;
    private Krypton.Toolkit.KryptonTextBox textBoxInformation;
  }
}
