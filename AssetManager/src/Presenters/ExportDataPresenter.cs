using System;
using System.IO;
using System.Windows.Forms;
using AssetManager.BLL;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.Common.Services;

namespace AssetManager.Presenters
{
    /// <summary>
    /// Exports every record of a record type ("Assets", "Asset History", "Personnel", "Vendors",
    /// "Completed Service"), with all of its fields, to a CSV file the user chooses.
    /// </summary>
    public class ExportDataPresenter
    {
        private readonly ICursorService _cursorService = new CursorService();
        private readonly IMessageBoxService _messageBoxService = new MessageBoxService();

        /// <summary>
        /// Asks where to save the file and writes it. Nothing is written when the user cancels.
        /// </summary>
        public void OpenForm(string recordType)
        {
            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = "Export " + recordType;
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                saveFileDialog.FileName = recordType;
                saveFileDialog.Filter = "CSV Files|*.csv";
                saveFileDialog.DefaultExt = ".csv";
                saveFileDialog.AddExtension = true;
                saveFileDialog.OverwritePrompt = true;

                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    _cursorService.SetWaitCursor();
                    ExportToFile(recordType, saveFileDialog.FileName);
                }
                catch (IOException exception)
                {
                    _messageBoxService.ShowInformation("The file could not be written: " + exception.Message, "Export failed");
                }
                catch (UnauthorizedAccessException exception)
                {
                    _messageBoxService.ShowInformation("The file could not be written: " + exception.Message, "Export failed");
                }
                finally
                {
                    _cursorService.SetDefaultCursor();
                }
            }
        }

        /// <summary>
        /// Writes the record type's data to the CSV file.
        /// </summary>
        public void ExportToFile(string recordType, string fileName)
        {
            var exportDataSource = new ExportDataSource(TelreRoDatabase.ConnectionString);
            exportDataSource.SelectedRecordType = recordType;
            exportDataSource.GetData();
            new Export("Win").ExportDetails(exportDataSource.DataSource, Export.ExportFormat.CSV, fileName);
        }
    }
}
