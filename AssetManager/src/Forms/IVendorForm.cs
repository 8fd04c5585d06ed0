/*
 * Contract a vendor form exposes to its presenter: the bound vendor record, a dirty flag, the
 * notes rich text box and its loaded state, website and email values, and events for saving,
 * closing, opening the website, emailing, following notes links and help.
 */
using AssetManager.BLL;
using TelreRo.Common;
using TelreRo.Common.Forms.Controls;
using System;
using System.Windows.Forms;

namespace AssetManager.Forms
{
    public interface IVendorForm
    {
        bool IsDirty { get; set; }
        event EventHandler NotesTabSelected;
        /// <summary>
        /// Receives a byte count to show on the notes tab.
        /// </summary>
        void updateRtfDataSizeOnNotesTab(int byteCount);
        bool RichTextBoxLoaded { get; set; }
        KZRichTextBox RichTextBoxControl { get; }
        Vendors DataSource { get; set; }
        string NotesRtf { get; }
        string VendorWebsiteUrl { get; set; }
        string VendorEmail { get; set; }
        void SetFocus(string controlName);
        event EventHandler VendorSaved;
        event EventHandler SaveAndCloseClicked;
        event EventHandler<TextEventArgs> OpenWebsiteClicked;
        event EventHandler<TextEventArgs> EmailVendorClicked;
        event EventHandler<LinkClickedEventArgs> NotesLinkClicked;
        event EventHandler<KeyEventArgs> OpenF1HelpClicked;
        event EventHandler<EventArgs> OpenHelpClicked;
        event EventHandler<FormClosingEventArgs> VendorFormClosing;
        void ShowView();
        void CloseForm();
    }
}
