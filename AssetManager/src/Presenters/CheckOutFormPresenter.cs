using System;
using System.Collections.Generic;
using AssetManager.BLL;
using AssetManager.Reports;
using DevExpress.Drawing.Printing;
using DevExpress.XtraReports.UI;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.Forms;

namespace AssetManager.Presenters
{
    /// <summary>
    /// Opens the check-out form with the given assets listed, finds the person by badge and the
    /// assets by asset number as they are scanned, and, when the user completes the check-out,
    /// checks each listed asset out to the person and logs it in the asset history.
    /// </summary>
    public class CheckOutFormPresenter
    {
        private readonly int[] _assetIds;

        /// <summary>
        /// Raised once per asset checked out; the sender is the asset id.
        /// </summary>
        public event EventHandler CheckOutComplete;

        public CheckOutFormPresenter(int[] assetIds)
        {
            _assetIds = assetIds;
        }

        public CheckOutForm CheckOutForm { get; private set; }

        /// <summary>
        /// Opens the form with the given assets listed; a given asset that is gone raises
        /// MissingAssetException before the form opens.
        /// </summary>
        public void OpenNew()
        {
            List<Assets> assets = new List<Assets>();
            foreach (int assetId in _assetIds)
            {
                Assets asset = new Assets();
                if (!asset.LoadByPrimaryKey(assetId))
                {
                    throw new MissingAssetException("Missing asset " + assetId);
                }
                assets.Add(asset);
            }

            CheckOutForm = new CheckOutForm();
            CheckOutForm.BadgeEntered += checkOutForm_BadgeEntered;
            CheckOutForm.AssetEntered += checkOutForm_AssetEntered;
            CheckOutForm.CheckOut += checkOutForm_CheckOut;
            CheckOutForm.RemoveItems += checkOutForm_RemoveItems;

            PickListValues statuses = PickListValues.PickListDataSource((int)PickList.IDs.AssetStatus, true);
            CheckOutForm.StatusSelection.DisplayMember = "DisplayText";
            CheckOutForm.StatusSelection.ValueMember = "PickListValueID";
            CheckOutForm.StatusSelection.DataSource = statuses.DefaultView;
            CheckOutForm.StatusSelection.SelectedValue = AppSettings.Default.DefaultCheckOutStatus;

            foreach (Assets asset in assets)
            {
                CheckOutForm.AddAsset(asset.AssetID, asset.AssetBarcode, asset.AssetName);
            }
            CheckOutForm.Show();
        }

        private void checkOutForm_BadgeEntered(object sender, TextEventArgs e)
        {
            Personnel person = new Personnel();
            if (!person.LoadByBarcode(e.Text))
            {
                rejectScan("No person has the badge number " + e.Text + ".");
                return;
            }
            CheckOutForm.SetCustodian(person.PersonnelID, person.LongDisplayName);
            AMUtilities.PlaySound(Properties.Resources.clickSound);
            CheckOutForm.PrepareForAssetScan();
        }

        /// <summary>
        /// Lists the asset with this asset number, unless it is checked out already.
        /// </summary>
        private void checkOutForm_AssetEntered(object sender, TextEventArgs e)
        {
            Assets asset = new Assets();
            if (!asset.LoadByBarcode(e.Text))
            {
                rejectScan("This item could not be found in the database.");
            }
            else if (asset.IsCheckedOut == "true")
            {
                rejectScan("This item is already checked out. It must be checked in before it can be checked out again.");
            }
            else if (!CheckOutForm.AddAsset(asset.AssetID, asset.AssetBarcode, asset.AssetName))
            {
                CheckOutForm.ShowScanResult("This item is already in the check-out list.");
            }
            else
            {
                AMUtilities.PlaySound(Properties.Resources.clickSound);
            }
        }

        private void rejectScan(string reason)
        {
            AMUtilities.PlaySound(Properties.Resources.warningSound);
            CheckOutForm.ShowScanResult(reason);
        }

        private void checkOutForm_RemoveItems(object sender, EventArgs e)
        {
            foreach (int assetId in CheckOutForm.SelectedAssetIDs)
            {
                CheckOutForm.RemoveAsset(assetId);
            }
        }

