/*
 * A list view with a navigation panel, captions, a grid and its grid view; columns are added by
 * field name, caption and width.
 */
using AssetManager.UserControls;

namespace AssetManager.Interfaces
{
    public interface IView
    {
        void LoadData();
        void BringToFront();
        INavigationControl Navigation { get; }
        string NavigationCaption { get; set; }
        string GridViewCaption { get; set; }
        void AddGridViewColumn(string fieldName, string columnName, int columnWidth);
        ViewBase Grid { get; set; }
        gridViewBase GridView { get; set; }
    }
}
