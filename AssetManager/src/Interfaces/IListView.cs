/*
 * A list view exposing help clicks, its last load time and row count.
 */
using System;
using System.Windows.Forms;

namespace AssetManager.Interfaces
{
    public interface IListView
    {
        event EventHandler OpenHelpClicked;
        double LoadTime { get; set; }
        int RowCount { get; set; }
    }
}
