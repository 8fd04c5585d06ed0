/*
 * Service log tab contract: an asset ID, the host tab page, an untyped data source, and events for
 * the report, new-entry, open-entry and delete actions.
 */
using System;
using System.Windows.Forms;

namespace AssetManager.UserControls
{
    public interface IServiceLogControl
    {
        event EventHandler ServiceReportButtonClicked;
        event EventHandler NewServiceEntryButtonClicked;
        event EventHandler ServiceEntryClicked;
        event EventHandler DeleteServiceEntryClicked;

        /// <summary>
        /// An int asset ID that callers set so the log relates to one asset.
        /// </summary>
        int AssetID { get; set; }

        TabPage TabPageControl { get; set; }
        object DataSource { get; set; }

    }
}
