using System;
using System.Collections.Generic;
using System.Linq;
using BLL;

namespace AssetManager.BLL
{
    /// <summary>
    /// Collects the keys typed into the program and tells a barcode scan (a quick burst of keys
    /// ended by the termination character) from typing.
    /// </summary>
    public static class PressedKeyQueue
    {
        /// <summary>
        /// Where the keys come from.
        /// </summary>
        public enum KeySourceType
        {
            TextBox,
            ExternalBarcodeScanner
        }

        /// <summary>
        /// Keys further apart than this are typed by hand, not sent by a scanner.
        /// </summary>
        private static readonly TimeSpan maximumKeyInterval = TimeSpan.FromMilliseconds(100);

        private static readonly List<PressedKeyInfo> keys = new List<PressedKeyInfo>();

        /// <summary>
        /// Raised when the termination character ends a scan; the sender is the scanned text.
        /// </summary>
        public static event EventHandler ItemScanned;

        public static KeySourceType KeySource { get; set; }

        /// <summary>
        /// The character the scanner sends after each barcode; empty when none is set up.
        /// </summary>
        public static string BarcodeTerminationCharacter { get; set; }

        /// <summary>
        /// True while the keys of a scan are arriving.
        /// </summary>
        public static bool IsScanning
        {
            get { return keys.Count > 0 && DateTime.Now - keys[keys.Count - 1].PressedTime <= maximumKeyInterval; }
        }

        public static void Add(PressedKeyInfo pressedKey)
        {
            // A pause means the earlier keys were typed, so they are no part of this scan.
            if (keys.Count > 0 && pressedKey.PressedTime - keys[keys.Count - 1].PressedTime > maximumKeyInterval)
            {
                keys.Clear();
            }

            if (!string.IsNullOrEmpty(BarcodeTerminationCharacter) && pressedKey.PressedKey == BarcodeTerminationCharacter[0])
            {
                string scannedText = new string(keys.Select(key => key.PressedKey).ToArray());
                keys.Clear();
                if (scannedText.Length > 0)
                {
                    ItemScanned?.Invoke(scannedText, EventArgs.Empty);
                }
                return;
            }

            keys.Add(pressedKey);
        }
    }
}
