/*
 * Opens the record matching a barcode read by the external scanner. The constructor subscribes to
 * the static ItemScanned event on PressedKeyQueue, and each scan is tried first as an asset
 * barcode, then as a personnel barcode. A barcode that matches neither plays a warning sound when
 * a termination character is configured.
 */
using System;
using System.Windows.Forms;

using AssetManager.BLL;

using AssetManager.Properties;
using AssetManager.Factories;

namespace AssetManager.Presenters
{
    public class ScannerPresenter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScannerPresenter"/> class.
        /// </summary>
        public ScannerPresenter()
        {
            // The event is static, so each instance created adds another handler that runs on
            // every scan.
            PressedKeyQueue.ItemScanned += new EventHandler(PressedKeyQueue_ItemScanned);
        }

        #region event handling methods

        private void PressedKeyQueue_ItemScanned(object sender, System.EventArgs e)
        {
            // only respond to barcodes when scanned with the external barcode scanner
            if (PressedKeyQueue.KeySource != PressedKeyQueue.KeySourceType.ExternalBarcodeScanner) { return; }
            
            string enteredBarcode = sender.ToString();

            // Assets are checked first, so a barcode matching both an asset and a person opens
            // only the asset.
            if (this.OpenAsset(enteredBarcode)) { return; }

            if (this.OpenPerson(enteredBarcode)) { return; }

            if (!String.IsNullOrEmpty(PressedKeyQueue.BarcodeTerminationCharacter))
                AMUtilities.PlaySound(Resources.warningSound);
        }

        #endregion

        #region private methods

        private bool OpenAsset(string barcode)
        {
            var asset = new Assets();

            if(asset.GetIdFromBarcode(barcode).HasValue)
            {
                new AssetFormPresenterFactory().CreateFormPresenter(asset.AssetID).OpenForm(Program.MainForm.AssetListPresenter);
                return true;
            }

            return false;
        }
        #endregion

        private bool OpenPerson(string barcode)
        {
            var personnel = new Personnel();
            if (personnel.GetIdFromBarcode(barcode).HasValue)
            {
                new PersonFormPresenterFactory().CreateFormPresenter(personnel.PersonnelID).OpenForm(Program.MainForm.PersonListPresenter);
                return true;
            }
            return false;
        }

    }

}
