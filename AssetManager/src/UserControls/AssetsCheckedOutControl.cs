/*
 * Shows in a grid the assets a person currently has checked out, and turns its toolbar clicks into
 * events for the host or into report previews. The host sets TabPageControl and then DataSource,
 * and binding and the grid's row events write the row count into that tab's text. An
 * Application.Idle handler enables the selection-based buttons only while a row is selected. Both
 * reports reload their data from the database. The checked-out report uses the first row's
 * custodian. The receipt uses every row's asset ID, with comments and loan agreement text gathered
 * by helper queries.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using AssetManager.UserControls;
using AssetManager.BLL;
using TelreRo.Common;
using AssetManager.Reports;
using DevExpress.XtraReports.UI;

namespace AssetManager.UserControls
{
    public partial class AssetsCheckedOutControl : UserControl
    {
        /// <summary>
        /// Backing field for TabPageControl, the tab whose text receives the row count.
        /// </summary>
        TabPage tabPageControl;
        
        /// <summary>
        /// The setter ignores null, so assigning null keeps the previous rows. A non-null value
        /// must be an AllAssetsFieldsView, or the cast throws. The custodian column is refreshed
        /// before binding. Mono's grid raises no RowsAdded for the rows of a data source, so the
        /// tab is counted after binding.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Object DataSource { get { return gridBase1.DataSource; } set { if (value == null) return; ((AllAssetsFieldsView)value).UpdateCustodianColumn();  gridBase1.GridView.DataSource = ((BusinessEntity)value).DefaultView;  gridBase1.AutoResizeColumns(); GridView_RowsAdded(this, null); } }

        /// <summary>
        /// Raised with the chosen asset's ID, boxed, as the sender. CheckInAsset works the same
        /// way, while CheckOutAsset is raised with a null sender because it needs no row.
        /// </summary>
        public event EventHandler OpenAssetRecord;
        public event EventHandler CheckInAsset;
        public event EventHandler CheckOutAsset;

        public AssetsCheckedOutControl()
        {
            InitializeComponent();
            // Grid setup, the row-count and item-click handlers and the idle handler are attached
            // only when the running executable's path contains "Manager"; otherwise the grid keeps
            // its designer settings. Dispose removes the Idle handler either way, and removing a
            // delegate that was never added does nothing.
            if (System.Windows.Forms.Application.ExecutablePath.Contains("Manager"))
            {
                configureEquipmentSummaryGrid();
                // A grid item click takes the same path as the Open button, so it also reads the
                // first selected row.
                gridBase1.ItemClicked += new EventHandler(openToolStripButton_Click);
                gridBase1.GridView.RowsRemoved += new DataGridViewRowsRemovedEventHandler(GridView_RowsRemoved);
                gridBase1.GridView.RowsAdded += new DataGridViewRowsAddedEventHandler(GridView_RowsAdded);
                // Application.Idle is static, so this subscription keeps the control referenced
                // until Dispose removes it.
                Application.Idle += new EventHandler(Application_Idle);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TabPage TabPageControl { get { return tabPageControl; } set { tabPageControl = value; } }

        /// <summary>
        /// IDs read from the AssetID column of each selected row by the shared converter.
        /// </summary>
        public int[] SelectedAssets { get { return AMUtilities.ConvertDataGridViewSelectedRowCollectionToIntArray(gridBase1.GridView.SelectedRows, "AssetID"); } }

        void Application_Idle(object sender, EventArgs e)
        {
            // Recomputed on every idle pass, so the four selection-based buttons follow the
            // selection without a selection-change handler; Check Out is never touched and stays
            // enabled. This keeps the Open and Check In buttons, which index SelectedRows[0], from
            // being used with nothing selected.
            toolStripButtonCheckIn.Enabled = (gridBase1.GridView.SelectedRows).Count > 0 ? true : false;
            openToolStripButton.Enabled = toolStripButtonCheckIn.Enabled;
            toolStripButtonCheckedOutReport.Enabled = toolStripButtonCheckIn.Enabled;
            toolStripButtonReceipt.Enabled = toolStripButtonCheckIn.Enabled;
        }

        /// <summary>
        /// Counts all grid rows rather than the added ones, so e may be null, as the DataSource
        /// setter passes it.
        /// </summary>
        void GridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            Utilities.AddNumberToTabPageText(TabPageControl, gridBase1.GridView.Rows.Count);
        }

        void GridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // The rows of the bound view are counted: when the tab is first shown, Mono's grid
            // empties itself with this event and binds the rows again without RowsAdded.
            Utilities.AddNumberToTabPageText(TabPageControl, (gridBase1.GridView.DataSource as DataView)?.Count ?? 0);
        }

        void openToolStripButton_Click(object sender, EventArgs e)
        {
            // The ID comes from the ASSETID column of the first selected row's bound DataRowView,
            // so only one asset opens even when several rows are selected.
            var assetID = Convert.ToInt32(((DataRowView)(gridBase1.GridView.SelectedRows[0]).DataBoundItem).Row["ASSETID"]);
            if (OpenAssetRecord != null)
                OpenAssetRecord.Invoke(assetID, EventArgs.Empty);
        }

        void newToolStripButtonCheckOut_Click(object sender, EventArgs e)
        {
            if (CheckOutAsset != null)
                CheckOutAsset.Invoke(null, EventArgs.Empty);
        }

        void toolStripButtonCheckIn_Click(object sender, EventArgs e)
        {
            // As with Open, only the first selected row is checked in.
            var assetID = Convert.ToInt32(((DataRowView)(gridBase1.GridView.SelectedRows[0]).DataBoundItem).Row["ASSETID"]);
            if (CheckInAsset != null)
                CheckInAsset.Invoke(assetID, EventArgs.Empty);
        }

        void toolStripButtonCheckedOutReport_Click(object sender, EventArgs e)
        {
            // The report covers the custodian of the first grid row, not of the selection. The
            // column name is upper-cased to match the view's column names.
            if (gridBase1.GridView.Rows.Count > 0)
            {
                var personnelID = Convert.ToInt32(((DataRowView)(gridBase1.GridView.Rows[0]).DataBoundItem).Row["Custodian_Personnel_ID".ToUpperInvariant()]);
                previewCheckedOutReport(personnelID, "CUSTODIAN", "Custodian");
            }
        }

        void toolStripButtonReceipt_Click(object sender, EventArgs e)
        {
            if (gridBase1.GridView.Rows.Count > 0)
            {
                // Both arrays are built from all grid rows in the same order, so index i of each
                // describes one asset; checkOutComments relies on that pairing.
                var assetIDs = AMUtilities.ConvertDataGridViewRowCollectionToIntArray(gridBase1.GridView.Rows, "ASSETID");
                var checkOutDates = AMUtilities.ConvertDataGridViewRowCollectionToDateTimeArray(gridBase1.GridView.Rows, "CHECKOUTDATE"); // gets orig checkout date
                previewCheckoutReceipt(assetIDs, checkOutComments(assetIDs, checkOutDates));
            }
        }

        void configureEquipmentSummaryGrid()
        {
            gridBase1.GridId = 6;
            gridBase1.GridItemType = "Assets";
            gridBase1.RecordType = "Assets";
            gridBase1.SetColumns();
            // The context menu keeps select-columns but hides copy, new, edit and delete, so rows
            // here change only through the toolbar events and rebinding.
            gridBase1.ZeroItemsMessage = "This person does not currently have any assets checked out.";
            gridBase1.ShowSelectColumnsMenu = true;
            gridBase1.ShowCopyToNewMenu = false;
            gridBase1.ShowNewItemMenu = false;
            gridBase1.ShowEditItemMenu = false;
            gridBase1.ShowDeleteItemMenu = false;
            gridBase1.IncludeDefaultContextMenu = true; 
        }

        void previewCheckedOutReport(int personnelID, string groupByFieldName, string groupByDisplayName)
        {
            try
            {
                // The default cursor is restored in finally, so it resets even when the load or
                // the preview throws.
                Cursor.Current = Cursors.WaitCursor;
                // load the data for the report
                AllAssetsFieldsView allAssetsFieldsView = new AllAssetsFieldsView();
                // The two conditions are joined with And: assets whose custodian is personnelID
                // and that are currently checked out.
                allAssetsFieldsView.Where.CUSTODIAN_PERSONNEL_ID.Value = personnelID;
                allAssetsFieldsView.Where.CUSTODIAN_PERSONNEL_ID.Operator = WhereParameter.Operand.Equal;
                allAssetsFieldsView.Where.CUSTODIAN_PERSONNEL_ID.Conjuction = WhereParameter.Conj.And;
                allAssetsFieldsView.Where.ISCHECKEDOUT.Value = "true";
                allAssetsFieldsView.Where.ISCHECKEDOUT.Operator = WhereParameter.Operand.Equal;
                allAssetsFieldsView.Where.ISCHECKEDOUT.Conjuction = WhereParameter.Conj.And;
                allAssetsFieldsView.Query.Load();
                allAssetsFieldsView.UpdateCustodianColumn();
                allAssetsFieldsView.Sort = "CHECKOUTDATE";
                // The report reads the table through its default view, so the Sort on
                // CHECKOUTDATE holds.
                new AssetsCheckedOut(groupByFieldName, groupByDisplayName, "Checked Out Assets") { DataSource = allAssetsFieldsView.DefaultView.Table, DataMember = allAssetsFieldsView.DefaultView.Table.TableName }.ShowPreview();
            }
            finally
            { Cursor.Current = Cursors.Default; }
        }
        
        /// <summary>
        /// Builds one query: EntryType is CheckOut AND ((Asset_ID = a0, DateCreated &gt;= d0) OR
        /// (Asset_ID = a1, DateCreated &gt;= d1) ...). For assets [5, 9] the groups are (5,
        /// checkout date of 5) OR (9, checkout date of 9). No Or follows the last group, so a
        /// single asset gives one group. Only history dated at or after each asset's recorded
        /// checkout date matches.
        /// </summary>
        string checkOutComments(int[] AssetIDs, DateTime[] CheckOutDates)
        {
            var comments = string.Empty;
            var assetHistoryView = new AssetHistory();
            assetHistoryView.Where.EntryType.Value = "CheckOut";
            assetHistoryView.Query.AddConjunction(WhereParameter.Conj.And);
            assetHistoryView.Query.OpenParenthesis();
            for (int i = 0; i < AssetIDs.Length; i++)
            {
                assetHistoryView.Query.OpenParenthesis();
                WhereParameter AssetIDParameter = assetHistoryView.Where.TearOff.Asset_ID;
                AssetIDParameter.Value = AssetIDs[i];
                AssetIDParameter.Operator = WhereParameter.Operand.Equal;

                WhereParameter DateCreatedParameter = assetHistoryView.Where.TearOff.DateCreated;
                DateCreatedParameter.Value = CheckOutDates[i];
                DateCreatedParameter.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                assetHistoryView.Query.CloseParenthesis();
                if (i != AssetIDs.Length - 1)
                    assetHistoryView.Query.AddConjunction(WhereParameter.Conj.Or);
            }
            assetHistoryView.Query.CloseParenthesis();
            assetHistoryView.Query.Load();
            // The loaded view starts on its first row, so the do-while reads that row before
            // calling MoveNext, and the RowCount guard skips an empty result. A comment already
            // contained in the text, even as part of a longer comment, is skipped; each kept
            // comment ends with a newline.
            if (assetHistoryView.RowCount > 0)
            {
                do 
                {
                    if (! comments.Contains(assetHistoryView.Comments))
                        comments = comments + assetHistoryView.Comments + Environment.NewLine;
                } while (assetHistoryView.MoveNext());
            }
            return comments;
        }

        void previewCheckoutReceipt(int[] AssetIDs, string Comments)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // load the data for the report
                AllAssetsFieldsView allAssetsFieldsView = new AllAssetsFieldsView();
                // Each ID gets its own torn-off ASSETID parameter with an Or conjunction, giving
                // ASSETID = a0 OR ASSETID = a1 and so on.
                foreach (var assetId in AssetIDs)
                {
                    WhereParameter assetIDParameter = allAssetsFieldsView.Where.TearOff.ASSETID;
                    assetIDParameter.Value = assetId;
                    assetIDParameter.Operator = WhereParameter.Operand.Equal;
                    assetIDParameter.Conjuction = WhereParameter.Conj.Or;
                }
                allAssetsFieldsView.Query.Load();
                // Nothing is previewed when none of the IDs match a row.
                if (allAssetsFieldsView.RowCount > 0)
                {
                    var report = new CheckInOutReceipt("Custodian", "Check Out Receipt", "Assets Checked Out:");
                    report.DataSource = allAssetsFieldsView.DefaultView.Table;
                    report.DataMember = allAssetsFieldsView.DefaultView.Table.TableName;
                    report.Comments = Comments;
                    // The custodian is read from the current row, the first one loaded, so only
                    // that row's custodian appears on the receipt. A null custodian leaves
                    // report.Custodian unset.
                    if (!(allAssetsFieldsView).IsColumnNull("CUSTODIAN_PERSONNEL_ID"))
                        report.Custodian = getPersonnelNameAndNumber(allAssetsFieldsView.CUSTODIAN_PERSONNEL_ID);
                    // The paper kind comes from the stored setting cast to DXPaperKind. Page
                    // height and width are then reset to that kind's defaults before the controls
                    // are sized to fit the width.
                    report.PaperKind = (DevExpress.Drawing.Printing.DXPaperKind)TelreRo.Common.AppSettings.Default.DefaultPaperKind;
                    report.PageHeight = report.DefaultPageHeight;
                    report.PageWidth = report.DefaultPageWidth;
                    report.SizeControlsToFitWidth();
                    report.LoanAgreementText = getAgreements(AssetIDs);
                    report.PrintingSystem.ShowMarginsWarning = false;
                    report.ShowPreview();
                }
            }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Returns DISPLAYNAMEANDNUMBER of the matching personnel row after UpdateDisplayNameColumn
        /// runs on the loaded rows, or an empty string when no row matches. Only five columns are
        /// fetched.
        /// </summary>
        string getPersonnelNameAndNumber(int PersonnelID)
        {
            var name = string.Empty;
            PersonnelDataView personnelDataView = new PersonnelDataView();
            personnelDataView.Where.PERSONNELID.Value = PersonnelID;
            personnelDataView.Where.PERSONNELID.Operator = WhereParameter.Operand.Equal;
            personnelDataView.Query.AddResultColumn("DISPLAYNAMEANDNUMBER");
            personnelDataView.Query.AddResultColumn("DISPLAYNAME");
            personnelDataView.Query.AddResultColumn("FIRSTNAME");
            personnelDataView.Query.AddResultColumn("LASTNAME");
            personnelDataView.Query.AddResultColumn("PERSONNELBARCODE");
            personnelDataView.Query.Load();
            personnelDataView.UpdateDisplayNameColumn();
            if (personnelDataView.RowCount > 0)
                name = personnelDataView.DISPLAYNAMEANDNUMBER;
            return name;
        }

        /// <summary>
        /// Runs two queries: first the distinct LoanAgreement_ID values of the given assets, then
        /// the agreements with those IDs, joined by Or. For assets 3, 4 and 7 with agreements 2, 2
        /// and 5, the first query returns 2 and 5, and the second loads AgreementID = 2 OR
        /// AgreementID = 5.
        /// </summary>
        internal static string getAgreements(int[] AssetIDs)
        {
            var AllAgreements = string.Empty;
            var assetsView = new Assets();
            assetsView.Query.AddResultColumn("LoanAgreement_ID");
            foreach (var assetID in AssetIDs)
            {
                WhereParameter assetIDParameter = assetsView.Where.TearOff.AssetID;
                assetIDParameter.Value = assetID;
                assetIDParameter.Operator = WhereParameter.Operand.Equal;
                assetIDParameter.Conjuction = WhereParameter.Conj.Or;
            }
            assetsView.Query.Distinct = true;
            assetsView.Query.Load();
            var view = new LoanAgreements();
            do
            {
                WhereParameter agreementIDParameter = view.Where.TearOff.AgreementID;
                agreementIDParameter.Value = assetsView.LoanAgreement_ID;
                agreementIDParameter.Operator = WhereParameter.Operand.Equal;
                agreementIDParameter.Conjuction = WhereParameter.Conj.Or;
            } while (assetsView.MoveNext());
            // Assets with no agreement find none, and there is no text to read.
            if (!view.Query.Load())
                return AllAgreements;
            do
            {
                // Texts are joined with a blank line between them, and a text already contained in
                // the result is skipped: texts X, Y and X give X, a blank line, then Y.
                if (!AllAgreements.Contains(view.AgreementText))
                {
                    var lineFeeds = string.Empty;
                    if (AllAgreements.Length > 0)
                        lineFeeds = Environment.NewLine + Environment.NewLine;
                    AllAgreements = AllAgreements + lineFeeds + view.AgreementText;
                }
            } while (view.MoveNext());
            return AllAgreements;
        }
    }
}
