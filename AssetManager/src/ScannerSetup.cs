/*
 * Lets the user pick the character their barcode reader appends after each scan, and test it by
 * scanning into a text box. Each key press in the test box is appended to scanText, and each text
 * change runs checkScanTester, which looks at how scanText ends, reports what it found and checks
 * the matching radio button. The saved setting and the TerminationCharacter result use escaped
 * text such as backslash-r rather than the control characters themselves. setRadioButton maps the
 * saved form onto the buttons at startup, and the getter maps the buttons back.
 */
using System;
using Krypton.Toolkit;
using TelreRo.Common;

namespace AssetManager
{
    public class ScannerSetup : ThreePanelForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Placeholder shown in the test box while it does not have focus; Leave puts it back and
        /// Enter clears it.
        /// </summary>
        private string defaultText = "Place the cursor in this box and then scan an item.";
        /// <summary>
        /// Characters gathered from KeyPress in the test box; checkScanTester inspects only this
        /// string, never the box's Text.
        /// </summary>
        private string scanText = string.Empty;

        private KryptonRadioButton kryptonRadioButtonOther;
        private KryptonTextBox kryptonTextBoxOther;
        private KryptonRadioButton kryptonRadioButtonCR;
        private KryptonRadioButton kryptonRadioButtonLF;
        private KryptonRadioButton kryptonRadioButtonTab;
        private System.Windows.Forms.Label label1;
        private KryptonLabel labelScanResult;
        private KryptonRadioButton kryptonRadioButtonCRLF;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private KryptonTextBox textBoxScanTestArea;
        private KryptonButton kryptonButtonLabelOptionHelp;

        public ScannerSetup()
        {
            this.InitializeComponent();
            this.textBoxScanTestArea.Text = this.defaultText;
            this.Text = System.Windows.Forms.Application.ProductName; // Form Text
            // Must follow InitializeComponent, since it checks radio buttons that are created
            // there.
            this.setRadioButton();
            this.KeyPreview = true;
            this.KeyDown += this.ScannerSetup_KeyDown;
        }

        /// <summary>
        /// Case order matters: "\r\n" is tested before "\r" and "\n" because a string ending in CR
        /// LF also ends in LF and would otherwise be reported as a plain line feed. For example,
        /// scanText "ABC123\r\n" checks the CR+LF button, "ABC123\t" checks Tab, and "ABC123#"
        /// falls through to Other.
        /// </summary>
        private void checkScanTester()
        {
            if (this.scanText.EndsWith("\r\n"))             // Carriage return and Line feed.
            {
                this.labelScanResult.Text = "A carriage return + line feed was detected.";
                this.kryptonRadioButtonCRLF.Checked = true;
            }
            else if (this.scanText.EndsWith("\r"))      // Carriage Return.
            {
                this.labelScanResult.Text = "A carriage return was detected.";
                this.kryptonRadioButtonCR.Checked = true;
            }
            else if (this.scanText.EndsWith("\n"))      // Line Feed.
            {
                this.labelScanResult.Text = "A line feed was detected.";
                this.kryptonRadioButtonLF.Checked = true;
            }
            else if (this.scanText.EndsWith("\t"))      // Tab character.
            {
                this.labelScanResult.Text = "A Tab character was detected.";
                this.kryptonRadioButtonTab.Checked = true;
            }
            else if (this.scanText == this.defaultText || this.scanText == string.Empty)
            {
                // Nothing has been scanned yet, so the result line is blanked and no button
                // changes.
                this.labelScanResult.Text = string.Empty;
            }
            else
            {
                // Must be another character.
                this.labelScanResult.Text = "Enter the termination character in the 'Other' box above.";
                // Only the Other button is checked; the Other box is not filled here, so the user
                // must type the character in.
                this.kryptonRadioButtonOther.Checked = true;
            }

            
        }
        
        /// <summary>
        /// The setting is stored as escape text, so case @"\r\n" is the four characters backslash,
        /// r, backslash, n, matching what TerminationCharacter returns. Any other stored value,
        /// including an empty string, selects Other and is copied into its box.
        /// </summary>
        private void setRadioButton()
        {
            switch (AppSettings.Default.BarcodeTerminationCharacter)
            {
                case @"\r\n":
                    this.kryptonRadioButtonCRLF.Checked = true;
                    break;

                case @"\r":
                    this.kryptonRadioButtonCR.Checked = true;
                    break;

                case @"\n":
                    this.kryptonRadioButtonLF.Checked = true;
                    break;

                case @"\t":
                    this.kryptonRadioButtonTab.Checked = true;
                    break;
                
                default:
                    this.kryptonRadioButtonOther.Checked = true;
                    this.kryptonTextBoxOther.Text = AppSettings.Default.BarcodeTerminationCharacter;
                    break;
            }

        }

