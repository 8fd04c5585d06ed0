/*
 * Drives the vendor form. OpenForm creates or loads the vendor row that every handler then works
 * on, binds it to the form and shows it. The form's Save, Save and Close, and closing events all
 * go through saveVendor. saveVendor checks the trial limit again for new rows, copies the notes
 * in, and turns each save exception into a message. The notes are loaded lazily into the rich text
 * box the first time their tab is selected. RichTextBoxLoaded links that load to saveVendor, so
 * notes the user never opened are left as stored. The remaining handlers open the website, a new
 * e-mail and help.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Common;
using AssetManager.Forms;
using AssetManager.Interfaces;
using AssetManager.Services;
using BLL.Entities;
using TelreRo.Common;
using TelreRo.Common.Services;

namespace AssetManager.Presenters
{
    /// <summary>
    /// Opens a vendor, new or existing, in the vendor form and saves it. The vendor's own rules
    /// make the automatic number and refuse a duplicate one; in trial mode no vendor is added past
    /// the trial limit.
    /// </summary>
    public class VendorFormPresenter : IFormPresenter
    {
        /// <summary>
        /// Read only by OpenForm to choose between creating and loading.
        /// </summary>
        private readonly int vendorId;
        private readonly IVendorForm vendorForm;
        private readonly IHelpService helpService;
        private readonly ICursorService cursorService;
        private readonly IMessageBoxService messageBoxService;
        private readonly IEmailClientService emailClientService;
        private readonly IDefaultBrowserService defaultBrowserService;
        private readonly ILicenseManagerService licenseManagerService;
        private readonly ITrialManagerService trialManagerService;
        private readonly VendorsManager vendorsManager;
        private readonly IMainFormService mainFormService;
        /// <summary>
        /// Null until OpenForm succeeds; every handler assumes it is set.
        /// </summary>
        private Vendors vendor;

        public event EventHandler<RecordSavedEventArgs> FormSaved;
        public event EventHandler<FormClosingEventArgs> FormClosing;

        /// <param name="vendorId">The vendor to open, or -1 for a new vendor.</param>
        public VendorFormPresenter(int vendorId, IVendorForm vendorForm, IHelpService helpService, ICursorService cursorService,
            IMessageBoxService messageBoxService, IEmailClientService emailClientService, IDefaultBrowserService defaultBrowserService,
            ILicenseManagerService licenseManagerService, ITrialManagerService trialManagerService, VendorsManager vendorsManager,
            IMainFormService mainFormService)
        {
            this.vendorId = vendorId;
            this.vendorForm = vendorForm;
            this.helpService = helpService;
            this.cursorService = cursorService;
            this.messageBoxService = messageBoxService;
            this.emailClientService = emailClientService;
            this.defaultBrowserService = defaultBrowserService;
            this.licenseManagerService = licenseManagerService;
            this.trialManagerService = trialManagerService;
            this.vendorsManager = vendorsManager;
            this.mainFormService = mainFormService;

            // The form's events are wired at construction, before OpenForm. The F1 key and the
            // help button share one handler.
            vendorForm.NotesTabSelected += vendorForm_NotesTabSelected;
            vendorForm.VendorSaved += vendorForm_VendorSaved;
            vendorForm.SaveAndCloseClicked += vendorForm_SaveAndCloseClicked;
            vendorForm.OpenWebsiteClicked += vendorForm_OpenWebsiteClicked;
            vendorForm.EmailVendorClicked += vendorForm_EmailVendorClicked;
            vendorForm.NotesLinkClicked += vendorForm_NotesLinkClicked;
            vendorForm.OpenF1HelpClicked += vendorForm_OpenHelpClicked;
            vendorForm.OpenHelpClicked += vendorForm_OpenHelpClicked;
            vendorForm.VendorFormClosing += vendorForm_VendorFormClosing;
        }

        /// <summary>
        /// Shows the form with the vendor. A new vendor past the trial limit gets the trial notice
        /// instead, and a vendor that is gone gets a message.
        /// </summary>
        public void OpenForm(IListViewPresenterBase listViewPresenter)
        {
            if (vendorId == -1)
            {
                // The limit is checked before any row is created, so a refused new vendor leaves
                // nothing behind.
                if (trialLimitReached())
                {
                    return;
                }
                vendor = vendorsManager.CreateNewVendor();
            }
            else
            {
                try
                {
                    vendor = vendorsManager.GetVendor(vendorId);
                }
                catch (MissingVendorException)
                {
                    messageBoxService.ShowInformation("The vendor could not be found in the database. It may have been deleted by another user.", "Missing vendor");
                    return;
                }
            }
            // The row is bound before ShowView, so the form opens already filled.
            vendorForm.DataSource = vendor;
            vendorForm.ShowView();
        }

        /// <summary>
        /// Shows the trial notice when this copy is unlicensed and the vendors have reached the trial
        /// limit.
        /// </summary>
        private bool trialLimitReached()
        {
            // A licensed copy returns false without counting records, because the || stops before
            // GetTotalRecordCount. An unlicensed copy is refused only when the trial service says
            // the count has reached the limit.
            if (licenseManagerService.IsLicensed() || !trialManagerService.TrialLimitReached(vendorsManager.GetTotalRecordCount()))
            {
                return false;
            }
            trialManagerService.ShowTrialForm();
            return true;
        }

        /// <summary>
        /// Saves the vendor as the form has written it, with the notes if they were loaded, and tells
        /// the list. Returns false when nothing was saved.
        /// </summary>
        private bool saveVendor()
        {
            // Only a row still in the Added state is checked again at save, so a limit reached
            // while the form was open still stops the add. Edits to an existing vendor are never
            // blocked.
            if (vendor.RowState == DataRowState.Added && trialLimitReached())
            {
                return false;
            }
            // When the notes tab was never opened, the stored notes are kept instead of being
            // replaced by the empty box.
            if (vendorForm.RichTextBoxLoaded)
            {
                vendor.Notes = vendorForm.NotesRtf;
            }
            try
            {
                // The wait cursor is set inside the try, so the finally resets it on every
                // outcome, including an exception that is not caught here.
                cursorService.SetWaitCursor();
                vendor.Save();
            }
            catch (InvalidVendorNumberException ex)
            {
                // A number error puts focus on the number box and returns false, so Save and Close
                // leaves the form open for a correction.
                messageBoxService.ShowInformation(ex.Message, "Duplicate vendor number");
                vendorForm.SetFocus("textBoxVendorNumber");
                return false;
            }
            catch (MissingVendorNumberException ex)
            {
                messageBoxService.ShowInformation(ex.Message + " Enter a number or tick Automatic number.", "Missing vendor number");
                vendorForm.SetFocus("textBoxVendorNumber");
                return false;
            }
            catch (AuthorizationFailedException)
            {
                messageBoxService.ShowInformation("The vendor could not be saved while logged into the database with read-only access.", "Database is read-only");
                return false;
            }
            finally
            {
                cursorService.SetDefaultCursor();
            }
            // Binding again makes the form show the row as it was saved.
            vendorForm.DataSource = vendor;
            // Here the sender is the form, not the vendor, so listeners should take the ID from
            // RecordSavedEventArgs.
            FormSaved?.Invoke(vendorForm, new RecordSavedEventArgs(vendor.VendorID));
            return true;
        }

        private void vendorForm_NotesTabSelected(object sender, EventArgs e)
        {
            // The notes load only once, so returning to the tab keeps the user's unsaved edits in
            // the box.
            if (vendorForm.RichTextBoxLoaded)
            {
                return;
            }
            // A null column becomes an empty string. Text starting with {\rtf loads as RTF, and
            // anything else, such as "call on Monday", loads as plain text.
            string notes = vendor.IsColumnNull("Notes") ? string.Empty : vendor.Notes;
            if (notes.StartsWith(@"{\rtf"))
            {
                vendorForm.RichTextBoxControl.Rtf = notes;
            }
            else
            {
                vendorForm.RichTextBoxControl.Text = notes;
            }
            vendorForm.RichTextBoxLoaded = true;
        }

        private void vendorForm_VendorSaved(object sender, EventArgs e)
        {
            // The result is ignored because saveVendor has already shown any failure message.
            saveVendor();
        }

        private void vendorForm_SaveAndCloseClicked(object sender, EventArgs e)
        {
            if (saveVendor())
            {
                vendorForm.CloseForm();
            }
        }

        /// <summary>
        /// An address without a scheme ("www.example.com") is opened as http.
        /// </summary>
        private void vendorForm_OpenWebsiteClicked(object sender, TextEventArgs e)
        {
            // Null and empty both get the prompt, and the browser is not opened.
            if (string.IsNullOrEmpty(e.Text))
            {
                messageBoxService.ShowInformation("Please enter the vendor's website first.", "No website");
                return;
            }
            defaultBrowserService.Open(e.Text.Contains("://") ? e.Text : "http://" + e.Text);
        }

        private void vendorForm_EmailVendorClicked(object sender, TextEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Text))
            {
                messageBoxService.ShowInformation("Please enter the vendor's e-mail address first.", "No e-mail address");
                return;
            }
            // The address goes to the e-mail client unchanged, with no format check here.
            emailClientService.OpenNewEmail(e.Text);
        }

        private void vendorForm_NotesLinkClicked(object sender, LinkClickedEventArgs e)
        {
            defaultBrowserService.Open(e.LinkText);
        }

        private void vendorForm_OpenHelpClicked(object sender, EventArgs e)
        {
            // The help topic follows the main form's selected tab, not the vendor form.
            helpService.OpenHelp(string.Empty, mainFormService.SelectedTabName);
        }

        /// <summary>
        /// Unsaved changes are saved, dropped or the closing cancelled, as the user answers; the
        /// list hears of the closing only when the form really closes.
        /// </summary>
        private void vendorForm_VendorFormClosing(object sender, FormClosingEventArgs e)
        {
            // A form with no unsaved changes closes without a question.
            if (vendorForm.IsDirty)
            {
                DialogResult answer = messageBoxService.ShowYesNoCancelQuestion("Do you want to save the changes to this vendor?", "Save changes?");
                // Suppose the user answers Yes but the number is a duplicate: saveVendor shows the
                // message and returns false, so the close is cancelled. Answering No closes and
                // drops the edits.
                if (answer == DialogResult.Cancel || (answer == DialogResult.Yes && !saveVendor()))
                {
                    e.Cancel = true;
                    return;
                }
            }
            // The presenter, not the form, is passed as the sender, and only when the close goes
            // ahead.
            FormClosing?.Invoke(this, e);
        }
    }
}
