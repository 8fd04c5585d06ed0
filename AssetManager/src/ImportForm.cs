/*
 * A three-step import wizard for Assets, Personnel or Vendors records, with tabs for data source,
 * field mapping and import. The constructor registers the form with the list presenter matching
 * the record type and makes sure a database field exists. The base form's Cancel and OK buttons
 * are relabelled as Next and Back, and an Application.Idle handler keeps every button's state in
 * step with the selected tab. RefreshCachedCsvReader loads the whole chosen file into a
 * CachedCsvReader using the data source page's settings, then raises CachedCsvReaderChanged for
 * listeners; the reader is disposed when the form closes.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AssetManager.BLL;
using TelreRo.Common;
using TelreRo.Common.Csv;
using TelreRo.Common.Services;
using AssetManager.Properties;

namespace AssetManager
{
    public class ImportForm : ThreePanelForm
    {
        /// <summary>
        /// Set once by the constructor and exposed read-only through RecordType; it picks the
        /// presenter and the header text.
        /// </summary>
        private string recordtype;
        /// <summary>
        /// Null until RefreshCachedCsvReader builds a reader. Each successful call replaces it, and
        /// the form disposes it on closing.
        /// </summary>
        private CachedCsvReader cachedcsvreader;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlImport;
        private System.Windows.Forms.TabPage tabPageDataSource;
        public System.Windows.Forms.TabPage tabPageFieldMapping;
        private System.Windows.Forms.TabPage tabPageImportProcess;
        private AssetManager.UserControls.ImportDataSource importDataSource1;
        public AssetManager.UserControls.ImportFieldMapping importFieldMapping1;
        public AssetManager.UserControls.ImportProcess importProcess1;
        private Krypton.Toolkit.KryptonButton kryptonButtonAutoMap;
        private Krypton.Toolkit.KryptonButton kryptonButtonImport;
        private Krypton.Toolkit.KryptonButton kryptonButtonClose;
        private Krypton.Toolkit.KryptonButton kryptonButtonHelp;
		/// <summary>
		/// Raised with a null sender and null arguments, and only after ReadToEnd has succeeded.
		/// </summary>
		public event EventHandler CachedCsvReaderChanged;

        public ImportForm(string recordType)
        {
            InitializeComponent();
            recordtype = recordType;
            this.FormClosing += new FormClosingEventHandler(ImportForm_FormClosing);
            // Application.Idle is a static event, so this subscription keeps the form reachable
            // until Dispose removes it.
            Application.Idle += new EventHandler(Application_Idle);
            KeyPreview = true;
            KeyDown += new KeyEventHandler(ImportForm_KeyDown);

            // A record type other than these three matches no case, so no presenter listener is
            // added and the header text is left unset.
            switch (this.RecordType)
            {
                case "Assets":
                    Program.MainForm.AssetListPresenter.AddImportListener(this);
                    kryptonHeader1.Text = "Import Assets";
                    break;
                case "Personnel":
                    Program.MainForm.PersonListPresenter.AddImportListener(this);
                    kryptonHeader1.Text = "Import Personnel";
                    break;
                case "Vendors":
                    Program.MainForm.VendorListPresenter.AddImportListener(this);
                    kryptonHeader1.Text = "Import Vendors";
                    break;
            }
            // Runs on every construction; it only touches the database schema when the field is
            // absent.
            AddPersonNotesFieldForImportIfMissing();
        }

        private void ImportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                Utilities.OpenHelp(Application.StartupPath + "\\AssetManagerUserGuide.chm", "Import.htm");
            }
        }

        /// <summary>
        /// Idle fires each time the message queue empties, so these states are reapplied
        /// continually. buttonCancel is labelled Next and buttonOk is labelled Back, so Back is
        /// disabled on the first tab and Next is disabled on the last. Auto Map stays hidden in
        /// every case.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            switch (tabControlImport.SelectedTab.Name)
            {
                case "tabPageDataSource":
                    buttonCancel.Enabled = true;
                    buttonOk.Enabled = false;
                    kryptonButtonImport.Enabled = false;
                    kryptonButtonAutoMap.Visible = false;
                    break;
                case "tabPageFieldMapping":
                    buttonCancel.Enabled = true;
                    buttonOk.Enabled = true;
                    kryptonButtonImport.Enabled = false;
                    kryptonButtonAutoMap.Visible = false;
                    break;
                case "tabPageImportProcess":
                    buttonCancel.Enabled = false;
                    buttonOk.Enabled = true;
                    kryptonButtonImport.Enabled = true;
                    kryptonButtonAutoMap.Visible = false;
                    break;
            }
        }

        private void ImportForm_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(importDataSource1.FileName))
            {
                tabPageFieldMapping.Show();
                tabPageDataSource.Show();
            }
            importDataSource1.textBoxImportFile.Focus();
        }

        /// <summary>
        /// Moves forward one tab. On the last tab nothing happens, and Application_Idle has already
        /// disabled Next there.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            switch (tabControlImport.SelectedTab.Name)
            {
                case "tabPageDataSource":
                    tabControlImport.SelectedTab = tabPageFieldMapping;
                    break;
                case "tabPageFieldMapping":
                    tabControlImport.SelectedTab = tabPageImportProcess;
                    break;
                case "tabPageImportProcess":
                    break;
            }
        }

        /// <summary>
        /// The mirror of buttonNext_Click: it moves back one tab and does nothing on the first.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            switch (tabControlImport.SelectedTab.Name)
            {
                case "tabPageDataSource":
                    break;
                case "tabPageFieldMapping":
                    tabControlImport.SelectedTab = tabPageDataSource;
                    break;
                case "tabPageImportProcess":
                    tabControlImport.SelectedTab = tabPageFieldMapping;
                    break;
            }
        }

        private void kryptonButtonAutoMap_Click(object sender, EventArgs e)
        {
        }

        private void kryptonButtonImport_Click(object sender, EventArgs e)
        {
            importProcess1.Import();
        }

        private void kryptonButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void kryptonButtonHelp_Click(object sender, EventArgs e)
        {
            Program.OpenHelp("Import.htm");
        }

        /// <summary>
        /// Exceptions from disposing the reader are swallowed so that they cannot escape the
        /// closing handler.
        /// </summary>
        private void ImportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (CachedCsvReader != null)
                    CachedCsvReader.Dispose();
            }
            catch { }
        }

        public string RecordType
        {
            get { return this.recordtype; }
        }

        public CachedCsvReader CachedCsvReader
        {
            get { return this.cachedcsvreader; }
        }

        public System.Collections.ArrayList SourceColumnNames
        {
            get { return this.importFieldMapping1.SourceColumnNames; }
        }

        public System.Collections.ArrayList DestinationColumnNames
        {
            get { return this.importFieldMapping1.DestinationColumnNames; }
        }

        /// <summary>
        /// Works in two stages. The first opens the file and configures the reader. If opening
        /// throws an IOException, such as when the file is locked, a message is shown and the
        /// method returns; the previous reader, if any, stays in the field. The second stage parses
        /// the file and notifies listeners.
        /// </summary>
        public void RefreshCachedCsvReader()
        {
            try
            {
                // build csv reader from inputs
                StreamReader r = new StreamReader(importDataSource1.FileName, System.Text.Encoding.UTF8);
                // The delimiter and text qualifier come from the data source page; the remaining
                // character arguments are fixed here.
                cachedcsvreader = new CachedCsvReader(r, importDataSource1.HasHeaders,
                    importDataSource1.FieldDelimiter,
                    importDataSource1.TextQualifier,
                    '"',
                    '#',
                    ValueTrimmingOptions.UnquotedOnly);
                // With ReplaceByEmpty, rows that have fewer fields than expected give empty values
                // instead of raising an error.
                cachedcsvreader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
            }
            catch (IOException)
            {
                MessageBoxService m = new MessageBoxService();
                m.ShowInformation(
                    Application.ProductName + " is unable to access the import file, possibly because it is being used by another program.  If this file is currently open, please close the file and try again.",
                    Application.ProductName);
                return;
            }
            try
            {
                // The event is raised inside this try block. An exception thrown by a
                // CachedCsvReaderChanged listener therefore also reaches the malformed-CSV prompt.
                cachedcsvreader.ReadToEnd();
                if (this.CachedCsvReaderChanged != null)
                    this.CachedCsvReaderChanged(null, null);
            }
            catch (Exception err)
            {
                DialogResult dr = TelreRo.Common.Forms.MessageBoxYesNoQuestion.Show(
                    "The CSV file appears to be malformed.  Would you like to see additional technical information?",
                    "Malformed CSV");
                if (dr == DialogResult.Yes)
                    new MessageBoxService().ShowInformation(err.Message, "Technical details");
            }
        }

        /// <summary>
        /// Public so that code outside this form can jump straight to the mapping step.
        /// </summary>
        public void SelectFieldMappingTab()
        {
            this.tabControlImport.SelectedTab = this.tabPageFieldMapping;
        }

        /// <summary>
        /// Returns the result of Query.Load for a Fields query filtered on the given FieldID.
        /// </summary>
        private static bool fieldExists(int fieldId)
        {
            Fields fields = new Fields();
            fields.Where.FieldID.Value = fieldId;
            return fields.Query.Load();
        }

        private static void AddPersonNotesFieldForImportIfMissing()
        {
            // The script runs only when the lookup finds no such field, so later constructions
            // skip it.
            if (fieldExists(78)) return;
            TelreRo.Common.DAL.TelreRoDatabase.UpdateFromScript("DbUpdateScriptAddPersonNotesForImport");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing a newly built delegate works because delegate equality compares the
                // target and the method, not the instance.
                Application.Idle -= new EventHandler(Application_Idle);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, buttonCancel gets DialogResult.None so that clicking Next does not
        /// close the dialog. AcceptButton and CancelButton are cleared so that Enter and Esc do not
        /// trigger the relabelled buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlImport = new System.Windows.Forms.TabControl();
            this.tabPageDataSource = new System.Windows.Forms.TabPage();
            this.importDataSource1 = new AssetManager.UserControls.ImportDataSource();
            this.tabPageFieldMapping = new System.Windows.Forms.TabPage();
            this.importFieldMapping1 = new AssetManager.UserControls.ImportFieldMapping();
            this.tabPageImportProcess = new System.Windows.Forms.TabPage();
            this.importProcess1 = new AssetManager.UserControls.ImportProcess();
            this.kryptonButtonAutoMap = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonImport = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonClose = new Krypton.Toolkit.KryptonButton();
            this.kryptonButtonHelp = new Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            this.panelBottomLeft.SuspendLayout();
            this.tabControlImport.SuspendLayout();
            this.tabPageDataSource.SuspendLayout();
            this.tabPageFieldMapping.SuspendLayout();
            this.tabPageImportProcess.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.tabControlImport);
            this.panelMiddle.Size = new System.Drawing.Size(562, 346);
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(562, 50);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.kryptonButtonHelp);
            this.panelBottomLeft.Controls.Add(this.kryptonButtonAutoMap);
            this.panelBottomLeft.Controls.Add(this.kryptonButtonImport);
            this.panelBottomLeft.Controls.Add(this.kryptonButtonClose);
            this.panelBottomLeft.Size = new System.Drawing.Size(384, 48);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCancel.Values.Text = "Next >>";
            this.buttonCancel.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Values.Text = "<< Back";
            this.buttonOk.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Size = new System.Drawing.Size(562, 50);
            this.kryptonHeader1.Values.Description = " ";
            this.kryptonHeader1.Values.Heading = " ";
            this.kryptonHeader1.Values.Image = AssetManager.Properties.Resources.import32;
            // 
            // tabControlImport
            // 
            this.tabControlImport.Controls.Add(this.tabPageDataSource);
            this.tabControlImport.Controls.Add(this.tabPageFieldMapping);
            this.tabControlImport.Controls.Add(this.tabPageImportProcess);
            this.tabControlImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlImport.Location = new System.Drawing.Point(0, 0);
            this.tabControlImport.Name = "tabControlImport";
            this.tabControlImport.SelectedIndex = 0;
            this.tabControlImport.Size = new System.Drawing.Size(562, 346);
            this.tabControlImport.TabIndex = 0;
            // 
            // tabPageDataSource
            // 
            this.tabPageDataSource.Controls.Add(this.importDataSource1);
            this.tabPageDataSource.Location = new System.Drawing.Point(4, 22);
            this.tabPageDataSource.Name = "tabPageDataSource";
            this.tabPageDataSource.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDataSource.Size = new System.Drawing.Size(554, 320);
            this.tabPageDataSource.TabIndex = 0;
            this.tabPageDataSource.Text = "Data source";
            this.tabPageDataSource.UseVisualStyleBackColor = true;
            // 
            // importDataSource1
            // 
            this.importDataSource1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importDataSource1.FieldDelimiter = ',';
            this.importDataSource1.FileName = "";
            this.importDataSource1.HasHeaders = true;
            this.importDataSource1.Location = new System.Drawing.Point(3, 3);
            this.importDataSource1.Name = "importDataSource1";
            this.importDataSource1.Size = new System.Drawing.Size(548, 282);
            this.importDataSource1.TabIndex = 0;
            this.importDataSource1.TextQualifier = '"';
            // 
            // tabPageFieldMapping
            // 
            this.tabPageFieldMapping.Controls.Add(this.importFieldMapping1);
            this.tabPageFieldMapping.Location = new System.Drawing.Point(4, 22);
            this.tabPageFieldMapping.Name = "tabPageFieldMapping";
            this.tabPageFieldMapping.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFieldMapping.Size = new System.Drawing.Size(423, 126);
            this.tabPageFieldMapping.TabIndex = 1;
            this.tabPageFieldMapping.Text = "Field mapping";
            this.tabPageFieldMapping.UseVisualStyleBackColor = true;
            // 
            // importFieldMapping1
            // 
            this.importFieldMapping1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importFieldMapping1.Location = new System.Drawing.Point(3, 3);
            this.importFieldMapping1.Name = "importFieldMapping1";
            this.importFieldMapping1.Size = new System.Drawing.Size(417, 120);
            this.importFieldMapping1.TabIndex = 0;
            // 
            // tabPageImportProcess
            // 
            this.tabPageImportProcess.Controls.Add(this.importProcess1);
            this.tabPageImportProcess.Location = new System.Drawing.Point(4, 22);
            this.tabPageImportProcess.Name = "tabPageImportProcess";
            this.tabPageImportProcess.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImportProcess.Size = new System.Drawing.Size(423, 126);
            this.tabPageImportProcess.TabIndex = 2;
            this.tabPageImportProcess.Text = "Import";
            this.tabPageImportProcess.UseVisualStyleBackColor = true;
            // 
            // importProcess1
            // 
            this.importProcess1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importProcess1.Location = new System.Drawing.Point(3, 3);
            this.importProcess1.Name = "importProcess1";
            this.importProcess1.OverwriteMatchingRecords = false;
            this.importProcess1.Size = new System.Drawing.Size(417, 120);
            this.importProcess1.TabIndex = 0;
            // 
            // kryptonButtonAutoMap
            // 
            this.kryptonButtonAutoMap.AutoSize = true;
            this.kryptonButtonAutoMap.Location = new System.Drawing.Point(220, 14);
            this.kryptonButtonAutoMap.Name = "kryptonButtonAutoMap";
            this.kryptonButtonAutoMap.Size = new System.Drawing.Size(76, 25);
            this.kryptonButtonAutoMap.TabIndex = 0;
            this.kryptonButtonAutoMap.Values.Text = "Auto Map";
            this.kryptonButtonAutoMap.Visible = false;
            this.kryptonButtonAutoMap.Click += new System.EventHandler(this.kryptonButtonAutoMap_Click);
            // 
            // kryptonButtonImport
            // 
            this.kryptonButtonImport.AutoSize = true;
            this.kryptonButtonImport.Location = new System.Drawing.Point(305, 14);
            this.kryptonButtonImport.Name = "kryptonButtonImport";
            this.kryptonButtonImport.Size = new System.Drawing.Size(76, 25);
            this.kryptonButtonImport.TabIndex = 0;
            this.kryptonButtonImport.Values.Text = "Import";
            this.kryptonButtonImport.Click += new System.EventHandler(this.kryptonButtonImport_Click);
            // 
            // kryptonButtonClose
            // 
            this.kryptonButtonClose.AutoSize = true;
            this.kryptonButtonClose.Location = new System.Drawing.Point(50, 14);
            this.kryptonButtonClose.Name = "kryptonButtonClose";
            this.kryptonButtonClose.Size = new System.Drawing.Size(76, 25);
            this.kryptonButtonClose.TabIndex = 1;
            this.kryptonButtonClose.Values.Text = "Close";
            this.kryptonButtonClose.Click += new System.EventHandler(this.kryptonButtonClose_Click);
            // 
            // kryptonButtonHelp
            // 
            this.kryptonButtonHelp.AutoSize = true;
            this.kryptonButtonHelp.ButtonStyle = Krypton.Toolkit.ButtonStyle.LowProfile;
            this.kryptonButtonHelp.Location = new System.Drawing.Point(12, 14);
            this.kryptonButtonHelp.Name = "kryptonButtonHelp";
            this.kryptonButtonHelp.Size = new System.Drawing.Size(32, 25);
            this.kryptonButtonHelp.TabIndex = 10;
            this.kryptonButtonHelp.Values.Image = AssetManager.Properties.Resources.help16;
            this.kryptonButtonHelp.Values.Text = "";
            this.kryptonButtonHelp.Click += new System.EventHandler(this.kryptonButtonHelp_Click);
            // 
            // ImportForm
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(562, 446);
            this.Name = "ImportForm";
            this.Text = "Import";
            this.Load += new System.EventHandler(this.ImportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            this.panelBottomLeft.ResumeLayout(false);
            this.panelBottomLeft.PerformLayout();
            this.tabControlImport.ResumeLayout(false);
            this.tabPageDataSource.ResumeLayout(false);
            this.tabPageFieldMapping.ResumeLayout(false);
            this.tabPageImportProcess.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
