/*
 * Contract for the asset editing control, which exposes its tab control and pages, its child
 * panels and the selected group, location and loan agreement values. Callers assign an
 * IAssetsEntity through DataSource and supply lookup DataViews. They then ask the control to
 * refresh the service log, history and last-audited displays or to update the check-in and
 * check-out fields. Events report notes-tab selection, newly entered asset types and locations,
 * and loan agreement updates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BLL.Entities;
using TelreRo.Common.Forms.Controls;

namespace AssetManager.UserControls
{
    public interface IAssetControl
    {
        event EventHandler NotesTabSelected;
        /// <summary>
        /// Receives the byte count from the caller instead of computing it, so the caller has to
        /// measure the notes RTF data.
        /// </summary>
        void updateRtfDataSizeOnNotesTab(int byteCount);

        bool RichTextBoxLoaded { get; set; }
        KZRichTextBox RichTextBoxControl { get ; }
        IAssetsEntity DataSource { get; set; }
        TabControl TabControlAssetForm { get; }
        TabPage FileAttachmentsTab { get; }
        TabPage ServiceTab { get; }
        TabPage AssetHistoryTab { get; }
        TabPage NotesTab { get; }
        string AdditionalNotesRtf { get; }
        /// <summary>
        /// The three lookup views are write-only, so callers can supply them but cannot read them
        /// back through this interface.
        /// </summary>
        DataView AssetTypeDataSource { set; }
        DataView LocationDataSource { set; }
        DataView LoanAgreementsDataSource { set; }
        PictureNavigator PictureControl { get; }
        IAssetHistoryControl AssetHistoryControl { get; }
        IServiceLogControl ServiceLogControl { get; }
        FileAttachments FileAttachmentControl { get; }
        int AssetGroupValue { get; set; }
        string AssetGroupText { get; set; }
        int LocationValue { get; set; }
        int LoanAgreementValue { get; set; }
        string LocationText { get; set; }
        bool IncludeInAudit { get; set; }
        IAssetGeneralControl AssetGeneralPanel { get; }
        IAssetFinanceControl AssetFinancePanel { get; }

        void RefreshServiceLogDataSource();
        void UpdateCheckOutFields();
        /// <summary>
        /// The only refresh method with a parameter; the entry-type filter string is passed through
        /// to the history display.
        /// </summary>
        void RefreshAssetHistoryDataSource(string EntryTypeFilter);
        void UpdateCheckInFields();
        void RefreshLastAudited();
        event EventHandler NewAssetTypeEntered;
        event EventHandler NewAssetLocationEntered;
        event EventHandler LoanAgreementsUpdated;
    }
}
