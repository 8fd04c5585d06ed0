/*
 * Lets the user pick one of two fixed name-format patterns for personnel and stores the choice as
 * a system parameter. The constructor fills the combo box, selects the stored pattern by matching
 * its shown text, then clears the dirty flag that this selection may have set. SaveFormatOptions
 * writes the selection back only when the parameter row already exists, then calls
 * PersonnelDataView.UpdateDisplayNameFormat. DisplayFormat pairs the shown text with its format
 * string.
 */
using AssetManager.BLL;
using Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AssetManager.UserControls
{
    public class FormatOptions : UserControl
    {
        private bool isDirty;
        private IContainer components;
        private KryptonPanel kryptonPanel1;
        private KryptonComboBox kryptonComboBoxMonth;
        private KryptonLabel kryptonLabel1;

        public FormatOptions()
        {
            InitializeComponent();

            this.kryptonComboBoxMonth.ValueMember = "FormatString";
            // The combo box shows FriendlyFormat, and setCurrentValue matches against that shown
            // text, not against FormatString.
            this.kryptonComboBoxMonth.DisplayMember = "FriendlyFormat";

            loadPersonnelDisplayNameFormats();
            setCurrentValue();

            // This must run after setCurrentValue, because setting SelectedIndex raises
            // SelectedIndexChanged, and that handler sets IsDirty to true.
            IsDirty = false;
        }

        private void loadPersonnelDisplayNameFormats()
        {
            DisplayFormat displayFormat1 = new DisplayFormat();

            displayFormat1.FriendlyFormat = "[Last Name], [First Name]";
            // Placeholder 1 sits where the friendly text puts the last name and placeholder 0
            // where it puts the first name. With the arguments Ann and Lee, this pattern gives
            // "Lee, Ann".
            displayFormat1.FormatString = "{1}, {0}";

            this.kryptonComboBoxMonth.Items.Add(displayFormat1);

            DisplayFormat displayFormat2 = new DisplayFormat();

            displayFormat2.FriendlyFormat = "[First Name] [Last Name]";
            displayFormat2.FormatString = "{0} {1}";

            this.kryptonComboBoxMonth.Items.Add(displayFormat2);
        }

        private void setCurrentValue()
        {
            string formatKey = "PersonnelNameFormat";
            DisplayFormat displayFormat = new DisplayFormat();
            SystemParams systemParams = new SystemParams();

            systemParams.Where.ParameterKey.Value = formatKey;

            // When no stored parameter loads, the last-name-first pattern is used as the default.
            if (systemParams.Query.Load())
            {
                displayFormat.FriendlyFormat = systemParams.ParameterName;
                displayFormat.FormatString = systemParams.ParameterValue;
            }
            else
            {
                displayFormat.FriendlyFormat = "[Last Name], [First Name]";
                displayFormat.FormatString = "{1}, {0}";
            }
            // If the stored friendly text matches neither item, FindStringExact returns -1,
            // nothing is selected, and SelectedFormat then returns null.
            this.kryptonComboBoxMonth.SelectedIndex = kryptonComboBoxMonth.FindStringExact(displayFormat.FriendlyFormat);
        }

        public DisplayFormat SelectedFormat
        {
            get
            {
                return (DisplayFormat)kryptonComboBoxMonth.SelectedItem;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = value; }
        }

        public void SaveFormatOptions()
        {
            string formatKey = "PersonnelNameFormat";
            DisplayFormat displayFormat = new DisplayFormat();
            SystemParams systemParams = new SystemParams();

            systemParams.Where.ParameterKey.Value = formatKey;

            // The parameter is only updated when its row already exists; otherwise nothing is
            // stored, but the view is still refreshed. Both casts need an item to be selected.
            if (systemParams.Query.Load())
            {
                systemParams.ParameterName = ((DisplayFormat)kryptonComboBoxMonth.SelectedItem).FriendlyFormat;
                systemParams.ParameterValue = ((DisplayFormat)kryptonComboBoxMonth.SelectedItem).FormatString;

                systemParams.Save();
            }

            PersonnelDataView.UpdateDisplayNameFormat();
        }

        private void kryptonComboBoxMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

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
            this.kryptonPanel1 = new KryptonPanel();
            this.kryptonComboBoxMonth = new KryptonComboBox();
            this.kryptonLabel1 = new KryptonLabel();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonComboBoxMonth)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonComboBoxMonth);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = (PaletteBackStyle)37;
            this.kryptonPanel1.Size = new Size(282, 202);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonComboBoxMonth
            // 
            this.kryptonComboBoxMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.kryptonComboBoxMonth.DropDownWidth = 171;
            this.kryptonComboBoxMonth.Location = new Point(16, 40);
            this.kryptonComboBoxMonth.Name = "kryptonComboBoxMonth";
            this.kryptonComboBoxMonth.Size = new Size(171, 20);
            this.kryptonComboBoxMonth.TabIndex = 1;
            this.kryptonComboBoxMonth.SelectedIndexChanged += new EventHandler(this.kryptonComboBoxMonth_SelectedIndexChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(13, 18);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(186, 16);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Personnel Display Name Format:";
            // 
            // FormatOptions
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "FormatOptions";
            this.Size = new Size(282, 202);
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((ISupportInitialize)(this.kryptonComboBoxMonth)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Each combo box item is one of these objects, so SelectedFormat can cast SelectedItem back to
    /// this type.
    /// </summary>
    public class DisplayFormat
    {
        private string friendlyFormat;
        private string formatString;

        public DisplayFormat()
        {

        }

        public string FriendlyFormat
        {
            get { return friendlyFormat; }
            set { friendlyFormat = value; }
        }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value; }
        }
    }

    public class DataGridViewSelectedRowCollectionEventArgs : EventArgs
    {
        public DataGridViewSelectedRowCollectionEventArgs(DataGridViewSelectedRowCollection selectedRowCollection)
        {
            SelectedRowCollection = selectedRowCollection;
        }

        public DataGridViewSelectedRowCollection SelectedRowCollection { get; set; }
    }
}
