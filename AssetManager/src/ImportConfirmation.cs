/*
 * Shows an importer's source-file warnings and asks whether to go on with the import; the Yes and
 * No buttons return their designer-assigned DialogResult to whoever shows the form. The
 * constructor takes the warnings, header, question and button captions from the importer and keeps
 * the warning detail text for the link handler, which writes it to the import error log and opens
 * that log.
 */
using System;
using System.Windows.Forms;
using System.IO;
using TelreRo.Common;
using TelreRo.Common.Services;
using TelreRo.Common.Forms;
using AssetManager.BLL;
using AssetManager.Properties;

namespace AssetManager {
  /// <summary>
  /// Screen for confirming whether missing/added data can colud effect the import job
  /// </summary>
  public partial class ImportConfirmation : ThreePanelFormBase {
    #region Members
    private string warningDetails;
    private IBusinessEntityImporter confirmationImporter;
    #endregion

    public ImportConfirmation(IBusinessEntityImporter importer) {
      this.InitializeComponent();
      this.confirmationImporter = importer;
      this.warningDetails = importer.SourceFileWarningsDetail;
      // The importer must derive from BusinessEntityImporterBase, or these casts throw.
      this.kryptonHeader1.Text = ((BusinessEntityImporterBase)importer).ConfirmationHeader;
      // The link is shown only when there is detail text to write to the log.
      this.kryptonLinkLabelMoreDetails.Visible = !string.IsNullOrEmpty(this.warningDetails);

      // Each warning value becomes its own " - " line, appended to whatever the label already
      // holds.
      foreach ( System.Collections.DictionaryEntry de in importer.SourceFileWarnings ) {
        this.kryptonWrapLabelMoreInformation.Text += " - " + de.Value?.ToString();
        this.kryptonWrapLabelMoreInformation.Text += Environment.NewLine;
      }
      // A blank line separates the warning list from the question.
      this.kryptonWrapLabelMoreInformation.Text += Environment.NewLine + Environment.NewLine + ((BusinessEntityImporterBase)importer).ConfirmationQuestion;
      this.kryptonButtonYes.Text = ((BusinessEntityImporterBase)importer).ConfirmationYesDetail;
      this.kryptonButtonNo.Text = ((BusinessEntityImporterBase)importer).ConfirmationNoDetail;
    }

    private void kryptonButtonHelp_Click( object sender, EventArgs e ) {
      Program.OpenHelp( "Import.htm" );
    }

    #region UI Event Handlers

    /// <summary>
    /// Simple screen to display Different messages in the Body area
    /// </summary>
    /// <param name="TextDescription"></param>
    public void SetText( string TextDescription ) {
      // This replaces the whole body, warnings and question included.
      this.kryptonWrapLabelMoreInformation.Text = TextDescription;
    }

    /// <summary>
    /// Show the warning log. If the file cannot be located, display a message.
    /// </summary>
    private void kryptonLinkLabelNotFound_LinkClicked( object sender, EventArgs e ) {
      // The log is cleared first, so the opened file holds only this dialog's details.
      BusinessEntityImporterBase.ClearImportErrorLog();
      ExceptionLogger.Log( warningDetails, BusinessEntityImporterBase.ImportErrorLog );

      try {
        if ( File.Exists( BusinessEntityImporterBase.ImportErrorLog.FullName ) ) {
          DefaultBrowser.Open( BusinessEntityImporterBase.ImportErrorLog.FullName );
        }
        else {
          new MessageBoxService().ShowInformation( Application.ProductName + " was unable to find the warning log.", "Missing warning log" );
        }
      }
      catch {
        new MessageBoxService().ShowInformation( Application.ProductName + " was unable to open the warning log.", "Unable to open log file" );
      }
    }
    #endregion

  }
}
