using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using TelreRo.Common;

namespace AssetManager.UserControls
{
    /// <summary>
    /// The asset form's History tab: the asset's check-out, check-in, audit and other history
    /// entries in a grid, with buttons to open the selected entry or the complete history of the
    /// person in it.
    /// </summary>
    public partial class AssetHistoryControl : UserControl, IAssetHistoryControl
    {
        public event EventHandler OpenHistoryRecordClicked;
        public event EventHandler OpenCompleteHistoryClicked;

        public AssetHistoryControl()
        {
            InitializeComponent();
            // As in the other grids of the record forms, the grid is set up only inside the
            // program itself, not in a designer.
            if (Application.ExecutablePath.Contains("Manager"))
            {
                configureHistoryGrid();

                gridBase1.ItemClicked += toolStripButtonOpenHistoryRecord_Click;
                gridBase1.GridView.RowsAdded += GridView_RowsChanged;
                gridBase1.GridView.RowsRemoved += GridView_RowsChanged;
                gridBase1.GridView.SelectionChanged += GridView_SelectionChanged;
            }
        }

        /// <summary>
        /// A dOOdads entity whose rows are shown; null is ignored.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get { return gridBase1.DataSource; }
            set
            {
                if (value == null)
                {
                    return;
                }
                gridBase1.GridView.DataSource = ((BusinessEntity)value).DefaultView;
                gridBase1.AutoResizeColumns();
                GridView_RowsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The tab page whose caption shows the number of entries.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TabPage TabPageControl { get; set; }

        /// <summary>
        /// Counts the rows of the bound view: when the tab is first shown, Mono's grid empties
        /// itself with RowsRemoved and binds the rows again without RowsAdded.
        /// </summary>
        private void GridView_RowsChanged(object sender, EventArgs e)
        {
            if (TabPageControl != null)
            {
                Utilities.AddNumberToTabPageText(TabPageControl, (gridBase1.GridView.DataSource as DataView)?.Count ?? 0);
            }
        }

        private void GridView_SelectionChanged(object sender, EventArgs e)
        {
            bool rowSelected = gridBase1.GridView.SelectedRows.Count > 0;
            toolStripButtonOpenHistoryRecord.Enabled = rowSelected;
            toolStripButtonCompleteHistory.Enabled = rowSelected;
        }

        /// <summary>
        /// The history entry's ID is the sender.
        /// </summary>
        private void toolStripButtonOpenHistoryRecord_Click(object sender, EventArgs e)
        {
            if (gridBase1.GridView.SelectedRows.Count == 0)
            {
                return;
            }
            DataRow row = ((DataRowView)gridBase1.GridView.SelectedRows[0].DataBoundItem).Row;
            OpenHistoryRecordClicked?.Invoke(Convert.ToInt32(row["AssetHistoryID"]), EventArgs.Empty);
        }

        /// <summary>
        /// The ID of the person of the selected entry is the sender; an entry without a person
        /// (a move between locations) has no complete history to show.
        /// </summary>
        private void toolStripButtonCompleteHistory_Click(object sender, EventArgs e)
        {
            if (gridBase1.GridView.SelectedRows.Count == 0)
            {
                return;
            }
            DataRow row = ((DataRowView)gridBase1.GridView.SelectedRows[0].DataBoundItem).Row;
            if (row.IsNull("Personnel_ID"))
            {
                return;
            }
            OpenCompleteHistoryClicked?.Invoke(Convert.ToInt32(row["Personnel_ID"]), EventArgs.Empty);
        }

        private void configureHistoryGrid()
        {
            gridBase1.GridId = 5;
            gridBase1.GridItemType = "AssetHistoryListView";
            gridBase1.RecordType = "AssetHistory";
            gridBase1.SetColumns();
            gridBase1.ZeroItemsMessage = "This asset does not have any history recorded.";
        }
    }
}
