using System;
using System.Collections.Generic;
using System.Data;
using AssetManager.BLL;
using TelreRo.Common;

namespace AssetManager.Presenters
{
    /// <summary>
    /// Opens the check-in form with the given assets listed, fills its status and location lists
    /// and, when the user completes the check-in, checks each listed asset in and logs it in the
    /// asset history.
    /// </summary>
    public class CheckInFormPresenter
    {
        private readonly int[] _assetIds;

        /// <summary>
        /// Raised once per asset checked in; the sender is the asset id.
        /// </summary>
        public event EventHandler CheckInComplete;

        public CheckInFormPresenter(int[] assetIds)
        {
            _assetIds = assetIds;
        }

        public CheckInForm CheckInForm { get; private set; }

        /// <summary>
        /// Opens the form with the given assets listed; a given asset that is gone raises
        /// MissingAssetException before the form opens.
        /// </summary>
        public void OpenNew()
        {
            foreach (int assetId in _assetIds)
            {
                if (!new Assets().LoadByPrimaryKey(assetId))
                {
                    throw new MissingAssetException("Missing asset " + assetId);
                }
            }

            CheckInForm = new CheckInForm();
            CheckInForm.CheckIn += checkInForm_CheckIn;
            CheckInForm.RemoveItems += checkInForm_RemoveItems;

            PickListValues statuses = PickListValues.PickListDataSource((int)PickList.IDs.AssetStatus, true);
            CheckInForm.StatusSelection.DisplayMember = "DisplayText";
            CheckInForm.StatusSelection.ValueMember = "PickListValueID";
            CheckInForm.StatusSelection.DataSource = statuses.DefaultView;
            CheckInForm.StatusSelection.SelectedValue = AppSettings.Default.DefaultCheckInStatus;

            Locations locations = new Locations();
            locations.LoadAll();
            DataRow noLocation = locations.DefaultView.Table.NewRow();
            noLocation["LocationID"] = DBNull.Value;
            noLocation["LocationName"] = string.Empty;
            locations.DefaultView.Table.Rows.Add(noLocation);
            locations.Sort = "LocationName";
            CheckInForm.LocationSelection.DisplayMember = "LocationName";
            CheckInForm.LocationSelection.ValueMember = "LocationID";
            CheckInForm.LocationSelection.DataSource = locations.DefaultView;
            CheckInForm.LocationSelection.SelectedIndex = 0;

            foreach (int assetId in _assetIds)
            {
                CheckInForm.AddAsset(assetId);
            }
            CheckInForm.Show();
        }

        private void checkInForm_RemoveItems(object sender, EventArgs e)
        {
            foreach (int assetId in CheckInForm.SelectedAssetIDs)
            {
                CheckInForm.RemoveAsset(assetId);
            }
        }

        /// <summary>
        /// Checks every listed asset in: no custodian, due date or check-out date any more, the
        /// chosen status and location (none chosen keeps the asset's own), and a CheckIn history
        /// entry with the comments. Unless the database allows check-in without a password, a
        /// read-only user must log in first.
        /// </summary>
        private void checkInForm_CheckIn(object sender, EventArgs e)
        {
            if (DatabaseSecurity.CheckInRequiresAuthorization && !DatabaseSecurity.CheckAuthorizationToModify())
            {
                return;
            }
            object status = CheckInForm.StatusSelection.SelectedValue;
            object location = CheckInForm.LocationSelection.SelectedValue;
            int[] assetIds = CheckInForm.AssetIDs;
            string comments = CheckInForm.Comments;
            List<int> receiptAssetIds = new List<int>();
            List<string> custodians = new List<string>();

            foreach (int assetId in assetIds)
            {
                Assets asset = new Assets();
                if (!asset.LoadByPrimaryKey(assetId) || asset.IsCheckedOut != "true")
                {
                    continue;
                }
                AssetHistory history = new AssetHistory();
                history.AddNew();
                history.Asset_ID = assetId;
                if (!asset.IsColumnNull(Assets.ColumnNames.Custodian_Personnel_ID))
                {
                    history.Personnel_ID = asset.Custodian_Personnel_ID;
                    Personnel custodian = asset.CustodianForDisplayNameOnly;
                    if (custodian != null && !custodians.Contains(custodian.LongDisplayName))
                    {
                        custodians.Add(custodian.LongDisplayName);
                    }
                }
                history.DateCreated = DateTime.Now;
                history.EntryType = "CheckIn";
                history.Description = "Check in of asset number: " + asset.AssetBarcode + " (" + asset.AssetName + ").";
                history.Comments = comments;

                asset.IsCheckedOut = "false";
                asset.SetColumnNull(Assets.ColumnNames.Custodian_Personnel_ID);
                asset.SetColumnNull(Assets.ColumnNames.DueDate);
                asset.SetColumnNull(Assets.ColumnNames.CheckOutDate);
                if (status != null && status != DBNull.Value)
                {
                    asset.Status_ID = status;
                }
                if (location != null && location != DBNull.Value)
                {
                    asset.Location_ID = Convert.ToInt32(location);
                }
                asset.Save(false);
                history.Save(false);

                receiptAssetIds.Add(assetId);
                CheckInComplete?.Invoke(assetId, EventArgs.Empty);
            }

            AppSettings.Default.PrintCheckInReceipt = CheckInForm.PrintCheckInReceipt;
            CheckInForm.Close();
            if (AppSettings.Default.PrintCheckInReceipt && receiptAssetIds.Count > 0)
            {
                CheckOutFormPresenter.ShowReceipt("Check In Receipt", "Assets Checked In:", string.Join(", ", custodians), receiptAssetIds, comments);
            }
        }
    }
}
