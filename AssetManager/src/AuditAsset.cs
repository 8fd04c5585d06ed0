using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using BLL.Entities;
using TelreRo.Common.Services;

namespace AssetManager
{
    /// <summary>
    /// Dialog that records an audit of assets: the asset numbers (one a line; more can be typed or
    /// scanned), the audit date and comments. Ok adds an audit entry to the history of each asset
    /// found and raises <see cref="AuditRecordCreated"/>.
    /// </summary>
    public partial class AuditAsset : ThreePanelForm
    {
        /// <summary>
        /// Raised after the audit entries are saved; the sender is this form, whose
        /// <see cref="AssetNumbers"/> then holds the numbers audited.
        /// </summary>
        public event EventHandler AuditRecordCreated;

        public AuditAsset()
        {
            this.InitializeComponent();
            dateTimePickerAuditDate.Value = DateTime.Now;
        }

        /// <summary>
        /// The asset numbers, one a line; empty lines are left out.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] AssetNumbers
        {
            get
            {
                return textBoxAssetNumbers.Lines.Select(line => line.Trim()).Where(line => line.Length > 0).ToArray();
            }
            set
            {
                textBoxAssetNumbers.Lines = value;
            }
        }

        /// <summary>
        /// The name shown for the asset audited.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AssetName
        {
            get { return kryptonLabelAssetName.Text; }
            set { kryptonLabelAssetName.Text = value; }
        }

        private void buttonCancel_Click(object sender, EventArgs e) => Close();

        private void buttonOk_Click(object sender, EventArgs e)
        {
            var messageBoxService = new MessageBoxService();
            if (AssetNumbers.Length == 0)
            {
                messageBoxService.ShowInformation("Please enter the number of the asset to audit.", "No asset number");
                return;
            }

            var audited = new List<string>();
            var missing = new List<string>();
            try
            {
                foreach (string assetNumber in AssetNumbers)
                {
                    try
                    {
                        AssetsManager.AddAuditRecord(assetNumber, dateTimePickerAuditDate.Value, textBoxComments.Text);
                        audited.Add(assetNumber);
                    }
                    catch (MissingAssetException)
                    {
                        missing.Add(assetNumber);
                    }
                }
            }
            catch (AuthorizationFailedException)
            {
                messageBoxService.ShowInformation("The audit could not be saved while logged into the database with read-only access.", "Database is read-only");
                return;
            }

            if (missing.Count > 0)
            {
                messageBoxService.ShowInformation("These asset numbers were not found, so they were not audited:" + Environment.NewLine + string.Join(Environment.NewLine, missing), "Assets not found");
            }

            // The list is left holding the numbers audited, which the asset list then refreshes.
            AssetNumbers = audited.ToArray();
            if (audited.Count > 0)
            {
                AuditRecordCreated?.Invoke(this, EventArgs.Empty);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void AuditAsset_Shown(object sender, EventArgs e)
        {
            textBoxAssetNumbers.Focus();
            textBoxAssetNumbers.SelectionStart = textBoxAssetNumbers.TextLength;
        }
    }
}
