/*
 * Lets the user choose whether to export all or only selected data. Each button stores "All" or
 * "Selected" in SelectedOption and sets DialogResult to OK, which closes a modal dialog so the
 * caller can read the choice.
 */
using System;
using System.Windows.Forms;
using Krypton.Toolkit;

namespace AssetManager
{
    public partial class SelectExportOption : KryptonForm
    {
        /// <summary>
        /// Stays null if the dialog closes without a button click.
        /// </summary>
        private string selectedoption;

        public SelectExportOption()
        {
            InitializeComponent();
        }

        private void kryptonButtonAllData_Click(object sender, EventArgs e)
        {
            SelectedOption = "All";
            this.DialogResult = DialogResult.OK;
        }

        private void kryptonButtonSelectedData_Click(object sender, EventArgs e)
        {
            SelectedOption = "Selected";
            this.DialogResult = DialogResult.OK;
        }

        public string SelectedOption
        {
            get { return selectedoption; }
            set { selectedoption = value; }
        }
    }
}
