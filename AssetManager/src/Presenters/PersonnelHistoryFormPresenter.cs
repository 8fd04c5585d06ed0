using System;
using System.Windows.Forms;

using BLL;
using BLL.DooDads;

namespace AssetManager.Presenters
{
    /// <summary>
    /// Manipulates an asset history form
    /// </summary>
    class PersonnelHistoryFormPresenter
    {
        #region private fields
        /// <summary>
        /// If true, entryID is a personnel ID and all history for that person is loaded. If false,
        /// it is one history record ID.
        /// </summary>
        private bool includeall;     // Include all history for personnel vs. for just a certain one
        private int entryID;
        private AssetManager.DisplayTextForm displayTextForm;
        #endregion

        #region constructors
        public PersonnelHistoryFormPresenter(int KeyID, bool IncludeAll)
        {
            entryID = KeyID;
            includeall = IncludeAll;
        }
        #endregion

        /// <summary>
        /// Display the history of a item.
        /// </summary>
        public void OpenForm()
        {
            //Create a new asset history instance and set the requested query parameters
            var assetHistory = new BLL.AssetHistory();
            assetHistory.Query.AddResultColumn("AssetHistoryID");
            assetHistory.Query.AddResultColumn("Asset_ID");
            assetHistory.Query.AddResultColumn("ComputerName");
            assetHistory.Query.AddResultColumn("ComputerUserName");
            assetHistory.Query.AddResultColumn("Comments");
            assetHistory.Query.AddResultColumn("Description");
            assetHistory.Query.AddResultColumn("DateCreated");
            // Set where parameters
            if (includeall)
            {
                // Records are filtered by person, so records for several assets can load; each
                // asset is named before its records.
                assetHistory.Where.Personnel_ID.Value = entryID;
                assetHistory.Where.Personnel_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            }
            else
            {
                assetHistory.Where.AssetHistoryID.Value = entryID;
                assetHistory.Where.AssetHistoryID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            }           
            //Load the history which contains the provided asset
            if (!assetHistory.Query.Load())
                return;

            //Display the history.
            displayPersonnelHistory(assetHistory);
        }

        /// <summary>
        /// Displays the history of an asset in a dialog
        /// </summary>
        /// <param name="assetHistory">the asset history to display</param>
        private void displayPersonnelHistory(BLL.AssetHistory assetHistory)
        {
            string entryText = string.Empty;

            //Create a AssetsWithOptionalNotes instance so that we can get the related asset information
            var assets = new AssetsWithOptionalNotes();
            string lastAssetText = null;
            // A do-while prints the current record before moving on, so the first record is always
            // shown. It is only reached when the load returned at least one row.
            do
            {
                // The asset is looked up from each record and named again whenever it changes.
                assets.LoadByPrimaryKey(assetHistory.Asset_ID);
                //Enter the assets name and barcode into the text. We do this because it is possible that this asset was deleted
                //and but asset history for it cannot. We want the user to know which asset the history belongs to.
                string assetText = "Asset: " + assets.AssetName + " (" + assets.AssetBarcode + ")" + Environment.NewLine + Environment.NewLine;
                if (assetText != lastAssetText)
                {
                    entryText += assetText;
                    lastAssetText = assetText;
                }
                entryText += "Date: " + assetHistory.DateCreated + Environment.NewLine;
                entryText += "Description: " + assetHistory.s_Description + Environment.NewLine;
                entryText += "Comments: " + assetHistory.Comments + Environment.NewLine;
                entryText += "User Name: " + assetHistory.ComputerUserName + Environment.NewLine;
                entryText += "Computer Name: " + assetHistory.ComputerName + Environment.NewLine + Environment.NewLine;
            } while (assetHistory.MoveNext()); // If more that one remains then display until all are shown

            //Instantiate and show the dialog.
            displayTextForm = new AssetManager.DisplayTextForm();
            displayTextForm.Text = "Asset History";
            displayTextForm.DisplayText = entryText;
            displayTextForm.ShowDialog();
        }

    }
}
