/*
 * Provides a maintenance window that runs fixed SQL clean-up statements against the asset database
 * and writes a data validation report. A text box acts as a gate: on every idle pass the form
 * compares its text with a stored key, and it enables the update and delete buttons only on an
 * exact match. The report button is always available. Each clean-up step is a static method that
 * sends one statement through SchemaVersion.RunSqlCommand and shows any failure in a message box,
 * so the click handlers just call the steps in order and then announce completion.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Factories;
using TelreRo.Common.Services;

namespace AssetManager.Forms
{
	public class UpdateDataForWebEdition : Form
	{

		#region Class Member Declarations
        /// <summary>
        /// Created in the constructor and used only to open the finished validation report.
        /// </summary>
        private readonly TelreRo.Common.Services.IFileOpenerService _fileOpenerService;
        IContainer components;
		Button btnViewValidationReport;
		TextBox txtValidationKey;
		Button btnRunSqlUpdates;
		Button btnDeleteLargeFileAttachments;

		/// <summary>
		/// Compared by exact, case-sensitive equality with the text box on every idle pass, so
		/// leading or trailing spaces in the typed text keep the buttons disabled.
		/// </summary>
		readonly string _keyValue = "YOUR_VALIDATION_KEY";
		readonly string _completionMessage = "SQL Execution Complete";
		#endregion

		public UpdateDataForWebEdition()
		{
            _fileOpenerService = new FileOpenerService();
            InitializeComponent();
			// This subscribes to a static application event, so Dispose must remove the handler.
			Application.Idle += Application_Idle;
			Shown += (_, _) => txtValidationKey.Focus();
		}

		/// <summary>
		/// Each step catches its own exception, so a failing statement shows its error and the
		/// remaining steps still run. The completion message appears even if some steps failed.
		/// UpdateShortAssetNames runs before UpdateMissingAssetNames, so any null names left by the
		/// first are set to 'Missing' by the second.
		/// </summary>
		private void BtnRunSqlUpdates_Click(object sender, EventArgs e)
		{
			UpdateShortAssetNames();
			UpdateMissingAssetNames();
			UpdateShortAssetNumbers();
			UpdateShortPersonnelNumbers();
			UpdateShortOrMissingFirstNames();
			UpdateShortOrMissingLastNames();
			UpdatePersonnelGroupsWithSpaces();
			UpdateAssetGroupsWithSpaces();
			UpdateLocationNamesWithSpaces();
			UpdatePickListValuesWithSpaces();
			UpdateEmailAddressesWithSpaces();

			MessageBox.Show(_completionMessage);
		}

		#region Private Methods
		private static void UpdateShortAssetNames()
		{
			try
			{
				// Touches only rows whose AssetName is null, appending a hyphen and the barcode to
				// the existing value.
				const string updateShortAssetNamesDdl = "Update \"Assets\" set \"Assets\".\"AssetName\" = " +
														"\"Assets\".\"AssetName\" || '-' ||  " +
														"\"Assets\".\"AssetBarcode\" " +
														"where \"Assets\".\"AssetName\" is null;";
				SchemaVersion.RunSqlCommand(updateShortAssetNamesDdl);
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
		}

		private static void UpdateMissingAssetNames()
		{
			try
			{
				const string updateMissingAssetNamesDdl = "Update \"Assets\" set \"Assets\".\"AssetName\" = 'Missing' where \"Assets\".\"AssetName\" is null;";
				SchemaVersion.RunSqlCommand(updateMissingAssetNamesDdl);
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
		}

		private static void UpdateShortAssetNumbers()
		{
			try
			{
				// Prefixes two zeros to any barcode shorter than three characters, so "7" becomes
				// "007" and "42" becomes "0042". A second run leaves both alone. Null barcodes
				// make char_length null and are not matched.
				const string updateShortAssetNumbersDdl = "Update \"Assets\" set \"Assets\".\"AssetBarcode\" = '00' || \"Assets\".\"AssetBarcode\" " +
														"where char_length(\"Assets\".\"AssetBarcode\") < 3;";
				SchemaVersion.RunSqlCommand(updateShortAssetNumbersDdl);
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
		}

		private static void UpdateShortOrMissingFirstNames()
		{
			try
			{
				// The two tests together catch the empty string (length 0) and a null name.
				// char_length of null is null, so the first test alone would miss null names.
				const string updateShortFirstNameDdl = "UPDATE \"Personnel\" SET \"FirstName\" = 'Missing' WHERE char_length(\"FirstName\") < 1 OR char_length(\"FirstName\") is null;";
				SchemaVersion.RunSqlCommand(updateShortFirstNameDdl);
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
		}

		private static void UpdateShortOrMissingLastNames()
		{
			try
			{
				const string updateShortLastNameDdl = "UPDATE \"Personnel\" SET \"LastName\" = 'Missing' WHERE char_length(\"LastName\") < 1 OR char_length(\"LastName\") is null;";
				SchemaVersion.RunSqlCommand(updateShortLastNameDdl);
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
		}

		private static void UpdateShortPersonnelNumbers()
		{
			try
			{
				// Applies the same two-zero padding rule as the asset barcodes, here to personnel
				// barcodes.
				const string updateShortPersonnelNumbersDdl = "Update \"Personnel\" set \"Personnel\".\"PersonnelBarcode\" = '00' || \"Personnel\".\"PersonnelBarcode\" " +
															"where char_length(\"Personnel\".\"PersonnelBarcode\") < 3;";
				SchemaVersion.RunSqlCommand(updateShortPersonnelNumbersDdl);
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
		}

		private static void DeleteLargeFileAttachments()
		{
			try
			{
				// octet_length counts bytes, so any attachment whose FileData exceeds 100,000,000
				// bytes is removed outright.
				const string deleteLargeFileAttachmentsDdl = "DELETE from \"FileAttachments\"" +
															"WHERE octet_length(\"FileData\") > 100000000;";
				SchemaVersion.RunSqlCommand(deleteLargeFileAttachmentsDdl);
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
		}

		private static void DeleteEmptyFileAttachments()
		{
			try
			{
				// Removes attachments whose FileData holds zero bytes.
				const string deleteLargeFileAttachmentsDdl = "DELETE from \"FileAttachments\"" +
															"WHERE octet_length(\"FileData\") = 0;";
				SchemaVersion.RunSqlCommand(deleteLargeFileAttachmentsDdl);
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
		}

        private static void UpdatePersonnelGroupsWithSpaces()
        {
	        try
	        {
                // TRIM strips only leading and trailing spaces, so ' Sales Team ' becomes 'Sales
                // Team'. With no WHERE clause, every row is rewritten, including rows with nothing
                // to trim.
                const string ddl = $"UPDATE \"PersonnelGroups\" SET \"PersonnelGroups\".\"PersonnelGroupName\" = TRIM(\"PersonnelGroups\".\"PersonnelGroupName\");";
                SchemaVersion.RunSqlCommand(ddl);
	        }
	        catch (Exception exception)
	        {
				MessageBox.Show(exception.ToString());
			}
        }

        private static void UpdateAssetGroupsWithSpaces()
        {
	        try
	        {
                const string ddl = $"UPDATE \"AssetGroups\" SET \"AssetGroups\".\"AssetGroupName\" = TRIM(\"AssetGroups\".\"AssetGroupName\");";
                SchemaVersion.RunSqlCommand(ddl);
	        }
	        catch (Exception exception)
	        {
				MessageBox.Show(exception.ToString());
			}
        }

        private static void UpdateLocationNamesWithSpaces()
        {
	        try
	        {
                const string ddl = $"UPDATE \"Locations\" SET \"Locations\".\"LocationName\" = TRIM(\"Locations\".\"LocationName\");";
                SchemaVersion.RunSqlCommand(ddl);
	        }
	        catch (Exception exception)
	        {
				MessageBox.Show(exception.ToString());
			}
        }

        private static void UpdatePickListValuesWithSpaces()
        {
	        try
	        {
                const string ddl = $"UPDATE \"PickListValues\" SET \"PickListValues\".\"DisplayText\" = TRIM(\"PickListValues\".\"DisplayText\");";
                SchemaVersion.RunSqlCommand(ddl);
	        }
	        catch (Exception exception)
	        {
				MessageBox.Show(exception.ToString());
			}
        }

        private static void UpdateEmailAddressesWithSpaces()
        {
	        try
	        {
                // Inner spaces in an address are kept; only surrounding ones are removed.
                const string ddl = $"UPDATE \"Personnel\" SET \"Personnel\".\"EmailAddress\" = TRIM(\"Personnel\".\"EmailAddress\");";
                SchemaVersion.RunSqlCommand(ddl);
	        }
	        catch (Exception exception)
	        {
				MessageBox.Show(exception.ToString());
			}
        }

        /// <summary>
        /// Writes a diagnostic data validation report to a new text file and then calls the default application
        /// to view it.
        /// </summary>
        private void BtnViewValidationReport_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored in the finally block, so it returns to normal even when
            // building or opening the report throws. The exception itself is not caught here.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                var prefix = Path.GetTempPath() + @"\AMTEMP1";
                var logFile = new FileInfo(prefix + @"\datavalidationlog.txt");

                // The fetchers from the factory go to the reporter, which writes through the text
                // file logger into logFile.
                var dataFetchers = new ValidationDataFetcherFactory().CreateDataFetchers();
                var textFileLoggerService = new TextFileLoggerService(new FileSystem(), logFile.FullName);
                var validationReporterService = new ValidationReporterService(textFileLoggerService);
                validationReporterService.GenerateValidationReport(dataFetchers);

                // Opened only after GenerateValidationReport returns, so the viewer receives the
                // completed file.
                _fileOpenerService.OpenFileWithDefaultApp(logFile.FullName, true);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region WindowEventHandlers
        private void Application_Idle(object sender, EventArgs e)
        {
            // Idle fires whenever the message queue empties, so the buttons follow each keystroke
            // without a TextChanged handler.
            btnRunSqlUpdates.Enabled = txtValidationKey.Text == _keyValue;
            btnDeleteLargeFileAttachments.Enabled = txtValidationKey.Text == _keyValue;
        }

        private void BtnDeleteLargeFileAttachments_Click(object sender, EventArgs e)
        {
            // Large attachments are deleted before empty ones. Each step catches its own error, so
            // both run and the completion message shows either way.
            DeleteLargeFileAttachments();
            DeleteEmptyFileAttachments();
            MessageBox.Show(_completionMessage);
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // Application.Idle is static and keeps a reference to this form. Without this
                // removal, the form would stay reachable and the handler would keep touching
                // disposed controls.
                Application.Idle -= Application_Idle;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {

            btnViewValidationReport = new Button();
            txtValidationKey = new TextBox();
            btnRunSqlUpdates = new Button();
            btnDeleteLargeFileAttachments = new Button();
            SuspendLayout();
            // 
            // btnViewValidationReport
            // 
            btnViewValidationReport.Location = new Point(12, 39);
            btnViewValidationReport.Name = "btnViewValidationReport";
            btnViewValidationReport.Size = new Size(230, 45);
            btnViewValidationReport.TabIndex = 0;
            btnViewValidationReport.Text = "View Validation Report";
            btnViewValidationReport.UseVisualStyleBackColor = true;
            btnViewValidationReport.Click += BtnViewValidationReport_Click;
            // 
            // txtValidationKey
            // 
            txtValidationKey.Location = new Point(13, 13);
            txtValidationKey.Name = "txtValidationKey";
            txtValidationKey.Size = new Size(100, 20);
            txtValidationKey.TabIndex = 1;
            // 
            // btnRunSqlUpdates
            // 
            btnRunSqlUpdates.Location = new Point(248, 39);
            btnRunSqlUpdates.Name = "btnRunSqlUpdates";
            btnRunSqlUpdates.Size = new Size(230, 45);
            btnRunSqlUpdates.TabIndex = 2;
            btnRunSqlUpdates.Text = "Run SQL Updates";
            btnRunSqlUpdates.UseVisualStyleBackColor = true;
            btnRunSqlUpdates.Click += BtnRunSqlUpdates_Click;
            // 
            // btnDeleteLargeFileAttachments
            // 
            btnDeleteLargeFileAttachments.Location = new Point(248, 90);
            btnDeleteLargeFileAttachments.Name = "btnDeleteLargeFileAttachments";
            btnDeleteLargeFileAttachments.Size = new Size(230, 49);
            btnDeleteLargeFileAttachments.TabIndex = 6;
            btnDeleteLargeFileAttachments.Text = "Delete Null and Large File Attachments";
            btnDeleteLargeFileAttachments.UseVisualStyleBackColor = true;
            btnDeleteLargeFileAttachments.Click += BtnDeleteLargeFileAttachments_Click;
            // 
            // UpdateDataForWebEdition
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(497, 166);
            Controls.Add(btnDeleteLargeFileAttachments);
            Controls.Add(btnRunSqlUpdates);
            Controls.Add(txtValidationKey);
            Controls.Add(btnViewValidationReport);
            Name = "UpdateDataForWebEdition";
            Text = "UpdateDataForWebEdition";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