        private void textBoxScanTestArea_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyPress is raised before the text box changes, so by the time TextChanged runs
            // checkScanTester the new character is already in scanText.
            this.scanText += e.KeyChar;
        }

        private void textBoxScanTestArea_Enter(object sender, EventArgs e)
        {
            // Clearing removes the placeholder so the scan starts in an empty box; this also
            // raises TextChanged and reruns the check.
            this.textBoxScanTestArea.Clear();
        }

        private void textBoxScanTestArea_TextChanged(object sender, EventArgs e)
        {
            this.checkScanTester();
        }

        private void textBoxScanTestArea_Leave(object sender, System.EventArgs e)
        {
            // Restoring the placeholder also raises TextChanged, which reruns checkScanTester on
            // the unchanged scanText.
            this.textBoxScanTestArea.Text = this.defaultText;
        }

        private void kryptonTextBoxOther_Enter(object sender, System.EventArgs e)
        {
            // Focusing the Other box checks its button, so typing a custom character also selects
            // that option.
            this.kryptonRadioButtonOther.Checked = true;
        }

        private void ScannerSetup_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }


        private void kryptonButtonLabelOptionHelp_Click(object sender, EventArgs e)
        {
            // Opens this dialog's help topic through the program-wide help launcher.
            Program.OpenHelp("Barcode_Reader_Setup.htm");
        }

        //----------------------------------------------------------------
        //
        //  Properties
        //
        //----------------------------------------------------------------
        public string TerminationCharacter
        {
            // Buttons are tested in the same order as setRadioButton's cases. When none of the
            // first four is checked, the Other box text is returned as typed, up to its
            // 25-character limit, even if it is empty.
            get
            {
                if (this.kryptonRadioButtonCRLF.Checked) return @"\r\n";
                if (this.kryptonRadioButtonCR.Checked) return @"\r";
                if (this.kryptonRadioButtonLF.Checked) return @"\n";
                if (this.kryptonRadioButtonTab.Checked) return @"\t";
                return this.kryptonTextBoxOther.Text;
            }
        }

        //----------------------------------------------------------------
        //
        //  Code below here is auto-generated
        //
        //----------------------------------------------------------------
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization, before the base form releases its own resources.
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
            this.kryptonRadioButtonTab = new Krypton.Toolkit.KryptonRadioButton();
            this.kryptonRadioButtonLF = new Krypton.Toolkit.KryptonRadioButton();
            this.kryptonRadioButtonCR = new Krypton.Toolkit.KryptonRadioButton();
            this.kryptonTextBoxOther = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonRadioButtonOther = new Krypton.Toolkit.KryptonRadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.labelScanResult = new Krypton.Toolkit.KryptonLabel();
            this.kryptonRadioButtonCRLF = new Krypton.Toolkit.KryptonRadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxScanTestArea = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonButtonLabelOptionHelp = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            this.panelBottomLeft.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.groupBox2);
            this.panelMiddle.Controls.Add(this.groupBox1);
            this.panelMiddle.Controls.Add(this.labelScanResult);
            this.panelMiddle.Controls.Add(this.label1);
            this.panelMiddle.Size = new System.Drawing.Size(459, 204);
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(459, 50);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.kryptonButtonLabelOptionHelp);
            this.panelBottomLeft.Size = new System.Drawing.Size(281, 48);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Values.Text = "Ok";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Size = new System.Drawing.Size(459, 50);
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = " Barcode Reader Setup";
            this.kryptonHeader1.Values.Image = global::AssetManager.Properties.Resources.barcode_transparent22;
            // 
            // kryptonRadioButtonTab
            // 
            this.kryptonRadioButtonTab.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonRadioButtonTab.Location = new System.Drawing.Point(20, 85);
            this.kryptonRadioButtonTab.Name = "kryptonRadioButtonTab";
            this.kryptonRadioButtonTab.Size = new System.Drawing.Size(42, 16);
            this.kryptonRadioButtonTab.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonRadioButtonTab.TabIndex = 1;
            this.kryptonRadioButtonTab.Values.Text = "Tab";
            // 
            // kryptonRadioButtonLF
            // 
            this.kryptonRadioButtonLF.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonRadioButtonLF.Location = new System.Drawing.Point(20, 63);
            this.kryptonRadioButtonLF.Name = "kryptonRadioButtonLF";
            this.kryptonRadioButtonLF.Size = new System.Drawing.Size(72, 16);
            this.kryptonRadioButtonLF.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonRadioButtonLF.TabIndex = 2;
            this.kryptonRadioButtonLF.Values.Text = "Line Feed";
            // 
            // kryptonRadioButtonCR
            // 
            this.kryptonRadioButtonCR.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonRadioButtonCR.Location = new System.Drawing.Point(20, 41);
            this.kryptonRadioButtonCR.Name = "kryptonRadioButtonCR";
            this.kryptonRadioButtonCR.Size = new System.Drawing.Size(103, 16);
            this.kryptonRadioButtonCR.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonRadioButtonCR.TabIndex = 3;
            this.kryptonRadioButtonCR.Values.Text = "Carriage Return";
            // 
            // kryptonTextBoxOther
            // 
            this.kryptonTextBoxOther.Location = new System.Drawing.Point(76, 103);
            this.kryptonTextBoxOther.MaxLength = 25;
            this.kryptonTextBoxOther.Name = "kryptonTextBoxOther";
            this.kryptonTextBoxOther.Size = new System.Drawing.Size(93, 20);
            this.kryptonTextBoxOther.TabIndex = 4;
            this.kryptonTextBoxOther.Enter += new System.EventHandler(this.kryptonTextBoxOther_Enter);
            // 
            // kryptonRadioButtonOther
            // 
            this.kryptonRadioButtonOther.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonRadioButtonOther.Location = new System.Drawing.Point(20, 107);
            this.kryptonRadioButtonOther.Name = "kryptonRadioButtonOther";
            this.kryptonRadioButtonOther.Size = new System.Drawing.Size(50, 16);
            this.kryptonRadioButtonOther.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonRadioButtonOther.TabIndex = 5;
            this.kryptonRadioButtonOther.Values.Text = "Other";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5);
            this.label1.Size = new System.Drawing.Size(459, 40);
            this.label1.TabIndex = 6;
            this.label1.Text = "Select the termination character which has been set for your barcode reader. Thi" +
                "s is the character which your barcode reader has been configured to add at the " +
                "end of each scan.";
            // 
            // labelScanResult
            // 
            this.labelScanResult.Location = new System.Drawing.Point(205, 159);
            this.labelScanResult.Name = "labelScanResult";
            this.labelScanResult.Size = new System.Drawing.Size(6, 2);
            this.labelScanResult.TabIndex = 9;
            this.labelScanResult.Values.Text = "";
            // 
            // kryptonRadioButtonCRLF
            // 
            this.kryptonRadioButtonCRLF.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonRadioButtonCRLF.Location = new System.Drawing.Point(20, 19);
            this.kryptonRadioButtonCRLF.Name = "kryptonRadioButtonCRLF";
            this.kryptonRadioButtonCRLF.Size = new System.Drawing.Size(166, 16);
            this.kryptonRadioButtonCRLF.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonRadioButtonCRLF.TabIndex = 10;
            this.kryptonRadioButtonCRLF.Values.Text = "Carriage Return + Line Feed";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.kryptonRadioButtonCRLF);
            this.groupBox1.Controls.Add(this.kryptonRadioButtonTab);
            this.groupBox1.Controls.Add(this.kryptonRadioButtonLF);
            this.groupBox1.Controls.Add(this.kryptonRadioButtonCR);
            this.groupBox1.Controls.Add(this.kryptonTextBoxOther);
            this.groupBox1.Controls.Add(this.kryptonRadioButtonOther);
            this.groupBox1.Location = new System.Drawing.Point(15, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(196, 135);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Termination Character";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.textBoxScanTestArea);
            this.groupBox2.Location = new System.Drawing.Point(217, 53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(231, 135);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Scan test area";
            // 
            // textBoxScanTestArea
            // 
            this.textBoxScanTestArea.AcceptsTab = true;
            this.textBoxScanTestArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxScanTestArea.ForeColor = System.Drawing.Color.Gray;
            this.textBoxScanTestArea.Location = new System.Drawing.Point(3, 16);
            this.textBoxScanTestArea.Multiline = true;
            this.textBoxScanTestArea.Name = "textBoxScanTestArea";
            this.textBoxScanTestArea.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxScanTestArea.Size = new System.Drawing.Size(225, 116);
            this.textBoxScanTestArea.TabIndex = 8;
            this.textBoxScanTestArea.Enter += new System.EventHandler(this.textBoxScanTestArea_Enter);
            this.textBoxScanTestArea.Leave += new System.EventHandler(this.textBoxScanTestArea_Leave);
            this.textBoxScanTestArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxScanTestArea_KeyPress);
            this.textBoxScanTestArea.TextChanged += new System.EventHandler(this.textBoxScanTestArea_TextChanged);
            // 
            // kryptonButtonLabelOptionHelp
            // 
            this.kryptonButtonLabelOptionHelp.AutoSize = true;
            this.kryptonButtonLabelOptionHelp.ButtonStyle = Krypton.Toolkit.ButtonStyle.LabelAlternate;
            this.kryptonButtonLabelOptionHelp.Location = new System.Drawing.Point(19, 12);
            this.kryptonButtonLabelOptionHelp.Name = "kryptonButtonLabelOptionHelp";
            this.kryptonButtonLabelOptionHelp.Size = new System.Drawing.Size(51, 25);
            this.kryptonButtonLabelOptionHelp.StateNormal.Content.Image.ImageH = Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonButtonLabelOptionHelp.StateNormal.Content.LongText.TextH = Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonButtonLabelOptionHelp.StateNormal.Content.ShortText.TextH = Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonButtonLabelOptionHelp.TabIndex = 1;
            this.kryptonButtonLabelOptionHelp.Values.Image = global::AssetManager.Properties.Resources.help16;
            this.kryptonButtonLabelOptionHelp.Values.Text = "Help";
            this.kryptonButtonLabelOptionHelp.Click += new System.EventHandler(this.kryptonButtonLabelOptionHelp_Click);
            // 
            // ScannerSetup
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 304);
            this.MaximizeBox = false;
            this.Name = "ScannerSetup";
            this.Text = "ScannerSetup";
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            this.panelBottomLeft.ResumeLayout(false);
            this.panelBottomLeft.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        
        #endregion
    }
}
