using System;
using System.ComponentModel;
using System.Windows.Forms;
using AssetManager.BLL;
using Krypton.Toolkit;
using TelreRo.Common;
using TelreRo.Common.Forms;

namespace AssetManager
{
    /// <summary>
    /// Check-out form: the badge of the person taking the assets is scanned first, then the
    /// assets; due date, status and comments apply to every listed asset. The presenter looks up
    /// what is scanned and saves the check-out.
    /// </summary>
    public partial class CheckOutForm : ThreePanelFormBase
    {
        private int _custodianId;

        /// <summary>
        /// Raised with the text of the badge box when Enter or the scanner's terminator ends it.
        /// </summary>
        public event EventHandler<TextEventArgs> BadgeEntered;
        /// <summary>
        /// Raised with the text of the asset box when Enter or the scanner's terminator ends it.
        /// </summary>
        public event EventHandler<TextEventArgs> AssetEntered;
        public event EventHandler CheckOut;
        public event EventHandler RemoveItems;

        public CheckOutForm()
        {
            InitializeComponent();
            KeyPreview = true;
            PrintCheckOutReceipt = AppSettings.Default.PrintCheckOutReceipt;
            Application.Idle += Application_Idle;
            FormClosed += (sender, e) => Application.Idle -= Application_Idle;
            Load += (sender, e) => TelreRo.Common.Utilities.LoadInActiveScreen(this, Form.ActiveForm);
        }

        public void PrepareForBadgeScan()
        {
            textBoxBadge.Focus();
        }

        public void PrepareForAssetScan()
        {
            textBoxAddItem.Focus();
        }

        /// <summary>
        /// Sets the person the assets go to; 0 means nobody yet.
        /// </summary>
        public void SetCustodian(int personnelId, string displayName)
        {
            _custodianId = personnelId;
            labelCustodianName.Values.Text = displayName;
            textBoxBadge.Clear();
        }

        /// <summary>
        /// Adds a row unless the asset is listed already; returns whether it was added.
        /// </summary>
        public bool AddAsset(int assetId, string assetNumber, string description)
        {
            if (listViewAssets.Items.ContainsKey(assetId.ToString()))
            {
                return false;
            }
            ListViewItem item = new ListViewItem(assetId.ToString());
            item.Name = assetId.ToString();
            item.SubItems.Add(assetNumber);
            item.SubItems.Add(description);
            listViewAssets.Items.Add(item);
            listViewAssets.EnsureVisible(listViewAssets.Items.Count - 1);
            LabelScanResult.Visible = false;
            return true;
        }

        public void RemoveAsset(int assetId)
        {
            listViewAssets.Items.RemoveByKey(assetId.ToString());
        }

        /// <summary>
        /// Shows why a scan was not taken, until the next accepted scan.
        /// </summary>
        public void ShowScanResult(string text)
        {
            LabelScanResult.Text = text;
            LabelScanResult.Visible = true;
        }

        public int CustodianId
        {
            get { return _custodianId; }
        }

        public int[] AssetIDs
        {
            get
            {
                int[] ids = new int[listViewAssets.Items.Count];
                for (int i = 0; i < ids.Length; i++)
                {
                    ids[i] = Convert.ToInt32(listViewAssets.Items[i].Name);
                }
                return ids;
            }
        }

        public int[] SelectedAssetIDs
        {
            get
            {
                int[] ids = new int[listViewAssets.SelectedItems.Count];
                for (int i = 0; i < ids.Length; i++)
                {
                    ids[i] = Convert.ToInt32(listViewAssets.SelectedItems[i].Name);
                }
                return ids;
            }
        }

        /// <summary>
        /// The due date, or null when none is set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime? DueDate
        {
            get { return dateTimePickerDueDate.Checked ? dateTimePickerDueDate.Value.Date : (DateTime?)null; }
            set
            {
                dateTimePickerDueDate.Checked = value.HasValue;
                if (value.HasValue)
                {
                    dateTimePickerDueDate.Value = value.Value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Comments
        {
            get { return textBoxComments.Text; }
            set { textBoxComments.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PrintCheckOutReceipt
        {
            get { return kryptonCheckBoxReceipt.Checked; }
            set { kryptonCheckBoxReceipt.Checked = value; }
        }

        public KryptonComboBox StatusSelection
        {
            get { return comboBoxStatus; }
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            buttonOk.Enabled = listViewAssets.Items.Count > 0 && _custodianId > 0;
        }

        /// <summary>
        /// Enter, or the scanner's termination character, ends what was typed or scanned.
        /// </summary>
        private static bool endsEntry(char keyChar)
        {
            string terminator = PressedKeyQueue.BarcodeTerminationCharacter;
            return keyChar == '\r' || (!string.IsNullOrEmpty(terminator) && keyChar == terminator[0]);
        }

        private void textBoxBadge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (endsEntry(e.KeyChar))
            {
                e.Handled = true;
                buttonFindPerson_Click(sender, e);
            }
        }

        private void textBoxAddItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (endsEntry(e.KeyChar))
            {
                e.Handled = true;
                buttonAddItem_Click(sender, e);
            }
        }

        private void buttonFindPerson_Click(object sender, EventArgs e)
        {
            if (textBoxBadge.Text.Trim().Length > 0)
            {
                BadgeEntered?.Invoke(this, new TextEventArgs(textBoxBadge.Text.Trim()));
            }
        }

        private void buttonAddItem_Click(object sender, EventArgs e)
        {
            if (textBoxAddItem.Text.Trim().Length > 0)
            {
                AssetEntered?.Invoke(this, new TextEventArgs(textBoxAddItem.Text.Trim()));
            }
            textBoxAddItem.Clear();
            textBoxAddItem.Focus();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            CheckOut?.Invoke(this, EventArgs.Empty);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void removeItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveItems?.Invoke(this, EventArgs.Empty);
        }

        private void listViewAssets_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                RemoveItems?.Invoke(this, EventArgs.Empty);
            }
        }

        private void CheckOutForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                Program.OpenHelp("Check_Out.htm");
            }
        }

        private void kryptonButtonHelp_Click(object sender, EventArgs e)
        {
            Program.OpenHelp("Check_Out.htm");
        }
    }
}
