/*
 * Builds a view's grid columns from stored per-grid column records, writes resized column widths
 * back to those records, and picks a starting node in a navigation tree. Loading and saving both
 * query the SystemGridColumns rows for one grid ID and look up each row's field by Field_ID, which
 * pairs a stored column with a field name and label. Loading adds the columns in ColumnOrder,
 * while saving matches the grid's headers to fields by label text.
 */
using AssetManager.DAL;
using AssetManager.Interfaces;
using TelreRo.Common.Forms;
using System.Windows.Forms;

namespace AssetManager.Presenters
{
    internal class GridPresenterBase
    {
        protected static void loadColumnHeaders(int GridID, IView uc)
        {
            BLL.SystemGridColumns systemColumns = new BLL.SystemGridColumns();
            BLL.Fields field = new BLL.Fields();

            systemColumns.Where.Grid_ID.Value = GridID;
            systemColumns.Where.Grid_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            systemColumns.Query.Load();
            // The sort is set after the load, so the walk below visits the rows in ColumnOrder and
            // the columns are added in that order.
            systemColumns.Sort = "ColumnOrder";

            if (systemColumns.RowCount > 0)
            {
                do
                {
                    field.LoadByPrimaryKey(systemColumns.Field_ID);
                    // A column row whose Field_ID matches no field record is skipped and gets no
                    // grid column.
                    if (field.RowCount > 0)
                    {
                        uc.AddGridViewColumn(field.FieldName, field.FieldLabel, systemColumns.ColumnWidth);
                    }
                }
                while (systemColumns.MoveNext());

                // Widths are only filled when at least one column row exists for the grid.
                uc.GridView.FillColumnWidths();
            }
        }

        /// <summary>
        /// Selects a child node after the loading of nodes to set the default group to be selected
        /// </summary>
        protected static void selectDefaultChildNode(System.Windows.Forms.TreeView treeView)
        {
            treeView.SelectedNode = null;

            // The setting is an index into the top node's children, and -1 forces the top node.
            // For example, a setting of 1 with two groups selects the second group, while a
            // setting of 3 with two groups falls through to the first group.
            int DefaultGroupNodeRow = TelreRo.Common.AppSettings.Default.DefaultAssetGroupNode;

            //assets have no groups, so select the top node
            if (treeView.Nodes[0].Nodes.Count == 0 || DefaultGroupNodeRow == -1)
            {
                treeView.SelectedNode = treeView.Nodes[0];
            }

            else if (treeView.Nodes[0].Nodes.Count > DefaultGroupNodeRow)
            {
                // The count is strictly greater than the index here, so the index is always within
                // range.
                treeView.SelectedNode = treeView.Nodes[0].Nodes[DefaultGroupNodeRow];
            }

            else
            {
                treeView.SelectedNode = treeView.Nodes[0].Nodes[0];
            }
        }

        protected static void saveGridColumnWidths(int GridID, IView uc)
        {
            BLL.SystemGridColumns systemColumns = new BLL.SystemGridColumns();
            BLL.Fields field = new BLL.Fields();

            systemColumns.Where.Grid_ID.Value = GridID;
            systemColumns.Where.Grid_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            systemColumns.Query.Load();

            if (systemColumns.RowCount > 0)
            {
                do
                {
                    field.LoadByPrimaryKey(systemColumns.Field_ID);
                    if (field.RowCount > 0)
                    {
                        foreach (ColumnHeader ch in uc.GridView.Columns)
                        {
                            // Matching is by label text, not field name. If several headers share
                            // a label, the last one's width is kept, and a field with no matching
                            // header keeps its stored width.
                            if (ch.Text == field.FieldLabel)
                            {
                                systemColumns.ColumnWidth = ch.Width;
                            }
                        }
                    }
                }
                while (systemColumns.MoveNext());

                // One save after the loop writes every changed row together.
                systemColumns.Save();
            }
        }
    }
}
