/*
 * A user control that lists a person's check in/out history in a grid and turns row actions into
 * events carrying ids. The grid is configured and its handlers attached only when the executable
 * path contains "Manager"; otherwise the control stays a bare grid and toolbar. While attached, an
 * Application.Idle handler enables the two toolbar buttons only when a row is selected. Row
 * additions and removals write the row count into the tab page given through TabPageControl.
 * Subscribers receive the selected row's AssetHistoryID or Personnel_ID as the event sender, with
 * empty arguments.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL.DooDads;
using TelreRo.Common;
using MyGeneration.dOOdads;
using BLL; using AssetManager.DAL;


namespace AssetManager.UserControls
{
    public partial class PersonnelHistoryControl : UserControl
    {
        private TabPage tabPageControl;

        public event EventHandler OpenHistoryRecordClicked;
        public event EventHandler OpenCompleteHistoryClicked;

        public PersonnelHistoryControl()
        {
            InitializeComponent();
            if (Application.ExecutablePath.Contains("Manager"))
            {
                this.configureEquipmentSummaryGrid();

                gridBase1.ItemClicked += new EventHandler(gridBase1_ItemClicked);
                gridBase1.GridView.RowsRemoved += new DataGridViewRowsRemovedEventHandler(GridView_RowsRemoved);
                gridBase1.GridView.RowsAdded += new DataGridViewRowsAddedEventHandler(GridView_RowsAdded);

                Application.Idle += new EventHandler(Application_Idle);
                // Application.Idle is static, so the handler is removed on dispose; otherwise the
                // static event would keep this control reachable and keep calling it.
                this.Disposed += delegate { Application.Idle -= new EventHandler(Application_Idle); };
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get
            {
                return gridBase1.DataSource;
            }
            set
            {
                // A null value is ignored, so the previous binding stays.
                if (value == null) { return; }
                // The value must be a BusinessEntity. Its DefaultView is bound directly to the
                // inner grid view.
                gridBase1.GridView.DataSource = ((BusinessEntity)value).DefaultView;
                gridBase1.AutoResizeColumns();
                // Mono's grid raises no RowsAdded for the rows of a data source, so the tab is counted here.
                GridView_RowsAdded(this, null);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TabPage TabPageControl
        {
            get { return tabPageControl; }
            set { tabPageControl = value; }
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            // Both buttons read SelectedRows[0], so they are enabled only while at least one row
            // is selected.
            toolStripButtonCompleteHistory.Enabled = (gridBase1.GridView.SelectedRows.Count > 0);
            toolStripButtonOpenHistoryRecord.Enabled = (gridBase1.GridView.SelectedRows.Count > 0);
        }


        private void gridBase1_ItemClicked(object sender, EventArgs e)
        {
            // The history id of the first selected row is passed as the event's sender.
            int historyId = Convert.ToInt32(((DataRowView)gridBase1.GridView.SelectedRows[0].DataBoundItem).Row["AssetHistoryID"]);
            if (OpenHistoryRecordClicked != null)
            {
                OpenHistoryRecordClicked(historyId, EventArgs.Empty);
            }
        }


        private void GridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The count is taken from all grid rows, not from the number just added.
            Utilities.AddNumberToTabPageText(TabPageControl, gridBase1.GridView.Rows.Count);
        }

        private void GridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // The rows of the bound view are counted: when the tab is first shown, Mono's grid
            // empties itself with this event and binds the rows again without RowsAdded.
            Utilities.AddNumberToTabPageText(TabPageControl, (gridBase1.GridView.DataSource as DataView)?.Count ?? 0);
        }


        private void toolStripButtonOpenHistoryRecord_Click(object sender, EventArgs e)
        {
            int historyId = Convert.ToInt32(((DataRowView)gridBase1.GridView.SelectedRows[0].DataBoundItem).Row["AssetHistoryID"]);
            if (OpenHistoryRecordClicked != null)
            {
                OpenHistoryRecordClicked(historyId, EventArgs.Empty);
            }
        }

        private void toolStripButtonCompleteHistory_Click(object sender, EventArgs e)
        {
            // Unlike the record button, this passes the row's Personnel_ID.
            int personnelId = Convert.ToInt32(((DataRowView)gridBase1.GridView.SelectedRows[0].DataBoundItem).Row["Personnel_ID"]);
            if (OpenCompleteHistoryClicked != null)
            {
                OpenCompleteHistoryClicked(personnelId, EventArgs.Empty);
            }

        }
        

     

        private void configureEquipmentSummaryGrid()
        {
            // The grid id and type names are set before SetColumns is called.
            gridBase1.GridId = 11;
            gridBase1.GridItemType = "AssetHistorySummary";
            gridBase1.RecordType = "AssetHistory";
            this.gridBase1.SetColumns();
            this.gridBase1.ZeroItemsMessage = "This person does not have any check in/out events recorded.";
        }


    }
}
