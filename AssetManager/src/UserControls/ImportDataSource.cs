using System;
using System.Windows.Forms;

namespace AssetManager.UserControls
{
    /// <summary>
    /// The first page of the import wizard: the CSV file, whether its first row names the
    /// columns, and its field delimiter and text qualifier. Each change makes the import form
    /// read the file again.
    /// </summary>
    public partial class ImportDataSource : UserControl
    {
        public ImportDataSource()
        {
            InitializeComponent();
            ImportFileChanged = false;
        }

        /// <summary>
        /// Whether a file was chosen since the wizard opened; the field mapping then suggests
        /// destination fields for the columns that the saved template does not map.
        /// </summary>
        public static bool ImportFileChanged { get; set; }

        public string FileName
        {
            get { return this.textBoxImportFile.Text; }
            set { this.textBoxImportFile.Text = value; }
        }

        public bool HasHeaders
        {
            get { return this.kryptonCheckBoxHasHeaders.Checked; }
            set { this.kryptonCheckBoxHasHeaders.Checked = value; }
        }

        /// <summary>
        /// The first character of the delimiter box; a tab when the box holds "tab" or is empty.
        /// </summary>
        public char FieldDelimiter
        {
            get { return firstCharacter(this.textBoxFieldDelimiter.Text, '\t'); }
            set { this.textBoxFieldDelimiter.Text = value == '\t' ? "tab" : value.ToString(); }
        }

        /// <summary>
        /// The first character of the qualifier box; none ('\0') when it is empty.
        /// </summary>
        public char TextQualifier
        {
            get { return firstCharacter(this.textBoxTextQualifier.Text, '\0'); }
            set { this.textBoxTextQualifier.Text = value == '\0' ? string.Empty : value.ToString(); }
        }

        private static char firstCharacter(string text, char whenEmpty)
        {
            if (string.IsNullOrEmpty(text) || text.ToLowerInvariant() == "tab")
                return whenEmpty;
            return text[0];
        }

        private void refreshImportForm()
        {
            ImportForm importForm = this.FindForm() as ImportForm;
            if (importForm != null && System.IO.File.Exists(this.FileName))
                importForm.RefreshCachedCsvReader();
        }

        private void kryptonButtonBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "CSV files (*.csv)|*.csv|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                dialog.FileName = this.FileName;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                this.FileName = dialog.FileName;
            }
            ImportFileChanged = true;
            this.refreshImportForm();
        }

        private void textBoxImportFile_Validated(object sender, EventArgs e)
        {
            if (this.textBoxImportFile.Modified)
            {
                this.textBoxImportFile.Modified = false;
                ImportFileChanged = true;
                this.refreshImportForm();
            }
        }

        private void fileSettings_Changed(object sender, EventArgs e)
        {
            this.refreshImportForm();
        }
    }
}
