using System;
using System.Windows.Forms;
using Krypton.Toolkit;

namespace AssetManager.Forms
{
    /// <summary>
    /// The Options dialog: the report options (custom header, footer and logo of each report) and
    /// the display format (the personnel name format). OK saves both, the format only when it was
    /// changed; OptionsFormPresenter commits or rolls back the transaction around the dialog.
    /// </summary>
    public partial class Options : KryptonForm
    {
        public Options()
        {
            InitializeComponent();
        }

        /// <summary>Shows the tab page of that name.</summary>
        public void SelectTab(string tabPageName)
        {
            tabControlOptions.SelectedTab = tabControlOptions.TabPages[tabPageName];
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            reportOptions1.SaveReportOptions();
            if (formatOptions1.IsDirty)
                formatOptions1.SaveFormatOptions();
            DialogResult = DialogResult.OK;
        }
    }
}
