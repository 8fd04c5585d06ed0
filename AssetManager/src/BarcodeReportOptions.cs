using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using AssetManager.BLL;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.Services;

namespace AssetManager
{
    /// <summary>
    /// Options for printing barcode labels: the label template (by label maker), the printer, the
    /// orientation, whether the description shows above the barcode, and how many labels of a
    /// partly used sheet to skip. Ok saves the choices as the defaults the label report reads.
    /// Templates of the maker "*Custom*" can be added, edited and deleted here.
    /// </summary>
    public partial class BarcodeReportOptions : ThreePanelForm
    {
        private const string CustomLabelVendor = "*Custom*";
        private const string DefaultPrinterText = "(Default printer)";

        public BarcodeReportOptions()
        {
            this.InitializeComponent();

            comboBoxLabelVendor.DisplayMember = "MANUFACTURER";
            comboBoxLabelVendor.ValueMember = "MANUFACTURER";
            SelectLabel(AppSettings.Default.DefaultLabelVendor, AppSettings.Default.DefaultLabelTemplateName);

            comboBoxPrinter.Items.Add(DefaultPrinterText);
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                comboBoxPrinter.Items.Add(printer);
            }
            int printerIndex = comboBoxPrinter.FindStringExact(AppSettings.Default.DefaultBarcodePrinterName);
            comboBoxPrinter.SelectedIndex = printerIndex > 0 ? printerIndex : 0;

            kryptonCheckBoxLandscape.Checked = AppSettings.Default.DefaultLandscapeLabel;
            kryptonCheckBoxDisplayDescription.Checked = AppSettings.Default.DisplayBarcodeDescription;
        }

        /// <summary>
        /// The number of labels at the start of the sheet to leave blank.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SkipLabels
        {
            get { return Convert.ToInt32(numericUpDownSkipLabels.Value); }
            set { numericUpDownSkipLabels.Value = value; }
        }

        /// <summary>
        /// The id of the selected template; -1 when none is selected.
        /// </summary>
        private int SelectedLabelId
        {
            get { return comboBoxLabelTemplate.SelectedValue == null ? -1 : Convert.ToInt32(comboBoxLabelTemplate.SelectedValue); }
        }

        /// <summary>
        /// The makers are read again: "*Custom*" is one only while it has templates.
        /// </summary>
        private void SelectLabel(string vendor, string templateName)
        {
            var vendors = new LabelVendors();
            vendors.LoadAll();
            comboBoxLabelVendor.DataSource = vendors.DefaultView;
            comboBoxLabelVendor.SelectedIndex = IndexOrFirst(comboBoxLabelVendor, vendor);
            BindLabelTemplates();
            comboBoxLabelTemplate.SelectedIndex = IndexOrFirst(comboBoxLabelTemplate, templateName);
            ShowSelectedLabel();
        }

        /// <summary>
        /// The index of the item with this text, else the first item (-1 when there is none).
        /// </summary>
        private static int IndexOrFirst(ComboBox comboBox, string text)
        {
            int index = comboBox.FindStringExact(text);
            return index >= 0 || comboBox.Items.Count == 0 ? index : 0;
        }

        private void BindLabelTemplates()
        {
            var labels = new Labels();
            labels.Where.MANUFACTURER.Value = Convert.ToString(comboBoxLabelVendor.SelectedValue);
            labels.Where.MANUFACTURER.Operator = WhereParameter.Operand.Equal;
            labels.Query.Load();
            labels.Sort = "PRODUCTNUMBER";
            comboBoxLabelTemplate.DisplayMember = "PRODUCTNUMBER";
            comboBoxLabelTemplate.ValueMember = "LABELID";
            comboBoxLabelTemplate.DataSource = labels.DefaultView;
        }

        /// <summary>
        /// Shows the size and layout of the selected template; editing is offered for custom
        /// templates only.
        /// </summary>
        private void ShowSelectedLabel()
        {
            bool custom = comboBoxLabelVendor.Text == CustomLabelVendor && SelectedLabelId != -1;
            kryptonButtonEditTemplate.Enabled = custom;
            kryptonButtonDeleteTemplate.Enabled = custom;

            kryptonLabelTemplateDetails.Text = string.Empty;
            var label = new Labels();
            if (SelectedLabelId != -1 && label.LoadByPrimaryKey(SelectedLabelId))
            {
                kryptonLabelTemplateDetails.Text = "Label size: " + label.LABELSIZE + ", " + label.NUMBERACROSS + " across";
            }
        }

        private void comboBoxLabelVendor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            BindLabelTemplates();
            ShowSelectedLabel();
        }

        private void comboBoxLabelTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSelectedLabel();
        }

        /// <summary>
        /// A new template starts as a copy of the selected one, its number across included.
        /// </summary>
        private void kryptonButtonNewTemplate_Click(object sender, EventArgs e)
        {
            var label = new Labels();
            EditTemplate(label.LoadByPrimaryKey(SelectedLabelId) ? label : null, true);
        }

        private void kryptonButtonEditTemplate_Click(object sender, EventArgs e)
        {
            var label = new Labels();
            label.LoadByPrimaryKey(SelectedLabelId);
            EditTemplate(label, false);
        }

        /// <summary>
        /// Templates made or edited here belong to the maker "*Custom*", which is then shown.
        /// </summary>
        private void EditTemplate(Labels label, bool newLabel)
        {
            using (var form = new LabelTemplateForm(label, newLabel))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    form.Save();
                }
                catch (AuthorizationFailedException)
                {
                    new MessageBoxService().ShowInformation("The template could not be saved while logged into the database with read-only access.", "Database is read-only");
                    return;
                }
                SelectLabel(CustomLabelVendor, form.Label.PRODUCTNUMBER);
            }
        }

        private void kryptonButtonDeleteTemplate_Click(object sender, EventArgs e)
        {
            if (new MessageBoxService().ShowYesNoQuestion("Are you sure you want to delete this template?", "Confirm delete") != DialogResult.Yes)
            {
                return;
            }
            var label = new Labels();
            if (label.LoadByPrimaryKey(SelectedLabelId))
            {
                label.MarkAsDeleted();
                label.Save();
            }
            SelectLabel(CustomLabelVendor, string.Empty);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (SelectedLabelId == -1)
            {
                new MessageBoxService().ShowInformation("Please select a label template.", "No label template");
                return;
            }

            AppSettings.Default.DefaultLabelID = SelectedLabelId;
            AppSettings.Default.DefaultLabelVendor = comboBoxLabelVendor.Text;
            AppSettings.Default.DefaultLabelTemplateName = comboBoxLabelTemplate.Text;
            AppSettings.Default.DefaultBarcodePrinterName = comboBoxPrinter.SelectedIndex > 0 ? comboBoxPrinter.Text : string.Empty;
            AppSettings.Default.DefaultLandscapeLabel = kryptonCheckBoxLandscape.Checked;
            AppSettings.Default.DisplayBarcodeDescription = kryptonCheckBoxDisplayDescription.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) => Close();
    }
}
