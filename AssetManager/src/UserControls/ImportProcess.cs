/*
 * Runs the final step of the import wizard. It counts the records in the host form's cached CSV
 * reader, copies that reader and the column mapping into static fields on
 * BusinessEntityImporterBase, picks an importer by record type and runs it. While the importer's
 * events are attached, they update the counters, labels and progress bar, and completion is passed
 * on through ImportCompleted. Every access to the host form goes five parents up and casts to
 * ImportForm, so the control must sit at exactly that depth. Errors go to a shared log file whose
 * path the constructor sets.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using TelreRo.Common;
using TelreRo.Common.Csv;
using TelreRo.Common.Services;
using AssetManager.Import;

using AssetManager.BLL;

namespace AssetManager.UserControls
{
    public partial class ImportProcess : UserControl
    {
        public ImportProcess()
        {
            InitializeComponent();
            labelMessage.Text = "The import process cannot be undone. Be sure to backup your data prior to import using the menu item: File --> Backup. Confirm the settings on the Import Source and Field Mapping tabs, and then click the Import button below to begin.";
            // The error log path is static, so creating any ImportProcess resets it for every
            // importer; it points under the common application data folder.
            BusinessEntityImporterBase.ImportErrorLog = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\AssetManager\\importerrors.txt");
        }

        /// <summary>
        /// Set by updateSourceRecordCount and later used as the progress bar maximum; it stays 0
        /// when no reader is available.
        /// </summary>
        private int sourceFileRecordCount;

        private void updateSourceRecordCount()
        {
            #region Get the record count from the source import file

            // Reset first so a missing reader leaves a count of 0 rather than the previous file's
            // count, although the early return below then leaves the label text as it was.
            sourceFileRecordCount = 0;

            CachedCsvReader cachedCsvReader = ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).CachedCsvReader;

            if (cachedCsvReader == null)
            {
                new MessageBoxService().ShowInformation("Select a valid import file to continue.", "Missing import file.");
                return;
            }
            else
            {
                // Rewinds before counting because the reader may already have been read; each
                // successful ReadNextRecord adds one, so five records returned gives a count of 5.
                cachedCsvReader.MoveToStart();

                while (cachedCsvReader.ReadNextRecord())
                {
                    sourceFileRecordCount++;
                }
            }
            labelTotalRecordsToImport.Text = "Total number of records in source file: " + sourceFileRecordCount.ToString();

            #endregion
        }

        private bool fieldMappingIsConfigured()
        {
            bool fieldMapConfigured = false;
            // Returns true at the first column not mapped to "[None]", so columns [None], Name,
            // [None] return true at Name; only when every column is [None], or the list is empty,
            // does it show the message and return false.
            foreach (var destinationColumn in BusinessEntityImporterBase.DestinationColumns)
            {
                if (destinationColumn.ToString() != "[None]")
                {
                    return true;
                }
            }

            new MessageBoxService().ShowInformation("Please map at least one destination field on the Field Mappings tab.", "Missing Field Map");
            return fieldMapConfigured;

        }

        #region Import
        public void Import()
        {
            // Duplicate mappings stop the import before any counter is reset and send the user
            // back to the field mapping tab.
            if (((ImportForm)this.Parent.Parent.Parent.Parent.Parent).importFieldMapping1.FieldMappingContainsDuplicates(true))
            {
                ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).SelectFieldMappingTab();
                return;
            }

            // Assigning through the properties also resets the summary labels to 0.
            importedRecords = 0;
            skippedRecords = 0;

            bool overwrite = kryptonCheckBoxOverwrite.Checked;
            // Created before the try so the finally block always has an importer to unsubscribe
            // from; it also remains the importer when the record type matches none of the cases
            // below.
            IBusinessEntityImporter importer = new PersonnelImporter(overwrite);
            kryptonButtonImportErrors.Visible = false;
            try
            {
                // The importers read their input from these static fields, so they must be set
                // before CheckSourceFile and BeginImporting.
                BusinessEntityImporterBase.CsvFile = ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).CachedCsvReader;
                BusinessEntityImporterBase.SourceColumns = ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).SourceColumnNames;
                BusinessEntityImporterBase.DestinationColumns = ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).DestinationColumnNames;

                string recordTypeToImport = ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).RecordType;

                switch (recordTypeToImport)
                {
                    case "Assets":
                        importer = new AssetImporter(overwrite);
                        break;
                    case "Personnel":
                        importer = new PersonnelImporter(overwrite);
                        break;
                    case "Vendors":
                        importer = new VendorImporter(overwrite);
                        break;
                }


                // The finally block detaches these handlers once Import returns, so only events
                // raised during BeginImporting reach them.
                importer.RecordImported += this.BusinessEntityImporter_RecordImported;
                importer.RecordSkipped += this.BusinessEntityImporter_RecordSkipped;
                importer.ImportStarted += this.importer_ImportStarted;
                importer.ImportCompleted += this.importer_ImportCompleted;

                if (importer.CheckSourceFile())
                {
                    bool startImport = true;

                    // Warnings alone do not block the import; the confirmation dialog appears only
                    // when there are some, and any answer but Yes cancels.
                    if (importer.SourceFileWarnings.Count > 0)
                    {
                        using (ImportConfirmation importConfirmation = new ImportConfirmation(importer))
                        {
                            startImport = (importConfirmation.ShowDialog() == DialogResult.Yes);
                        }
                    }

                    if (startImport)
                    {
                        // Repaints the control before the import begins.
                        Refresh();
                        importer.BeginImporting();
                    }
                }
                else
                {
                    string caption = "Cannot begin import.";
                    string message = "Cannot begin importing due to field mapping or data issues." + Environment.NewLine + "Additional information: " + importer.SourceFileErrors;

                    new MessageBoxService().ShowInformation(message, caption);
                }
            }
            catch (Exception ex)
            {
                // Any exception from setup or importing is logged by its message only, and the
                // error log button is shown.
                labelImportStatus.Text = "Import status: Failed.";

                ExceptionLogger.Log(ex.Message, BusinessEntityImporterBase.ImportErrorLog);
                kryptonButtonImportErrors.Visible = true;
            }
            finally
            {
                importer.ImportStarted -= this.importer_ImportStarted;
                importer.ImportCompleted -= this.importer_ImportCompleted;

                importer.RecordImported -= this.BusinessEntityImporter_RecordImported;

                importer.RecordSkipped -= this.BusinessEntityImporter_RecordSkipped;
            }
        }

        public int ImportTemplateID
        {
            get
            {
                // Queries the template whose name equals the current record type on every read; a
                // record type with no saved template gives -1.
                string recordTypeToImport = ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).RecordType;

                ImportTemplates importTemplates = new ImportTemplates();
                importTemplates.Where.TemplateName.Value = recordTypeToImport;
                importTemplates.Where.TemplateName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                importTemplates.Query.Load();

                if (importTemplates.RowCount > 0)
                {
                    return importTemplates.ImportTemplateID;
                }
                return -1;
            }
        }
        private int importedrecords;

        /// <summary>
        /// Each assignment refreshes its label and pumps pending window messages, so the count can
        /// repaint during a long import.
        /// </summary>
        private int importedRecords
        {
            get { return importedrecords; }
            set
            {
                importedrecords = value;
                labelImportedRecords.Text = "Imported records: " + importedRecords.ToString();
                Application.DoEvents();
            }
        }
        private int skippedrecords;

        private int skippedRecords
        {
            get { return skippedrecords; }
            set
            {
                skippedrecords = value;
                labelSkippedRecords.Text = "Skipped records: " + skippedRecords.ToString();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Hidden from designer serialization so the checkbox state is not written into a hosting
        /// form's generated code; reads and writes go straight to the checkbox.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool OverwriteMatchingRecords
        {
            get
            {
                return kryptonCheckBoxOverwrite.Checked;
            }
            set
            {
                kryptonCheckBoxOverwrite.Checked = value;
            }
        }
        #endregion

        private void ImportProcess_Load(object sender, EventArgs e)
        {
            ((ImportForm)this.Parent.Parent.Parent.Parent.Parent).CachedCsvReaderChanged += ImportProcess_CachedCsvReaderChanged;
            try
            {
                updateSourceRecordCount();
            }
            catch (MissingFieldCsvException)
            {
                string caption = "Missing field exception";
                string message = "The input file appears to have a missing field.  This may be caused by an invalid Text Qualifier in the .csv file.  For example, using a quote text qualifier with data containing a quote.";

                new MessageBoxService().ShowInformation(message, caption);
            }
        }

        private void ImportProcess_CachedCsvReaderChanged(object sender, EventArgs e)
        {
            updateSourceRecordCount();
        }

        private void kryptonButtonImportErrors_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the log with the default browser only if the file exists; any failure
                // shows a message and then throws a new general exception.
                if (File.Exists(BusinessEntityImporterBase.ImportErrorLog.FullName))
                {
                    DefaultBrowser.Open(BusinessEntityImporterBase.ImportErrorLog.FullName);
                }
                else
                {
                    new MessageBoxService().ShowInformation(Application.ProductName + " was unable to find the error log.", "Missing error log");
                }
            }
            catch
            {
                new MessageBoxService().ShowInformation(Application.ProductName + " was unable to open the error log.", "Unable to open log file");
                throw new Exception("Unable to open the error log.");
            }
        }

        #region Importer Event Handlers
        private void BusinessEntityImporter_RecordSkipped(object sender, EventArgs e)
        {
            skippedRecords += 1;
        }
        private void BusinessEntityImporter_RecordImported(object sender, EventArgs e)
        {
            importedRecords += 1;
            // Only imported records advance the bar, so with 10 source records and 3 skipped it
            // reaches 7 of 10 before being hidden on completion.
            progressBarImportProcess.Increment(1);
        }

        public event EventHandler ImportCompleted;

        private void importer_ImportCompleted(object sender, EventArgs e)
        {
            labelImportStatus.Text = "Import status: Completed.";
            // ImportCompleted is raised, with null sender and arguments, only when at least one
            // record was imported.
            if ((importedRecords > 0) && ImportCompleted !=null)
            {
                ImportCompleted(null,null);
            }
            
            // Any skipped record makes the error log button visible.
            if (skippedRecords > 0)
            {
                kryptonButtonImportErrors.Visible = true;
            }
            progressBarImportProcess.Visible = false;

            // Index statistics are refreshed after each completed import, even when nothing was
            // imported.
            SchemaVersion.SetIndexStatistics();

        }

        private void importer_ImportStarted(object sender, EventArgs e)
        {
            labelImportStatus.Text = "Import status: Importing...";
            // The mapping is saved against ImportTemplateID, which may be -1, before the mapping
            // check runs, so it is stored even when no field is mapped; a failed check only skips
            // showing the progress bar.
            ImportTemplateItems.SaveFieldMapping(BusinessEntityImporterBase.SourceColumns, BusinessEntityImporterBase.DestinationColumns, ImportTemplateID);

            if (!fieldMappingIsConfigured())
            {
                return;
            }

            progressBarImportProcess.Visible = true;
            // The maximum is the count taken when the reader was last loaded.
            progressBarImportProcess.Maximum = sourceFileRecordCount;
        }
        #endregion

        private void kryptonLinkLabelMoreInformation_LinkClicked(object sender, EventArgs e)
        {
            Program.OpenHelp("Import.htm");
        }
    }
}