        /// <summary>
        /// Checks every listed asset out to the person: custodian, check-out date now, the due
        /// date and status chosen, and a CheckOut history entry with the comments. Unless the
        /// database allows check-out without a password, a read-only user must log in first.
        /// </summary>
        private void checkOutForm_CheckOut(object sender, EventArgs e)
        {
            int custodianId = CheckOutForm.CustodianId;
            if (custodianId <= 0)
            {
                MessageBoxInformation.Show("Please scan or enter the badge number of the person taking the assets.", "No person selected");
                CheckOutForm.PrepareForBadgeScan();
                return;
            }
            if (DatabaseSecurity.CheckOutRequiresAuthorization && !DatabaseSecurity.CheckAuthorizationToModify())
            {
                return;
            }
            object status = CheckOutForm.StatusSelection.SelectedValue;
            DateTime? dueDate = CheckOutForm.DueDate;
            DateTime now = DateTime.Now;
            string comments = CheckOutForm.Comments;
            List<int> receiptAssetIds = new List<int>();

            foreach (int assetId in CheckOutForm.AssetIDs)
            {
                Assets asset = new Assets();
                if (!asset.LoadByPrimaryKey(assetId) || asset.IsCheckedOut == "true")
                {
                    continue;
                }
                asset.IsCheckedOut = "true";
                asset.Custodian_Personnel_ID = custodianId;
                asset.CheckOutDate = now;
                asset.DueDate = dueDate.HasValue ? (object)dueDate.Value : DBNull.Value;
                if (status != null && status != DBNull.Value)
                {
                    asset.Status_ID = status;
                }

                AssetHistory history = new AssetHistory();
                history.AddNew();
                history.Asset_ID = assetId;
                history.Personnel_ID = custodianId;
                history.DateCreated = now;
                history.EntryType = "CheckOut";
                history.Description = "Check out of asset number: " + asset.AssetBarcode + " (" + asset.AssetName + ").";
                history.Comments = comments;

                asset.Save(false);
                history.Save(false);

                receiptAssetIds.Add(assetId);
                CheckOutComplete?.Invoke(assetId, EventArgs.Empty);
            }

            AppSettings.Default.PrintCheckOutReceipt = CheckOutForm.PrintCheckOutReceipt;
            CheckOutForm.Close();
            if (AppSettings.Default.PrintCheckOutReceipt && receiptAssetIds.Count > 0)
            {
                Personnel custodian = new Personnel();
                custodian.LoadByPrimaryKey(custodianId);
                ShowReceipt("Check Out Receipt", "Assets Checked Out:", custodian.LongDisplayName, receiptAssetIds, comments,
                    AssetManager.UserControls.AssetsCheckedOutControl.getAgreements(receiptAssetIds.ToArray()));
            }
        }

        /// <summary>
        /// Previews the receipt of the assets on the default paper: the custodian, the assets,
        /// the comments and the loan agreements (none by default).
        /// </summary>
        internal static void ShowReceipt(string title, string listHeading, string custodian, List<int> assetIds, string comments, string loanAgreementText = "")
        {
            AllAssetsFieldsView assets = new AllAssetsFieldsView();
            foreach (int assetId in assetIds)
            {
                WhereParameter assetIDParameter = assets.Where.TearOff.ASSETID;
                assetIDParameter.Value = assetId;
                assetIDParameter.Operator = WhereParameter.Operand.Equal;
                assetIDParameter.Conjuction = WhereParameter.Conj.Or;
            }
            assets.Query.Load();
            CheckInOutReceipt receipt = new CheckInOutReceipt("Custodian", title, listHeading);
            receipt.DataSource = assets.DefaultView.Table;
            receipt.Custodian = custodian;
            receipt.Comments = comments;
            receipt.LoanAgreementText = loanAgreementText;
            receipt.PaperKind = (DXPaperKind)AppSettings.Default.DefaultPaperKind;
            receipt.SizeControlsToFitWidth();
            receipt.ShowPreview();
        }
    }
}
