/*
 * Shows a dialog for choosing a label vendor and label template for sheet-fed barcode printing,
 * displays the chosen template's layout values, and configures a SheetFeedBarcodeReport. On open
 * it binds the vendors, restores the saved vendor, template and description choice from
 * application settings, then creates the report and hands it the selected label. Picking a vendor
 * rebinds the template list, and picking a template pushes a freshly loaded label to the report
 * and refreshes the value labels. The action buttons create, edit or delete templates and then
 * rebind, and Ok writes the choices to settings and to the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Krypton.Toolkit;
using TelreRo.Common.Forms;
using AssetManager.BLL;
using AssetManager.DAL;
using AssetManager.Properties;
using AssetManager.Reports;

namespace AssetManager
{
    public class SheetFeedBarcodeReportOptions : ThreePanelForm
    {
        private IContainer components;
        private KryptonLabel kryptonLabel1;
        private ComboBox comboBoxLabelTemplate;
        private KryptonButton kryptonButtonPageSetup;
        private GroupBox groupBox1;
        private KryptonLabel kryptonLabel2;
        private ComboBox comboBoxLabelVendor;
        private KryptonButton kryptonButtonNewTemplate;
        private KryptonLabel kryptonLabel6;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabelColumns;
        private KryptonLabel kryptonLabelVerticalSpacing;
        private KryptonLabel kryptonLabelHorizontalSpacing;
        private KryptonLabel kryptonLabelSize;
        private KryptonLabel kryptonLabelTopMargin;
        private KryptonLabel kryptonLabelLeftMargin;
        private KryptonLabel kryptonLabel9;
        private KryptonLabel kryptonLabel10;
        private KryptonCheckBox kryptonCheckBoxDisplayDescription;
        private KryptonButton kryptonButtonDelete;
        private KryptonButton kryptonButtonEditTemplate;
        private GroupBox groupBoxActions;
        /// <summary>
        /// The report this dialog configures; created in initializeForm, replaced by a new one
        /// after each delete, and reachable from outside through Report.
        /// </summary>
        private SheetFeedBarcodeReport report;

        #region Construction

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the vendor and template SelectedIndexChanged handlers, so the later DataSource and
        /// SelectedIndex changes in the bind and restore code can run reloadLabelTemplates and
        /// refreshTemplateValuesDisplayedOnForm.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SheetFeedBarcodeReportOptions));
            this.comboBoxLabelTemplate = new System.Windows.Forms.ComboBox();
            this.kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonButtonPageSetup = new KryptonButton();
            this.kryptonLabel2 = new Krypton.Toolkit.KryptonLabel();
            this.comboBoxLabelVendor = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.kryptonLabelTopMargin = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelLeftMargin = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelColumns = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelVerticalSpacing = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelHorizontalSpacing = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelSize = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonButtonDelete = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonEditTemplate = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonNewTemplate = new Krypton.Toolkit.KryptonButton();
            this.kryptonCheckBoxDisplayDescription = new Krypton.Toolkit.KryptonCheckBox();
            this.groupBoxActions = new System.Windows.Forms.GroupBox();
            this.panelMiddle.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.groupBoxActions);
            this.panelMiddle.Controls.Add(this.kryptonCheckBoxDisplayDescription);
            this.panelMiddle.Controls.Add(this.groupBox1);
            this.panelMiddle.Controls.Add(this.kryptonLabel2);
            this.panelMiddle.Controls.Add(this.comboBoxLabelVendor);
            this.panelMiddle.Controls.Add(this.kryptonLabel1);
            this.panelMiddle.Controls.Add(this.comboBoxLabelTemplate);
            this.panelMiddle.Size = new System.Drawing.Size(503, 274);
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(503, 50);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Size = new System.Drawing.Size(325, 48);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Values.ExtraText = "";
            this.buttonCancel.Values.Image = null;
            this.buttonCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.buttonCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.buttonCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Values.ExtraText = "";
            this.buttonOk.Values.Image = null;
            this.buttonOk.Values.ImageStates.ImageCheckedNormal = null;
            this.buttonOk.Values.ImageStates.ImageCheckedPressed = null;
            this.buttonOk.Values.ImageStates.ImageCheckedTracking = null;
            this.buttonOk.Values.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.HeaderStyle = Krypton.Toolkit.HeaderStyle.Primary;
            this.kryptonHeader1.Size = new System.Drawing.Size(503, 50);
            this.kryptonHeader1.Text = "Barcode Label Options";
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Barcode Label Options";
            this.kryptonHeader1.Values.Image = null;
            // 
            // comboBoxLabelTemplate
            // 
            this.comboBoxLabelTemplate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxLabelTemplate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxLabelTemplate.FormattingEnabled = true;
            this.comboBoxLabelTemplate.Location = new System.Drawing.Point(109, 42);
            this.comboBoxLabelTemplate.Name = "comboBoxLabelTemplate";
            this.comboBoxLabelTemplate.Size = new System.Drawing.Size(200, 21);
            this.comboBoxLabelTemplate.TabIndex = 0;
            this.comboBoxLabelTemplate.SelectedIndexChanged += new System.EventHandler(this.comboBoxLabelTemplate_SelectedIndexChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 47);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(91, 16);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Text = "Label Template:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Label Template:";
            // 
            // kryptonButtonPageSetup
            // 
            this.kryptonButtonPageSetup.AutoSize = true;
            this.kryptonButtonPageSetup.Location = new System.Drawing.Point(15, 130);
            this.kryptonButtonPageSetup.Name = "kryptonButtonPageSetup";
            this.kryptonButtonPageSetup.Size = new System.Drawing.Size(127, 25);
            this.kryptonButtonPageSetup.TabIndex = 0;
            this.kryptonButtonPageSetup.Text = "Page Setup...";
            this.kryptonButtonPageSetup.Values.ExtraText = "";
            this.kryptonButtonPageSetup.Values.Image = null;
            this.kryptonButtonPageSetup.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButtonPageSetup.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButtonPageSetup.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButtonPageSetup.Values.Text = "Page Setup...";
            this.kryptonButtonPageSetup.Click += new System.EventHandler(this.kryptonButtonPageSetup_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(12, 20);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(81, 16);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Text = "Label Vendor:";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Label Vendor:";
            // 
            // comboBoxLabelVendor
            // 
            this.comboBoxLabelVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLabelVendor.FormattingEnabled = true;
            this.comboBoxLabelVendor.Location = new System.Drawing.Point(109, 15);
            this.comboBoxLabelVendor.Name = "comboBoxLabelVendor";
            this.comboBoxLabelVendor.Size = new System.Drawing.Size(200, 21);
            this.comboBoxLabelVendor.TabIndex = 2;
            this.comboBoxLabelVendor.SelectedIndexChanged += new System.EventHandler(this.comboBoxLabelVendor_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.kryptonLabelTopMargin);
            this.groupBox1.Controls.Add(this.kryptonLabelLeftMargin);
            this.groupBox1.Controls.Add(this.kryptonLabel9);
            this.groupBox1.Controls.Add(this.kryptonLabel10);
            this.groupBox1.Controls.Add(this.kryptonLabelColumns);
            this.groupBox1.Controls.Add(this.kryptonLabelVerticalSpacing);
            this.groupBox1.Controls.Add(this.kryptonLabelHorizontalSpacing);
            this.groupBox1.Controls.Add(this.kryptonLabelSize);
            this.groupBox1.Controls.Add(this.kryptonLabel6);
            this.groupBox1.Controls.Add(this.kryptonLabel5);
            this.groupBox1.Controls.Add(this.kryptonLabel4);
            this.groupBox1.Controls.Add(this.kryptonLabel3);
            this.groupBox1.Location = new System.Drawing.Point(13, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 168);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Label Information";
            // 
            // kryptonLabelTopMargin
            // 
            this.kryptonLabelTopMargin.Location = new System.Drawing.Point(81, 95);
            this.kryptonLabelTopMargin.Name = "kryptonLabelTopMargin";
            this.kryptonLabelTopMargin.Size = new System.Drawing.Size(67, 16);
            this.kryptonLabelTopMargin.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabelTopMargin.TabIndex = 15;
            this.kryptonLabelTopMargin.Text = "Top Margin";
            this.kryptonLabelTopMargin.Values.ExtraText = "";
            this.kryptonLabelTopMargin.Values.Image = null;
            this.kryptonLabelTopMargin.Values.Text = "Top Margin";
            // 
            // kryptonLabelLeftMargin
            // 
            this.kryptonLabelLeftMargin.Location = new System.Drawing.Point(81, 73);
            this.kryptonLabelLeftMargin.Name = "kryptonLabelLeftMargin";
            this.kryptonLabelLeftMargin.Size = new System.Drawing.Size(67, 16);
            this.kryptonLabelLeftMargin.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabelLeftMargin.TabIndex = 14;
            this.kryptonLabelLeftMargin.Text = "Left Margin";
            this.kryptonLabelLeftMargin.Values.ExtraText = "";
            this.kryptonLabelLeftMargin.Values.Image = null;
            this.kryptonLabelLeftMargin.Values.Text = "Left Margin";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(9, 95);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(71, 16);
            this.kryptonLabel9.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel9.TabIndex = 13;
            this.kryptonLabel9.Text = "Top Margin:";
            this.kryptonLabel9.Values.ExtraText = "";
            this.kryptonLabel9.Values.Image = null;
            this.kryptonLabel9.Values.Text = "Top Margin:";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(9, 73);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(70, 16);
            this.kryptonLabel10.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel10.TabIndex = 12;
            this.kryptonLabel10.Text = "Left Margin:";
            this.kryptonLabel10.Values.ExtraText = "";
            this.kryptonLabel10.Values.Image = null;
            this.kryptonLabel10.Values.Text = "Left Margin:";
            // 
            // kryptonLabelColumns
            // 
            this.kryptonLabelColumns.Location = new System.Drawing.Point(81, 51);
            this.kryptonLabelColumns.Name = "kryptonLabelColumns";
            this.kryptonLabelColumns.Size = new System.Drawing.Size(58, 16);
            this.kryptonLabelColumns.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabelColumns.TabIndex = 11;
            this.kryptonLabelColumns.Text = "Columns:";
            this.kryptonLabelColumns.Values.ExtraText = "";
            this.kryptonLabelColumns.Values.Image = null;
            this.kryptonLabelColumns.Values.Text = "Columns:";
            // 
            // kryptonLabelVerticalSpacing
            // 
            this.kryptonLabelVerticalSpacing.Location = new System.Drawing.Point(124, 139);
            this.kryptonLabelVerticalSpacing.Name = "kryptonLabelVerticalSpacing";
            this.kryptonLabelVerticalSpacing.Size = new System.Drawing.Size(48, 16);
            this.kryptonLabelVerticalSpacing.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabelVerticalSpacing.TabIndex = 10;
            this.kryptonLabelVerticalSpacing.Text = "Vertical";
            this.kryptonLabelVerticalSpacing.Values.ExtraText = "";
            this.kryptonLabelVerticalSpacing.Values.Image = null;
            this.kryptonLabelVerticalSpacing.Values.Text = "Vertical";
            // 
            // kryptonLabelHorizontalSpacing
            // 
            this.kryptonLabelHorizontalSpacing.Location = new System.Drawing.Point(124, 117);
            this.kryptonLabelHorizontalSpacing.Name = "kryptonLabelHorizontalSpacing";
            this.kryptonLabelHorizontalSpacing.Size = new System.Drawing.Size(61, 16);
            this.kryptonLabelHorizontalSpacing.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabelHorizontalSpacing.TabIndex = 9;
            this.kryptonLabelHorizontalSpacing.Text = "Horizontal";
            this.kryptonLabelHorizontalSpacing.Values.ExtraText = "";
            this.kryptonLabelHorizontalSpacing.Values.Image = null;
            this.kryptonLabelHorizontalSpacing.Values.Text = "Horizontal";
            // 
            // kryptonLabelSize
            // 
            this.kryptonLabelSize.Location = new System.Drawing.Point(81, 29);
            this.kryptonLabelSize.Name = "kryptonLabelSize";
            this.kryptonLabelSize.Size = new System.Drawing.Size(66, 16);
            this.kryptonLabelSize.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabelSize.TabIndex = 8;
            this.kryptonLabelSize.Text = "Label Size:";
            this.kryptonLabelSize.Values.ExtraText = "";
            this.kryptonLabelSize.Values.Image = null;
            this.kryptonLabelSize.Values.Text = "Label Size:";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(9, 51);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(58, 16);
            this.kryptonLabel6.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel6.TabIndex = 7;
            this.kryptonLabel6.Text = "Columns:";
            this.kryptonLabel6.Values.ExtraText = "";
            this.kryptonLabel6.Values.Image = null;
            this.kryptonLabel6.Values.Text = "Columns:";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(11, 139);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(95, 16);
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel5.TabIndex = 6;
            this.kryptonLabel5.Text = "Vertical Spacing:";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "Vertical Spacing:";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(11, 117);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(108, 16);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.TabIndex = 5;
            this.kryptonLabel4.Text = "Horizontal Spacing:";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "Horizontal Spacing:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(9, 29);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(66, 16);
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Text = "Label Size:";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Label Size:";
            // 
            // kryptonButtonDelete
            // 
            this.kryptonButtonDelete.AutoSize = true;
            this.kryptonButtonDelete.Location = new System.Drawing.Point(15, 82);
            this.kryptonButtonDelete.Name = "kryptonButtonDelete";
            this.kryptonButtonDelete.Size = new System.Drawing.Size(127, 25);
            this.kryptonButtonDelete.TabIndex = 16;
            this.kryptonButtonDelete.Text = "Delete This Template...";
            this.kryptonButtonDelete.Values.ExtraText = "";
            this.kryptonButtonDelete.Values.Image = null;
            this.kryptonButtonDelete.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButtonDelete.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButtonDelete.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButtonDelete.Values.Text = "Delete This Template...";
            this.kryptonButtonDelete.Click += new System.EventHandler(this.kryptonButtonDelete_Click);
            // 
            // kryptonButtonEditTemplate
            // 
            this.kryptonButtonEditTemplate.AutoSize = true;
            this.kryptonButtonEditTemplate.Location = new System.Drawing.Point(15, 51);
            this.kryptonButtonEditTemplate.Name = "kryptonButtonEditTemplate";
            this.kryptonButtonEditTemplate.Size = new System.Drawing.Size(127, 25);
            this.kryptonButtonEditTemplate.TabIndex = 6;
            this.kryptonButtonEditTemplate.Text = "Edit This Template...";
            this.kryptonButtonEditTemplate.Values.ExtraText = "";
            this.kryptonButtonEditTemplate.Values.Image = null;
            this.kryptonButtonEditTemplate.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButtonEditTemplate.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButtonEditTemplate.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButtonEditTemplate.Values.Text = "Edit This Template...";
            this.kryptonButtonEditTemplate.Click += new System.EventHandler(this.kryptonButtonEditTemplate_Click);
            // 
            // kryptonButtonNewTemplate
            // 
            this.kryptonButtonNewTemplate.AutoSize = true;
            this.kryptonButtonNewTemplate.Location = new System.Drawing.Point(15, 20);
            this.kryptonButtonNewTemplate.Name = "kryptonButtonNewTemplate";
            this.kryptonButtonNewTemplate.Size = new System.Drawing.Size(127, 25);
            this.kryptonButtonNewTemplate.TabIndex = 5;
            this.kryptonButtonNewTemplate.Text = "New Template...";
            this.kryptonButtonNewTemplate.Values.ExtraText = "";
            this.kryptonButtonNewTemplate.Values.Image = null;
            this.kryptonButtonNewTemplate.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButtonNewTemplate.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButtonNewTemplate.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButtonNewTemplate.Values.Text = "New Template...";
            this.kryptonButtonNewTemplate.Click += new System.EventHandler(this.kryptonButtonNewTemplate_Click);
            // 
            // kryptonCheckBoxDisplayDescription
            // 
            this.kryptonCheckBoxDisplayDescription.Checked = true;
            this.kryptonCheckBoxDisplayDescription.CheckState = System.Windows.Forms.CheckState.Checked;
            this.kryptonCheckBoxDisplayDescription.Location = new System.Drawing.Point(109, 70);
            this.kryptonCheckBoxDisplayDescription.Name = "kryptonCheckBoxDisplayDescription";
            this.kryptonCheckBoxDisplayDescription.Size = new System.Drawing.Size(196, 16);
            this.kryptonCheckBoxDisplayDescription.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonCheckBoxDisplayDescription.TabIndex = 6;
            this.kryptonCheckBoxDisplayDescription.Text = "Display description above barcode";
            this.kryptonCheckBoxDisplayDescription.Values.ExtraText = "";
            this.kryptonCheckBoxDisplayDescription.Values.Image = null;
            this.kryptonCheckBoxDisplayDescription.Values.Text = "Display description above barcode";
            // 
            // groupBoxActions
            // 
            this.groupBoxActions.Controls.Add(this.kryptonButtonPageSetup);
            this.groupBoxActions.Controls.Add(this.kryptonButtonEditTemplate);
            this.groupBoxActions.Controls.Add(this.kryptonButtonDelete);
            this.groupBoxActions.Controls.Add(this.kryptonButtonNewTemplate);
            this.groupBoxActions.Location = new System.Drawing.Point(326, 94);
            this.groupBoxActions.Name = "groupBoxActions";
            this.groupBoxActions.Size = new System.Drawing.Size(162, 168);
            this.groupBoxActions.TabIndex = 17;
            this.groupBoxActions.TabStop = false;
            this.groupBoxActions.Text = "Actions";
            // 
            // SheetFeedBarcodeReportOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 374);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SheetFeedBarcodeReportOptions";
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxActions.ResumeLayout(false);
            this.groupBoxActions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SheetFeedBarcodeReportOptions"/> class.
        /// </summary>
        public SheetFeedBarcodeReportOptions()
        {
            // Must run first, because initializeForm reads and binds the controls created here.
            InitializeComponent();

            initializeForm();
            // Runs after initializeForm so the restored template's values are shown when the
            // dialog opens.
            refreshTemplateValuesDisplayedOnForm();
        }

        private void initializeForm()
        {
            // The value labels start with placeholder captions such as "Top Margin" from the
            // designer; blanking them keeps those from showing as values.
            clearLabels();

            // Vendors are bound first because bindLabelTemplateCombo reads the vendor combo's
            // SelectedValue to choose which templates to load.
            bindLabelVendorsCombo();
            bindLabelTemplateCombo();

            // The vendor is restored before the template because changing the vendor rebinds the
            // template list. A stored template name missing from that vendor's list selects
            // nothing.
            if (Properties.Settings.Default.SelectedLabelVendor != null)
            {
                // If the stored vendor is not in the list, -1 clears the selection; the resulting
                // vendor change finds a null SelectedValue, so the template list keeps its earlier
                // rows and only the value labels are blanked.
                comboBoxLabelVendor.SelectedIndex = comboBoxLabelVendor.FindStringExact(Properties.Settings.Default.SelectedLabelVendor);
            }

            if (Properties.Settings.Default.SelectedLabelTemplateName != null)
            {
                comboBoxLabelTemplate.SelectedIndex = 
                    comboBoxLabelTemplate.FindStringExact(Properties.Settings.Default.SelectedLabelTemplateName);
            }

            // Overrides the designer's default of checked with the saved choice.
            kryptonCheckBoxDisplayDescription.Checked = Properties.Settings.Default.DisplayBarcodeDescription;

            // The report is created only after the selections are restored. Until then Report is
            // null and refreshTemplateValuesDisplayedOnForm skips updating it.
            report = new SheetFeedBarcodeReport();
            // Gets null when no template ended up selected.
            report.SelectedLabel = this.SelectedLabel;
        }

        /// <summary>
        /// Both display and value are MANUFACTURER, so SelectedValue is the vendor name that
        /// bindLabelTemplateCombo uses as its query filter.
        /// </summary>
        private void bindLabelVendorsCombo()
        {
            LabelVendors lv = new LabelVendors();
            lv.LoadAll();

            comboBoxLabelVendor.DisplayMember = "MANUFACTURER";
            comboBoxLabelVendor.ValueMember = "MANUFACTURER";
            comboBoxLabelVendor.DataSource = lv.DefaultView;
        }

        private void bindLabelTemplateCombo()
        {
            // With no vendor selected the template list is left as it is and only the value labels
            // are blanked.
            if (comboBoxLabelVendor.SelectedValue == null)
            {
                clearLabels();
                return;
            }

            // The wait cursor is put back in the finally block even if the query throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string manufacturer = comboBoxLabelVendor.SelectedValue.ToString();

                Labels labels = new Labels();
                // Loads only the template rows whose MANUFACTURER equals the selected vendor name.
                labels.Where.MANUFACTURER.Value = manufacturer;
                labels.Where.MANUFACTURER.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                labels.Where.MANUFACTURER.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                labels.Query.Load();

                if (labels.RowCount > 0)
                {
                    // The sort is set before binding so the templates appear in product number
                    // order.
                    labels.Sort = "PRODUCTNUMBER";

                    // PRODUCTNUMBER is the text that FindStringExact matches when a selection is
                    // restored, while LABELID is the value the SelectedLabel getter loads by.
                    comboBoxLabelTemplate.DisplayMember = "PRODUCTNUMBER";
                    comboBoxLabelTemplate.ValueMember = "LABELID";
                    comboBoxLabelTemplate.DataSource = labels.DefaultView;
                }
                else
                {
                    // DataSource is cleared before Items.Clear, because Windows Forms does not
                    // allow changing Items while a data source is bound.
                    comboBoxLabelTemplate.DataSource = null;
                    comboBoxLabelTemplate.Items.Clear();
                    clearLabels();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private Decimal pixelsToInches(Decimal size)
        {
            if (size == 0)
            {
                return 0;
            }

            // Divides by 1440 and rounds to three places, so 720 shows as 0.5 and 1000 as 0.694.
            // Zero is returned directly.
            return Math.Round(size / 1440, 3);
        }

        /// <summary>
        /// Blanks only the six value labels; the captions, both combos and the report are left
        /// untouched.
        /// </summary>
        private void clearLabels()
        {
            kryptonLabelColumns.Text = String.Empty;
            kryptonLabelHorizontalSpacing.Text = String.Empty;
            kryptonLabelSize.Text = String.Empty;
            kryptonLabelVerticalSpacing.Text = String.Empty;
            kryptonLabelTopMargin.Text = String.Empty;
            kryptonLabelLeftMargin.Text = String.Empty;
        }

        /// <summary>
        /// The description choice is pushed to the report before the orientation is read and saved.
        /// Each step saves the settings on its own.
        /// </summary>
        private void saveFormSettings()
        {
            saveDisplayDescriptionSelection();
            saveSelectedTemplateName();
            saveSelectedVendorName();

            savePageOrientation();
        }

        private void savePageOrientation()
        {
            // The orientation is saved only when a report exists; the description setting is saved
            // in either case.
            if (Report != null)
            {
                // Reads the report's current orientation, including any change made through the
                // Page Setup button.
                Settings.Default.LandscapeLabel = Report.Landscape;
                Settings.Default.Save();
            }

            Settings.Default.DisplayBarcodeDescription = kryptonCheckBoxDisplayDescription.Checked;
            Settings.Default.Save();
        }

        private void saveDisplayDescriptionSelection()
        {
            if (Report != null)
            {
                Report.ShowDescription = this.DisplayDescriptionAboveBarcode;
            }

            Settings.Default.DisplayBarcodeDescription = kryptonCheckBoxDisplayDescription.Checked;
            Settings.Default.Save();
        }

        private void saveSelectedVendorName()
        {
            // The vendor and template names are taken from the bound row, so a stored name matches
            // what FindStringExact searches for on the next open.
            if (comboBoxLabelVendor.SelectedItem != null)
            {
                // The cast holds because the combo is bound to a DataView, whose items are
                // DataRowView objects.
                Settings.Default.SelectedLabelVendor = ((DataRowView)comboBoxLabelVendor.SelectedItem)["MANUFACTURER"].ToString();
                Settings.Default.Save();
            }
        }

        private void saveSelectedTemplateName()
        {
            if (comboBoxLabelTemplate.SelectedItem != null)
            {
                // After the template list is emptied for a vendor with no templates, SelectedItem
                // is null and the previously saved template name is kept.
                Settings.Default.SelectedLabelTemplateName = ((DataRowView)comboBoxLabelTemplate.SelectedItem)["PRODUCTNUMBER"].ToString();
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// NewTemplate chooses between creating and editing, and the current selection, which may
        /// be null, is passed in either way. Cancelling the template form changes nothing here.
        /// </summary>
        private void updateTemplates(Boolean NewTemplate)
        {
            using (LabelTemplateForm frm = new LabelTemplateForm(this.SelectedLabel, NewTemplate))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The template form is saved first, then the list is rebound so the new or
                    // changed template can be found when it is selected by vendor and product
                    // number.
                    Application.DoEvents();
                    frm.Save();
                    reloadLabelTemplates();
                    // Selecting through the setter moves the vendor combo first and then the
                    // template combo, so the saved template becomes the current one.
                    this.SelectedLabel = frm.Label;
                }
            }
        }

        private void deleteSelectedTemplate()
        {
            if (MessageBoxYesNoQuestion.Show("Are you sure you want to delete this template?", "Confirm delete") == DialogResult.Yes)
            {
                Labels templateToDelete = new Labels();
                // The row is loaded again by the current LABELID; MarkAsDeleted followed by Save
                // removes it from the database.
                templateToDelete.LoadByPrimaryKey(this.SelectedLabel.LABELID);
                templateToDelete.MarkAsDeleted();
                templateToDelete.Save();

                // After a delete the whole form is rebuilt, including a new report object, so the
                // removed template cannot stay selected.
                initializeForm();
            }
        }

        #region Properties

        /// <summary>
        /// Gets the selected label.
        /// </summary>
        /// <value>The selected label.</value>
        public Labels SelectedLabel
        {
            // Each read loads the row from the database again by the selected LABELID, so every
            // call returns a new object and costs a query. It returns null when no template is
            // selected.
            get
            {
                // Reads the LABELID from SelectedValue, so it depends on the template combo being
                // bound with LABELID as its ValueMember.
                if (comboBoxLabelTemplate.SelectedIndex > -1)
                {
                    Labels labels = new Labels();
                    labels.LoadByPrimaryKey(Convert.ToInt32(comboBoxLabelTemplate.SelectedValue));

                    return labels;
                }

                return null;
            }

            set
            {
                // The vendor must be set first: changing it rebinds the template list to that
                // vendor, and only then can the product number be found. A name that is not found
                // gives -1, which leaves nothing selected.
                comboBoxLabelVendor.SelectedIndex = comboBoxLabelVendor.FindStringExact(value.MANUFACTURER);
                // Matching is by product number within the vendor chosen on the previous line.
                comboBoxLabelTemplate.SelectedIndex = comboBoxLabelTemplate.FindStringExact(value.PRODUCTNUMBER);
            }
        }

        /// <summary>
        /// Gets or sets the report.
        /// </summary>
        /// <value>The report.</value>
        public SheetFeedBarcodeReport Report
        {
            // A plain accessor over the field; initializeForm writes the field directly rather
            // than going through this setter.
            get
            {
                return report;
            }

            set
            {
                report = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [display description above barcode].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [display description above barcode]; otherwise, <c>false</c>.
        /// </value>
        public Boolean DisplayDescriptionAboveBarcode
        {
            // Reads the checkbox live, so it reflects the current choice even before Ok saves it.
            get { return kryptonCheckBoxDisplayDescription.Checked; }
        }
        #endregion

        private void kryptonButtonPageSetup_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The report exists from construction onward, because initializeForm creates it
                // before the dialog is shown.
                if (Report.ShowPageSetupDialog() == DialogResult.OK)
                {
                    // The report margins are divided by 100 for display, so a top margin of 50
                    // shows as 0.5". These labels then show the page setup values until another
                    // template is selected.
                    kryptonLabelTopMargin.Text = ((Decimal)Convert.ToDecimal(Report.Margins.Top)/100).ToString() + "\"";
                    kryptonLabelLeftMargin.Text = ((Decimal)Convert.ToDecimal(Report.Margins.Left) / 100).ToString() + "\"";
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void comboBoxLabelTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs both when the user picks a template and when a rebind or a restore changes the
            // selection.
            refreshTemplateValuesDisplayedOnForm();
        }

        private void refreshTemplateValuesDisplayedOnForm()
        {
            // Returns early with no template selected, so the previous values stay on screen.
            if (SelectedLabel == null)
            {
                return;
            }

            // Loaded separately for display, so it is not the same object that is handed to the
            // report below.
            Labels label = SelectedLabel;

            if (Report != null)
            {
                // The report gets its own freshly loaded copy of the selected label.
                Report.SelectedLabel = SelectedLabel;
            }

            // NUMBERACROSS and LABELSIZE are shown as stored; the four distances go through
            // pixelsToInches, so a HORIZONTALSPACING of 180 shows as 0.125".
            kryptonLabelColumns.Text = label.NUMBERACROSS.ToString();
            kryptonLabelHorizontalSpacing.Text = pixelsToInches(label.HORIZONTALSPACING).ToString() + "\"";
            kryptonLabelSize.Text = label.LABELSIZE;
            kryptonLabelVerticalSpacing.Text = pixelsToInches(label.VERTICALSPACING).ToString() + "\"";
            kryptonLabelTopMargin.Text = pixelsToInches(label.TOPMARGIN).ToString() + "\"";
            kryptonLabelLeftMargin.Text = pixelsToInches(label.LEFTMARGIN).ToString() + "\"";
        }

        private void comboBoxLabelVendor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs when the user picks a vendor and when initializeForm restores one.
            reloadLabelTemplates();
        }

        private void reloadLabelTemplates()
        {
            // The list is rebound first, so the SelectedLabel checks below test a template from
            // the new vendor's list.
            bindLabelTemplateCombo();

            // Edit and delete are offered only for the "*Custom*" vendor, and only when a template
            // is selected.
            kryptonButtonDelete.Visible = ((comboBoxLabelVendor.Text == "*Custom*") && (SelectedLabel != null));
            kryptonButtonEditTemplate.Visible = ((comboBoxLabelVendor.Text == "*Custom*") && (SelectedLabel != null));
        }

        /// <summary>
        /// The Ok button's DialogResult closes the dialog after this handler has saved the
        /// settings.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Also sets ShowDescription on the report, so its settings match the checkbox when the
            // dialog returns OK.
            saveFormSettings();
        }

        private void kryptonButtonNewTemplate_Click(object sender, EventArgs e)
        {
            // True opens the template form to create a new template.
            updateTemplates(true);
        }

        private void kryptonButtonEditTemplate_Click(object sender, EventArgs e)
        {
            // False opens the template form to edit the selected template; the button is shown
            // only for the "*Custom*" vendor when a template is selected.
            updateTemplates(false);
        }

        private void kryptonButtonDelete_Click(object sender, EventArgs e)
        {
            // Deleting asks for confirmation first and then rebuilds the whole form.
            deleteSelectedTemplate();
        }
    }
}
