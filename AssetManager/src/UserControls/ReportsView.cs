/*
 * Runs the reports screen: a list of report names on the left, option boxes under it, and a
 * DevExpress document viewer on the right that shows the built report. Picking a report, changing
 * an option, pressing refresh or changing paper all end in OpenSelectedReport, which dispatches on
 * the selected name to one Load…Report method. Most loaders fetch rows through a data-access
 * object, apply the shared Filter and SortExpression, bind the table to a report class and hand it
 * to PreviewReport; the two barcode loaders configure and show the static BarcodeReport
 * themselves. Grouping, filter and sort choices live in private fields behind properties that
 * adjust them to the selected report and, for grouping, save them to application settings. Two
 * flags, _loadingListView and _actionComboLoading, stop selection handlers from building a report
 * while a list is being filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TelreRo.Common;
using DevExpress.XtraReports.UI;
using AssetManager.Reports;
using AssetManager.Interfaces;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using AssetManager.DAL;
using AssetManager.Presenters;
using AssetManager.BLL;
using TelreRo.Common.Services;
using DevExpress.XtraPrinting.Preview;
using TelreRo.Common.Forms.Controls;

namespace AssetManager.UserControls
{
    /// <summary>
    /// A user control implementing IView whose real work is the report list and the embedded
    /// viewer. Report options are held per instance, while the barcode report and the registry flag
    /// are static and shared by every instance.
    /// </summary>
    public class ReportsView : UserControl, IView
    {
        #region Class members
        /// <summary>
        /// Column the user's filter is built on, as returned by the options dialog. It is null
        /// until that dialog first returns OK, and it is read only through FilterFieldName, which
        /// may clear it for the selected report.
        /// </summary>
        private string _filterFieldName;
        /// <summary>
        /// Starts empty, so the first read of GroupByFieldName takes the saved default grouping
        /// from settings.
        /// </summary>
        private string _groupByFieldName = String.Empty;
        /// <summary>
        /// Starts empty, so the first read of GroupByDisplayValue takes the saved default display
        /// name.
        /// </summary>
        private string _groupByDisplayName = String.Empty;
        /// <summary>
        /// Sort expression from the options dialog. It stays null until that dialog returns OK, and
        /// the service loaders then use their own default order instead.
        /// </summary>
        private string _sortExpression;
        /// <summary>
        /// Raw filter text from the options dialog. It is read through Filter, which hides it from
        /// reports it does not fit, and it is reset to empty whenever another report is picked.
        /// </summary>
        private string _filter = String.Empty;
        #endregion

        /// <summary>
        /// The order of steps matters: the date combos are filled before the report list is bound,
        /// so their selection handlers reach OpenSelectedReport while no report is selected and
        /// build nothing.
        /// </summary>
        public ReportsView()
        {
            InitializeComponent();
            try
            {
                InitializeDocumentViewer();
                // Setting Value raises ValueChanged, whose handler writes the same number back to
                // settings.
                numericUpDownLastAudit.Value = (decimal)AppSettings.Default.AuditAgeInDays;
            
               // The purchase and warranty boxes are placed where the audit box is; only the box
               // that fits the selected report is shown.
               groupBoxPurchaseDateOption.Top = groupBoxAuditOption.Top;
               kryptonGroupBoxWarrantyFilter.Top = groupBoxAuditOption.Top;

               // The Load handler only sets the splitter distance; it runs when the control is
               // first loaded.
               Load += new EventHandler(ReportsView_Load);
               // Each SelectedIndex set inside LoadDateRangeCombo raises its combo's handler,
               // which sets the date pickers and calls OpenSelectedReport; with the list still
               // empty the name is "Empty" and no case matches.
               LoadDateRangeCombo();
               // Binding the list may select the item whose REPORTID is 0 and, through the
               // selection handler, build the first report.
               LoadReportList();
               // Selecting a paper item raises the paper combo's handler, which saves the kind and
               // rebuilds the selected report, so a report already built by the line above is
               // built once more here.
               SetPaperSize();
               // Preview windows save their layout only if the DevExpress registry key can be
               // written.
               _saveReportState = CanWritePreviewLayoutKey();
            }
            catch (Exception err)
            {
                // A failure during setup is passed to the application handler rather than stopping
                // the view from being created.
                Program.HandleUnhandledException(err);
            }
        }

        #region IView Members

        public void AddGridViewColumn(string fieldName, string columnName, int columnWidth)
        { }

        public void LoadData()
        { }

        /// <summary>
        /// Returns null, so callers get no navigation control from this view.
        /// </summary>
        public AssetManager.Interfaces.INavigationControl Navigation
        {
            get { return null; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string NavigationCaption
        {
            get { return string.Empty; }
            set { }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GridViewCaption
        {
            get { return string.Empty; }
            set { }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AssetManager.UserControls.gridViewBase GridView
        {
            // Each read returns a new gridViewBase instance, so nothing set on the returned object
            // is kept for the next read.
            get { return new AssetManager.UserControls.gridViewBase(); }
            set { throw new Exception("Not implemented"); }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Called once from the constructor, before any document is assigned, so the status text
        /// below is what the viewer carries until the first report is built.
        /// </summary>
        private void InitializeDocumentViewer()
        {
            // Layout is suspended while the toolbar is built, then resumed with a layout pass once
            // the viewer is ready.
            documentViewer1.SuspendLayout();

            documentViewer1.Status = "Select a report in the list on the left.";

            DevExpress.XtraPrinting.Preview.DocumentViewerBarManager barManager1 = new DocumentViewerBarManager();

            // These flags lock the toolbar so it cannot be rearranged or customized, and
            // AutoSaveInRegistry false keeps the toolbar layout out of the registry.
            barManager1.AllowCustomization = false;
            barManager1.AllowMoveBarOnToolbar = false;
            barManager1.AllowQuickCustomization = false;
            barManager1.AllowShowToolbarsPopup = false;
            barManager1.AutoSaveInRegistry = false;
            barManager1.Form = documentViewer1;

            // The bar manager is configured before Initialize, so its customization and registry
            // options apply when the toolbars are created.
            barManager1.Initialize(documentViewer1);

            // Hide the main menu.
            barManager1.MainMenu.Visible = false;

            // Remove some items.
            barManager1.Items.Remove(barManager1.GetBarItemByCommand(PrintingSystemCommand.ExportPdf));
            barManager1.Items.Remove(barManager1.GetBarItemByCommand(PrintingSystemCommand.ExportFile));
            barManager1.Items.Remove(barManager1.GetBarItemByCommand(PrintingSystemCommand.OpenFile));

            // Do not zoom in the document.
            documentViewer1.Zoom = 1;

            // ResumeLayout(true) runs the pending layout at once, so the toolbar changes and zoom
            // apply before the control is shown.
            documentViewer1.ResumeLayout(true);
        }

        /// <summary>
        /// Shows the saved default paper kind in the toolbar combo. Selecting an item raises the
        /// combo's handler, which writes the same kind back to settings and rebuilds the selected
        /// report.
        /// </summary>
        private void SetPaperSize()
        {
            PaperKind newPaperSize = AppSettings.Default.DefaultPaperKind;

            // Only Letter and A4 are mapped. Any other saved paper kind leaves the combo with no
            // selection.
            if (newPaperSize == PaperKind.Letter)
                toolStripComboBoxPaperSize.SelectedItem = "Paper: Letter";

            if (newPaperSize == PaperKind.A4)
                toolStripComboBoxPaperSize.SelectedItem = "Paper: A4";
        }

        /// <summary>
        /// Static, so every instance shares the result of the registry check made by the most
        /// recent constructor.
        /// </summary>
        private static bool _saveReportState = false;

        /// <summary>
        /// Loads every report row, hides the two receipts, sorts by name and binds the view to the
        /// list box, with REPORTNAME shown and REPORTID as the value.
        /// </summary>
        private void LoadReportList()
        {
            TelreRo.Common.BLL.Reports report;

            // Any database failure here throws out of the constructor's try block and goes to the
            // application's unhandled-exception handler.
            report = new TelreRo.Common.BLL.Reports(TelreRo.Common.DAL.TelreRoDatabase.ConnectionString);

            report.LoadAll();

            // The check-in and check-out receipts are left out of the list.
            report.Filter = "REPORTNAME <> 'Check In Receipt'";
            report.Filter += " AND REPORTNAME <> 'Check Out Receipt'";
            // The list box shows rows in view order, so sorting by REPORTNAME gives an
            // alphabetical list.
            report.Sort = "REPORTNAME";

            try
            {
                // While this flag is set, kryptonListBoxReports_SelectedIndexChanged does nothing.
                // Rebinding the data source can raise that event several times, and each one would
                // otherwise build a report.
                this._loadingListView = true;
                this.kryptonListBoxReports.BeginUpdate();
                // The source is cleared before DisplayMember and ValueMember change, so the new
                // members apply only to the new source.
                kryptonListBoxReports.DataSource = null;
                kryptonListBoxReports.DisplayMember = "REPORTNAME";
                kryptonListBoxReports.ValueMember = "REPORTID";
                kryptonListBoxReports.DataSource = report.DefaultView;
            }
            finally
            {
                // EndUpdate and the flag reset sit in finally, so a binding failure cannot leave
                // the list frozen or its selection handler switched off.
                this.kryptonListBoxReports.EndUpdate();
                this.kryptonListBoxReports.Refresh();
                this._loadingListView = false;
                // With more than 500 assets nothing is pre-selected, so no report is built until
                // the user picks one. Otherwise the item whose REPORTID is 0, if any, is selected,
                // and its report opens through the selection handler.
                if (BLL.Assets.TotalRecordCount > 500)
                    kryptonListBoxReports.SelectedItems.Clear();
                else
                {
                    kryptonListBoxReports.SelectedValue = 0;
                    // Zoom is reset to 1 after the first report may have been built through the
                    // selection handler.
                    documentViewer1.Zoom = 1;
                }
            }
            //opening the asset report on first show with more than 500 assets that ran
            //out of memory and crashed the pgoram.  


            
        }

        /// <summary>
        /// Builds asset barcode labels: loads the report's columns, turns them into a barcode
        /// table, configures the shared BarcodeReport with printer, orientation, paper and label
        /// from the barcode settings, then shows it in the viewer and, if asked, a new window.
        /// </summary>
        private void LoadAssetBarcodeReport5160(bool openInNewWindow)
        {
            // Reading BarcodeReport here creates the static report when none exists yet, which is
            // what makes _report usable further down in this method.
            BarcodeReport.SkipLabels = SkipLabels;

            AllAssetsFieldsView assets = new AllAssetsFieldsView();
            // Reading GroupByFieldName and FilterFieldName here may also correct them for this
            // report and save the grouping through its setter.
            assets.LoadReportColumnsOnly(SelectedReportName, GroupByFieldName, FilterFieldName);

            // Reading Filter applies that property's per-report rules; for example, a filter that
            // mentions service comes back empty here.
            assets.Filter = Filter;
            // A sort expression naming a column that this report's view lacks raises
            // IndexOutOfRangeException. It is ignored, and the rows keep the order they were
            // loaded in.
            try { assets.Sort = SortExpression;}
            catch (IndexOutOfRangeException) { }

            DataTable barcodeTable = new DataTable();
            // The second argument is true whenever at least one label position is to be skipped.
            barcodeTable = Assets.AssetBarcodeDataTable(assets, this.SkipLabels > 0);

            // The two column names tell the label source which column holds the barcode and which
            // holds the caption.
            BarcodeDataSource mySource = new BarcodeDataSource(barcodeTable, "ASSETBARCODE", "ASSETNAME");

            BarcodeReport.BarCodeDataSource = mySource;

            BarcodeReport.DataMember = barcodeTable.TableName;
            // Whether a caption prints under each barcode comes from the saved setting.
            BarcodeReport.ShowDescription = AppSettings.Default.DisplayBarcodeDescription;

            // An empty stored printer name leaves the report on its current printer.
            if (AppSettings.Default.DefaultBarcodePrinterName != string.Empty)
                _report.PrinterName = AppSettings.Default.DefaultBarcodePrinterName;

            // Orientation and paper come from the barcode settings, which are separate from the
            // list-report paper that PreviewReport applies.
            _report.Landscape = AppSettings.Default.DefaultLandscapeLabel;

            // The saved barcode paper kind is cast to the DevExpress paper enum; the custom branch
            // below then decides whether size and name also come from settings.
            _report.PaperKind = (DevExpress.Drawing.Printing.DXPaperKind)AppSettings.Default.DefaultBarcodePaperKind;
            // Only a custom paper kind takes its name and size from settings. Standard kinds carry
            // their own dimensions.
            if (_report.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
            {
                _report.PrintingSystem.PageSettings.PaperName = AppSettings.Default.DefaultBarcodePaperName;
                _report.PageHeight = AppSettings.Default.DefaultBarcodePaperHeight;
                _report.PageWidth = AppSettings.Default.DefaultBarcodePaperWidth;
            }

            BLL.Labels labels = new BLL.Labels();
            // The saved default label id picks which label record is attached to the report.
            labels.LoadByPrimaryKey(AppSettings.Default.DefaultLabelID);
            BarcodeReport.SelectedLabel = labels;

            // CreateDocument gets true only when the labels go to the embedded viewer.
            bool buildPagesInBackground = !openInNewWindow;
            BarcodeReport.CreateDocument(buildPagesInBackground);
            // The embedded viewer is also loaded when a new window is opened, so both show the
            // same labels.
            documentViewer1.DocumentSource = BarcodeReport;

            if (openInNewWindow)
            {
                // The preview form is disposed when it closes; see PreviewForm_FormClosed. Layout
                // saving follows the registry check made in the constructor.
                ReportPrintTool printTool = new ReportPrintTool(BarcodeReport, false);
                printTool.PreviewForm.FormClosed += new FormClosedEventHandler(PreviewForm_FormClosed);
                ((PrintPreviewFormExBase)printTool.PreviewForm).SaveState = _saveReportState;
                printTool.ShowPreview();
            }
        }

        /// <summary>
        /// Same steps as the asset labels, but the rows come from active personnel with a display
        /// name, sorted by DISPLAYNAME.
        /// </summary>
        private void LoadPersonnelBarcodeReport(bool openInNewWindow)
        {
            // The skip count is reset to 0 whenever a different report is selected.
            BarcodeReport.SkipLabels = SkipLabels;

            PersonnelDataView personnel = new PersonnelDataView();
            // Only active personnel get labels.
            personnel.Where.STATUS_ID.Value = AssetManager.BLL.Personnel.Status.Active;
            personnel.Where.STATUS_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            personnel.Query.Load();
            personnel.UpdateDisplayNameColumn();

            // For this report Filter is either a custodian filter rewritten to PERSONNELID or
            // empty; see the Filter property.
            personnel.Filter = Filter;
            personnel.Sort = "DISPLAYNAME";

            DataTable barcodeTable = new DataTable();
            barcodeTable = BLL.Personnel.PersonnelBarcodeDataTable(personnel, this.SkipLabels > 0);

            // Unlike the asset labels, the label source is built from the personnel view's table,
            // with PERSONNELBARCODE as the barcode column and DISPLAYNAME as the caption.
            BarcodeDataSource mySource = new BarcodeDataSource(personnel.DefaultView.Table, "PERSONNELBARCODE", "DISPLAYNAME");

            BarcodeReport.BarCodeDataSource = mySource;
            
            BarcodeReport.DataMember = barcodeTable.TableName;
            BarcodeReport.ShowDescription = AppSettings.Default.DisplayBarcodeDescription;

            // Printer, orientation, paper and label below follow the same barcode settings as the
            // asset labels.
            if (AppSettings.Default.DefaultBarcodePrinterName != string.Empty)
                _report.PrinterName = AppSettings.Default.DefaultBarcodePrinterName;

            _report.Landscape = AppSettings.Default.DefaultLandscapeLabel;

            _report.PaperKind = (DevExpress.Drawing.Printing.DXPaperKind)AppSettings.Default.DefaultBarcodePaperKind;
            if (_report.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
            {
                _report.PrintingSystem.PageSettings.PaperName = AppSettings.Default.DefaultBarcodePaperName;
                _report.PageHeight = AppSettings.Default.DefaultBarcodePaperHeight;
                _report.PageWidth = AppSettings.Default.DefaultBarcodePaperWidth;
            }

            BLL.Labels labels = new BLL.Labels();
            labels.LoadByPrimaryKey(AppSettings.Default.DefaultLabelID);
            BarcodeReport.SelectedLabel = labels;

            bool buildPagesInBackground = !openInNewWindow;
            BarcodeReport.CreateDocument(buildPagesInBackground);

            documentViewer1.DocumentSource = BarcodeReport;

            if (openInNewWindow)
            {
                ReportPrintTool printTool = new ReportPrintTool(BarcodeReport, false);
                printTool.PreviewForm.FormClosed += new FormClosedEventHandler(PreviewForm_FormClosed);
                ((PrintPreviewFormExBase)printTool.PreviewForm).SaveState = _saveReportState;
                printTool.ShowPreview();
            }
        }

        /// <summary>
        /// Builds the personnel list from active personnel only. OpenSelectedReport always passes
        /// PERSONNELGROUP and Group here, and the user's filter and sort expression are not read.
        /// </summary>
        private void LoadPersonnelListReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            PersonnelDataView personnel = new PersonnelDataView();
            // Only active personnel are listed.
            personnel.Where.STATUS_ID.Value = AssetManager.BLL.Personnel.Status.Active;
            personnel.Where.STATUS_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            personnel.Query.Load();
            personnel.UpdateDisplayNameColumn();

            // The order is fixed to DISPLAYNAMEANDNUMBER; SortExpression is not used for
            // personnel.
            personnel.Sort = "DISPLAYNAMEANDNUMBER";

            DataTable myTable = personnel.DefaultView.Table;

            // Every list report passes its table through SetNansToNull before binding it.
            DataUtilities.SetNansToNull(ref myTable);

            var report = new PersonnelListReport(groupByFieldName, groupByDisplayName);
            // PageBreakBetweenGroups reads the page-break checkbox at build time, so each rebuild
            // follows its current state.
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;

            // PreviewReport applies the default paper and page size when needed, builds the
            // document and shows it.
            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Like the personnel list, but it loads the view with pictures and converts the notes
        /// before binding. The grouping is fixed to PERSONNELGROUP whatever the caller chose.
        /// </summary>
        private void LoadPersonnelDetailsReport(bool openInNewWindow)
        {
            PersonnelListWithPictures personnel = new PersonnelListWithPictures();
            // Only active personnel are listed.
            personnel.Where.STATUS_ID.Value = AssetManager.BLL.Personnel.Status.Active;
            personnel.Where.STATUS_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            personnel.Query.Load();
            // The notes conversion is done after Query.Load, on the loaded rows, and before the
            // table is handed to the report.
            personnel.ConvertNotesFromBlobsToStrings();
            personnel.UpdateDisplayNameColumn();

            personnel.Sort = "DISPLAYNAMEANDNUMBER";

            DataTable myTable = personnel.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            // Personnel details are always grouped by personnel group, whatever grouping the user
            // chose.
            var report = new PersonnelDetails("PERSONNELGROUP", "Group");
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Asset list: loads the selected report's columns, adds the custodian name column when
        /// grouping by custodian, sets filter and sort, and binds an AssetList report.
        /// </summary>
        private void LoadAssetListReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            AllAssetsFieldsView assets = new AllAssetsFieldsView();
            // The group and filter fields are read through their properties, which may correct
            // them; the caller read GroupByFieldName the same way just before, so both values
            // agree.
            assets.LoadReportColumnsOnly(SelectedReportName, GroupByFieldName, FilterFieldName);

            // Grouping by custodian needs the personnel display-name column, which the base view
            // does not load.
            if (groupByFieldName.ToLowerInvariant() == "custodian")
                assets.AddPersonnelDisplayNameField();

            // Filter and sort are set after any extra column is added, so an expression that names
            // that column can find it.
            assets.Filter = Filter;
            try { assets.Sort = SortExpression; }
            catch (IndexOutOfRangeException) { }
            AssetList report;

            DataTable myTable = assets.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            report = new AssetList(groupByFieldName, groupByDisplayName);
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Asset history: loads rows whose ACTIONDATE lies between the two action-date pickers,
        /// adds the notes column, then sets filter and sort and binds them. The same two dates are
        /// printed in the report header.
        /// </summary>
        private void LoadAssetHistoryReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            // Insert query.
            AllAssetHistory assets = new AllAssetHistory();
            // The action pickers are used here with their full date-time values, unlike the
            // depreciation and warranty loaders, which take .Date.
            assets.Where.ACTIONDATE.BetweenBeginValue = dateTimePickerActionBegin.Value;
            assets.Where.ACTIONDATE.BetweenEndValue = dateTimePickerActionEnd.Value;
            // To add WHERE Clause parameter to your query, pull property from assets.Where.*.
            // For BETWEEN operator, use "BetweenEndValue", "BetweenBeginValue" props.
            // For any other operator, just use "Value" prop, for ex: assets.Where.ASSETID.Value=...;
            // For SQL functions use assets.Where.TearOff.* to expose SQL function syntax in the Auto Complete Syntax.
            assets.Where.ACTIONDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            // The WHERE values above must be set before Load, which runs the query.
            assets.Query.Load();
            assets.AddNotesColumn();
            assets.Filter = Filter;
            try { assets.Sort = SortExpression; }
            catch (IndexOutOfRangeException) { }

            DataTable myTable = assets.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            AssetHistoryReport report;
            report = new AssetHistoryReport(groupByFieldName, groupByDisplayName);
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;
            report.SetDateFilterMessage(dateTimePickerActionBegin.Value, dateTimePickerActionEnd.Value);

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Asset details with pictures. The group and filter field names are upper-cased first;
        /// FilterFieldName stays null until the options dialog sets it, and ?. passes that null
        /// through instead of throwing.
        /// </summary>
        private void LoadAssetDetailsReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            AssetListViewWithPictures assets = new AssetListViewWithPictures();
            assets.LoadAssetDetailsColumns(SelectedReportName, GroupByFieldName?.ToUpperInvariant(), FilterFieldName?.ToUpperInvariant());
            assets.ConvertNotesFromBlobsToStrings();
            assets.ResizePictureField();

            assets.Filter = Filter;
            try { assets.Sort = SortExpression; }
            catch (IndexOutOfRangeException) { }
            AssetDetails report;

            DataTable myTable = assets.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            report = new AssetDetails(groupByFieldName, groupByDisplayName);
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Finance list: assets purchased between the purchase pickers, plus those with no purchase
        /// date when the checkbox is ticked, bound with a header that states the range.
        /// </summary>
        private void LoadAssetListFinanceReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            AllAssetsFieldsView assets = new AllAssetsFieldsView();
            assets.Where.DATEPURCHASED.BetweenBeginValue = dateTimePickerBegin.Value;
            assets.Where.DATEPURCHASED.BetweenEndValue = dateTimePickerEnd.Value;
            assets.Where.DATEPURCHASED.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;

            // When checked, assets with no purchase date are added by OR to those inside the
            // chosen purchase range.
            if (checkBoxNullPurchaseDate.Checked)
            {
                // TearOff adds a second condition on the same column. Here it is IS NULL joined by
                // OR, so the clause reads purchased between the two dates OR purchase date is
                // null.
                MyGeneration.dOOdads.WhereParameter tearOff = assets.Where.TearOff.DATEPURCHASED;

                tearOff.Operator = MyGeneration.dOOdads.WhereParameter.Operand.IsNull;
                tearOff.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.OR;
            }

            // The WHERE conditions above must be set before this call, which is where the rows are
            // fetched.
            assets.LoadReportColumnsOnly(SelectedReportName, GroupByFieldName, FilterFieldName);

            assets.Filter = Filter;
            try { assets.Sort = SortExpression; }
            catch (IndexOutOfRangeException) { }
            AssetListFinanceReport report;

            DataTable myTable = assets.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            report = new AssetListFinanceReport(groupByFieldName, groupByDisplayName);
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;

            // The header is built from the same pickers and checkbox as the query, so the text and
            // the rows agree.
            report.ReportHeaderInformation = GetFinanceReportHeaderInformation();

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Same query as the finance list, bound to the summary report. The summary is not given
        /// the page-break setting.
        /// </summary>
        private void LoadAssetSummaryFinanceReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            AllAssetsFieldsView assets = new AllAssetsFieldsView();
            assets.Where.DATEPURCHASED.BetweenBeginValue = dateTimePickerBegin.Value;
            assets.Where.DATEPURCHASED.BetweenEndValue = dateTimePickerEnd.Value;
            assets.Where.DATEPURCHASED.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;

            if (checkBoxNullPurchaseDate.Checked)
            {
                MyGeneration.dOOdads.WhereParameter tearOff = assets.Where.TearOff.DATEPURCHASED;

                tearOff.Operator = MyGeneration.dOOdads.WhereParameter.Operand.IsNull;
                tearOff.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.OR;
            }

            assets.LoadReportColumnsOnly(SelectedReportName, GroupByFieldName, FilterFieldName);

            assets.Filter = Filter;
            try { assets.Sort = SortExpression; }
            catch (IndexOutOfRangeException) { }
            
            DataTable myTable = assets.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            AssetFinanceSummaryReport report = new AssetFinanceSummaryReport(groupByFieldName, groupByDisplayName);
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;

            report.ReportHeaderInformation = GetFinanceReportHeaderInformation();

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Overdue audit: builds (last audit before the cutoff OR no audit) AND (INCLUDEINAUDIT is
        /// true OR null), then loads the report columns with that clause in place.
        /// </summary>
        private void LoadOverdueAuditReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            // Insert query.
            AllAssetsFieldsView assets = new AllAssetsFieldsView();
            // To add WHERE Clause parameter to your query, pull property from assets.Where.*.
            // For BETWEEN operator, use "BetweenEndValue", "BetweenBeginValue" props.
            // For any other operator, just use "Value" prop, for ex: assets.Where.ASSETID.Value=...;
            // For SQL functions use assets.Where.TearOff.* to expose SQL function syntax in the Auto Complete Syntax.
            assets.Query.OpenParenthesis();
            // The cutoff is now minus the chosen number of days. With 365, an asset counts as
            // overdue when its last audit was more than 365 days ago or it was never audited. It
            // must also have INCLUDEINAUDIT true or null.
            assets.Where.LASTAUDITDATE.Value = DateTime.Now.Subtract(new TimeSpan(Convert.ToInt32(numericUpDownLastAudit.Value), 0, 0, 0, 0));
            // LessThan makes the cutoff exclusive: an asset audited exactly at the cutoff instant
            // is not listed.
            assets.Where.LASTAUDITDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LessThan;
            assets.Where.LASTAUDITDATE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.OR;

            MyGeneration.dOOdads.WhereParameter tearOff = assets.Where.TearOff.LASTAUDITDATE;
            tearOff.Operator = MyGeneration.dOOdads.WhereParameter.Operand.IsNull;
            tearOff.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.OR;
            // The parentheses keep the two OR tests on the audit date together, so the AND below
            // applies to the whole date condition.
            assets.Query.CloseParenthesis();

            // This joins the date group and the include-in-audit group. Without it the two groups
            // would not be combined as date AND inclusion.
            assets.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.AND);
            assets.Query.OpenParenthesis();

            assets.Where.INCLUDEINAUDIT.Value = "true";
            assets.Where.INCLUDEINAUDIT.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            assets.Where.INCLUDEINAUDIT.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.OR;

            // An asset whose include-in-audit value was never set is treated as included.
            var includeInAuditNull = assets.Where.TearOff.INCLUDEINAUDIT;
            includeInAuditNull.Operator = MyGeneration.dOOdads.WhereParameter.Operand.IsNull;
            includeInAuditNull.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.OR;
            assets.Query.CloseParenthesis();

            // The columns are loaded only here, after every WHERE condition and parenthesis has
            // been added.
            assets.LoadReportColumnsOnly(SelectedReportName, GroupByFieldName, FilterFieldName);

            assets.Filter = Filter;
            try { assets.Sort = SortExpression;}
            catch (IndexOutOfRangeException) { }
            OverDueAuditReport report;

            DataTable myTable = assets.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            report = new OverDueAuditReport(groupByFieldName, groupByDisplayName);
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;

            // The header gets the same day count that built the cutoff, so the printed text
            // matches the query.
            report.SetLastAuditDaysOption(Convert.ToInt32(numericUpDownLastAudit.Value));
        
            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Audit checklist: the same query and day count as the overdue audit, bound to
        /// OverDueUpcomingAuditReport instead.
        /// </summary>
        private void LoadAuditCheckListReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            // Insert query.
            AllAssetsFieldsView assets = new AllAssetsFieldsView();
            // To add WHERE Clause parameter to your query, pull property from assets.Where.*.
            // For BETWEEN operator, use "BetweenEndValue", "BetweenBeginValue" props.
            // For any other operator, just use "Value" prop, for ex: assets.Where.ASSETID.Value=...;
            // For SQL functions use assets.Where.TearOff.* to expose SQL function syntax in the Auto Complete Syntax.
            assets.Query.OpenParenthesis();
            // This is the same cutoff and grouping as the overdue audit report: an audit older
            // than the chosen number of days, or none, AND an inclusion flag that is true or null.
            assets.Where.LASTAUDITDATE.Value = DateTime.Now.Subtract(new TimeSpan(Convert.ToInt32(numericUpDownLastAudit.Value), 0, 0, 0, 0));
            assets.Where.LASTAUDITDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LessThan;
            assets.Where.LASTAUDITDATE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.OR;

            MyGeneration.dOOdads.WhereParameter tearOff = assets.Where.TearOff.LASTAUDITDATE;
            tearOff.Operator = MyGeneration.dOOdads.WhereParameter.Operand.IsNull;
            tearOff.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.OR;
            assets.Query.CloseParenthesis();

            assets.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.AND);
            assets.Query.OpenParenthesis();

            assets.Where.INCLUDEINAUDIT.Value = "true";
            assets.Where.INCLUDEINAUDIT.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            assets.Where.INCLUDEINAUDIT.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.OR;

            var includeInAuditNull = assets.Where.TearOff.INCLUDEINAUDIT;
            includeInAuditNull.Operator = MyGeneration.dOOdads.WhereParameter.Operand.IsNull;
            includeInAuditNull.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.OR;
            assets.Query.CloseParenthesis();

            assets.LoadReportColumnsOnly(SelectedReportName, GroupByFieldName, FilterFieldName);

            assets.Filter = Filter;
            try { assets.Sort = SortExpression; }
            catch (IndexOutOfRangeException) { }
            OverDueUpcomingAuditReport report;

            DataTable myTable = assets.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            report = new OverDueUpcomingAuditReport(groupByFieldName, groupByDisplayName);
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;

            // The report gets the same day count that built the cutoff above.
            report.SetLastAuditDaysOption(Convert.ToInt32(numericUpDownLastAudit.Value));

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Checked-out assets: the report columns are loaded with no WHERE clause, and checked-out
        /// status is selected through the Filter expression instead.
        /// </summary>
        private void LoadCheckedOutReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            // Insert query.
            AllAssetsFieldsView assets = new AllAssetsFieldsView();
            // To add WHERE Clause parameter to your query, pull property from assets.Where.*.
            // For BETWEEN operator, use "BetweenEndValue", "BetweenBeginValue" props.
            // For any other operator, just use "Value" prop, for ex: assets.Where.ASSETID.Value=...;
            // For SQL functions use assets.Where.TearOff.* to expose SQL function syntax in the Auto Complete Syntax.
            assets.LoadReportColumnsOnly(SelectedReportName, GroupByFieldName, FilterFieldName);

            // Grouping by custodian needs the personnel display-name column, which the base view
            // does not load.
            if (groupByFieldName.ToLowerInvariant() == "custodian")
                assets.AddPersonnelDisplayNameField();

            // Only checked-out rows are shown. The user's filter, when present, is ANDed after
            // that condition so it can narrow the result but never widen it.
            StringBuilder filter = new StringBuilder();
            filter.Append("IsCheckedOut = 'true'");

            // With Filter empty, the expression is only the checked-out test. Example: a user
            // filter of Location = 'A' gives "IsCheckedOut = 'true' AND Location = 'A'".
            if (Filter.Length > 0)
                filter.Append(" AND " + Filter);

            assets.Filter = filter.ToString();
            try { assets.Sort = SortExpression; }
            catch (IndexOutOfRangeException) { }
            // The third argument is the report title; the overdue checkout report reuses this
            // class with "Overdue Assets".
            AssetsCheckedOut report = new AssetsCheckedOut(groupByFieldName, groupByDisplayName, "Checked Out Assets");
            report.PageBreak = PageBreakBetweenGroups;
            // This table is bound as loaded, without the SetNansToNull pass that most list reports
            // make.
            report.DataSource = assets.DefaultView.Table;
            report.DataMember = assets.DefaultView.Table.TableName;

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Overdue checkouts: loaded the same way as the checked-out report, with a due-date test
        /// added to the filter expression.
        /// </summary>
        private void LoadOverdueReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            // Insert query.
            AllAssetsFieldsView assets = new AllAssetsFieldsView();
            // To add WHERE Clause parameter to your query, pull property from assets.Where.*.
            // For BETWEEN operator, use "BetweenEndValue", "BetweenBeginValue" props.
            // For any other operator, just use "Value" prop, for ex: assets.Where.ASSETID.Value=...;
            // For SQL functions use assets.Where.TearOff.* to expose SQL function syntax in the Auto Complete Syntax.
            assets.LoadReportColumnsOnly(SelectedReportName, GroupByFieldName, FilterFieldName);

            StringBuilder filter = new StringBuilder();
            // Overdue means checked out with a due date before the start of today. The user's
            // filter is ANDed on below.
            filter.Append("IsCheckedOut = 'true' AND DueDate < '" + DateTime.Today.ToString() + "'");

            if (Filter.Length > 0)
                filter.Append(" AND " + Filter);

            assets.Filter = filter.ToString();
            try { assets.Sort = SortExpression; }
            catch (IndexOutOfRangeException) { }
            // The same report class as Checked Out, given a different title.
            AssetsCheckedOut report = new AssetsCheckedOut(groupByFieldName, groupByDisplayName, "Overdue Assets");
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = assets.DefaultView.Table;
            report.DataMember = assets.DefaultView.Table.TableName;

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Completed service: rows with COMPLETIONDATE between the action-date pickers, with
        /// purchase order, next-due and personnel fields added after load. With no user sort they
        /// are ordered oldest first by completion date.
        /// </summary>
        private void LoadCompletedServiceReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            SERVICECOMPLETEDVIEW services = new SERVICECOMPLETEDVIEW();
            services.Where.COMPLETIONDATE.BetweenBeginValue = dateTimePickerActionBegin.Value;
            services.Where.COMPLETIONDATE.BetweenEndValue = dateTimePickerActionEnd.Value;
            services.Where.COMPLETIONDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            services.Query.Load();
            services.UpdateNotesField();
            services.AddPurchaseOrderNumberField();
            services.AddNextServiceDueDateField();
            services.AddPersonnelNameAndNumberNumberField();
            try
            {
                // With no user sort, completed service is ordered by completion date, oldest
                // first.
                if (String.IsNullOrEmpty(SortExpression))
                    services.Sort = "COMPLETIONDATE ASC";
                else
                    services.Sort = SortExpression;
            }
            catch (IndexOutOfRangeException) { }
            // Here the filter is set after the sort; the with-costs variant sets the filter first.
            services.Filter = Filter;

            DataTable myTable = services.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            CompletedServiceReport report;
            report = new CompletedServiceReport(groupByFieldName, groupByDisplayName);
            // Grouping comes from the user's choice, read through GroupByFieldName by the caller.
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Load the annual depreciation report
        /// </summary>
        private void LoadDepreciationScheduleAnnualReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            // The times are dropped so the schedule spans whole days from begin to end.
            var depreciationReportTable = global::BLL.Depreciation.DepreciationCalculator.GetAllAnnualDepreciationSchedules(Filter, dateTimePickerActionBegin.Value.Date, dateTimePickerActionEnd.Value.Date);
            // The calculator takes the raw Filter string and the two whole dates and returns a
            // finished table, so no view, sort expression or WHERE clause is used here.
            DataUtilities.SetNansToNull(ref depreciationReportTable);

            // The depreciation schedules are always printed in portrait.
            var report = new DepreciationScheduleAnnualReport(groupByFieldName, groupByDisplayName);
            report.Landscape = false;
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = depreciationReportTable;
            report.DataMember = depreciationReportTable.TableName;

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Load the monthly depreciation report
        /// </summary>
        private void LoadDepreciationScheduleMonthlyReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            // Same steps as the annual schedule, using the monthly calculator and the monthly
            // report class.
            var depreciationReportTable = global::BLL.Depreciation.DepreciationCalculator.GetAllMonthlyDepreciationSchedules(Filter, dateTimePickerActionBegin.Value.Date, dateTimePickerActionEnd.Value.Date);
            DataUtilities.SetNansToNull(ref depreciationReportTable);

            var report = new DepreciationScheduleMonthlyReport(groupByFieldName, groupByDisplayName);
            report.Landscape = false;
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = depreciationReportTable;
            report.DataMember = depreciationReportTable.TableName;

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Scheduled service: loads rows with a next due date, adds the purchase order and next-due
        /// fields, and sorts through the report's SortBy rather than through the view.
        /// </summary>
        private void LoadScheduledServiceReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            SERVICESCHEDULEDVIEWV2 services = new SERVICESCHEDULEDVIEWV2();
            // Only rows whose next due date is later than DateTime.MinValue are loaded.
            services.Where.NEXTDUEDATE.Value = DateTime.MinValue;
            services.Where.NEXTDUEDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan;
            services.Query.Load();
            services.UpdateNotesField();
            services.AddPurchaseOrderNumberField();
            services.AddNextServiceDueDateField();
            services.Filter = Filter;
            DataTable myTable = services.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            ScheduledServiceReport report;
            report = new ScheduledServiceReport(groupByFieldName, groupByDisplayName);
            try
            {
                // With no user sort, scheduled service is ordered by next due date. The sort is
                // set on the report here rather than on the view.
                if (String.IsNullOrEmpty(SortExpression))
                    report.SortBy = "NEXTDUEDATE";
                else
                    report.SortBy = SortExpression;
            }
            catch (IndexOutOfRangeException) { }
   
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;
            // The same filter string is also handed to the report through SetFilterText.
            report.SetFilterText(Filter);

            PreviewReport(openInNewWindow, report);
        }

        
        /// <summary>
        /// Completed service with costs: the same query and added fields as Completed Service,
        /// bound to the report with costs. Unlike it, the filter is set before the sort.
        /// </summary>
        private void LoadCompletedServiceWithCostsReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            SERVICECOMPLETEDVIEW services = new SERVICECOMPLETEDVIEW();
            services.Where.COMPLETIONDATE.BetweenBeginValue = dateTimePickerActionBegin.Value;
            services.Where.COMPLETIONDATE.BetweenEndValue = dateTimePickerActionEnd.Value;
            services.Where.COMPLETIONDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            services.Query.Load();
            services.UpdateNotesField();
            services.AddPurchaseOrderNumberField();
            services.AddNextServiceDueDateField();
            services.AddPersonnelNameAndNumberNumberField();
            
            services.Filter = Filter;
            try
            {
                if (String.IsNullOrEmpty(SortExpression))
                    services.Sort = "COMPLETIONDATE ASC";
                else
                    services.Sort = SortExpression;
            }
            catch (IndexOutOfRangeException) { }

            DataTable myTable = services.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            var report = new CompletedServiceReportWithCosts(groupByFieldName, groupByDisplayName);
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;

            PreviewReport(openInNewWindow, report);
        }
        /// <summary>
        /// Scheduled service with costs: the same query as Scheduled Service, bound to the report
        /// with costs, with the sort set on the report's SortBy.
        /// </summary>
        private void LoadScheduledServiceWithCostsReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            SERVICESCHEDULEDVIEWV2 services = new SERVICESCHEDULEDVIEWV2();
            services.Where.NEXTDUEDATE.Value = DateTime.MinValue;
            services.Where.NEXTDUEDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan;
            services.Query.Load();
            services.UpdateNotesField();
            services.AddPurchaseOrderNumberField();
            services.AddNextServiceDueDateField();
            services.Filter = Filter;
            DataTable myTable = services.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            var report = new ScheduledServiceReportWithCosts(groupByFieldName, groupByDisplayName);
            try
            {
                if (String.IsNullOrEmpty(SortExpression))
                    report.SortBy = "NEXTDUEDATE";
                else
                    report.SortBy = SortExpression;
            }
            catch (IndexOutOfRangeException) { }

            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;
            report.SetFilterText(Filter);

            PreviewReport(openInNewWindow, report);
        }
        /// <summary>
        /// Overdue service: rows whose NEXTDUEDATE is on or before today. Unlike the
        /// scheduled-service loaders, the sort is set on the view, after the table reference has
        /// been taken.
        /// </summary>
        private void LoadOverdueServiceReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            SERVICESCHEDULEDVIEWV2 services = new SERVICESCHEDULEDVIEWV2();
            // Overdue service includes anything due on or before today.
            services.Where.NEXTDUEDATE.Value = DateTime.Today;
            services.Where.NEXTDUEDATE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.LessThanOrEqual;
            services.Query.Load();
            services.UpdateNotesField();
            services.AddPurchaseOrderNumberField();
            services.AddNextServiceDueDateField();
            services.Filter = Filter;
            DataTable myTable = services.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            OverdueServiceReport report;
            report = new OverdueServiceReport(groupByFieldName, groupByDisplayName);
            try
            {
                // With no user sort, overdue service is ordered by next due date, earliest first.
                if (String.IsNullOrEmpty(SortExpression))
                    services.Sort = "NEXTDUEDATE ASC";
                else
                    services.Sort = SortExpression;
            }
            catch (IndexOutOfRangeException) { }
            // The report receives the page-break setting and grouping like the other service
            // reports.
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Vendor list: loads all vendors without their notes. No grouping, filter, sort expression
        /// or page-break setting is applied.
        /// </summary>
        private void LoadVendorReport(bool openInNewWindow)
        {
            BLL.Vendors vendors = new BLL.Vendors();
            vendors.LoadAllWithoutNotes();

            VendorListReport report;
            report = new VendorListReport();
            report.DataSource = vendors.DefaultView.Table;
            report.DataMember = vendors.DefaultView.Table.TableName;

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Warranty expiration: assets whose DATEWARRANTYEXPIRES falls between the warranty
        /// pickers' dates, loaded with all columns through Query.Load rather than
        /// LoadReportColumnsOnly.
        /// </summary>
        private void LoadWarrantyReport(string groupByFieldName, string groupByDisplayName, bool openInNewWindow)
        {
            // Insert query.
            AllAssetsFieldsView assets = new AllAssetsFieldsView();
            // Both warranty bounds use the date part only, so the range covers whole days from
            // start to end.
            assets.Where.DATEWARRANTYEXPIRES.BetweenEndValue = dateTimePickerWarrantyEnd.Value.Date;
            assets.Where.DATEWARRANTYEXPIRES.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Between;
            assets.Where.DATEWARRANTYEXPIRES.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.AND;
            assets.Where.DATEWARRANTYEXPIRES.BetweenBeginValue = dateTimePickerWarrantyStart.Value.Date;
            assets.Query.Load();

            assets.Filter = Filter;
            try
            {
                // This report always sorts by expiry date and ignores the user's sort expression.
                assets.Sort =  "DATEWARRANTYEXPIRES ASC";
            }
            catch (IndexOutOfRangeException) { }
            WarrantyReport report;

            DataTable myTable = assets.DefaultView.Table;

            DataUtilities.SetNansToNull(ref myTable);

            report = new WarrantyReport(groupByFieldName, groupByDisplayName);
            report.PageBreak = PageBreakBetweenGroups;
            report.DataSource = myTable;
            report.DataMember = myTable.TableName;

            // The header gets the pickers' full values, while the query above used only their date
            // parts.
            report.SetWarrantyFilter(dateTimePickerWarrantyStart.Value, dateTimePickerWarrantyEnd.Value);

            PreviewReport(openInNewWindow, report);
        }

        /// <summary>
        /// Dispatches on the report's display name, which must match REPORTNAME exactly. A name
        /// with no case here builds nothing and leaves the viewer as it was.
        /// </summary>
        private void OpenSelectedReport(bool openInNewWindow)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Example: "Checked Out" calls LoadCheckedOutReport with the current group field
                // and display value, while "Personnel List" passes fixed grouping and "Vendor
                // List" passes none.
                switch (SelectedReportName)
                {
                    case "Asset List":
                        LoadAssetListReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Personnel List":
                        LoadPersonnelListReport("PERSONNELGROUP", "Group", openInNewWindow);
                        break;
                    case "Personnel Details":
                        LoadPersonnelDetailsReport(openInNewWindow);
                        break;
                    case "Asset History":
                        LoadAssetHistoryReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Asset Details":
                        LoadAssetDetailsReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Asset List (Finance)":
                        LoadAssetListFinanceReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Asset Summary (Finance)":
                        LoadAssetSummaryFinanceReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Checked Out":
                        LoadCheckedOutReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Overdue Checkout":
                        LoadOverdueReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Asset Barcode Labels":
                        LoadAssetBarcodeReport5160(openInNewWindow);
                        break;
                    case "Personnel Barcode Labels":
                        LoadPersonnelBarcodeReport(openInNewWindow);
                        break;
                    case "Completed Service":
                        LoadCompletedServiceReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Depreciation Schedule (Annual)":
                        LoadDepreciationScheduleAnnualReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Depreciation Schedule (Monthly)":
                        LoadDepreciationScheduleMonthlyReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Scheduled Service":
                        LoadScheduledServiceReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Overdue Audit":
                        LoadOverdueAuditReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Audit Checklist":
                        LoadAuditCheckListReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Scheduled Service With Costs":
                        LoadScheduledServiceWithCostsReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Completed Service With Costs":
                        LoadCompletedServiceWithCostsReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Overdue Service":
                        LoadOverdueServiceReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                    case "Vendor List":
                        LoadVendorReport(openInNewWindow);
                        break;
                    case "Warranty Expiration":
                        LoadWarrantyReport(GroupByFieldName, GroupByDisplayValue, openInNewWindow);
                        break;
                }
            }
            finally
            {
                // The cursor is restored in finally, so a failed load does not leave the wait
                // cursor showing.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the document, applies page settings where needed, shows it in the embedded viewer
        /// and, if asked, also in a separate preview window.
        /// </summary>
        private void PreviewReport(bool openInNewWindow, TelreRoReport report)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Pages are built in the background only for the embedded viewer; for a new window
                // the document is built before the window opens.
                bool buildPagesInBackground = !openInNewWindow;

                // The embedded viewer always gets the default paper, page size and fit-to-width
                // layout. A new window gets them only when the embedded viewer is still empty.
                // Otherwise its report keeps whatever layout it has.
                bool applyPageSettings = !openInNewWindow || documentViewer1.DocumentSource == null;
                // Example: a new-window request while the embedded viewer already shows a report
                // gives false OR false, so the new report keeps the paper and sizes it was created
                // with.
                if (applyPageSettings)
                {
                    report.PaperKind = (DevExpress.Drawing.Printing.DXPaperKind)AppSettings.Default.DefaultPaperKind;
                    // DefaultPageHeight and DefaultPageWidth come from the report class, so each
                    // report type decides its own page size.
                    report.PageHeight = report.DefaultPageHeight;
                    report.PageWidth = report.DefaultPageWidth;
                    report.SizeControlsToFitWidth();
                    report.PrintingSystem.ShowMarginsWarning = false;
                }

                report.CreateDocument(buildPagesInBackground);

                // The embedded viewer always shows the new report, even when it also opens in a
                // new window.
                documentViewer1.DocumentSource = report;
                documentViewer1.Zoom = 1;

                // The paper-change hook is attached only to the embedded viewer's printing system,
                // and only when page settings were applied above.
                if (applyPageSettings && documentViewer1.PrintingSystem != null)
                {
                    // The handler is removed before it is added so that repeated previews never
                    // attach it twice to the same printing system. A double attachment would
                    // rebuild the report twice for every page-settings change.
                    documentViewer1.PrintingSystem.PageSettingsChanged -= new EventHandler(PrintingSystem_PageSettingsChanged);
                    documentViewer1.PrintingSystem.PageSettingsChanged += new EventHandler(PrintingSystem_PageSettingsChanged);
                }

                if (openInNewWindow)
                {
                    // The preview window is given the same report object that the embedded viewer
                    // shows.
                    ReportPrintTool printTool = new ReportPrintTool(report, false);
                    printTool.PreviewForm.FormClosed += new FormClosedEventHandler(PreviewForm_FormClosed);
                    ((PrintPreviewFormExBase)printTool.PreviewForm).SaveState = _saveReportState;
                    printTool.ShowPreview();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region events
        /// <summary>
        /// A report option changed, reload the report
        /// </summary>
        private void PrintingSystem_PageSettingsChanged(object sender, EventArgs e)
        {
            // A paper change made in the viewer becomes the saved default, and the embedded report
            // is rebuilt on it. PreviewReport then applies that default again.
            AppSettings.Default.DefaultPaperKind = (PaperKind)documentViewer1.PrintingSystem.PageSettings.PaperKind;
            // This call reaches PreviewReport again, which removes and then re-adds this handler,
            // so it stays attached exactly once to the viewer's printing system.
            OpenSelectedReport(false);
        }

        /// <summary>
        /// Event handles clean up of ReportPreviewForm when closed
        /// </summary>
        private void PreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Each preview window is disposed when it closes. Any failure while doing so is
                // swallowed, so closing never raises an error.
                var printTool = (PrintPreviewFormEx)sender;

                if (printTool != null)
                    printTool.Dispose();
            }
            catch { }
        }
        #endregion

        #region Private helpers
        /// <summary>
        /// Opens the data options dialog for the selected report, seeded with the current grouping
        /// and filter field. On OK it stores the five returned values through their properties and
        /// rebuilds the report.
        /// </summary>
        private void kryptonButtonSetOptions_Click(object sender, EventArgs e)
        {
            AssetReportOptions options;
            options = new AssetReportOptions(SelectedReportName);

            options.GroupByDisplayValue = GroupByDisplayValue;
            // The dialog's filter field display value is seeded with the stored field name.
            options.FilterFieldDisplayValue = FilterFieldName;
            // The next-due option applies only to scheduled-service reports.
            options.NextDueVisible = this.SelectedReportName.Contains("Scheduled Service");
            options.NextDueValue = AppSettings.Default.DefaultNextDueReportValue;

            // Grouping by asset makes sense only for asset history, so it is removed from the
            // choices for every other report.
            if (SelectedReportName != "Asset History")
                options.RemoveGroupByValue("Asset");

            // Cancel leaves every stored option unchanged and does not rebuild.
            if (options.ShowDialog() == DialogResult.OK)
            {
                // Both group setters also save their values to settings as the defaults for the
                // next session.
                GroupByDisplayValue = options.GroupByDisplayValue;
                GroupByFieldName = options.GroupByFieldName;
                FilterFieldName = options.FilterFieldName;
                Filter = options.Filter;
                SortExpression = options.SortExpression;
                // The report is rebuilt with the new options before the next-due choice is saved.
                OpenSelectedReport(false);
                AppSettings.Default.DefaultNextDueReportValue = options.NextDueValue;
            }
        }

        /// <summary>
        /// Rebuilds the selected report and shows it in a separate preview window as well as in the
        /// embedded viewer.
        /// </summary>
        private void toolStripButtonOpenInNewWindow_Click(object sender, EventArgs e)
        {
            OpenSelectedReport(true);
        }

        private void kryptonButtonLabelOptions_Click(object sender, EventArgs e)
        {

            // The label dialog is disposed by the using block; only its skip count is taken from
            // it.
            using (BarcodeReportOptions options = new BarcodeReportOptions())
            {
                if (options.ShowDialog() == DialogResult.OK)
                {
                    SkipLabels = options.SkipLabels;
                    OpenSelectedReport(false);
                }
            }
        }

        private void numericUpDownLastAudit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter rebuilds the report. Changing the value alone only saves it as the new
            // default.
            if (e.KeyCode == Keys.Enter)
                OpenSelectedReport(false);
        }

        private void numericUpDownLastAudit_ValueChanged(object sender, EventArgs e)
        {
            // The audit age is saved on every change, so it is restored the next time the view
            // opens.
            AppSettings.Default.AuditAgeInDays = Convert.ToInt32(numericUpDownLastAudit.Value);
        }

        private void kryptonButtonOptionRefresh_Click(object sender, EventArgs e)
        {
            OpenSelectedReport(false);
        }

        /// <summary>
        /// Copies the chosen purchase range into the two pickers and rebuilds. The pickers can also
        /// be edited by hand, and such edits apply at the next rebuild.
        /// </summary>
        private void comboBoxDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo raises this event with no item while it is being cleared; that case is
            // ignored.
            if (comboBoxDateRange.SelectedItem == null)
                return;

            dateTimePickerBegin.Value = ((DateRange)comboBoxDateRange.SelectedItem).BeginDateValue;
            dateTimePickerEnd.Value = ((DateRange)comboBoxDateRange.SelectedItem).EndDateValue;

            OpenSelectedReport(false);
        }

        /// <summary>
        /// Same as the purchase range, for the warranty pickers.
        /// </summary>
        private void kryptonComboBoxWarrantyDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (kryptonComboBoxWarrantyDate.SelectedItem == null)
                return;

            dateTimePickerWarrantyStart.Value = ((DateRange)kryptonComboBoxWarrantyDate.SelectedItem).BeginDateValue;
            dateTimePickerWarrantyEnd.Value = ((DateRange)kryptonComboBoxWarrantyDate.SelectedItem).EndDateValue;

            OpenSelectedReport(false);
        }

        private void kzComboBoxActionDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (kzComboBoxActionDate.SelectedItem == null)
                return;

            dateTimePickerActionBegin.Value = ((DateRange)kzComboBoxActionDate.SelectedItem).BeginDateValue;
            dateTimePickerActionEnd.Value = ((DateRange)kzComboBoxActionDate.SelectedItem).EndDateValue;

            // While LoadDateRangeComboBox repopulates the list, this handler must not rebuild the
            // report. Choosing "Custom" also leaves the report alone, so the user can set the two
            // pickers and refresh by hand.
            if (!_actionComboLoading)
                if (((DateRange)this.kzComboBoxActionDate.SelectedItem).DisplayValue != "Custom")
                    OpenSelectedReport(false);
        }

        /// <summary>
        /// Prints the embedded viewer's document through a print dialog, building the report first
        /// when the viewer has none.
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // "Empty" is what SelectedReportName returns when no report is selected.
                if (SelectedReportName == "Empty")
                    return;

                // If nothing has been built yet, the report is built first so there is a printing
                // system to print from.
                if (documentViewer1.PrintingSystem == null)
                    OpenSelectedReport(false);

                // PrintTool works on the viewer's printing system, so the printed pages are the
                // ones on screen.
                PrintTool printTool = new PrintTool(documentViewer1.PrintingSystem);
                printTool.PrintingSystem.ShowMarginsWarning = false;
                printTool.PrintDialog();
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Only a Win32Exception is caught and shown as a message; any other exception
                // leaves this handler.
                string msg = Application.ProductName + " was unable to access your printer.  Make sure you have a printer installed and that it is online and accessible.";
                new MessageBoxService().ShowInformation(msg, "Unable to access printer");
            }
        }

        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            OpenSelectedReport(false);
        }

        /// <summary>
        /// Toggling blank purchase dates rebuilds whichever report is selected.
        /// </summary>
        private void checkBoxNullPurchaseDate_CheckedChanged(object sender, EventArgs e)
        {
            OpenSelectedReport(false);
        }

        private void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            Program.OpenHelp(string.Empty);
        }

        private void toolStripButtonReportOptions_Click(object sender, EventArgs e)
        {
            // The options form is opened through its presenter for the selected report name; OK
            // rebuilds the report.
            DialogResult result = OptionsFormPresenter.OpenForm(SelectedReportName);

            if (result == DialogResult.OK)
                OpenSelectedReport(false);
        }

        /// <summary>
        /// PageBreakBetweenGroups reads this checkbox at build time, so the change shows in the
        /// rebuilt report.
        /// </summary>
        private void kryptonCheckBoxPageBreak_CheckedChanged(object sender, EventArgs e)
        {
            OpenSelectedReport(false);
        }

        /// <summary>
        /// Runs when a report is picked: resets per-report state, shows only the option boxes that
        /// fit the report, loads the action-date list if needed and builds the report. Example:
        /// "Completed Service With Costs" shows only the action-date box, headed "Date Completed:",
        /// and hides the purchase, audit, warranty and barcode controls.
        /// </summary>
        private void kryptonListBoxReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_loadingListView)
            {
                // A newly selected report starts with no skipped labels and no filter.
                SkipLabels = 0;
                Filter = string.Empty;

                // The visibility tests compare the name exactly, except the barcode button and the
                // depreciation test, which match on a contained word.
                groupBoxPurchaseDateOption.Visible = SelectedReportName == "Asset List (Finance)" || SelectedReportName == "Asset Summary (Finance)";
                groupBoxAuditOption.Visible = SelectedReportName == "Overdue Audit" || SelectedReportName == "Audit Checklist";
                kryptonButtonBarcodeOptions.Visible = SelectedReportName.Contains("Barcode");
                kryptonGroupBoxWarrantyFilter.Visible = SelectedReportName == "Warranty Expiration";
                // The action-date box serves history, completed-service and depreciation reports.
                // Its heading is set below to match.
                kryptonGroupBoxActionDate.Visible = ((SelectedReportName == "Asset History") || (SelectedReportName == "Completed Service") || (SelectedReportName == "Completed Service With Costs") || SelectedReportName.Contains("Depreciation Schedule"));

                if (kryptonGroupBoxActionDate.Visible)
                {
                    // Loading the list can change the action-date selection while
                    // _actionComboLoading is set, so that change updates the pickers but builds no
                    // report.
                    LoadDateRangeComboBox();

                    switch (SelectedReportName)
                    {
                        case "Completed Service":
                            kryptonGroupBoxActionDate.Text = "Date Completed:";
                            break;
                        case "Completed Service With Costs":
                            kryptonGroupBoxActionDate.Text = "Date Completed:";
                            break;
                        case "Depreciation Schedule (Monthly)":
                            kryptonGroupBoxActionDate.Text = "Depreciation Period:";
                            break;
                        case "Depreciation Schedule (Annual)":
                            kryptonGroupBoxActionDate.Text = "Depreciation Period:";
                            break;
                        default:
                            kryptonGroupBoxActionDate.Text = "Action Date:";
                            break;
                    }

                    // The option boxes share one position, which works because at most one of them
                    // is visible for any report.
                    kryptonGroupBoxActionDate.Top = kryptonGroupBoxWarrantyFilter.Top;
                }

                // The data options button is hidden for vendor and personnel reports.
                SetDataOptionsVisibility();
                // Lets the visibility and heading changes paint before the report load blocks the
                // UI thread.
                Application.DoEvents();
                OpenSelectedReport(false);
            }
        }

        /// <summary>
        /// Only the two listed items change the saved paper kind; any other text leaves the old
        /// setting, and the report is still rebuilt.
        /// </summary>
        private void toolStripComboBoxPaperSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolStripComboBoxPaperSize.SelectedItem == null)
                return;

            // These strings must match the designer's items for the paper combo and the ones
            // SetPaperSize selects.
            switch (toolStripComboBoxPaperSize.SelectedItem.ToString())
            {
                case "Paper: Letter":
                    AppSettings.Default.DefaultPaperKind = PaperKind.Letter;
                    break;
                case "Paper: A4":
                    AppSettings.Default.DefaultPaperKind = PaperKind.A4;
                    break;
            }

            OpenSelectedReport(false);
        }

        /// <summary>
        /// Set only inside LoadDateRangeComboBox and read by the action-date selection handler.
        /// </summary>
        private bool _actionComboLoading = false;

        /// <summary>
        /// Fills the action-date combo with ranges that fit the selected report, using the first
        /// item to tell which list is already loaded. Example: moving from Asset History to
        /// Completed Service finds Last30Days first and returns, so the chosen range and pickers
        /// stay as they were.
        /// </summary>
        private void LoadDateRangeComboBox()
        {
            try
            {
                _actionComboLoading = true;

                switch (this.SelectedReportName)
                {
                    case "Depreciation Schedule (Monthly)":
                        // The list is rebuilt only when its first item differs from the one this
                        // report type expects. An unchanged list keeps the user's current choice
                        // when switching between reports.
                        if (this.kzComboBoxActionDate.Items.Count > 0 && this.kzComboBoxActionDate.Items[0].ToString() == "Custom") 
                            return;

                        // The list is cleared only when a different list is needed; clearing drops
                        // the current selection.
                        this.kzComboBoxActionDate.Items.Clear();
                        this.kzComboBoxActionDate.DisplayMember = "DisplayValue";
                        this.kzComboBoxActionDate.ValueMember = "Value";
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.Custom));                        
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.LastMonth));
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.ThisMonth));
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.NextMonth));
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.AllDates));
                        // Index 2 is ThisMonth in this list, so the period opens on the current
                        // month.
                        this.kzComboBoxActionDate.SelectedIndex = 2;
                        break;
                    case "Depreciation Schedule (Annual)":
                        if (this.kzComboBoxActionDate.Items.Count > 0 && this.kzComboBoxActionDate.Items[0].ToString() == "Custom") 
                            return;

                        this.kzComboBoxActionDate.Items.Clear();
                        this.kzComboBoxActionDate.DisplayMember = "DisplayValue";
                        this.kzComboBoxActionDate.ValueMember = "Value";
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.Custom));
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.PreviousYear));
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.ThisYear));
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.NextYear));
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.AllDates));
                        // Index 2 is ThisYear in this list.
                        this.kzComboBoxActionDate.SelectedIndex = 2;
                        break;
                    default:
                        // The default list starts with Last30Days. Finding that as the first item
                        // means the list is already loaded.
                        if (this.kzComboBoxActionDate.Items.Count > 0 && this.kzComboBoxActionDate.Items[0].ToString() == "Last30Days") 
                            return;

                        this.kzComboBoxActionDate.Items.Clear();
                        this.kzComboBoxActionDate.DisplayMember = "DisplayValue";
                        this.kzComboBoxActionDate.ValueMember = "Value";
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.Last30Days));
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.ThisMonth));
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.LastMonth));
                        this.kzComboBoxActionDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.AllDates));
                        // Index 0 is Last30Days in this list.
                        this.kzComboBoxActionDate.SelectedIndex = 0;
                        break;
                }
            }
            finally
            {
                // The flag is cleared in finally, so an early return or an exception cannot leave
                // the action-date handler disabled.
                _actionComboLoading = false;
            }
        }

        /// <summary>
        /// Fills the purchase-date and warranty combos once, from the constructor. Each
        /// SelectedIndex assignment raises its combo's handler, which copies that range into the
        /// matching pickers.
        /// </summary>
        private void LoadDateRangeCombo()
        {
            comboBoxDateRange.DisplayMember = "DisplayValue";
            comboBoxDateRange.ValueMember = "Value";
            comboBoxDateRange.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.ThisMonth));
            comboBoxDateRange.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.LastMonth));
            comboBoxDateRange.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.Last30Days));
            comboBoxDateRange.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.Last3Months));
            comboBoxDateRange.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.Last6Months));
            comboBoxDateRange.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.Last1Year));
            comboBoxDateRange.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.Last10Years));
            // Index 2 is Last30Days, the starting purchase-date range.
            comboBoxDateRange.SelectedIndex = 2;
            
            kryptonComboBoxWarrantyDate.DisplayMember = "DisplayValue";
            kryptonComboBoxWarrantyDate.ValueMember = "Value";
            kryptonComboBoxWarrantyDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.ThisMonth));
            kryptonComboBoxWarrantyDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.LastMonth));
            kryptonComboBoxWarrantyDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.Next90Days));
            kryptonComboBoxWarrantyDate.Items.Add(new DateRange(AssetManager.Reports.ReportDateRange.Last90Days));
            // The warranty range starts on ThisMonth.
            kryptonComboBoxWarrantyDate.SelectedIndex = 0;
            // At construction no report is selected, so this loads the default action-date list.
            LoadDateRangeComboBox();
        }

        /// <summary>
        /// Example: with the checkbox ticked, the text says that assets with no purchase date are
        /// included and names both picker dates in short-date form.
        /// </summary>
        private string GetFinanceReportHeaderInformation()
        {
            string reportHeaderInformation;
            // The header text follows the same checkbox as the query, so it says whether blank
            // purchase dates are included.
            if (checkBoxNullPurchaseDate.Checked)
                reportHeaderInformation = "This report contains assets with no purchase date entered and assets purchased between " + dateTimePickerBegin.Value.ToShortDateString() + " and " + dateTimePickerEnd.Value.ToShortDateString() + ".";
            else
                reportHeaderInformation = "This report contains assets purchased between " + dateTimePickerBegin.Value.ToShortDateString() + " and " + dateTimePickerEnd.Value.ToShortDateString() + ".";
            return reportHeaderInformation;
        }

        /// <summary>
        /// Called after each report selection.
        /// </summary>
        private void SetDataOptionsVisibility()
        {
            // Vendor and personnel reports offer no data options.
            kryptonButtonSetOptions.Visible = SelectedReportName != "Vendor List" && SelectedReportName != "Personnel List" && SelectedReportName != "Personnel Details";
        }

        /// <summary>
        /// Returns whether the preview-layout registry key can be written. Any exception is logged
        /// and counts as no.
        /// </summary>
        public static bool CanWritePreviewLayoutKey()
        {
            try
            {
                //Try writing report settings to registry test.
                return TelreRo.Common.RegistryExtensions.CanWriteKey(@"HKEY_CURRENT_USER\Software\Developer Express\XtraPrinting\FormLayoutData");
            }
            catch(Exception e)
            {
                // Logging keeps a record of the failure, while the caller only sees false and
                // turns off preview layout saving.
                ExceptionLogger.Log(e);
                return false;
            }       
        }

        #endregion


        void ReportsView_Load(object sender, System.EventArgs e)
        {
            // This overrides the designer's splitter distance once the control has loaded.
            splitContainer1.SplitterDistance = 235;
        }

        #region Public  properties

        /// <summary>
        /// Number of label positions to skip, set by the label options dialog and reset to 0 on
        /// each report selection. The barcode loaders copy it to BarcodeReport and test it against
        /// 0.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SkipLabels
        {
            get { return _skipLabels; }
            set { _skipLabels = value; }
        }

        /// <summary>
        /// Reads and writes the checkbox directly, so every build uses its current state.
        /// </summary>
        bool PageBreakBetweenGroups
        {
            get { return kryptonCheckBoxPageBreak.Checked; }
            set { kryptonCheckBoxPageBreak.Checked = value; }
        }

        /// <summary>
        /// Reads the list box's displayed text, which is the selected row's REPORTNAME; every
        /// dispatch and visibility rule compares against this value.
        /// </summary>
        public string SelectedReportName
        {
            get
            {
                string value = kryptonListBoxReports.ListBox.Text;
                // An empty selection maps to "Empty", so callers can compare strings without null
                // checks.
                return string.IsNullOrEmpty(value) ? "Empty" : value;
            }
        }
        /// <summary>
        /// A read can change state: it may fall back to the saved default, replace
        /// servicepersonnelname with Location, or replace an Asset grouping with AssetType, and
        /// each replacement is saved through the setter. Example: with the field
        /// "ServicePersonnelName" and "Asset List" selected, a read sets field and display value to
        /// Location and returns "Location".
        /// </summary>
        string GroupByFieldName
        {
            get
            {
                // An empty group field falls back to the saved default. Assigning through the
                // property also saves it again.
                if (String.IsNullOrEmpty(_groupByFieldName))
                    GroupByFieldName = AppSettings.Default.DefaultGroupByField;

                // Grouping by service personnel is valid only for service reports. Any other
                // report falls back to grouping by location, and that choice is saved.
                if (!SelectedReportName.ToLower().Contains("service") && (_groupByFieldName.ToLower() == "servicepersonnelname"))
                {
                    GroupByFieldName = "Location";
                    GroupByDisplayValue = "Location";
                }

                // Asset grouping exists only for asset history. Other reports switch to asset
                // type.
                if (SelectedReportName != "Asset History" && GroupByDisplayValue == "Asset")
                    GroupByFieldName = "AssetType";

                return _groupByFieldName;
            }
            set
            {
                _groupByFieldName = value;
                // Every assignment is saved as the default for the next session.
                AppSettings.Default.DefaultGroupByField = value;
            }
        }
        /// <summary>
        /// Display name for the grouping. An empty value is refilled from settings on read without
        /// saving, while the setter saves.
        /// </summary>
        string GroupByDisplayValue
        {
            get
            {
                // An empty display name is taken from the saved default.
                if (_groupByDisplayName.Length == 0)
                    _groupByDisplayName = AppSettings.Default.DefaultGroupByDisplayValue;

                return _groupByDisplayName;
            }
            set
            {
                _groupByDisplayName = value;
                AppSettings.Default.DefaultGroupByDisplayValue = value;
            }
        }
        /// <summary>
        /// For non-service reports a servicepersonnelname field is cleared together with the
        /// filter, so later reads of both return empty. Example: that field with "Overdue Audit"
        /// selected returns string.Empty and empties _filter. The IsNullOrEmpty test keeps a null
        /// field from reaching ToLower.
        /// </summary>
        string FilterFieldName
        {
            get
            {
                // A service-personnel filter field is dropped for non-service reports, along with
                // the filter built on it.
                if (!SelectedReportName.ToLower().Contains("service") && !String.IsNullOrEmpty(_filterFieldName) && (_filterFieldName.ToLower() == "servicepersonnelname"))
                {
                    FilterFieldName = string.Empty;
                    Filter = string.Empty;
                }
                return _filterFieldName;
            }
            set
            {
                _filterFieldName = value;
            }
        }
        string SortExpression
        {
            get { return _sortExpression; }
            set { _sortExpression = value; }
        }
        /// <summary>
        /// One barcode report is created lazily and shared by every instance of this view, because
        /// the field is static.
        /// </summary>
        public static BarcodeReport BarcodeReport
        {
            get
            {
                if (_report == null)
                    _report = new BarcodeReport();
                return ReportsView._report;
            }
            set { _report = value; }
        }
        static BarcodeReport _report;

        /// <summary>
        /// Read-only access to the registry check result shared by all instances.
        /// </summary>
        public static bool SaveReportState
        {
            get { return _saveReportState; }
        }

        /// <summary>
        /// True only while LoadReportList rebinds the list, and checked first by the list's
        /// selection handler.
        /// </summary>
        private bool _loadingListView;
        private int _skipLabels;

        /// <summary>
        /// Per-report view of the raw filter. Example: with "Personnel Barcode Labels", field
        /// CUSTODIAN and filter "CUSTODIAN_PERSONNEL_ID = 5", the getter returns "PERSONNELID = 5".
        /// </summary>
        string Filter
        {
            get
            {
                // A filter that mentions service applies only to service reports. Any other report
                // gets no filter.
                if (!SelectedReportName.ToLower().Contains("service") && _filter.ToLower().Contains("service"))
                    return string.Empty;

                // The personnel barcode labels keep only a custodian filter, renamed to the
                // personnel id column. Any other filter is dropped.
                if (SelectedReportName == "Personnel Barcode Labels")
                {
                    // This comparison with CUSTODIAN is case-sensitive, unlike the lower-cased
                    // service checks above.
                    if (FilterFieldName == "CUSTODIAN")
                        return _filter.Replace("CUSTODIAN_PERSONNEL_ID", "PERSONNELID");

                    return string.Empty;
                }

                return _filter;
            }
            set { _filter = value; }
        }
        /// <summary>
        /// Gets or sets the purchase-date combo's item; the getter returns the selection cast to
        /// DateRange, which is null when nothing is selected.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AssetManager.Reports.DateRange SelectedDateRange
        {
            get
            {
                if (this.comboBoxDateRange.SelectedItem == null)
                {
                    var newValue = new DateRange(AssetManager.Reports.ReportDateRange.Last3Months);
                }

                return (DateRange)this.comboBoxDateRange.SelectedItem;
            }
            set
            {
                this.comboBoxDateRange.SelectedItem = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ViewBase Grid { get; set; }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when disposing. The static BarcodeReport is not
        /// touched here, so it remains for other instances.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: the left panel stacks the report list, page-break checkbox,
        /// options buttons and four option boxes, and the right panel holds the viewer. The option
        /// boxes' positions set here are overridden in the constructor and the selection handler,
        /// which move them onto one spot, and the audit box's default of 365 days is replaced by
        /// the saved value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportsView));
            this.panel2 = new Krypton.Toolkit.KryptonPanel();
            this.splitContainer1 = new Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonGroupBoxActionDate = new Krypton.Toolkit.KryptonGroupBox();
            this.kzComboBoxActionDate = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.dateTimePickerActionBegin = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel2 = new Krypton.Toolkit.KryptonLabel();
            this.dateTimePickerActionEnd = new System.Windows.Forms.DateTimePicker();
            this.kryptonGroupBoxWarrantyFilter = new Krypton.Toolkit.KryptonGroupBox();
            this.kryptonComboBoxWarrantyDate = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.dateTimePickerWarrantyStart = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
            this.dateTimePickerWarrantyEnd = new System.Windows.Forms.DateTimePicker();
            this.groupBoxReports = new Krypton.Toolkit.KryptonGroupBox();
            this.kryptonListBoxReports = new Krypton.Toolkit.KryptonListBox();
            this.kryptonCheckBoxPageBreak = new Krypton.Toolkit.KryptonCheckBox();
            this.groupBoxPurchaseDateOption = new Krypton.Toolkit.KryptonGroupBox();
            this.checkBoxNullPurchaseDate = new Krypton.Toolkit.KryptonCheckBox();
            this.comboBoxDateRange = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.label3 = new Krypton.Toolkit.KryptonLabel();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.groupBoxAuditOption = new Krypton.Toolkit.KryptonGroupBox();
            this.label2 = new Krypton.Toolkit.KryptonLabel();
            this.label1 = new Krypton.Toolkit.KryptonLabel();
            this.numericUpDownLastAudit = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
            this.kryptonButtonOptionRefresh = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonBarcodeOptions = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonSetOptions = new Krypton.Toolkit.KryptonButton();
            this.documentViewer1 = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOpenInNewWindow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonReportOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.labelNoResultsFound = new Krypton.Toolkit.KryptonLabel();
            this.kryptonHeaderRightPane = new Krypton.Toolkit.KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxActionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxActionDate.Panel)).BeginInit();
            this.kryptonGroupBoxActionDate.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kzComboBoxActionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxWarrantyFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxWarrantyFilter.Panel)).BeginInit();
            this.kryptonGroupBoxWarrantyFilter.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxWarrantyDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxReports.Panel)).BeginInit();
            this.groupBoxReports.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPurchaseDateOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPurchaseDateOption.Panel)).BeginInit();
            this.groupBoxPurchaseDateOption.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAuditOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAuditOption.Panel)).BeginInit();
            this.groupBoxAuditOption.Panel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Controls.Add(this.labelNoResultsFound);
            this.panel2.Controls.Add(this.kryptonHeaderRightPane);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1167, 768);
            this.panel2.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 56);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.kryptonGroupBoxActionDate);
            this.splitContainer1.Panel1.Controls.Add(this.kryptonGroupBoxWarrantyFilter);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxReports);
            this.splitContainer1.Panel1.Controls.Add(this.kryptonCheckBoxPageBreak);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxPurchaseDateOption);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxAuditOption);
            this.splitContainer1.Panel1.Controls.Add(this.kryptonButtonBarcodeOptions);
            this.splitContainer1.Panel1.Controls.Add(this.kryptonButtonSetOptions);
            this.splitContainer1.Panel1.PanelBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.splitContainer1.Panel1MinSize = 290;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.documentViewer1);
            this.splitContainer1.Size = new System.Drawing.Size(1167, 712);
            this.splitContainer1.SplitterDistance = 290;
            this.splitContainer1.TabIndex = 8;
            // 
            // kryptonGroupBoxActionDate
            // 
            this.kryptonGroupBoxActionDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonGroupBoxActionDate.GroupBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBoxActionDate.Location = new System.Drawing.Point(5, 737);
            this.kryptonGroupBoxActionDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonGroupBoxActionDate.MinimumSize = new System.Drawing.Size(262, 63);
            this.kryptonGroupBoxActionDate.Name = "kryptonGroupBoxActionDate";
            // 
            // kryptonGroupBoxActionDate.Panel
            // 
            this.kryptonGroupBoxActionDate.Panel.Controls.Add(this.kzComboBoxActionDate);
            this.kryptonGroupBoxActionDate.Panel.Controls.Add(this.dateTimePickerActionBegin);
            this.kryptonGroupBoxActionDate.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBoxActionDate.Panel.Controls.Add(this.dateTimePickerActionEnd);
            this.kryptonGroupBoxActionDate.Size = new System.Drawing.Size(282, 93);
            this.kryptonGroupBoxActionDate.TabIndex = 15;
            this.kryptonGroupBoxActionDate.Values.Heading = "Action Date:";
            this.kryptonGroupBoxActionDate.Visible = false;
            // 
            // kzComboBoxActionDate
            // 
            this.kzComboBoxActionDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kzComboBoxActionDate.DropDownWidth = 208;
            this.kzComboBoxActionDate.FormattingEnabled = true;
            this.kzComboBoxActionDate.IntegralHeight = false;
            this.kzComboBoxActionDate.Location = new System.Drawing.Point(4, 3);
            this.kzComboBoxActionDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kzComboBoxActionDate.Name = "kzComboBoxActionDate";
            this.kzComboBoxActionDate.Size = new System.Drawing.Size(243, 21);
            this.kzComboBoxActionDate.TabIndex = 14;
            this.kzComboBoxActionDate.SelectedIndexChanged += new System.EventHandler(this.kzComboBoxActionDate_SelectedIndexChanged);
            // 
            // dateTimePickerActionBegin
            // 
            this.dateTimePickerActionBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerActionBegin.Location = new System.Drawing.Point(4, 35);
            this.dateTimePickerActionBegin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dateTimePickerActionBegin.Name = "dateTimePickerActionBegin";
            this.dateTimePickerActionBegin.Size = new System.Drawing.Size(109, 23);
            this.dateTimePickerActionBegin.TabIndex = 12;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(118, 39);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(15, 20);
            this.kryptonLabel2.TabIndex = 16;
            this.kryptonLabel2.Values.Text = "-";
            // 
            // dateTimePickerActionEnd
            // 
            this.dateTimePickerActionEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerActionEnd.Location = new System.Drawing.Point(136, 35);
            this.dateTimePickerActionEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dateTimePickerActionEnd.Name = "dateTimePickerActionEnd";
            this.dateTimePickerActionEnd.Size = new System.Drawing.Size(109, 23);
            this.dateTimePickerActionEnd.TabIndex = 13;
            // 
            // kryptonGroupBoxWarrantyFilter
            // 
            this.kryptonGroupBoxWarrantyFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonGroupBoxWarrantyFilter.GroupBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBoxWarrantyFilter.Location = new System.Drawing.Point(5, 650);
            this.kryptonGroupBoxWarrantyFilter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonGroupBoxWarrantyFilter.MinimumSize = new System.Drawing.Size(262, 63);
            this.kryptonGroupBoxWarrantyFilter.Name = "kryptonGroupBoxWarrantyFilter";
            // 
            // kryptonGroupBoxWarrantyFilter.Panel
            // 
            this.kryptonGroupBoxWarrantyFilter.Panel.Controls.Add(this.kryptonComboBoxWarrantyDate);
            this.kryptonGroupBoxWarrantyFilter.Panel.Controls.Add(this.dateTimePickerWarrantyStart);
            this.kryptonGroupBoxWarrantyFilter.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBoxWarrantyFilter.Panel.Controls.Add(this.dateTimePickerWarrantyEnd);
            this.kryptonGroupBoxWarrantyFilter.Size = new System.Drawing.Size(282, 93);
            this.kryptonGroupBoxWarrantyFilter.TabIndex = 14;
            this.kryptonGroupBoxWarrantyFilter.Values.Heading = "Warranty expires/expired:";
            this.kryptonGroupBoxWarrantyFilter.Visible = false;
            // 
            // kryptonComboBoxWarrantyDate
            // 
            this.kryptonComboBoxWarrantyDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kryptonComboBoxWarrantyDate.DropDownWidth = 208;
            this.kryptonComboBoxWarrantyDate.FormattingEnabled = true;
            this.kryptonComboBoxWarrantyDate.IntegralHeight = false;
            this.kryptonComboBoxWarrantyDate.Location = new System.Drawing.Point(4, 3);
            this.kryptonComboBoxWarrantyDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonComboBoxWarrantyDate.Name = "kryptonComboBoxWarrantyDate";
            this.kryptonComboBoxWarrantyDate.Size = new System.Drawing.Size(243, 21);
            this.kryptonComboBoxWarrantyDate.TabIndex = 14;
            this.kryptonComboBoxWarrantyDate.SelectedIndexChanged += new System.EventHandler(this.kryptonComboBoxWarrantyDate_SelectedIndexChanged);
            // 
            // dateTimePickerWarrantyStart
            // 
            this.dateTimePickerWarrantyStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerWarrantyStart.Location = new System.Drawing.Point(4, 35);
            this.dateTimePickerWarrantyStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dateTimePickerWarrantyStart.Name = "dateTimePickerWarrantyStart";
            this.dateTimePickerWarrantyStart.Size = new System.Drawing.Size(109, 23);
            this.dateTimePickerWarrantyStart.TabIndex = 12;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(118, 39);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(15, 20);
            this.kryptonLabel1.TabIndex = 16;
            this.kryptonLabel1.Values.Text = "-";
            // 
            // dateTimePickerWarrantyEnd
            // 
            this.dateTimePickerWarrantyEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerWarrantyEnd.Location = new System.Drawing.Point(136, 35);
            this.dateTimePickerWarrantyEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dateTimePickerWarrantyEnd.Name = "dateTimePickerWarrantyEnd";
            this.dateTimePickerWarrantyEnd.Size = new System.Drawing.Size(109, 23);
            this.dateTimePickerWarrantyEnd.TabIndex = 13;
            // 
            // groupBoxReports
            // 
            this.groupBoxReports.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxReports.GroupBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.groupBoxReports.Location = new System.Drawing.Point(5, 7);
            this.groupBoxReports.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxReports.MinimumSize = new System.Drawing.Size(262, 0);
            this.groupBoxReports.Name = "groupBoxReports";
            // 
            // groupBoxReports.Panel
            // 
            this.groupBoxReports.Panel.Controls.Add(this.kryptonListBoxReports);
            this.groupBoxReports.Size = new System.Drawing.Size(282, 362);
            this.groupBoxReports.TabIndex = 2;
            this.groupBoxReports.Values.Heading = "Select a report";
            // 
            // kryptonListBoxReports
            // 
            this.kryptonListBoxReports.BackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonListBoxReports.BorderStyle = Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.kryptonListBoxReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonListBoxReports.Location = new System.Drawing.Point(0, 0);
            this.kryptonListBoxReports.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonListBoxReports.Name = "kryptonListBoxReports";
            this.kryptonListBoxReports.Size = new System.Drawing.Size(258, 338);
            this.kryptonListBoxReports.StateTracking.Item.Back.Color1 = System.Drawing.Color.Transparent;
            this.kryptonListBoxReports.StateTracking.Item.Back.Color2 = System.Drawing.Color.Transparent;
            this.kryptonListBoxReports.TabIndex = 14;
            this.kryptonListBoxReports.SelectedIndexChanged += new System.EventHandler(this.kryptonListBoxReports_SelectedIndexChanged);
            // 
            // kryptonCheckBoxPageBreak
            // 
            this.kryptonCheckBoxPageBreak.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonCheckBoxPageBreak.Location = new System.Drawing.Point(5, 375);
            this.kryptonCheckBoxPageBreak.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonCheckBoxPageBreak.Name = "kryptonCheckBoxPageBreak";
            this.kryptonCheckBoxPageBreak.Size = new System.Drawing.Size(213, 20);
            this.kryptonCheckBoxPageBreak.TabIndex = 13;
            this.kryptonCheckBoxPageBreak.Values.Text = "Page Break between report groups";
            this.kryptonCheckBoxPageBreak.CheckedChanged += new System.EventHandler(this.kryptonCheckBoxPageBreak_CheckedChanged);
            // 
            // groupBoxPurchaseDateOption
            // 
            this.groupBoxPurchaseDateOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPurchaseDateOption.GroupBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.groupBoxPurchaseDateOption.Location = new System.Drawing.Point(5, 531);
            this.groupBoxPurchaseDateOption.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxPurchaseDateOption.MinimumSize = new System.Drawing.Size(262, 110);
            this.groupBoxPurchaseDateOption.Name = "groupBoxPurchaseDateOption";
            // 
            // groupBoxPurchaseDateOption.Panel
            // 
            this.groupBoxPurchaseDateOption.Panel.Controls.Add(this.checkBoxNullPurchaseDate);
            this.groupBoxPurchaseDateOption.Panel.Controls.Add(this.comboBoxDateRange);
            this.groupBoxPurchaseDateOption.Panel.Controls.Add(this.dateTimePickerBegin);
            this.groupBoxPurchaseDateOption.Panel.Controls.Add(this.label3);
            this.groupBoxPurchaseDateOption.Panel.Controls.Add(this.dateTimePickerEnd);
            this.groupBoxPurchaseDateOption.Size = new System.Drawing.Size(282, 112);
            this.groupBoxPurchaseDateOption.TabIndex = 12;
            this.groupBoxPurchaseDateOption.Values.Heading = "Filter by purchase date";
            this.groupBoxPurchaseDateOption.Visible = false;
            // 
            // checkBoxNullPurchaseDate
            // 
            this.checkBoxNullPurchaseDate.Checked = true;
            this.checkBoxNullPurchaseDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNullPurchaseDate.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.checkBoxNullPurchaseDate.Location = new System.Drawing.Point(4, 65);
            this.checkBoxNullPurchaseDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.checkBoxNullPurchaseDate.Name = "checkBoxNullPurchaseDate";
            this.checkBoxNullPurchaseDate.Size = new System.Drawing.Size(182, 20);
            this.checkBoxNullPurchaseDate.TabIndex = 18;
            this.checkBoxNullPurchaseDate.Values.Text = "Include blank purchase dates";
            this.checkBoxNullPurchaseDate.CheckedChanged += new System.EventHandler(this.checkBoxNullPurchaseDate_CheckedChanged);
            // 
            // comboBoxDateRange
            // 
            this.comboBoxDateRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateRange.DropDownWidth = 208;
            this.comboBoxDateRange.FormattingEnabled = true;
            this.comboBoxDateRange.IntegralHeight = false;
            this.comboBoxDateRange.Location = new System.Drawing.Point(4, 3);
            this.comboBoxDateRange.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBoxDateRange.Name = "comboBoxDateRange";
            this.comboBoxDateRange.Size = new System.Drawing.Size(243, 21);
            this.comboBoxDateRange.TabIndex = 14;
            this.comboBoxDateRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxDateRange_SelectedIndexChanged);
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerBegin.Location = new System.Drawing.Point(4, 35);
            this.dateTimePickerBegin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(109, 23);
            this.dateTimePickerBegin.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(118, 39);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 20);
            this.label3.TabIndex = 16;
            this.label3.Values.Text = "-";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(136, 35);
            this.dateTimePickerEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(109, 23);
            this.dateTimePickerEnd.TabIndex = 13;
            // 
            // groupBoxAuditOption
            // 
            this.groupBoxAuditOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAuditOption.GroupBackStyle = Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.groupBoxAuditOption.Location = new System.Drawing.Point(5, 435);
            this.groupBoxAuditOption.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxAuditOption.MinimumSize = new System.Drawing.Size(262, 0);
            this.groupBoxAuditOption.Name = "groupBoxAuditOption";
            // 
            // groupBoxAuditOption.Panel
            // 
            this.groupBoxAuditOption.Panel.Controls.Add(this.label2);
            this.groupBoxAuditOption.Panel.Controls.Add(this.label1);
            this.groupBoxAuditOption.Panel.Controls.Add(this.numericUpDownLastAudit);
            this.groupBoxAuditOption.Panel.Controls.Add(this.kryptonButtonOptionRefresh);
            this.groupBoxAuditOption.Size = new System.Drawing.Size(282, 89);
            this.groupBoxAuditOption.TabIndex = 11;
            this.groupBoxAuditOption.Values.Heading = "Last audit options";
            this.groupBoxAuditOption.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(79, 32);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 20);
            this.label2.TabIndex = 12;
            this.label2.Values.Text = "Days";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 20);
            this.label1.TabIndex = 11;
            this.label1.Values.Text = "Last audit date older than:";
            // 
            // numericUpDownLastAudit
            // 
            this.numericUpDownLastAudit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLastAudit.Location = new System.Drawing.Point(5, 30);
            this.numericUpDownLastAudit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numericUpDownLastAudit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownLastAudit.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownLastAudit.Name = "numericUpDownLastAudit";
            this.numericUpDownLastAudit.Size = new System.Drawing.Size(68, 22);
            this.numericUpDownLastAudit.TabIndex = 2;
            this.numericUpDownLastAudit.Value = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDownLastAudit.ValueChanged += new System.EventHandler(this.numericUpDownLastAudit_ValueChanged);
            this.numericUpDownLastAudit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownLastAudit_KeyDown);
            // 
            // kryptonButtonOptionRefresh
            // 
            this.kryptonButtonOptionRefresh.AutoSize = true;
            this.kryptonButtonOptionRefresh.Location = new System.Drawing.Point(122, 27);
            this.kryptonButtonOptionRefresh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonButtonOptionRefresh.Name = "kryptonButtonOptionRefresh";
            this.kryptonButtonOptionRefresh.Size = new System.Drawing.Size(100, 29);
            this.kryptonButtonOptionRefresh.TabIndex = 10;
            this.kryptonButtonOptionRefresh.Values.Text = "Refresh";
            this.kryptonButtonOptionRefresh.Click += new System.EventHandler(this.kryptonButtonOptionRefresh_Click);
            // 
            // kryptonButtonBarcodeOptions
            // 
            this.kryptonButtonBarcodeOptions.AutoSize = true;
            this.kryptonButtonBarcodeOptions.Location = new System.Drawing.Point(111, 399);
            this.kryptonButtonBarcodeOptions.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonButtonBarcodeOptions.Name = "kryptonButtonBarcodeOptions";
            this.kryptonButtonBarcodeOptions.Size = new System.Drawing.Size(115, 29);
            this.kryptonButtonBarcodeOptions.TabIndex = 7;
            this.kryptonButtonBarcodeOptions.Values.Text = "Label Options...";
            this.kryptonButtonBarcodeOptions.Visible = false;
            this.kryptonButtonBarcodeOptions.Click += new System.EventHandler(this.kryptonButtonLabelOptions_Click);
            // 
            // kryptonButtonSetOptions
            // 
            this.kryptonButtonSetOptions.AutoSize = true;
            this.kryptonButtonSetOptions.Location = new System.Drawing.Point(4, 399);
            this.kryptonButtonSetOptions.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonButtonSetOptions.Name = "kryptonButtonSetOptions";
            this.kryptonButtonSetOptions.Size = new System.Drawing.Size(104, 29);
            this.kryptonButtonSetOptions.TabIndex = 5;
            this.kryptonButtonSetOptions.Values.Text = "Data Options...";
            this.kryptonButtonSetOptions.Click += new System.EventHandler(this.kryptonButtonSetOptions_Click);
            // 
            // documentViewer1
            // 
            this.documentViewer1.AutoZoom = true;
            this.documentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer1.IsMetric = false;
            this.documentViewer1.Location = new System.Drawing.Point(0, 0);
            this.documentViewer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.documentViewer1.Name = "documentViewer1";
            this.documentViewer1.ShowPageMargins = false;
            this.documentViewer1.Size = new System.Drawing.Size(872, 712);
            this.documentViewer1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOpenInNewWindow,
            this.toolStripSeparator2,
            this.toolStripButtonPrint,
            this.toolStripSeparator1,
            this.toolStripButtonReportOptions,
            this.toolStripSeparator4,
            this.toolStripButtonRefresh,
            this.toolStripSeparator3,
            this.toolStripComboBoxPaperSize,
            this.toolStripSeparator5,
            this.toolStripButtonHelp});
            this.toolStrip1.Location = new System.Drawing.Point(0, 31);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1167, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonOpenInNewWindow
            // 
            this.toolStripButtonOpenInNewWindow.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpenInNewWindow.Image")));
            this.toolStripButtonOpenInNewWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpenInNewWindow.Name = "toolStripButtonOpenInNewWindow";
            this.toolStripButtonOpenInNewWindow.Size = new System.Drawing.Size(139, 22);
            this.toolStripButtonOpenInNewWindow.Text = "Open in new window";
            this.toolStripButtonOpenInNewWindow.Click += new System.EventHandler(this.toolStripButtonOpenInNewWindow_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrint.Image")));
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(52, 22);
            this.toolStripButtonPrint.Text = "&Print";
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonReportOptions
            // 
            this.toolStripButtonReportOptions.Image = global::AssetManager.Properties.Resources.misc;
            this.toolStripButtonReportOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReportOptions.Name = "toolStripButtonReportOptions";
            this.toolStripButtonReportOptions.Size = new System.Drawing.Size(69, 22);
            this.toolStripButtonReportOptions.Text = "&Options";
            this.toolStripButtonReportOptions.Click += new System.EventHandler(this.toolStripButtonReportOptions_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRefresh.Image")));
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(66, 22);
            this.toolStripButtonRefresh.Text = "&Refresh";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripComboBoxPaperSize
            // 
            this.toolStripComboBoxPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPaperSize.Items.AddRange(new object[] {
            "Paper: Letter",
            "Paper: A4"});
            this.toolStripComboBoxPaperSize.Name = "toolStripComboBoxPaperSize";
            this.toolStripComboBoxPaperSize.Size = new System.Drawing.Size(140, 25);
            this.toolStripComboBoxPaperSize.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxPaperSize_SelectedIndexChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHelp.Image = global::AssetManager.Properties.Resources.help16;
            this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonHelp.Text = "Help";
            this.toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
            // 
            // labelNoResultsFound
            // 
            this.labelNoResultsFound.ForeColor = System.Drawing.Color.Blue;
            this.labelNoResultsFound.Location = new System.Drawing.Point(51, 77);
            this.labelNoResultsFound.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelNoResultsFound.Name = "labelNoResultsFound";
            this.labelNoResultsFound.Size = new System.Drawing.Size(39, 20);
            this.labelNoResultsFound.TabIndex = 6;
            // 
            // kryptonHeaderRightPane
            // 
            this.kryptonHeaderRightPane.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeaderRightPane.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderRightPane.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.kryptonHeaderRightPane.Name = "kryptonHeaderRightPane";
            this.kryptonHeaderRightPane.Size = new System.Drawing.Size(1167, 31);
            this.kryptonHeaderRightPane.TabIndex = 9;
            this.kryptonHeaderRightPane.Values.Description = "";
            this.kryptonHeaderRightPane.Values.Heading = "Reports";
            this.kryptonHeaderRightPane.Values.Image = null;
            // 
            // ReportsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ReportsView";
            this.Size = new System.Drawing.Size(1167, 768);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer1.Panel1.EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.EndInit();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxActionDate.Panel)).EndInit();
            this.kryptonGroupBoxActionDate.Panel.ResumeLayout(false);
            this.kryptonGroupBoxActionDate.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxActionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kzComboBoxActionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxWarrantyFilter.Panel)).EndInit();
            this.kryptonGroupBoxWarrantyFilter.Panel.ResumeLayout(false);
            this.kryptonGroupBoxWarrantyFilter.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxWarrantyFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxWarrantyDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxReports.Panel)).EndInit();
            this.groupBoxReports.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPurchaseDateOption.Panel)).EndInit();
            this.groupBoxPurchaseDateOption.Panel.ResumeLayout(false);
            this.groupBoxPurchaseDateOption.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPurchaseDateOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAuditOption.Panel)).EndInit();
            this.groupBoxAuditOption.Panel.ResumeLayout(false);
            this.groupBoxAuditOption.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAuditOption)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Krypton.Toolkit.KryptonPanel panel2;
        private Krypton.Toolkit.KryptonLabel labelNoResultsFound;
        private Krypton.Toolkit.KryptonSplitContainer splitContainer1;
        /// <summary>
        /// The embedded viewer. PreviewReport and the barcode loaders set its DocumentSource, and
        /// printing uses its PrintingSystem.
        /// </summary>
        private DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Krypton.Toolkit.KryptonGroupBox groupBoxReports;
        private Krypton.Toolkit.KryptonButton kryptonButtonSetOptions;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpenInNewWindow;
        private Krypton.Toolkit.KryptonButton kryptonButtonBarcodeOptions;
        private Krypton.Toolkit.KryptonGroupBox groupBoxAuditOption;
        private Krypton.Toolkit.KryptonLabel label2;
        private Krypton.Toolkit.KryptonLabel label1;
        private Krypton.Toolkit.KryptonButton kryptonButtonOptionRefresh;
        /// <summary>
        /// Audit age in days, ranging from 0 to 10000; it is saved on every change and turned into
        /// the audit cutoff by both audit loaders.
        /// </summary>
        private TelreRo.Common.Forms.Controls.KZNumericUpDown numericUpDownLastAudit;
        private Krypton.Toolkit.KryptonGroupBox groupBoxPurchaseDateOption;
        public Krypton.Toolkit.KryptonLabel label3;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxDateRange;
        /// <summary>
        /// Purchase range start, set by comboBoxDateRange and read by the finance queries and
        /// header text.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        /// <summary>
        /// Purchase range end, used the same way as the start picker.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private Krypton.Toolkit.KryptonCheckBox checkBoxNullPurchaseDate;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
        private System.Windows.Forms.ToolStripButton toolStripButtonReportOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxPageBreak;
        /// <summary>
        /// Report list bound to the report table; its text is what SelectedReportName returns.
        /// </summary>
        private Krypton.Toolkit.KryptonListBox kryptonListBoxReports;
        protected Krypton.Toolkit.KryptonHeader kryptonHeaderRightPane;
        private Krypton.Toolkit.KryptonGroupBox kryptonGroupBoxWarrantyFilter;
        private TelreRo.Common.Forms.Controls.KZComboBox kryptonComboBoxWarrantyDate;
        /// <summary>
        /// Warranty range start, set by the warranty combo; its date part feeds the warranty query.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dateTimePickerWarrantyStart;
        public Krypton.Toolkit.KryptonLabel kryptonLabel1;
        public System.Windows.Forms.DateTimePicker dateTimePickerWarrantyEnd;
        /// <summary>
        /// Its two items must match the strings compared in SetPaperSize and in its selection
        /// handler.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPaperSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private Krypton.Toolkit.KryptonGroupBox kryptonGroupBoxActionDate;
        /// <summary>
        /// Action-date range combo, refilled by LoadDateRangeComboBox for history,
        /// completed-service and depreciation reports.
        /// </summary>
        private TelreRo.Common.Forms.Controls.KZComboBox kzComboBoxActionDate;
        /// <summary>
        /// Action range start, read by the history, completed-service and depreciation loaders.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dateTimePickerActionBegin;
        public Krypton.Toolkit.KryptonLabel kryptonLabel2;
        public System.Windows.Forms.DateTimePicker dateTimePickerActionEnd;

        #endregion

    }
}
