using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TelreRo.Common.DAL;

namespace AssetManager.UserControls
{
    /// <summary>
    /// The report options of the Options dialog: the reports that ReportFilter admits, and the
    /// custom header, custom footer and logo of the report chosen, which TelreRoReport shows on
    /// its pages. The edits stay in the loaded rows until SaveReportOptions writes them.
    /// </summary>
    public partial class ReportOptions : UserControl
    {
        private TelreRo.Common.BLL.Reports reports;

        public ReportOptions()
        {
            InitializeComponent();
        }

        /// <summary>A DataView filter on REPORTNAME; LoadData lists only the reports it admits.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ReportFilter { get; set; }

        /// <summary>Lists the reports and selects the one of that name (else the first).</summary>
        public void LoadData(string reportName)
        {
            reports = new TelreRo.Common.BLL.Reports(TelreRoDatabase.ConnectionString);
            reports.LoadAll();
            bindingSourceReports.DataSource = reports.DefaultView;
            bindingSourceReports.Filter = ReportFilter;
            bindingSourceReports.Sort = "REPORTNAME";
            listBoxReports.DisplayMember = "REPORTNAME";
            listBoxReports.ValueMember = "REPORTID";
            listBoxReports.DataSource = bindingSourceReports;
            textBoxHeader.DataBindings.Clear();
            textBoxHeader.DataBindings.Add("Text", bindingSourceReports, "CUSTOMHEADER", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            textBoxFooter.DataBindings.Clear();
            textBoxFooter.DataBindings.Add("Text", bindingSourceReports, "CUSTOMFOOTER", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            bindingSourceReports.Position = Math.Max(0, bindingSourceReports.Find("REPORTNAME", reportName));
            ShowLogo();
        }

        /// <summary>Makes the image file the logo of the chosen report.</summary>
        public void LoadLogo(string fileName)
        {
            SetLogo(File.ReadAllBytes(fileName));
        }

        /// <summary>Writes the edited reports.</summary>
        public void SaveReportOptions()
        {
            bindingSourceReports.EndEdit();
            reports.Save();
        }

        private void SetLogo(object logo)
        {
            if (bindingSourceReports.Current is DataRowView report)
            {
                report["LOGO"] = logo;
                bindingSourceReports.EndEdit();
                ShowLogo();
            }
        }

        private void ShowLogo()
        {
            byte[] logo = (bindingSourceReports.Current as DataRowView)?["LOGO"] as byte[];
            pictureBoxLogo.Image = logo == null ? null : Image.FromStream(new MemoryStream(logo));
        }

        private void bindingSourceReports_CurrentChanged(object sender, EventArgs e)
        {
            ShowLogo();
        }

        private void buttonChooseLogo_Click(object sender, EventArgs e)
        {
            if (openFileDialogLogo.ShowDialog(this) == DialogResult.OK)
                LoadLogo(openFileDialogLogo.FileName);
        }

        private void buttonClearLogo_Click(object sender, EventArgs e)
        {
            SetLogo(DBNull.Value);
        }
    }
}
