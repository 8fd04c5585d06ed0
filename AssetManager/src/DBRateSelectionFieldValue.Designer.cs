namespace AssetManager
{
  partial class DBRateSelectionFieldValue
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
      label2 = new Krypton.Toolkit.KryptonLabel();
      kryptonNumericUpDownDBRate = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
      kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
      ((System.ComponentModel.ISupportInitialize)(panelMiddle)).BeginInit();
      panelMiddle.SuspendLayout();
      SuspendLayout();
      // 
      // panelMiddle
      // 
      panelMiddle.Controls.Add(kryptonLabel1);
      panelMiddle.Controls.Add(kryptonNumericUpDownDBRate);
      panelMiddle.Controls.Add(label2);
      panelMiddle.Size = new System.Drawing.Size(236, 87);
      // 
      // buttonOk
      // 
      buttonOk.TabIndex = 0;
      buttonOk.Values.Text = "OK";
      // 
      // buttonCancel
      // 
      buttonCancel.Values.Text = "Cancel";
      // 
      // label2
      // 
      label2.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
      label2.Location = new System.Drawing.Point(28, 37);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(37, 16);
      label2.TabIndex = 23;
      label2.Values.Text = "Rate:";
      // 
      // kryptonNumericUpDownDBRate
      // 
      kryptonNumericUpDownDBRate.DecimalPlaces = 1;
      kryptonNumericUpDownDBRate.Location = new System.Drawing.Point(73, 36);
      kryptonNumericUpDownDBRate.Name = "kryptonNumericUpDownDBRate";
      kryptonNumericUpDownDBRate.Size = new System.Drawing.Size(71, 19);
      kryptonNumericUpDownDBRate.TabIndex = 24;
      // 
      // kryptonLabel1
      // 
      kryptonLabel1.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
      kryptonLabel1.Location = new System.Drawing.Point(148, 37);
      kryptonLabel1.Name = "kryptonLabel1";
      kryptonLabel1.Size = new System.Drawing.Size(67, 16);
      kryptonLabel1.TabIndex = 25;
      kryptonLabel1.Values.Text = "% Annually";
      // 
      // DBRateSelectionFieldValue
      // 
      AcceptButton = buttonOk;
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      CancelButton = buttonCancel;
      ClientSize = new System.Drawing.Size(236, 137);
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "DBRateSelectionFieldValue";
      Text = "Reducing Balance Rate";
      ((System.ComponentModel.ISupportInitialize)(panelMiddle)).EndInit();
      panelMiddle.ResumeLayout(false);
      panelMiddle.PerformLayout();
      ResumeLayout(false);
    }

    private Krypton.Toolkit.KryptonLabel label2;
    private TelreRo.Common.Forms.Controls.KZNumericUpDown kryptonNumericUpDownDBRate;
    private Krypton.Toolkit.KryptonLabel kryptonLabel1;
  }
}
