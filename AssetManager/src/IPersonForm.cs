/*
 * Contract between a person form and its presenter: data sources for the person, job titles,
 * personnel groups and statuses; the notes rich text box with its RTF and loaded flag; child
 * controls for pictures, attachments, checked-out assets and history; and events raised by the UI
 * for check-in, check-out, new job titles or groups, saving, preview, notes links, help and
 * closing.
 */
using System;
using System.Windows.Forms;
using AssetManager.BLL;
using TelreRo.Common.Forms.Controls;
using AssetManager.UserControls;
using AssetManager.Forms;
using BLL.Entities;

namespace AssetManager
{
    public interface IPersonForm
    {
        event EventHandler NotesTabSelected;
        void updateRtfDataSizeOnNotesTab(int byteCount);

        //Data source access
        bool RichTextBoxLoaded { get; set; }
        KZRichTextBox RichTextBoxControl { get;}
        bool IsDirty { get; set; }
        Personnel DataSource { get; set; }
        PickListValues JobTitlesDataSource { get; set; }
        FormMode Mode { get; }
        PersonnelGroupsRepository PersonnelGroupDataSource { get; set; }
        /// <summary>
        /// Write-only: the presenter supplies status values but cannot read them back through this
        /// interface.
        /// </summary>
        PickListValues PersonnelStatus { set; }
        string PersonnelGroupText { get; set; }
        string NotesRtf { get; }
        PictureNavigator PersonPictureNavigator { get; }
        UserControls.FileAttachments FileAttachments { get; }
        AssetsCheckedOutControl AssetsCheckedOutControl { get; }
        PersonnelHistoryControl PersonnelHistoryControl { get; }
        string PersonnelNumber { get; set; }

        //Events raised by UI controls
        event EventHandler BeginCheckIn;
        event EventHandler BeginCheckOut;
        event EventHandler NewJobTitleEntered;
        event EventHandler NewPersonnelGroupEntered;
        event EventHandler SaveAndCloseClicked;
        event EventHandler PersonnelSaved;
        event EventHandler PreviewReportClicked;
        event EventHandler<LinkClickedEventArgs> NotesLinkClicked;
        event EventHandler<KeyEventArgs> OpenF1HelpClicked;
        event EventHandler<EventArgs> OpenHelpClicked;
        event EventHandler<FormClosingEventArgs> PersonFormClosing;

        void SetFocus(string controlName);
        bool Validate();
        void Close();
        /// <summary>
        /// Sets the selected job title from both its id and display text.
        /// </summary>
        void SetJobTitleId(int jobTitleId, string jobTitleText);
        /// <summary>
        /// Reload the checked-out assets and history controls from their data sources.
        /// </summary>
        void RefreshCheckedOutAssetsDataSource();
        void RefreshPersonnelHistoryDataSource();
        void ShowForm();
        void CloseForm();
    }
}
