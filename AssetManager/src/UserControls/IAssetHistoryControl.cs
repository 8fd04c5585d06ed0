/*
 * History tab contract: an untyped data source, its host tab page and two click events.
 */
using System;
using System.Windows.Forms;

namespace AssetManager.UserControls
{
    public interface IAssetHistoryControl
    {
        event EventHandler OpenHistoryRecordClicked;
        event EventHandler OpenCompleteHistoryClicked;

        /// <summary>
        /// Typed as object, so any value can be assigned here without a cast.
        /// </summary>
        object DataSource { get; set; }
        TabPage TabPageControl { get; set; }

    }
}
