/*
 * Builds a landscape report of monthly depreciation rows per asset, grouped first by a column the
 * caller picks and then by asset ID. The constructor runs InitializeComponent to create the bands
 * and controls, then hands controls to the base class's width and alignment lists, fills the
 * custom header and footer text, adds the two grouping fields and binds each detail cell to a
 * column of the data member. Depreciation is summed once per outer group and once for the whole
 * report, and PageBreak can start a new page after each outer group.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using TelreRo.Common;
using System.ComponentModel;

namespace AssetManager.Reports {
    public class DepreciationScheduleMonthlyReport : TelreRoReport {
        private int rowcount;

        #region Designer Section
        /// <summary>
        /// GroupByField must name a column of the bound data, because it serves both as the outer
        /// group field and as a binding path; GroupByDisplayName only appears in the title.
        /// </summary>
        public DepreciationScheduleMonthlyReport(string GroupByField, string GroupByDisplayName) {
            // This must come first: every control field used below is created here, so calling Add
            // on them earlier would hit null references.
            InitializeComponent();

            FullWidthControls.Add(xrLabelHeader);
            FullWidthControls.Add(xrLabelPrimaryGroupByField);
			FullWidthControls.Add(xrTableList);
            FullWidthControls.Add(xrTable1);
            RightAlignedControls.Add(xrPageInfo2);
            RightAlignedControls.Add(xrPictureBoxLogo);

            PictureBox = xrPictureBoxLogo;
            
            LoadCustomLabels("Depreciation Schedule (Monthly)");
            xrLabelCustomFooter.Text = CustomFooter;
            xrLabelCustomHeader.Text = CustomHeader;

            ShowPreviewMarginLines = false;       
            Landscape = true;

            xrLabelHeader.Text = "Monthly Depreciation Schedule By " + GroupByDisplayName;

            // GroupHeader2 has Level 1 and GroupHeader1 has the default level 0, so the caller's
            // field forms the outer group and ASSETID the inner one. For example, grouping by a
            // department column prints a department heading, then each asset's summary line and
            // column headings, then its monthly rows.
            GroupHeader1.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("ASSETID"));
            GroupHeader2.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField(GroupByField));

            xrLabelGroupByField.DataBindings.Add("Text", DataSource, DataMember + ".AssetSummary");
            xrLabelPrimaryGroupByField.DataBindings.Add("Text", DataSource, DataMember + "." + GroupByField);
            // The format string takes the current culture's short date pattern when the report is
            // built; with the pattern M/d/yyyy it becomes {0:M/d/yyyy}.
            xrTableCellBeginDate.DataBindings.Add("Text", DataSource, DataMember + ".BeginDate", "{0:" + System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}");
            xrTableCellBeginBookValue.DataBindings.Add("Text", DataSource, DataMember + ".BeginBookValue", "{0:c}");
            xrTableCellDepreciation.DataBindings.Add("Text", DataSource, DataMember + ".Depreciation", "{0:c}");
            xrTableCellAccumulatedDepreciation.DataBindings.Add("Text", DataSource, DataMember + ".AccumulatedDepreciation", "{0:c}");
            xrTableCellEndDate.DataBindings.Add("Text", DataSource, DataMember + ".EndDate", "{0:" + System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}");
            xrTableCellEndBookValue.DataBindings.Add("Text", DataSource, DataMember + ".EndBookValue", "{0:c}");

            // Both totals bind the same Depreciation column. The summaries set in
            // InitializeComponent turn it into a sum that ignores nulls, reset per outer group for
            // this label and running over the whole report for the next.
            xrLabelTotalGroupDepreciation.DataBindings.Add("Text", DataSource, DataMember + ".Depreciation", "{0:C2}");
            xrLabelTotalReportDepreciation.DataBindings.Add("Text", DataSource, DataMember + ".Depreciation", "{0:C2}");
        }

        /// <summary>
        /// Null and DBNull become 0. Any other value is unboxed straight to float, and that cast
        /// only succeeds if the stored value is a boxed float, not a double or decimal.
        /// </summary>
        private float getColumnValue(string ColumnName) {
            if ((GetCurrentColumnValue(ColumnName) == DBNull.Value) || (GetCurrentColumnValue(ColumnName) == null)) {
                return 0;
            } else {
                return (float)GetCurrentColumnValue(ColumnName);
            }
        }

        /// <summary>
        /// The property is hidden from designer serialization, so it is not written into designer
        /// code. It reads and writes GroupFooter2's page break, and only AfterBand counts as true.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PageBreak {
            get {
                return (GroupFooter2.PageBreak == DevExpress.XtraReports.UI.PageBreak.AfterBand);
            }
            set {
                if (value == true) {
                    GroupFooter2.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
                } else {
                    GroupFooter2.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
                }
            }
        }

        /// <summary>
        /// The row count of the report's DataSource is cached after the first read. Because 0 also
        /// means not yet computed, an empty table is counted again on every access. The cast fails
        /// if the DataSource is not a DataTable.
        /// </summary>
        private int RowCount {
            get {
                if (this.rowcount == 0) {
                    this.rowcount = ((DataTable)this.Report.DataSource).Rows.Count;
                }

                return this.rowcount;
            }
        }


        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Nothing in InitializeComponent assigns this, which is why Dispose checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer? components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabelHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelGroupByField;
        private DevExpress.XtraReports.UI.XRTable xrTableList;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellBeginDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellBeginBookValue;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellEndBookValue;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDepreciation;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellEndDate;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCustomHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCustomFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPrimaryGroupByField;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellAccumulatedDepreciation;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTotalGroupDepreciation;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTotalReportDepreciation;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;

        /// <summary>
        /// The header cells in xrTable1 use the same weights as the detail cells in xrTableList, so
        /// the column headings line up with the data. RepeatEveryPage on GroupHeader1 reprints an
        /// asset's heading and column titles when its rows continue onto a new page.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTableList = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellBeginDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellBeginBookValue = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDepreciation = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellAccumulatedDepreciation = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellEndDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellEndBookValue = new DevExpress.XtraReports.UI.XRTableCell();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLabelCustomFooter = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrPictureBoxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabelCustomHeader = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelHeader = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabelGroupByField = new DevExpress.XtraReports.UI.XRLabel();
            EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabelPrimaryGroupByField = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelTotalGroupDepreciation = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelTotalReportDepreciation = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(xrTableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableList });
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableList
            // 
            xrTableList.EvenStyleName = "EvenStyle";
            xrTableList.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrTableList.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableList.Name = "xrTableList";
            xrTableList.OddStyleName = "OddStyle";
            xrTableList.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableList.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTableList.SizeF = new System.Drawing.SizeF(715.6249F, 25F);
            xrTableList.StylePriority.UseTextAlignment = false;
            xrTableList.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellBeginDate, xrTableCellBeginBookValue, xrTableCellDepreciation, xrTableCellAccumulatedDepreciation, xrTableCellEndDate, xrTableCellEndBookValue });
            xrTableRow1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCellBeginDate
            // 
            xrTableCellBeginDate.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrTableCellBeginDate.Name = "xrTableCellBeginDate";
            xrTableCellBeginDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCellBeginDate.StylePriority.UseTextAlignment = false;
            xrTableCellBeginDate.Text = "Begin Date";
            xrTableCellBeginDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellBeginDate.Weight = 0.11561110432942709D;
            // 
            // xrTableCellBeginBookValue
            // 
            xrTableCellBeginBookValue.Name = "xrTableCellBeginBookValue";
            xrTableCellBeginBookValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCellBeginBookValue.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:c}";
            xrTableCellBeginBookValue.Summary = xrSummary1;
            xrTableCellBeginBookValue.Text = "Begin Book Value";
            xrTableCellBeginBookValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellBeginBookValue.Weight = 0.16911113484700518D;
            // 
            // xrTableCellDepreciation
            // 
            xrTableCellDepreciation.Name = "xrTableCellDepreciation";
            xrTableCellDepreciation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCellDepreciation.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:c}";
            xrTableCellDepreciation.Summary = xrSummary2;
            xrTableCellDepreciation.Text = "Depreciation";
            xrTableCellDepreciation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellDepreciation.Weight = 0.13022221883138022D;
            // 
            // xrTableCellAccumulatedDepreciation
            // 
            xrTableCellAccumulatedDepreciation.Name = "xrTableCellAccumulatedDepreciation";
            xrTableCellAccumulatedDepreciation.StylePriority.UseTextAlignment = false;
            xrTableCellAccumulatedDepreciation.Text = "Accumulated Depreciation";
            xrTableCellAccumulatedDepreciation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellAccumulatedDepreciation.Weight = 0.2215277913411458D;
            // 
            // xrTableCellEndDate
            // 
            xrTableCellEndDate.Name = "xrTableCellEndDate";
            xrTableCellEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCellEndDate.StylePriority.UseTextAlignment = false;
            xrTableCellEndDate.Text = "End Date";
            xrTableCellEndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellEndDate.Weight = 0.12430556233723963D;
            // 
            // xrTableCellEndBookValue
            // 
            xrTableCellEndBookValue.Multiline = true;
            xrTableCellEndBookValue.Name = "xrTableCellEndBookValue";
            xrTableCellEndBookValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCellEndBookValue.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:c}";
            xrTableCellEndBookValue.Summary = xrSummary3;
            xrTableCellEndBookValue.Text = "End Book Value";
            xrTableCellEndBookValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellEndBookValue.Weight = 0.23922218831380213D;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelCustomFooter, xrLabel1, xrPageInfo2, xrPageInfo1 });
            PageFooter.HeightF = 42F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelCustomFooter
            // 
            xrLabelCustomFooter.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrLabelCustomFooter.LocationFloat = new DevExpress.Utils.PointFloat(122.9167F, 7.999992F);
            xrLabelCustomFooter.Name = "xrLabelCustomFooter";
            xrLabelCustomFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelCustomFooter.SizeF = new System.Drawing.SizeF(392.7082F, 25F);
            xrLabelCustomFooter.Text = "Disclaimer";
            xrLabelCustomFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(50F, 25F);
            xrLabel1.Text = "Page ";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(515.6249F, 7.999992F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo2.SizeF = new System.Drawing.SizeF(191.9999F, 25F);
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(50F, 7.999992F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(72.91666F, 25F);
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBoxLogo, xrLabelCustomHeader, xrLabelHeader });
            ReportHeader.HeightF = 67F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBoxLogo
            // 
            xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(515.6249F, 10.00001F);
            xrPictureBoxLogo.Name = "xrPictureBoxLogo";
            xrPictureBoxLogo.SizeF = new System.Drawing.SizeF(200F, 50F);
            xrPictureBoxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelCustomHeader
            // 
            xrLabelCustomHeader.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrLabelCustomHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelCustomHeader.Name = "xrLabelCustomHeader";
            xrLabelCustomHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelCustomHeader.SizeF = new System.Drawing.SizeF(515.6249F, 25F);
            xrLabelCustomHeader.Text = "Company Name";
            xrLabelCustomHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelHeader
            // 
            xrLabelHeader.BackColor = System.Drawing.Color.Transparent;
            xrLabelHeader.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 18F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrLabelHeader.ForeColor = System.Drawing.Color.MidnightBlue;
            xrLabelHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrLabelHeader.Name = "xrLabelHeader";
            xrLabelHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelHeader.SizeF = new System.Drawing.SizeF(515.6249F, 42F);
            xrLabelHeader.StylePriority.UseBackColor = false;
            xrLabelHeader.StylePriority.UseTextAlignment = false;
            xrLabelHeader.Text = "Depreciation Schedule";
            xrLabelHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1, xrLabelGroupByField });
            GroupHeader1.HeightF = 48F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            GroupHeader1.RepeatEveryPage = true;
            GroupHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.BackColor = System.Drawing.Color.FromArgb(235, 227, 214);
            xrTable1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow3 });
            xrTable1.SizeF = new System.Drawing.SizeF(715.6249F, 23F);
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell1, xrTableCell4, xrTableCell6 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 100F);
            xrTableRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "Begin Date";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell7.Weight = 0.11561110432942709D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "Begin Book Value";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell8.Weight = 0.16911113484700518D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "Depreciation";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell9.Weight = 0.13022221883138022D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Text = "Accumulated Depreciation";
            xrTableCell1.Weight = 0.2215277913411458D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "End Date";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell4.Weight = 0.12430556233723963D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "End Book Value";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 0.23922218831380213D;
            // 
            // xrLabelGroupByField
            // 
            xrLabelGroupByField.BackColor = System.Drawing.Color.Empty;
            xrLabelGroupByField.BorderColor = System.Drawing.Color.Empty;
            xrLabelGroupByField.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrLabelGroupByField.CanGrow = false;
            xrLabelGroupByField.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrLabelGroupByField.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelGroupByField.Name = "xrLabelGroupByField";
            xrLabelGroupByField.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelGroupByField.SizeF = new System.Drawing.SizeF(715.6249F, 25F);
            xrLabelGroupByField.Text = "Asset Name";
            xrLabelGroupByField.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // EvenStyle
            // 
            EvenStyle.BackColor = System.Drawing.Color.FromArgb(239, 243, 250);
            EvenStyle.BorderColor = System.Drawing.Color.FromArgb(199, 209, 228);
            EvenStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            EvenStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            EvenStyle.BorderWidth = 1F;
            EvenStyle.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            EvenStyle.ForeColor = System.Drawing.Color.Black;
            EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            OddStyle.BackColor = System.Drawing.Color.Transparent;
            OddStyle.BorderColor = System.Drawing.Color.FromArgb(199, 209, 228);
            OddStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            OddStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            OddStyle.BorderWidth = 1F;
            OddStyle.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            OddStyle.ForeColor = System.Drawing.Color.Black;
            OddStyle.Name = "OddStyle";
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel4 });
            GroupFooter1.HeightF = 10F;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            GroupFooter1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel4
            // 
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(100F, 10F);
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelTotalReportDepreciation, xrLabel2 });
            ReportFooter.HeightF = 25F;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ReportFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelPrimaryGroupByField });
            GroupHeader2.HeightF = 42F;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            GroupHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            GroupHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPrimaryGroupByField
            // 
            xrLabelPrimaryGroupByField.BackColor = System.Drawing.Color.FromArgb(201, 214, 237);
            xrLabelPrimaryGroupByField.BorderColor = System.Drawing.Color.FromArgb(175, 190, 216);
            xrLabelPrimaryGroupByField.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrLabelPrimaryGroupByField.CanGrow = false;
            xrLabelPrimaryGroupByField.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 14.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrLabelPrimaryGroupByField.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.999992F);
            xrLabelPrimaryGroupByField.Name = "xrLabelPrimaryGroupByField";
            xrLabelPrimaryGroupByField.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelPrimaryGroupByField.SizeF = new System.Drawing.SizeF(715.6249F, 25F);
            xrLabelPrimaryGroupByField.StylePriority.UseTextAlignment = false;
            xrLabelPrimaryGroupByField.Text = "Group Name";
            xrLabelPrimaryGroupByField.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter2
            // 
            GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel5, xrLabelTotalGroupDepreciation, xrLabel3 });
            GroupFooter2.HeightF = 25F;
            GroupFooter2.Level = 1;
            GroupFooter2.Name = "GroupFooter2";
            GroupFooter2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            GroupFooter2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(100F, 25F);
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelTotalGroupDepreciation
            // 
            xrLabelTotalGroupDepreciation.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrLabelTotalGroupDepreciation.LocationFloat = new DevExpress.Utils.PointFloat(203.7544F, 0F);
            xrLabelTotalGroupDepreciation.Name = "xrLabelTotalGroupDepreciation";
            xrLabelTotalGroupDepreciation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelTotalGroupDepreciation.SizeF = new System.Drawing.SizeF(93.19022F, 25F);
            xrSummary4.FormatString = "{0:C2}";
            xrSummary4.IgnoreNullValues = true;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrLabelTotalGroupDepreciation.Summary = xrSummary4;
            xrLabelTotalGroupDepreciation.Text = "xrLabelTotalGroupDepreciation";
            xrLabelTotalGroupDepreciation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(128.7544F, 0F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(75F, 25F);
            xrLabel5.Text = "Subtotal:";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(128.7544F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(75F, 25F);
            xrLabel2.Text = "Total:";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelTotalReportDepreciation
            // 
            xrLabelTotalReportDepreciation.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            xrLabelTotalReportDepreciation.LocationFloat = new DevExpress.Utils.PointFloat(203.7544F, 0F);
            xrLabelTotalReportDepreciation.Name = "xrLabelTotalReportDepreciation";
            xrLabelTotalReportDepreciation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelTotalReportDepreciation.SizeF = new System.Drawing.SizeF(93.19022F, 25F);
            xrSummary5.FormatString = "{0:C2}";
            xrSummary5.IgnoreNullValues = true;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrLabelTotalReportDepreciation.Summary = xrSummary5;
            xrLabelTotalReportDepreciation.Text = "xrLabelDepreciation";
            xrLabelTotalReportDepreciation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DepreciationScheduleMonthlyReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, PageFooter, ReportHeader, GroupHeader1, GroupFooter1, ReportFooter, GroupHeader2, GroupFooter2 });
            Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, 0);
            Margins = new DevExpress.Drawing.DXMargins(50, 50, 50, 50);
            ShowPreviewMarginLines = false;
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { EvenStyle, OddStyle });
            Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(xrTableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
