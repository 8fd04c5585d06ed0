/*
 * Defines a landscape DevExpress report of scheduled service rows with labor, parts and tax costs,
 * grouped first by a column the caller chooses and then by asset. The constructor adds both group
 * levels and binds the cells to the data member's columns, and XRSummary objects sum each cost
 * column per asset, per outer group and for the whole report. The combined cost totals are kept in
 * fields instead: the detail band adds each row's three costs, the asset footer moves that sum
 * into the group and report fields, and the outer group and report footers print them. These
 * handlers rely on the bands printing in the order detail, asset footer, outer footer, report
 * footer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TelreRo.Common;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;

namespace AssetManager.Reports
{
    public class ScheduledServiceReportWithCosts : TelreRoReport
    {
        private IContainer components = null;
        private XRLabel xrLabelHeader;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabelGroupByField;
        private XRTable xrTableList;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCellNextDueDate;
        private XRTableCell xrTableCellServiceDescription;
        private XRTableCell xrTableCellComments;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo1;
        private DetailBand Detail;
        private XRTable xrTable1;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCellLaborCost;
        private XRTableCell xrTableCellPartsCost;
        private XRTableCell xrTableCellTaxCost;
        private XRControlStyle EvenStyle;
        private XRControlStyle OddStyle;
        private XRLabel xrLabel1;
        private GroupFooterBand GroupFooter1;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRRichText xrRichText1;
        private XRLabel xrLabel2;
        private XRTableCell xrTableCellLastCompleted;
        private XRTableCell xrTableCell1;
        private XRLabel xrLabelCustomHeader;
        private XRLabel xrLabelCustomFooter;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabelPrimaryGroupByField;
        private XRLabel xrLabelFilter;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCellLaborSubTotal;
        private XRTableCell xrTableCellPartsSubTotal;
        private XRTableCell xrTableCellTaxSubTotal;
        private XRTableCell xrTableCellSubTotal;
        private XRTableCell xrTableCell3;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCellGroupLaborTotal;
        private XRTableCell xrTableCellGroupPartsTotal;
        private XRTableCell xrTableCellGroupTaxTotal;
        private XRTableCell xrTableCellGroupTotal;
        private XRTableCell xrTableCell17;
        private XRTable xrTable4;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCellReportLaborTotal;
        private XRTableCell xrTableCellReportPartsTotal;
        private XRTableCell xrTableCellReportTaxTotal;
        private XRTableCell xrTableCellReportTotal;
        private XRTableCell xrTableCell20;
        private XRPictureBox xrPictureBoxLogo;
        
        /// <summary>
        /// Cost sum of the current asset's rows. The asset footer clears it after printing it.
        /// </summary>
        float subTotal = 0;
        /// <summary>
        /// Sum of the asset subtotals within the current outer group. The outer group footer clears
        /// it.
        /// </summary>
        float groupSubTotal = 0;
        /// <summary>
        /// Running sum of every asset subtotal, printed in the report footer and never cleared.
        /// </summary>
        float total = 0;
        /// <summary>
        /// Cached row count of the data table. Zero means it has not been read yet, so an empty
        /// table is read again on each access.
        /// </summary>
        int rowcount = 0;

        /// <summary>
        /// GroupByField must name a column in the data, because it becomes both the outer group key
        /// and the binding of the outer group label. GroupByDisplayName appears only in the title.
        /// </summary>
        public ScheduledServiceReportWithCosts(string GroupByField, string GroupByDisplayName)
        {
            InitializeComponent();

            FullWidthControls.Add(xrLabelHeader);
            FullWidthControls.Add(xrLabelPrimaryGroupByField);
            FullWidthControls.Add(xrLabelGroupByField);
            FullWidthControls.Add(xrTableList);
            FullWidthControls.Add(xrTable1);
            FullWidthControls.Add(xrTable2);
            FullWidthControls.Add(xrTable3);
            FullWidthControls.Add(xrTable4);

            RightAlignedControls.Add(xrPageInfo2);
            RightAlignedControls.Add(xrPictureBoxLogo);

            PictureBox = xrPictureBoxLogo;

            // The custom header and footer texts are read only after this call with the report
            // title.
            LoadCustomLabels("Scheduled Service With Costs");
            xrLabelCustomFooter.Text = CustomFooter;
            xrLabelCustomHeader.Text = CustomHeader;
            ShowPreviewMarginLines = false;
            Landscape = true;
            xrLabelHeader.Text = "Scheduled Service With Costs By " + GroupByDisplayName;
            // GroupHeader2 has Level 1, so it is the outer group. GroupHeader1, at level 0, nests
            // the assets inside each value of the outer group.
            GroupHeader2.GroupFields.Add(new GroupField(GroupByField, XRColumnSortOrder.Ascending));
            GroupHeader1.GroupFields.Add(new GroupField("ASSETNAMEANDNUMBER", XRColumnSortOrder.Ascending));
            xrLabelPrimaryGroupByField.DataBindings.Add("Text", DataSource, DataMember + "." + GroupByField);
            xrLabelGroupByField.DataBindings.Add("Text", DataSource, DataMember + ".ASSETNAMEANDNUMBER");
            // The date format is built from the current culture, for example "{0:M/d/yyyy}" under
            // en-US. xrTableRow1_BeforePrint parses this printed text back with Convert.ToDateTime
            // under the same culture.
            xrTableCellNextDueDate.DataBindings.Add("Text", DataSource,  DataMember + ".NEXTDUEDATE", "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}");
            xrTableCellServiceDescription.DataBindings.Add("Text", DataSource, DataMember + ".DESCRIPTION");
            xrTableCellLaborCost.DataBindings.Add("Text", DataSource, DataMember + ".LABORCOST", "{0:C2}");
            xrTableCellPartsCost.DataBindings.Add("Text", DataSource, DataMember + ".PARTSCOST", "{0:C2}");
            xrTableCellTaxCost.DataBindings.Add("Text", DataSource, DataMember + ".TAXCOST", "{0:C2}");
            xrRichText1.DataBindings.Add("Rtf", DataSource, DataMember + ".RTFNOTES");
            xrTableCellNextDueDate.DataBindings.Add("Text", DataSource, DataMember + ".NEXTDUEDATE", "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}");
            xrTableCellLastCompleted.DataBindings.Add("Text", DataSource, DataMember + ".COMPLETIONDATE", "{0:" + DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "}");
            // The subtotal, group and report cost cells are bound to the same columns as the
            // detail cells. Their XRSummary objects turn each binding into a sum that resets per
            // asset, per outer group, or never. The three combined-total cells are left unbound
            // because the BeforePrint handlers set their text.
            xrTableCellLaborSubTotal.DataBindings.Add("Text", DataSource, DataMember + ".LABORCOST", "{0:C2}");
            xrTableCellPartsSubTotal.DataBindings.Add("Text", DataSource, DataMember + ".PARTSCOST", "{0:C2}");
            xrTableCellTaxSubTotal.DataBindings.Add("Text", DataSource, DataMember + ".TAXCOST", "{0:C2}");
            xrTableCellGroupLaborTotal.DataBindings.Add("Text", DataSource, DataMember + ".LABORCOST", "{0:C2}");
            xrTableCellGroupPartsTotal.DataBindings.Add("Text", DataSource, DataMember + ".PARTSCOST", "{0:C2}");
            xrTableCellGroupTaxTotal.DataBindings.Add("Text", DataSource, DataMember + ".TAXCOST", "{0:C2}");
            xrTableCellReportLaborTotal.DataBindings.Add("Text", DataSource, DataMember + ".LABORCOST", "{0:C2}");
            xrTableCellReportPartsTotal.DataBindings.Add("Text", DataSource, DataMember + ".PARTSCOST", "{0:C2}");
            xrTableCellReportTaxTotal.DataBindings.Add("Text", DataSource, DataMember + ".TAXCOST", "{0:C2}");
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SortBy
        {
            // Each assignment appends one more ascending sort field to the detail band, so setting
            // it twice sorts by both columns in the order they were assigned. There is no getter.
            set { Detail.SortFields.AddRange(new GroupField[] { new GroupField(value, XRColumnSortOrder.Ascending) }); }
        }

        /// <summary>
        /// Hides only the cells in the report footer. The asset subtotals and group totals still
        /// print.
        /// </summary>
        public void HideTotals()
        {
            xrTableCellReportLaborTotal.Visible = false;
            xrTableCellReportPartsTotal.Visible = false;
            xrTableCellReportTaxTotal.Visible = false;
            xrTableCellReportTotal.Visible = false;
            xrTableCellReportTotal.Visible = false;
        }

        public void SetFilterText(string DataFilter)
        {
            // A null or empty filter leaves the label with no text, since InitializeComponent
            // gives it none.
            if (!string.IsNullOrEmpty(DataFilter))
            {
                xrLabelFilter.Text = "(This report contains the following data filter: " + DataFilter + ")";
            }
        }

        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            // With an empty data table nothing is added, and every running total stays at zero.
            if (RowCount == 0) { return; }

            // getColumnValue turns null values into 0, so a row missing one cost still adds the
            // other two. For example, labor 40, parts null and tax 3.20 adds 43.20.
            subTotal += getColumnValue("LABORCOST");
            subTotal += getColumnValue("PARTSCOST");
            subTotal += getColumnValue("TAXCOST");
        }

        private void GroupFooter1_BeforePrint(object sender, CancelEventArgs e)
        {
            // This runs after the asset's last detail row, so subTotal holds that asset's sum. The
            // sum is added to both outer totals before it is zeroed for the next asset.
            xrTableCellSubTotal.Text = string.Format("{0:C2}", (subTotal));
            groupSubTotal += subTotal;
            total += subTotal;
            subTotal = 0;
        }

        private void GroupFooter2_BeforePrint(object sender, CancelEventArgs e)
        {
            // Prints the sum of the asset subtotals in this outer group, then clears it so the
            // next group starts from zero.
            xrTableCellGroupTotal.Text = string.Format("{0:C2}", (groupSubTotal));
            groupSubTotal = 0;
        }

        private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
        {
            // total holds every asset subtotal that GroupFooter1_BeforePrint added during the run.
            xrTableCellReportTotal.Text = string.Format("{0:C2}", (total));
        }

        private void xrTableRow1_BeforePrint(object sender, CancelEventArgs e)
        {
            // An empty due date leaves the cell's current colour as it is.
            if (string.IsNullOrEmpty(xrTableCellNextDueDate.Text)) { return; }

            // The text is parsed back under the current culture. A date before today, such as one
            // due yesterday, turns red.
            if (Convert.ToDateTime(xrTableCellNextDueDate.Text) < DateTime.Today)
            {
                xrTableCellNextDueDate.ForeColor = Color.Red;
                return;
            }
            // The same cell is reused for every row, so the colour is set back to black here.
            // Otherwise a red date would carry over into later rows.
            xrTableCellNextDueDate.ForeColor = Color.Black;
        }

        private float getColumnValue(string ColumnName)
        {
            // Both DBNull and null count as zero.
            if (GetCurrentColumnValue(ColumnName) == DBNull.Value || GetCurrentColumnValue(ColumnName) == null) { return 0; }
            // The boxed value is unboxed straight to float, so the column must hold Single values.
            // A decimal or double value would throw InvalidCastException.
            return (float)GetCurrentColumnValue(ColumnName);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PageBreak
        {
            get
            {
                // True only when a page break follows each outer group footer.
                return GroupFooter2.PageBreak == DevExpress.XtraReports.UI.PageBreak.AfterBand;
            }
            set
            {
                // true starts each outer group on a new page, and false removes the break.
                if (value == true)
                {
                    GroupFooter2.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
                    return;
                }
                GroupFooter2.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
        }

        private int RowCount
        {
            get
            {
                if (rowcount == 0)
                {
                    // The data source must be a DataTable, or this cast throws.
                    rowcount = ((DataTable)Report.DataSource).Rows.Count;
                }
                return rowcount;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the bands and controls. The column weights line up across the tables: the detail
        /// columns 0.092 + 0.275 + 0.108 = 0.475 match the footers' label cells 0.3 + 0.175. This
        /// puts the labor, parts and tax subtotals under their detail columns, and the footers' two
        /// 0.146 cells fill the 0.292 width of the comments column. Row shading comes from the
        /// EvenStyle and OddStyle entries added to the style sheet.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ScheduledServiceReportWithCosts));
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            XRSummary xrSummary6 = new XRSummary();
            XRSummary xrSummary7 = new XRSummary();
            XRSummary xrSummary8 = new XRSummary();
            XRSummary xrSummary9 = new XRSummary();
            XRSummary xrSummary10 = new XRSummary();
            XRSummary xrSummary11 = new XRSummary();
            XRSummary xrSummary12 = new XRSummary();
            XRSummary xrSummary13 = new XRSummary();
            Detail = new DetailBand();
            xrTableList = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCellNextDueDate = new XRTableCell();
            xrTableCellServiceDescription = new XRTableCell();
            xrTableCellLastCompleted = new XRTableCell();
            xrTableCellLaborCost = new XRTableCell();
            xrTableCellPartsCost = new XRTableCell();
            xrTableCellTaxCost = new XRTableCell();
            xrTableCellComments = new XRTableCell();
            xrRichText1 = new XRRichText();
            PageFooter = new PageFooterBand();
            xrLabelCustomFooter = new XRLabel();
            xrLabel1 = new XRLabel();
            xrPageInfo2 = new XRPageInfo();
            xrPageInfo1 = new XRPageInfo();
            ReportHeader = new ReportHeaderBand();
            xrPictureBoxLogo = new XRPictureBox();
            xrLabelFilter = new XRLabel();
            xrLabelCustomHeader = new XRLabel();
            xrLabelHeader = new XRLabel();
            GroupHeader1 = new GroupHeaderBand();
            xrLabel2 = new XRLabel();
            xrTable1 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell1 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrLabelGroupByField = new XRLabel();
            EvenStyle = new XRControlStyle();
            OddStyle = new XRControlStyle();
            GroupFooter1 = new GroupFooterBand();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell2 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableCellLaborSubTotal = new XRTableCell();
            xrTableCellPartsSubTotal = new XRTableCell();
            xrTableCellTaxSubTotal = new XRTableCell();
            xrTableCellSubTotal = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            xrTable4 = new XRTable();
            xrTableRow5 = new XRTableRow();
            xrTableCell13 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            xrTableCellReportLaborTotal = new XRTableCell();
            xrTableCellReportPartsTotal = new XRTableCell();
            xrTableCellReportTaxTotal = new XRTableCell();
            xrTableCellReportTotal = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            GroupHeader2 = new GroupHeaderBand();
            xrLabelPrimaryGroupByField = new XRLabel();
            GroupFooter2 = new GroupFooterBand();
            xrTable3 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell11 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrTableCellGroupLaborTotal = new XRTableCell();
            xrTableCellGroupPartsTotal = new XRTableCell();
            xrTableCellGroupTaxTotal = new XRTableCell();
            xrTableCellGroupTotal = new XRTableCell();
            xrTableCell17 = new XRTableCell();
            ((ISupportInitialize)(xrTableList)).BeginInit();
            ((ISupportInitialize)(xrRichText1)).BeginInit();
            ((ISupportInitialize)(xrTable1)).BeginInit();
            ((ISupportInitialize)(xrTable2)).BeginInit();
            ((ISupportInitialize)(xrTable4)).BeginInit();
            ((ISupportInitialize)(xrTable3)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrTableList });
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            Detail.BeforePrint += new BeforePrintEventHandler(Detail_BeforePrint);
            // 
            // xrTableList
            // 
            xrTableList.EvenStyleName = "EvenStyle";
            xrTableList.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableList.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableList.Name = "xrTableList";
            xrTableList.OddStyleName = "OddStyle";
            xrTableList.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 96F);
            xrTableList.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTableList.SizeF = new SizeF(1000F, 25F);
            xrTableList.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCellNextDueDate, xrTableCellServiceDescription, xrTableCellLastCompleted, xrTableCellLaborCost, xrTableCellPartsCost, xrTableCellTaxCost, xrTableCellComments });
            xrTableRow1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 96F);
            xrTableRow1.TextAlignment = TextAlignment.TopLeft;
            xrTableRow1.Weight = 1D;
            xrTableRow1.BeforePrint += new BeforePrintEventHandler(xrTableRow1_BeforePrint);
            // 
            // xrTableCellNextDueDate
            // 
            xrTableCellNextDueDate.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellNextDueDate.Name = "xrTableCellNextDueDate";
            xrTableCellNextDueDate.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCellNextDueDate.Text = "Date";
            xrTableCellNextDueDate.TextAlignment = TextAlignment.TopLeft;
            xrTableCellNextDueDate.Weight = 0.092D;
            // 
            // xrTableCellServiceDescription
            // 
            xrTableCellServiceDescription.Name = "xrTableCellServiceDescription";
            xrTableCellServiceDescription.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCellServiceDescription.Text = "Service";
            xrTableCellServiceDescription.TextAlignment = TextAlignment.TopLeft;
            xrTableCellServiceDescription.Weight = 0.275D;
            // 
            // xrTableCellLastCompleted
            // 
            xrTableCellLastCompleted.Name = "xrTableCellLastCompleted";
            xrTableCellLastCompleted.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCellLastCompleted.TextAlignment = TextAlignment.TopLeft;
            xrTableCellLastCompleted.Weight = 0.108D;
            // 
            // xrTableCellLaborCost
            // 
            xrTableCellLaborCost.Name = "xrTableCellLaborCost";
            xrTableCellLaborCost.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCellLaborCost.Text = "0";
            xrTableCellLaborCost.TextAlignment = TextAlignment.TopLeft;
            xrTableCellLaborCost.Weight = 0.075D;
            // 
            // xrTableCellPartsCost
            // 
            xrTableCellPartsCost.Name = "xrTableCellPartsCost";
            xrTableCellPartsCost.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCellPartsCost.Text = "0";
            xrTableCellPartsCost.TextAlignment = TextAlignment.TopLeft;
            xrTableCellPartsCost.Weight = 0.083D;
            // 
            // xrTableCellTaxCost
            // 
            xrTableCellTaxCost.Name = "xrTableCellTaxCost";
            xrTableCellTaxCost.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCellTaxCost.Text = "0";
            xrTableCellTaxCost.TextAlignment = TextAlignment.TopLeft;
            xrTableCellTaxCost.Weight = 0.075D;
            // 
            // xrTableCellComments
            // 
            xrTableCellComments.Controls.AddRange(new XRControl[] { xrRichText1 });
            xrTableCellComments.Multiline = true;
            xrTableCellComments.Name = "xrTableCellComments";
            xrTableCellComments.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCellComments.Text = "Comments";
            xrTableCellComments.TextAlignment = TextAlignment.TopLeft;
            xrTableCellComments.Weight = 0.292D;
            // 
            // xrRichText1
            // 
            xrRichText1.BorderWidth = 0F;
            xrRichText1.Font = new Font("Microsoft Sans Serif", 9F);
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrRichText1.Name = "xrRichText1";
            xrRichText1.Padding = new PaddingInfo(3F, 0F, 0F, 0F, 100F);
            xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            xrRichText1.SizeF = new SizeF(291F, 25F);
            xrRichText1.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { xrLabelCustomFooter, xrLabel1, xrPageInfo2, xrPageInfo1 });
            PageFooter.HeightF = 42F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 100F);
            PageFooter.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabelCustomFooter
            // 
            xrLabelCustomFooter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrLabelCustomFooter.LocationFloat = new DevExpress.Utils.PointFloat(150F, 8F);
            xrLabelCustomFooter.Name = "xrLabelCustomFooter";
            xrLabelCustomFooter.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrLabelCustomFooter.SizeF = new SizeF(650F, 25F);
            xrLabelCustomFooter.Text = "Disclaimer";
            xrLabelCustomFooter.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrLabel1.SizeF = new SizeF(50F, 25F);
            xrLabel1.Text = "Page ";
            xrLabel1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(800F, 8F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrPageInfo2.PageInfo = PageInfo.DateTime;
            xrPageInfo2.SizeF = new SizeF(192F, 25F);
            xrPageInfo2.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(50F, 8F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrPageInfo1.SizeF = new SizeF(100F, 25F);
            xrPageInfo1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { xrPictureBoxLogo, xrLabelFilter, xrLabelCustomHeader, xrLabelHeader });
            ReportHeader.HeightF = 92F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 100F);
            ReportHeader.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPictureBoxLogo
            // 
            xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(800F, 10.00001F);
            xrPictureBoxLogo.Name = "xrPictureBoxLogo";
            xrPictureBoxLogo.SizeF = new SizeF(200F, 50F);
            xrPictureBoxLogo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrLabelFilter
            // 
            xrLabelFilter.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabelFilter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67F);
            xrLabelFilter.Name = "xrLabelFilter";
            xrLabelFilter.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrLabelFilter.SizeF = new SizeF(992F, 25F);
            xrLabelFilter.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelCustomHeader
            // 
            xrLabelCustomHeader.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrLabelCustomHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelCustomHeader.Name = "xrLabelCustomHeader";
            xrLabelCustomHeader.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrLabelCustomHeader.SizeF = new SizeF(650F, 25F);
            xrLabelCustomHeader.Text = "Company Name";
            xrLabelCustomHeader.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabelHeader
            // 
            xrLabelHeader.BackColor = Color.Transparent;
            xrLabelHeader.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabelHeader.ForeColor = Color.MidnightBlue;
            xrLabelHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrLabelHeader.Name = "xrLabelHeader";
            xrLabelHeader.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrLabelHeader.SizeF = new SizeF(800F, 42F);
            xrLabelHeader.StylePriority.UseBackColor = false;
            xrLabelHeader.StylePriority.UseTextAlignment = false;
            xrLabelHeader.Text = "Scheduled Service By Asset";
            xrLabelHeader.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new XRControl[] { xrLabel2, xrTable1, xrLabelGroupByField });
            GroupHeader1.HeightF = 48F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 100F);
            GroupHeader1.RepeatEveryPage = true;
            GroupHeader1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrLabel2.SizeF = new SizeF(58F, 25F);
            xrSummary1.FormatString = "{0:C2}";
            xrSummary1.IgnoreNullValues = true;
            xrLabel2.Summary = xrSummary1;
            xrLabel2.Text = "Asset:";
            xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTable1
            // 
            xrTable1.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(227)))), ((int)(((byte)(214)))));
            xrTable1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 96F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable1.SizeF = new SizeF(1000F, 23F);
            xrTable1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell7, xrTableCell8, xrTableCell1, xrTableCell9, xrTableCell4, xrTableCell5, xrTableCell6 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Padding = new PaddingInfo(0F, 0F, 5F, 0F, 100F);
            xrTableRow3.TextAlignment = TextAlignment.TopLeft;
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell7.Text = "Next Due";
            xrTableCell7.TextAlignment = TextAlignment.TopLeft;
            xrTableCell7.Weight = 0.092D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell8.Text = "Service";
            xrTableCell8.TextAlignment = TextAlignment.TopLeft;
            xrTableCell8.Weight = 0.275D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell1.Text = "Last Completed";
            xrTableCell1.TextAlignment = TextAlignment.TopLeft;
            xrTableCell1.Weight = 0.108D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell9.Text = "Labor";
            xrTableCell9.TextAlignment = TextAlignment.TopLeft;
            xrTableCell9.Weight = 0.075D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell4.Text = "Parts";
            xrTableCell4.TextAlignment = TextAlignment.TopLeft;
            xrTableCell4.Weight = 0.083D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell5.Text = "Tax";
            xrTableCell5.TextAlignment = TextAlignment.TopLeft;
            xrTableCell5.Weight = 0.075D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell6.Text = "Comments";
            xrTableCell6.TextAlignment = TextAlignment.TopLeft;
            xrTableCell6.Weight = 0.292D;
            // 
            // xrLabelGroupByField
            // 
            xrLabelGroupByField.BackColor = Color.Empty;
            xrLabelGroupByField.BorderColor = Color.Empty;
            xrLabelGroupByField.Borders = BorderSide.All;
            xrLabelGroupByField.CanGrow = false;
            xrLabelGroupByField.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabelGroupByField.LocationFloat = new DevExpress.Utils.PointFloat(58F, 0F);
            xrLabelGroupByField.Name = "xrLabelGroupByField";
            xrLabelGroupByField.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrLabelGroupByField.SizeF = new SizeF(942F, 25F);
            xrLabelGroupByField.Text = "Asset Name";
            xrLabelGroupByField.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // EvenStyle
            // 
            EvenStyle.BackColor = Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            EvenStyle.BorderColor = Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(209)))), ((int)(((byte)(228)))));
            EvenStyle.BorderDashStyle = BorderDashStyle.Solid;
            EvenStyle.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            EvenStyle.BorderWidth = 1F;
            EvenStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            EvenStyle.ForeColor = Color.Black;
            EvenStyle.Name = "EvenStyle";
            // 
            // OddStyle
            // 
            OddStyle.BackColor = Color.Transparent;
            OddStyle.BorderColor = Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(209)))), ((int)(((byte)(228)))));
            OddStyle.BorderDashStyle = BorderDashStyle.Solid;
            OddStyle.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            OddStyle.BorderWidth = 1F;
            OddStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            OddStyle.ForeColor = Color.Black;
            OddStyle.Name = "OddStyle";
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new XRControl[] { xrTable2 });
            GroupFooter1.HeightF = 25F;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 100F);
            GroupFooter1.TextAlignment = TextAlignment.TopLeft;
            GroupFooter1.BeforePrint += new BeforePrintEventHandler(GroupFooter1_BeforePrint);
            // 
            // xrTable2
            // 
            xrTable2.EvenStyleName = "EvenStyle";
            xrTable2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.OddStyleName = "OddStyle";
            xrTable2.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 96F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(1000F, 25F);
            xrTable2.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell2, xrTableCell10, xrTableCellLaborSubTotal, xrTableCellPartsSubTotal, xrTableCellTaxSubTotal, xrTableCellSubTotal, xrTableCell3 });
            xrTableRow2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 96F);
            xrTableRow2.TextAlignment = TextAlignment.TopLeft;
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell2.TextAlignment = TextAlignment.TopLeft;
            xrTableCell2.Weight = 0.3D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell10.Text = "Asset Subtotals:";
            xrTableCell10.TextAlignment = TextAlignment.TopRight;
            xrTableCell10.Weight = 0.175D;
            // 
            // xrTableCellLaborSubTotal
            // 
            xrTableCellLaborSubTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellLaborSubTotal.Name = "xrTableCellLaborSubTotal";
            xrTableCellLaborSubTotal.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrSummary2.FormatString = "{0:C2}";
            xrSummary2.IgnoreNullValues = true;
            xrSummary2.Running = SummaryRunning.Group;
            xrTableCellLaborSubTotal.Summary = xrSummary2;
            xrTableCellLaborSubTotal.TextAlignment = TextAlignment.TopLeft;
            xrTableCellLaborSubTotal.Weight = 0.075D;
            // 
            // xrTableCellPartsSubTotal
            // 
            xrTableCellPartsSubTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellPartsSubTotal.Name = "xrTableCellPartsSubTotal";
            xrTableCellPartsSubTotal.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrSummary3.FormatString = "{0:C2}";
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = SummaryRunning.Group;
            xrTableCellPartsSubTotal.Summary = xrSummary3;
            xrTableCellPartsSubTotal.TextAlignment = TextAlignment.TopLeft;
            xrTableCellPartsSubTotal.Weight = 0.083D;
            // 
            // xrTableCellTaxSubTotal
            // 
            xrTableCellTaxSubTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellTaxSubTotal.Name = "xrTableCellTaxSubTotal";
            xrTableCellTaxSubTotal.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrSummary4.FormatString = "{0:C2}";
            xrSummary4.IgnoreNullValues = true;
            xrSummary4.Running = SummaryRunning.Group;
            xrTableCellTaxSubTotal.Summary = xrSummary4;
            xrTableCellTaxSubTotal.TextAlignment = TextAlignment.TopLeft;
            xrTableCellTaxSubTotal.Weight = 0.075D;
            // 
            // xrTableCellSubTotal
            // 
            xrTableCellSubTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellSubTotal.Multiline = true;
            xrTableCellSubTotal.Name = "xrTableCellSubTotal";
            xrTableCellSubTotal.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrSummary5.FormatString = "{0:C2}";
            xrSummary5.IgnoreNullValues = true;
            xrTableCellSubTotal.Summary = xrSummary5;
            xrTableCellSubTotal.TextAlignment = TextAlignment.TopLeft;
            xrTableCellSubTotal.Weight = 0.146D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell3.TextAlignment = TextAlignment.TopLeft;
            xrTableCell3.Weight = 0.146D;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrTable4 });
            ReportFooter.HeightF = 25F;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 100F);
            ReportFooter.TextAlignment = TextAlignment.TopLeft;
            ReportFooter.BeforePrint += new BeforePrintEventHandler(ReportFooter_BeforePrint);
            // 
            // xrTable4
            // 
            xrTable4.EvenStyleName = "EvenStyle";
            xrTable4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.OddStyleName = "OddStyle";
            xrTable4.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 96F);
            xrTable4.Rows.AddRange(new XRTableRow[] { xrTableRow5 });
            xrTable4.SizeF = new SizeF(1000F, 25F);
            xrTable4.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell13, xrTableCell14, xrTableCellReportLaborTotal, xrTableCellReportPartsTotal, xrTableCellReportTaxTotal, xrTableCellReportTotal, xrTableCell20 });
            xrTableRow5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 96F);
            xrTableRow5.TextAlignment = TextAlignment.TopLeft;
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell13.TextAlignment = TextAlignment.TopLeft;
            xrTableCell13.Weight = 0.3D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell14.Text = "Report Totals:";
            xrTableCell14.TextAlignment = TextAlignment.TopRight;
            xrTableCell14.Weight = 0.175D;
            // 
            // xrTableCellReportLaborTotal
            // 
            xrTableCellReportLaborTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellReportLaborTotal.Name = "xrTableCellReportLaborTotal";
            xrTableCellReportLaborTotal.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrSummary6.FormatString = "{0:C2}";
            xrSummary6.IgnoreNullValues = true;
            xrSummary6.Running = SummaryRunning.Report;
            xrTableCellReportLaborTotal.Summary = xrSummary6;
            xrTableCellReportLaborTotal.Text = "xrTableCellGroupLaborTotal";
            xrTableCellReportLaborTotal.TextAlignment = TextAlignment.TopLeft;
            xrTableCellReportLaborTotal.Weight = 0.075D;
            // 
            // xrTableCellReportPartsTotal
            // 
            xrTableCellReportPartsTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellReportPartsTotal.Name = "xrTableCellReportPartsTotal";
            xrTableCellReportPartsTotal.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrSummary7.FormatString = "{0:C2}";
            xrSummary7.IgnoreNullValues = true;
            xrSummary7.Running = SummaryRunning.Report;
            xrTableCellReportPartsTotal.Summary = xrSummary7;
            xrTableCellReportPartsTotal.Text = "xrTableCellGroupPartsTotal";
            xrTableCellReportPartsTotal.TextAlignment = TextAlignment.TopLeft;
            xrTableCellReportPartsTotal.Weight = 0.083D;
            // 
            // xrTableCellReportTaxTotal
            // 
            xrTableCellReportTaxTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellReportTaxTotal.Name = "xrTableCellReportTaxTotal";
            xrTableCellReportTaxTotal.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrSummary8.FormatString = "{0:C2}";
            xrSummary8.IgnoreNullValues = true;
            xrSummary8.Running = SummaryRunning.Report;
            xrTableCellReportTaxTotal.Summary = xrSummary8;
            xrTableCellReportTaxTotal.Text = "xrTableCellGroupTaxTotal";
            xrTableCellReportTaxTotal.TextAlignment = TextAlignment.TopLeft;
            xrTableCellReportTaxTotal.Weight = 0.075D;
            // 
            // xrTableCellReportTotal
            // 
            xrTableCellReportTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellReportTotal.Multiline = true;
            xrTableCellReportTotal.Name = "xrTableCellReportTotal";
            xrTableCellReportTotal.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrSummary9.FormatString = "{0:C2}";
            xrSummary9.IgnoreNullValues = true;
            xrTableCellReportTotal.Summary = xrSummary9;
            xrTableCellReportTotal.Text = "xrTableCellGroupTotal";
            xrTableCellReportTotal.TextAlignment = TextAlignment.TopLeft;
            xrTableCellReportTotal.Weight = 0.146D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell20.TextAlignment = TextAlignment.TopLeft;
            xrTableCell20.Weight = 0.146D;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new XRControl[] { xrLabelPrimaryGroupByField });
            GroupHeader2.HeightF = 40F;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            GroupHeader2.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 100F);
            GroupHeader2.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabelPrimaryGroupByField
            // 
            xrLabelPrimaryGroupByField.BackColor = Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(237)))));
            xrLabelPrimaryGroupByField.BorderColor = Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(190)))), ((int)(((byte)(216)))));
            xrLabelPrimaryGroupByField.Borders = BorderSide.All;
            xrLabelPrimaryGroupByField.CanGrow = false;
            xrLabelPrimaryGroupByField.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabelPrimaryGroupByField.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            xrLabelPrimaryGroupByField.Name = "xrLabelPrimaryGroupByField";
            xrLabelPrimaryGroupByField.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrLabelPrimaryGroupByField.SizeF = new SizeF(1000F, 25F);
            xrLabelPrimaryGroupByField.Text = "Group Name";
            xrLabelPrimaryGroupByField.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // GroupFooter2
            // 
            GroupFooter2.Controls.AddRange(new XRControl[] { xrTable3 });
            GroupFooter2.HeightF = 25F;
            GroupFooter2.Level = 1;
            GroupFooter2.Name = "GroupFooter2";
            GroupFooter2.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 100F);
            GroupFooter2.TextAlignment = TextAlignment.TopLeft;
            GroupFooter2.BeforePrint += new BeforePrintEventHandler(GroupFooter2_BeforePrint);
            // 
            // xrTable3
            // 
            xrTable3.EvenStyleName = "EvenStyle";
            xrTable3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.OddStyleName = "OddStyle";
            xrTable3.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 96F);
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            xrTable3.SizeF = new SizeF(1000F, 25F);
            xrTable3.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell11, xrTableCell12, xrTableCellGroupLaborTotal, xrTableCellGroupPartsTotal, xrTableCellGroupTaxTotal, xrTableCellGroupTotal, xrTableCell17 });
            xrTableRow4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 96F);
            xrTableRow4.TextAlignment = TextAlignment.TopLeft;
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell11.TextAlignment = TextAlignment.TopLeft;
            xrTableCell11.Weight = 0.3D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell12.Text = "Group Totals:";
            xrTableCell12.TextAlignment = TextAlignment.TopRight;
            xrTableCell12.Weight = 0.175D;
            // 
            // xrTableCellGroupLaborTotal
            // 
            xrTableCellGroupLaborTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellGroupLaborTotal.Name = "xrTableCellGroupLaborTotal";
            xrTableCellGroupLaborTotal.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrSummary10.FormatString = "{0:C2}";
            xrSummary10.IgnoreNullValues = true;
            xrSummary10.Running = SummaryRunning.Group;
            xrTableCellGroupLaborTotal.Summary = xrSummary10;
            xrTableCellGroupLaborTotal.Text = "xrTableCellGroupLaborTotal";
            xrTableCellGroupLaborTotal.TextAlignment = TextAlignment.TopLeft;
            xrTableCellGroupLaborTotal.Weight = 0.075D;
            // 
            // xrTableCellGroupPartsTotal
            // 
            xrTableCellGroupPartsTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellGroupPartsTotal.Name = "xrTableCellGroupPartsTotal";
            xrTableCellGroupPartsTotal.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrSummary11.FormatString = "{0:C2}";
            xrSummary11.IgnoreNullValues = true;
            xrSummary11.Running = SummaryRunning.Group;
            xrTableCellGroupPartsTotal.Summary = xrSummary11;
            xrTableCellGroupPartsTotal.Text = "xrTableCellGroupPartsTotal";
            xrTableCellGroupPartsTotal.TextAlignment = TextAlignment.TopLeft;
            xrTableCellGroupPartsTotal.Weight = 0.083D;
            // 
            // xrTableCellGroupTaxTotal
            // 
            xrTableCellGroupTaxTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellGroupTaxTotal.Name = "xrTableCellGroupTaxTotal";
            xrTableCellGroupTaxTotal.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrSummary12.FormatString = "{0:C2}";
            xrSummary12.IgnoreNullValues = true;
            xrSummary12.Running = SummaryRunning.Group;
            xrTableCellGroupTaxTotal.Summary = xrSummary12;
            xrTableCellGroupTaxTotal.Text = "xrTableCellGroupTaxTotal";
            xrTableCellGroupTaxTotal.TextAlignment = TextAlignment.TopLeft;
            xrTableCellGroupTaxTotal.Weight = 0.075D;
            // 
            // xrTableCellGroupTotal
            // 
            xrTableCellGroupTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCellGroupTotal.Multiline = true;
            xrTableCellGroupTotal.Name = "xrTableCellGroupTotal";
            xrTableCellGroupTotal.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrSummary13.FormatString = "{0:C2}";
            xrSummary13.IgnoreNullValues = true;
            xrTableCellGroupTotal.Summary = xrSummary13;
            xrTableCellGroupTotal.Text = "xrTableCellGroupTotal";
            xrTableCellGroupTotal.TextAlignment = TextAlignment.TopLeft;
            xrTableCellGroupTotal.Weight = 0.146D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 100F);
            xrTableCell17.TextAlignment = TextAlignment.TopLeft;
            xrTableCell17.Weight = 0.146D;
            // 
            // ScheduledServiceReportWithCosts
            // 
            Bands.AddRange(new Band[] { Detail, PageFooter, ReportHeader, GroupHeader1, GroupFooter1, ReportFooter, GroupHeader2, GroupFooter2 });
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            PageHeight = 850;
            PageWidth = 1100;
            ShowPreviewMarginLines = false;
            StyleSheet.AddRange(new XRControlStyle[] { EvenStyle, OddStyle });
            Version = "10.2";
            ((ISupportInitialize)(xrTableList)).EndInit();
            ((ISupportInitialize)(xrRichText1)).EndInit();
            ((ISupportInitialize)(xrTable1)).EndInit();
            ((ISupportInitialize)(xrTable2)).EndInit();
            ((ISupportInitialize)(xrTable4)).EndInit();
            ((ISupportInitialize)(xrTable3)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
