/*
 * Modal confirmation dialog for copying a record into new ones. It shows a message and caption set
 * by the caller, offers two include options and a copy count, and closes with DialogResult.Yes or
 * DialogResult.No. The caller sets Message, Caption and any starting option values after
 * construction, then shows the dialog. Afterwards it reads IncludePicture, IncludeFiles and
 * NumberOfCopies back. These properties wrap the controls directly and keep no state of their own.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreRo.Common.Forms.Controls;

namespace AssetManager.Forms
{
    public class ConfirmCopyToNew : Krypton.Toolkit.KryptonForm
    {
        #region Variables
        /// <summary>
        /// Holds the KryptonManager, so that Dispose releases it along with the container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Krypton.Toolkit.KryptonPanel kryptonPanel;
        private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxIncludePicture;
        private Krypton.Toolkit.KryptonButton kryptonButtonYes;
        private Krypton.Toolkit.KryptonButton kryptonButtonNo;
        private Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabelMessage;
        private Krypton.Toolkit.KryptonManager kryptonManager;
        private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxIncludeFiles;
        private Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private KZNumericUpDown kryptonNumericUpDownCopies;
        #endregion

        #region Constructors
        public ConfirmCopyToNew()
        {
            // Every control is created here, so none of the properties below can be used before
            // the constructor finishes.
            InitializeComponent();
        }
        #endregion

        #region Functions
        /// <summary>
        /// Hidden keeps the designer from writing this value into InitializeComponent, and the
        /// checkbox is its only storage.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IncludePicture
        {
            get
            {
                return kryptonCheckBoxIncludePicture.Checked;
            }
            set
            {
                kryptonCheckBoxIncludePicture.Checked = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IncludeFiles
        {
            get
            {
                return kryptonCheckBoxIncludeFiles.Checked;
            }
            set
            {
                kryptonCheckBoxIncludeFiles.Checked = value;
            }
        }
        /// <summary>
        /// Reads and writes the numeric control's Value, which InitializeComponent starts at 1 with
        /// a minimum of 1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal NumberOfCopies
        {
            get
            {
                return kryptonNumericUpDownCopies.Value;
            }
            set
            {
                kryptonNumericUpDownCopies.Value = value;
            }
        }
        /// <summary>
        /// Write-only: the text goes straight into the wrapping label docked across the top of the
        /// dialog.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Message
        {
            set
            {
                kryptonWrapLabelMessage.Text = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Caption
        {
            set
            {
                this.Text = value;
            }
        }
        #endregion

        #region IDisposable Implementation
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is only released on managed disposal and only if InitializeComponent has
            // created it.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// The decimal(int[]) calls use the four-int bit layout of a decimal, so {1,0,0,0} is 1.
        /// Yes is the AcceptButton and No the CancelButton, so Enter answers Yes and Escape answers
        /// No.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new Krypton.Toolkit.KryptonPanel();
            this.kryptonGroupBox1 = new Krypton.Toolkit.KryptonGroupBox();
            this.kryptonNumericUpDownCopies = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.kryptonCheckBoxIncludePicture = new Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonCheckBoxIncludeFiles = new Krypton.Toolkit.KryptonCheckBox();
            this.kryptonButtonYes = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonNo = new Krypton.Toolkit.KryptonButton();
            this.kryptonWrapLabelMessage = new Krypton.Toolkit.KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel.Controls.Add(this.kryptonButtonYes);
            this.kryptonPanel.Controls.Add(this.kryptonButtonNo);
            this.kryptonPanel.Controls.Add(this.kryptonWrapLabelMessage);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PanelBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel.Size = new System.Drawing.Size(331, 225);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.kryptonGroupBox1.GroupBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 116);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonNumericUpDownCopies);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonCheckBoxIncludePicture);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonCheckBoxIncludeFiles);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(307, 97);
            this.kryptonGroupBox1.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonGroupBox1.TabIndex = 2;
            this.kryptonGroupBox1.Text = "Options";
            this.kryptonGroupBox1.Values.Heading = "Options";
            // 
            // kryptonNumericUpDownCopies
            // 
            this.kryptonNumericUpDownCopies.Location = new System.Drawing.Point(71, 48);
            this.kryptonNumericUpDownCopies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.kryptonNumericUpDownCopies.Name = "kryptonNumericUpDownCopies";
            this.kryptonNumericUpDownCopies.Size = new System.Drawing.Size(44, 19);
            this.kryptonNumericUpDownCopies.StateCommon.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonNumericUpDownCopies.TabIndex = 9;
            this.kryptonNumericUpDownCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // kryptonCheckBoxIncludePicture
            // 
            this.kryptonCheckBoxIncludePicture.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonCheckBoxIncludePicture.Location = new System.Drawing.Point(3, 6);
            this.kryptonCheckBoxIncludePicture.Name = "kryptonCheckBoxIncludePicture";
            this.kryptonCheckBoxIncludePicture.Size = new System.Drawing.Size(207, 16);
            this.kryptonCheckBoxIncludePicture.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonCheckBoxIncludePicture.TabIndex = 0;
            this.kryptonCheckBoxIncludePicture.Text = "Include picture (if any) when copying";
            this.kryptonCheckBoxIncludePicture.Values.Text = "Include picture (if any) when copying";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(16, 49);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(49, 16);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 8;
            this.kryptonLabel1.Values.Text = "Copies:";
            // 
            // kryptonCheckBoxIncludeFiles
            // 
            this.kryptonCheckBoxIncludeFiles.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonCheckBoxIncludeFiles.Location = new System.Drawing.Point(3, 28);
            this.kryptonCheckBoxIncludeFiles.Name = "kryptonCheckBoxIncludeFiles";
            this.kryptonCheckBoxIncludeFiles.Size = new System.Drawing.Size(252, 16);
            this.kryptonCheckBoxIncludeFiles.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonCheckBoxIncludeFiles.TabIndex = 1;
            this.kryptonCheckBoxIncludeFiles.Text = "Include file attachments (if any) when copying";
            this.kryptonCheckBoxIncludeFiles.Values.Text = "Include file attachments (if any) when copying";
            // 
            // kryptonButtonYes
            // 
            this.kryptonButtonYes.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.kryptonButtonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.kryptonButtonYes.Location = new System.Drawing.Point(58, 78);
            this.kryptonButtonYes.Name = "kryptonButtonYes";
            this.kryptonButtonYes.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonYes.TabIndex = 0;
            this.kryptonButtonYes.Values.Text = "Yes";
            // 
            // kryptonButtonNo
            // 
            this.kryptonButtonNo.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.kryptonButtonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.kryptonButtonNo.Location = new System.Drawing.Point(168, 78);
            this.kryptonButtonNo.Name = "kryptonButtonNo";
            this.kryptonButtonNo.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonNo.TabIndex = 1;
            this.kryptonButtonNo.Values.Text = "No";
            // 
            // kryptonWrapLabelMessage
            // 
            this.kryptonWrapLabelMessage.AutoSize = false;
            this.kryptonWrapLabelMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonWrapLabelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabelMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabelMessage.Location = new System.Drawing.Point(0, 0);
            this.kryptonWrapLabelMessage.Name = "kryptonWrapLabelMessage";
            this.kryptonWrapLabelMessage.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.kryptonWrapLabelMessage.Size = new System.Drawing.Size(331, 62);
            this.kryptonWrapLabelMessage.StateCommon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabelMessage.Text = "Message";
            this.kryptonWrapLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ConfirmCopyToNew
            // 
            this.AcceptButton = this.kryptonButtonYes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kryptonButtonNo;
            this.ClientSize = new System.Drawing.Size(331, 225);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfirmCopyToNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Asset Manager";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
