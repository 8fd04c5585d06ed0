/*
 * Edits one asset record in a form-hosted control. Assigning DataSource binds the header fields,
 * the asset-number radio buttons and the audit controls to the record, then passes the record to
 * the general and finance panels. For a record that already has an AssetID, it also loads history,
 * the service log and attachments. The asset type, location and loan agreement lists are assigned
 * after the record, and each one rebinds its combo's SelectedValue to that record. Events tell the
 * host when a new type or location is typed, when loan agreements are saved and when the notes tab
 * is opened. The public refresh methods query the database again for history, service entries or
 * check-out and check-in columns, but keep the bound record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.DAL;
using AssetManager.Presenters;
using BLL.Entities;

using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.Extensions;
using Krypton.Toolkit;
using TelreRo.Common.Services;

namespace AssetManager.UserControls
{
    /// <summary>
    /// The host supplies the record first and then the three lookup lists. Most members dereference
    /// DataSource without a null check, so they can only be used after a record has been assigned.
    /// </summary>
    public class Asset : UserControl, IAssetControl
    {
        /// <summary>
        /// This event and NewAssetLocationEntered are raised from the combos' Validated handlers,
        /// once focus has left a combo holding text that matches no list item.
        /// </summary>
        public event EventHandler NewAssetTypeEntered;
        public event EventHandler NewAssetLocationEntered;
        /// <summary>
        /// The sender is the agreement value selected in the dialog, not this control, and the
        /// event args are null.
        /// </summary>
        public event EventHandler LoanAgreementsUpdated;
        /// <summary>
        /// The sender passed on is the tab control, taken from its SelectedIndexChanged event.
        /// </summary>
        public event EventHandler NotesTabSelected;

        /// <summary>
        /// Stays null until the first non-null assignment to DataSource. The setter never resets it
        /// to null.
        /// </summary>
        private global::BLL.Entities.IAssetsEntity _dataSource;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RichTextBoxLoaded { get; set; }

        /// <summary>
        /// These accessors return the designer-created controls themselves, so changes a caller
        /// makes show up directly in this control's UI.
        /// </summary>
        public TabControl TabControlAssetForm
        {
            get { return tabControlAsset; }
        }

        public TabPage FileAttachmentsTab
        {
            get { return tabPageFileAttachments; }
        }

        public TabPage ServiceTab
        {
            get { return tabPageService; }
        }

        public TabPage AssetHistoryTab
        {
            get
            {
                return tabPageAssetHistory;
            }
        }

        public TabPage NotesTab
        {
            get
            {
                return tabPageNotes;
            }
        }

        /// <summary>
        /// The general and finance panels are exposed through their interfaces. They receive the
        /// record inside the DataSource setter.
        /// </summary>
        public IAssetGeneralControl AssetGeneralPanel
        {
            get { return AssetGeneralControl; }
        }

        public IAssetFinanceControl AssetFinancePanel
        {
            get
            {
                return AssetFinanceControl;
            }
        }

        public IAssetHistoryControl AssetHistoryControl
        {
            get
            {
                return assetHistoryControl1;
            }
        }

        public IServiceLogControl ServiceLogControl
        {
            get
            {
                return serviceLog1;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::BLL.Entities.IAssetsEntity DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                // A null assignment is ignored and the previous record stays bound.
                if (value == null) return;

                _dataSource = value;
                // Bindings are added to the record before the child panels receive it.
                // SetDataBindings adds without clearing first, so this setter is meant to run once
                // per control instance.
                SetDataBindings();

                // By this point the field has already been set, so the history and service refresh
                // calls below can read AssetID from the new record.
                AssetFinanceControl.DataSource = value;
                RefreshAssetHistoryDataSource(string.Empty);
                RefreshServiceLogDataSource();
                AssetGeneralControl.DataSource = value;

                // History, service log, attachments and the form caption are only loaded for a
                // record that already has an AssetID, so a new unsaved record leaves those tabs
                // empty. ParentForm must be set here, so the control has to be hosted on a form
                // before a saved record is assigned.
                if (!DataSource.IsColumnNull("AssetID"))
                {
                    bindAttachmentsControl();
                    // The caption comes from the record's display name and number, so it reflects
                    // the saved record only and is not updated as fields are edited.
                    ParentForm.Text = DataSource.DisplayNameAndNumber;
                }

                // DateTime.MinValue stands for "never audited", so the date label is hidden for
                // it.
                labelAuditDate.Visible = DataSource.LastAudited != DateTime.MinValue;
            }
        }


        public TelreRo.Common.Forms.Controls.KZRichTextBox RichTextBoxControl
        {
            get
            {
                return richTextBoxAssetNotes;
            }
        }

        /// <summary>
        /// The markup is read straight from the rich text box, so it includes notes that have not
        /// been saved yet.
        /// </summary>
        public string AdditionalNotesRtf
        {
            get
            {
                //return the RTF string
                return richTextBoxAssetNotes.Rtf;
            }
        }



        /// <summary>
        /// Setting a combo's DataSource resets its selection, so the SelectedValue binding is
        /// cleared and added again afterwards. The record's DataSource must be assigned before this
        /// list, because the binding is made to it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Data.DataView AssetTypeDataSource
        {
            set
            {
                comboBoxAssetType.DisplayMember = "AssetGroupName";
                comboBoxAssetType.ValueMember = "AssetGroupID";
                // DisplayMember and ValueMember are set before DataSource so the list binds with
                // the right columns the first time.
                comboBoxAssetType.DataSource = value;

                //Databinding
                comboBoxAssetType.DataBindings.Clear();
                // With nothing chosen (or a new name typed) the box writes 0, "no type"; the empty value
                // does not fit the int, which failed the validation and kept the focus in the box.
                comboBoxAssetType.DataBindings.Add("SelectedValue", DataSource, "AssetGroup_ID").DataSourceNullValue = 0;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Data.DataView LocationDataSource
        {
            set
            {
                comboBoxLocation.DisplayMember = "LocationName";
                comboBoxLocation.ValueMember = "LocationID";
                comboBoxLocation.DataSource = value;

                //Databinding
                comboBoxLocation.DataBindings.Clear();
                // As the asset type: nothing chosen writes 0.
                comboBoxLocation.DataBindings.Add("SelectedValue", DataSource, "Location_ID").DataSourceNullValue = 0;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Data.DataView LoanAgreementsDataSource
        {
            set
            {
                // This combo is a DropDownList, so it cannot hold typed text. Unlike the other two
                // combos, no DataSourceNullValue is set, and the NULLABLE column receives the
                // combo's empty value as it is.
                kzComboBoxLoanAgreements.DisplayMember = "AgreementName";
                kzComboBoxLoanAgreements.ValueMember = "AgreementID";
                kzComboBoxLoanAgreements.DataSource = value;

                //Databinding
                kzComboBoxLoanAgreements.DataBindings.Clear();
                // The NULLABLE column lets an asset have no loan agreement. Binding the plain ID
                // column would leave no way to represent that empty value.
                kzComboBoxLoanAgreements.DataBindings.Add("SelectedValue", DataSource, "NULLABLELoanAgreement_ID");
            }
        }

        /// <summary>
        /// Reaches through the general panel's public pictureNavigator1 field rather than its
        /// interface.
        /// </summary>
        public PictureNavigator PictureControl
        {
            get
            {
                return AssetGeneralControl.pictureNavigator1;
            }
        }

        public FileAttachments FileAttachmentControl
        {
            get
            {
                return fileAttachmentsMore;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int AssetGroupValue
        {
            get
            {
                // Convert.ToInt32 of a null SelectedValue returns 0, so 0 means "nothing selected"
                // here, not a real ID.
                return Convert.ToInt32(comboBoxAssetType.SelectedValue);
            }
            set
            {
                // The setter writes both the combo and the record, so the value holds even if the
                // binding has not pushed it yet.
                comboBoxAssetType.SelectedValue = value;
                DataSource.AssetGroup_ID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AssetGroupText
        {
            // Returns typed text even when it matches no list item. In that case AssetGroupValue
            // reads 0, which is how a new, unmatched type name can be told apart.
            get
            {
                return comboBoxAssetType.Text;
            }
            set
            {
                comboBoxAssetType.Text = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LocationValue
        {
            get
            {
                // As with the asset type, 0 here means no location is selected.
                return Convert.ToInt32(comboBoxLocation.SelectedValue);
            }
            set
            {
                // The combo and the record are both written, so the record holds the new location
                // before any binding push.
                comboBoxLocation.SelectedValue = value;
                DataSource.Location_ID = value;
            }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LoanAgreementValue
        {
            get
            {
                // With no agreement selected this returns 0, so an asset without an agreement
                // reads back as 0 here.
                return Convert.ToInt32(kzComboBoxLoanAgreements.SelectedValue);
            }
            set
            {
                // The record's plain LoanAgreement_ID column is written here, while the combo
                // itself is bound to NULLABLELoanAgreement_ID.
                kzComboBoxLoanAgreements.SelectedValue = value;
                DataSource.LoanAgreement_ID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LocationText
        {
            get
            {
                return comboBoxLocation.Text;
            }
            set
            {
                comboBoxLocation.Text = value;
            }
        }

        /// <summary>
        /// The checkbox is bound to the record's IncludeInAudit column, so setting this reaches the
        /// record only when the binding pushes the value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IncludeInAudit
        {
            get
            {
                return kryptonCheckBoxAudit.Checked;
            }
            set
            {
                kryptonCheckBoxAudit.Checked = value;
            }
        }


        public Asset()
        {
            InitializeComponent();

            // The date label stays hidden until a record with a real LastAudited date is assigned.
            labelAuditDate.Visible = false;

            //Allow textboxAssetNumber if radiobutton is selected
            textBoxAssetNumber.DataBindings.Add("Enabled", radioButtonManual, "Checked");

            // Tab changes are watched only so that opening the notes tab can be reported through
            // NotesTabSelected.
            tabControlAsset.SelectedIndexChanged += TabControlAssetOnSelectedIndexChanged;

            // Keeps the notes tab caption in step with the rich text box whenever its data size
            // changes.
            RichTextBoxControl.DataSizeChanged += RichTextBoxControlOnDataSizeChanged;
        }

        private void TabControlAssetOnSelectedIndexChanged(object sender, EventArgs e)
        {

            // Listeners only hear about the notes tab. Other tab changes raise nothing, and the
            // sender is the tab control.
            if (tabControlAsset.SelectedTab == this.NotesTab)
            {
                NotesTabSelected?.Invoke(sender, e);
            }

        }

        private void RichTextBoxControlOnDataSizeChanged(object sender, EventArgs e)
        {
            // Passes the rich text box's own DataSize, so the caption follows the control's count
            // rather than any count supplied from outside.
            this.updateRtfDataSizeOnNotesTab(this.RichTextBoxControl.DataSize);
        }

        /// <summary>
        /// Public, so code outside this control can set the caption with a size it computed itself,
        /// possibly from another thread.
        /// </summary>
        public void updateRtfDataSizeOnNotesTab(int byteCount)
        {
            //Handle the calling from another thread: 
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the same call on the UI thread and returns at once. The
                // caption changes later, when the queued call passes the InvokeRequired check.
                this.BeginInvoke((Action)(() => updateRtfDataSizeOnNotesTab(byteCount)));
                return;
            }

            // Counts of 183 bytes or less show the plain "Notes" caption, because 200 - 16.704 =
            // 183.296. From 184 bytes up, the formatted size is appended, for example "Notes (2.0
            // KB)", with one decimal place.
            this.NotesTab.Text = byteCount <= (200 - 16.704) ? "Notes" : $"Notes ({((long)byteCount).FileSizeDescription(1)})";

        }

        /// <summary>
        /// Validated runs after the combo's validation succeeds and focus has moved away. Typed
        /// text that matches no list item leaves SelectedValue null.
        /// </summary>
        private void comboBoxAssetType_Validated(object sender, EventArgs e)
        {
            var s = (KryptonComboBox)sender;

            // Text with no matching list item means the user typed a new asset type. Listeners get
            // the parent form as sender and null event args.
            if (s.Text.Length > 0 && s.SelectedValue == null)
            {
                //New asset group entered, not a currect one, pop the search group
                if (NewAssetTypeEntered != null)
                {
                    NewAssetTypeEntered(this.ParentForm, null);
                }
            }

        }

        private void comboBoxLocation_Validated(object sender, EventArgs e)
        {
            var s = (KryptonComboBox)sender;

            // Typed text with no matching item means a new location. The event arguments follow
            // the same convention as the asset type combo.
            if (s.Text.Length > 0 && s.SelectedValue == null)
            {
                //New location entered, not a current one, pop the search location
                if (NewAssetLocationEntered != null)
                {
                    NewAssetLocationEntered(this.ParentForm, null);
                }
            }

        }

        private void richTextBoxAssetNotes_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Any failure to open the link is reported to the user as a message instead of being
            // raised.
            try
            {
                DefaultBrowser.Open(e.LinkText);
            }
            catch
            {
                // A new message service is created for each failure. The dialog tells the user to
                // check the link but does not show the exception.
                MessageBoxService messageService = new MessageBoxService();
                messageService.ShowInformation(Application.ProductName + " was unable to open the link. Please confirm that the link is set to a valid location.", "Unable to open link");
            }
        }

        private void kryptonButtonManageComments_Click(object sender, EventArgs e)
        {
            // The dialog gets a fresh collection holding every loan agreement from the database,
            // not the view bound to the combo.
            var loanAgreementForm = new Forms.LoanAgreementForm();

            var loanAgreements = new LoanAgreements();
            loanAgreements.LoadAll();
            // Sorting by name makes the dialog list agreements alphabetically.
            loanAgreements.Sort = "AgreementName";

            loanAgreementForm.DataSource = loanAgreements;
            // The dialog opens with the asset's current agreement preselected.
            loanAgreementForm.SelectedValue = kzComboBoxLoanAgreements.SelectedValue;

            // Only OK leads to a save. Any other result discards the changes held in the dialog's
            // collection.
            if (loanAgreementForm.ShowDialog() == DialogResult.OK)
            {
                //--Save
                if (loanAgreementForm.DataSource.DefaultView.Table.GetChanges() != null)
                {
                    loanAgreementForm.DataSource.Save();

                    if (this.LoanAgreementsUpdated != null)
                    {
                        // This control does not reload kzComboBoxLoanAgreements itself. The event
                        // is the only signal that the list behind it is now out of date.
                        this.LoanAgreementsUpdated(loanAgreementForm.SelectedValue, null);
                    }
                }
            }
        }

        private void kryptonButtonAssetGroups_Click(object sender, EventArgs e)
        {
            // The presenter receives the combo itself and works with it directly, including what
            // it selects or shows.
            SearchSelectionFieldValuesFormPresenter.SearchHierarchicalAssetGroupsPickList(this.comboBoxAssetType);
        }

        private void kryptonButtonLocation_Click(object sender, EventArgs e)
        {
            SearchSelectionFieldValuesFormPresenter.SearchHierarchicalAssetLocationsPickList(this.comboBoxLocation);
        }

        /// <summary>
        /// DataBindings.Add throws an ArgumentException when a property is already bound, so a
        /// second call on the same controls fails at the first binding.
        /// </summary>
        private void SetDataBindings()
        {
            textBoxAssetNumber.DataBindings.Add("Text", DataSource, "AssetBarcode");
            textBoxBrand.DataBindings.Add("Text", DataSource, "Brand");
            textBoxDescription.DataBindings.Add("Text", DataSource, "AssetName");
            textBoxManufacturer.DataBindings.Add("Text", DataSource, "Manufacturer");
            textBoxModel.DataBindings.Add("Text", DataSource, "Model");

            //Combo boxes
            comboBoxAssetType.DataBindings.Add("SelectedValue", DataSource, "AssetGroup_ID");
            comboBoxLocation.DataBindings.Add("SelectedValue", DataSource, "Location_ID");

            // AutoBarcode and NotAutoBarcode drive the two radio buttons separately. The record is
            // expected to keep them opposite to each other.
            radioButtonAutomatic.DataBindings.Add("Checked", DataSource, "AutoBarcode");
            radioButtonManual.DataBindings.Add("Checked", DataSource, "NotAutoBarcode");

            // The label shows LastAudited through the binding's default formatting. Its visibility
            // is handled separately in the DataSource setter and in RefreshLastAudited.
            labelAuditDate.DataBindings.Add("Text", DataSource, "LastAudited");

            kryptonCheckBoxAudit.DataBindings.Add("Checked", DataSource, "IncludeInAudit");

            kzComboBoxLoanAgreements.DataBindings.Add("SelectedValue", DataSource, "NULLABLELoanAgreement_ID");

        }

        /// <summary>
        /// Call this after LastAudited has been changed on the record in code, because the label
        /// does not pick up that change by itself.
        /// </summary>
        public void RefreshLastAudited()
        {
            // The only binding on the label is its Text binding. ReadValue pulls the current
            // LastAudited from the record without rebinding.
            if (labelAuditDate.DataBindings.Count > 0)
            {
                labelAuditDate.DataBindings[0].ReadValue();
            }

            // A record set back to DateTime.MinValue hides the label again.
            labelAuditDate.Visible = DataSource.LastAudited != DateTime.MinValue;
        }

        /// <summary>
        /// Called only from the DataSource setter, and only when AssetID is present, so
        /// RecordNumber always holds a saved ID.
        /// </summary>
        private void bindAttachmentsControl()
        {
            // The attachment control keys its files by record number and the type "Asset". Build
            // must come after both are set.
            FileAttachmentControl.RecordNumber = DataSource.AssetID;
            FileAttachmentControl.RecordType = "Asset";

            FileAttachmentControl.Build();
        }

        /// <summary>
        /// Builds a query against AssetHistory for the current asset, for example a filter of
        /// "Check%" loads only entries whose type starts with "Check".
        /// </summary>
        public void RefreshAssetHistoryDataSource(string EntryTypeFilter)
        {
            //If no record, do nothing
            if (!DataSource.IsColumnNull("AssetID"))
            {
                //Refresh the AssetHistory data
                var ah = new AssetHistory();

                ah.Where.Asset_ID.Value = DataSource.AssetID;
                ah.Where.Asset_ID.Operator = WhereParameter.Operand.Equal;
                // The And conjunction joins this condition to the optional entry-type condition
                // below.
                ah.Where.Asset_ID.Conjuction = WhereParameter.Conj.And;

                // An empty filter loads every history entry for the asset. Otherwise the match
                // uses LIKE, so callers supply any wildcards themselves.
                if (!string.IsNullOrEmpty(EntryTypeFilter))
                {
                    ah.Where.EntryType.Value = EntryTypeFilter;
                    ah.Where.EntryType.Operator = WhereParameter.Operand.Like;
                    ah.Where.EntryType.Conjuction = WhereParameter.Conj.And;
                }

                ah.Query.Load();

                // The notes column is added after the load because it is not part of the query
                // result.
                ah.AddNotesColumn();

                // Each call hands the history control a new collection, replacing the rows it
                // showed before.
                assetHistoryControl1.DataSource = ah;
            }

        }

        public void RefreshServiceLogDataSource()
        {
            //If no record, do nothing
            if (!DataSource.IsColumnNull("AssetID"))
            {
                //Refresh the service log data
                var se = new ServiceEntriesView();
                // Service entries are filtered by asset only; there is no entry-type filter as in
                // the history refresh.
                se.Where.ASSET_ID.Value = DataSource.AssetID;
                se.Where.ASSET_ID.Operator = WhereParameter.Operand.Equal;

                // The query loads every service entry for the asset, which the service log control
                // then receives as a whole.
                se.Query.Load();

                ServiceLogControl.DataSource = se;
            }

        }

        // Collect just check-out fields from database and update controls
        public void UpdateCheckOutFields()
        {
            // Only the check-out columns are fetched, so the rest of the bound record keeps any
            // unsaved edits.
            var assetId = this.DataSource.AssetID;
            // AddResultColumn narrows the SELECT to the listed columns, so the loaded object only
            // has values for those fields.
            var assets = new Assets();
            assets.Query.AddResultColumn("Status_ID");
            assets.Query.AddResultColumn("IsCheckedOut");
            assets.Query.AddResultColumn("Location_ID");
            assets.Query.AddResultColumn("Custodian_Personnel_ID");
            assets.Query.AddResultColumn("DueDate");
            assets.Query.AddResultColumn("CheckOutDate");
            assets.Query.AddResultColumn("IsCheckedOut");
            assets.Where.AssetID.Value = assetId;
            // If no row matches, Load returns false and the controls keep their current values.
            if (assets.Query.Load())
            {
                // Location is written to both the record and the combo so that the two cannot
                // disagree until the next binding push.
                this.DataSource.Location_ID = assets.Location_ID;
                this.comboBoxLocation.SelectedValue = assets.Location_ID;
                // The general panel reads its own check-out fields from the narrowed result.
                this.AssetGeneralControl.UpdateCheckOutFields(assets);
            }
        }

        // Collect just check-in fields from database and update controls
        public void UpdateCheckInFields()
        {
            // This is the narrower check-in set: status, checked-out flag and location only.
            var assetId = this.DataSource.AssetID;
            // Like UpdateCheckOutFields, this reads only the listed columns for the asset, but it
            // hands them to the general panel's check-in update.
            var assets = new Assets();
            assets.Query.AddResultColumn("Status_ID");
            assets.Query.AddResultColumn("IsCheckedOut");
            assets.Query.AddResultColumn("Location_ID");
            assets.Where.AssetID.Value = assetId;
            if (assets.Query.Load())
            {
                this.DataSource.Location_ID = assets.Location_ID;
                this.comboBoxLocation.SelectedValue = assets.Location_ID;
                this.AssetGeneralControl.UpdateCheckInFields(assets);
            }
        }

        /// <summary>
        /// Once this has run, RichTextBoxControl and AdditionalNotesRtf refer to a disposed
        /// control, so it belongs at the end of the control's life.
        /// </summary>
        public void RichTextBoxCleanup()
        {
            try
            {
                //Do not try to save contents of the Rtf box, and trash discard untouched control.

                this.richTextBoxAssetNotes.LinkClicked -= new LinkClickedEventHandler(this.richTextBoxAssetNotes_LinkClicked);
                this.richTextBoxAssetNotes.ClearUndo();
                // ClearUndo runs on both sides of Clear so that neither the old text nor the
                // clearing stays in the undo buffer.
                this.richTextBoxAssetNotes.Clear();
                this.richTextBoxAssetNotes.ClearUndo();
                this.richTextBoxAssetNotes.Dispose();

                GC.Collect(); //Release memory
            }
            catch { }
        }

        /// <summary>
        /// Child controls are disposed by the base class through the Controls collection.
        /// components only holds what was created with it, here imageList1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for components that are not controls. imageList1 is the only one created with
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public AssetFinance assetFinance1;
        private KryptonPanel kryptonPanel1;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxLocation;
        private TelreRo.Common.Forms.Controls.KZComboBox comboBoxAssetType;
        private KryptonLabel labelLocation;
        private KryptonLabel labelAssetType;
        private KryptonLabel labelDescription;
        private KryptonGroupBox groupBoxAssetNumberAssignment;
        private PictureBox pictureBox1;
        private KryptonRadioButton radioButtonManual;
        private KryptonRadioButton radioButtonAutomatic;
        private KryptonTextBox textBoxAssetNumber;
        private KryptonLabel labelAuditDate;
        private ServiceAgreementSummary serviceAgreementSummary1;
        private KryptonLabel labelLastAudited;
        private KryptonTextBox textBoxDescription;
        private KryptonTextBox textBoxModel;
        private KryptonTextBox textBoxBrand;
        private KryptonTextBox textBoxManufacturer;
        private KryptonLabel labelModel;
        private TabControl tabControlAsset;
        private TabPage tabPage1;
        private AssetGeneral AssetGeneralControl;
        private TabPage tabPage2;
        /// <summary>
        /// Public so that other code can reach the finance panel directly as well as through
        /// AssetFinancePanel.
        /// </summary>
        public AssetFinance AssetFinanceControl;
        private TabPage tabPageService;
        private ServiceLog serviceLog1;
        private TabPage tabPageNotes;
        private TelreRo.Common.Forms.Controls.KZRichTextBox richTextBoxAssetNotes;
        private TabPage tabPageFileAttachments;
        private FileAttachments fileAttachmentsMore;
        private TabPage tabPageAssetHistory;
        private ToolStrip toolStripViewRecord;
        private ToolStripButton toolStripButtonOpenHistoryRecord;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonCompleteHistory;
        private ImageList imageList1;
        private KryptonLabel labelManufacturer;
        private KryptonLabel labelBrand;
        private ListView listViewHistory;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderDate;
        private ColumnHeader columnHeaderDescription;
        private ColumnHeader columnHeaderComments;
        private AssetHistoryControl assetHistoryControl1;
        private KryptonCheckBox kryptonCheckBoxAudit;
        private KryptonGroupBox kryptonGroupBoxOptions;
        private TelreRo.Common.Forms.Controls.KZComboBox kzComboBoxLoanAgreements;
        private KryptonLabel kryptonLabel1;
        private KryptonButton kryptonButtonManageComments;
        private KryptonButton kryptonButtonLocation;
        private KryptonButton kryptonButtonAssetGroups;
        private KryptonButton kryptonButton1;

        /// <summary>
        /// Builds the layout and must run before the constructor adds its bindings. The tab images
        /// come from imageList1 by index: notes 0, history 1, service 2, attachments 3 and finance
        /// 4. The type and location combos keep the default DropDown style, so typed names can
        /// reach their Validated handlers. The loan agreement combo is a DropDownList. Click,
        /// Validated and LinkClicked handlers are wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Asset));
            this.kryptonPanel1 = new KryptonPanel();
            this.kryptonButtonLocation = new KryptonButton();
            this.kryptonButtonAssetGroups = new KryptonButton();
            this.groupBoxAssetNumberAssignment = new KryptonGroupBox();
            this.pictureBox1 = new PictureBox();
            this.radioButtonManual = new KryptonRadioButton();
            this.radioButtonAutomatic = new KryptonRadioButton();
            this.textBoxAssetNumber = new KryptonTextBox();
            this.kryptonGroupBoxOptions = new KryptonGroupBox();
            this.kryptonButtonManageComments = new KryptonButton();
            this.kzComboBoxLoanAgreements = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.kryptonLabel1 = new KryptonLabel();
            this.kryptonCheckBoxAudit = new KryptonCheckBox();
            this.labelLastAudited = new KryptonLabel();
            this.labelAuditDate = new KryptonLabel();
            this.serviceAgreementSummary1 = new ServiceAgreementSummary();
            this.comboBoxLocation = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.comboBoxAssetType = new TelreRo.Common.Forms.Controls.KZComboBox();
            this.labelLocation = new KryptonLabel();
            this.labelAssetType = new KryptonLabel();
            this.labelDescription = new KryptonLabel();
            this.textBoxDescription = new KryptonTextBox();
            this.textBoxModel = new KryptonTextBox();
            this.textBoxBrand = new KryptonTextBox();
            this.textBoxManufacturer = new KryptonTextBox();
            this.labelModel = new KryptonLabel();
            this.tabControlAsset = new TabControl();
            this.tabPage1 = new TabPage();
            this.AssetGeneralControl = new AssetGeneral();
            this.tabPage2 = new TabPage();
            this.AssetFinanceControl = new AssetFinance();
            this.tabPageService = new TabPage();
            this.serviceLog1 = new ServiceLog();
            this.tabPageNotes = new TabPage();
            this.richTextBoxAssetNotes = new TelreRo.Common.Forms.Controls.KZRichTextBox();
            this.tabPageFileAttachments = new TabPage();
            this.fileAttachmentsMore = new FileAttachments();
            this.tabPageAssetHistory = new TabPage();
            this.assetHistoryControl1 = new AssetHistoryControl();
            this.imageList1 = new ImageList(this.components);
            this.labelManufacturer = new KryptonLabel();
            this.labelBrand = new KryptonLabel();
            this.toolStripViewRecord = new ToolStrip();
            this.toolStripButtonOpenHistoryRecord = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButtonCompleteHistory = new ToolStripButton();
            this.listViewHistory = new ListView();
            this.columnHeaderID = new ColumnHeader();
            this.columnHeaderDate = new ColumnHeader();
            this.columnHeaderDescription = new ColumnHeader();
            this.columnHeaderComments = new ColumnHeader();
            this.kryptonButton1 = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAssetNumberAssignment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAssetNumberAssignment.Panel)).BeginInit();
            this.groupBoxAssetNumberAssignment.Panel.SuspendLayout();
            this.groupBoxAssetNumberAssignment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxOptions.Panel)).BeginInit();
            this.kryptonGroupBoxOptions.Panel.SuspendLayout();
            this.kryptonGroupBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kzComboBoxLoanAgreements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAssetType)).BeginInit();
            this.tabControlAsset.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPageService.SuspendLayout();
            this.tabPageNotes.SuspendLayout();
            this.tabPageFileAttachments.SuspendLayout();
            this.tabPageAssetHistory.SuspendLayout();
            this.toolStripViewRecord.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButtonLocation);
            this.kryptonPanel1.Controls.Add(this.kryptonButtonAssetGroups);
            this.kryptonPanel1.Controls.Add(this.groupBoxAssetNumberAssignment);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBoxOptions);
            this.kryptonPanel1.Controls.Add(this.comboBoxLocation);
            this.kryptonPanel1.Controls.Add(this.comboBoxAssetType);
            this.kryptonPanel1.Controls.Add(this.labelLocation);
            this.kryptonPanel1.Controls.Add(this.labelAssetType);
            this.kryptonPanel1.Controls.Add(this.labelDescription);
            this.kryptonPanel1.Controls.Add(this.textBoxDescription);
            this.kryptonPanel1.Controls.Add(this.textBoxModel);
            this.kryptonPanel1.Controls.Add(this.textBoxBrand);
            this.kryptonPanel1.Controls.Add(this.textBoxManufacturer);
            this.kryptonPanel1.Controls.Add(this.labelModel);
            this.kryptonPanel1.Controls.Add(this.tabControlAsset);
            this.kryptonPanel1.Controls.Add(this.labelManufacturer);
            this.kryptonPanel1.Controls.Add(this.labelBrand);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new Size(610, 470);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonButtonLocation
            // 
            this.kryptonButtonLocation.Location = new Point(280, 67);
            this.kryptonButtonLocation.Name = "kryptonButtonLocation";
            this.kryptonButtonLocation.Size = new Size(22, 22);
            this.kryptonButtonLocation.TabIndex = 4;
            this.kryptonButtonLocation.Values.Image = Properties.Resources.magnifier16;
            this.kryptonButtonLocation.Values.Text = "";
            this.kryptonButtonLocation.Click += new EventHandler(this.kryptonButtonLocation_Click);
            // 
            // kryptonButtonAssetGroups
            // 
            this.kryptonButtonAssetGroups.Location = new Point(280, 41);
            this.kryptonButtonAssetGroups.Name = "kryptonButtonAssetGroups";
            this.kryptonButtonAssetGroups.Size = new Size(22, 22);
            this.kryptonButtonAssetGroups.TabIndex = 2;
            this.kryptonButtonAssetGroups.Values.Image = Properties.Resources.magnifier16;
            this.kryptonButtonAssetGroups.Values.Text = "";
            this.kryptonButtonAssetGroups.Click += new EventHandler(this.kryptonButtonAssetGroups_Click);
            // 
            // groupBoxAssetNumberAssignment
            // 
            this.groupBoxAssetNumberAssignment.Location = new Point(404, 11);
            this.groupBoxAssetNumberAssignment.Name = "groupBoxAssetNumberAssignment";
            this.groupBoxAssetNumberAssignment.Panel.Controls.Add(this.pictureBox1);
            this.groupBoxAssetNumberAssignment.Panel.Controls.Add(this.radioButtonManual);
            this.groupBoxAssetNumberAssignment.Panel.Controls.Add(this.radioButtonAutomatic);
            this.groupBoxAssetNumberAssignment.Panel.Controls.Add(this.textBoxAssetNumber);
            this.groupBoxAssetNumberAssignment.Size = new Size(195, 70);
            this.groupBoxAssetNumberAssignment.TabIndex = 8;
            this.groupBoxAssetNumberAssignment.Text = "Asset Number";
            this.groupBoxAssetNumberAssignment.Values.Heading = "Asset Number";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Properties.Resources.barcode_transparent22;
            this.pictureBox1.Location = new Point(2, 5);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(35, 23);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // radioButtonManual
            // 
            this.radioButtonManual.LabelStyle = LabelStyle.GroupBoxCaption;
            this.radioButtonManual.Location = new Point(121, 32);
            this.radioButtonManual.Name = "radioButtonManual";
            this.radioButtonManual.Size = new Size(59, 16);
            this.radioButtonManual.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonManual.TabIndex = 2;
            this.radioButtonManual.Values.Text = "Manual";
            // 
            // radioButtonAutomatic
            // 
            this.radioButtonAutomatic.LabelStyle = LabelStyle.GroupBoxCaption;
            this.radioButtonAutomatic.Location = new Point(43, 32);
            this.radioButtonAutomatic.Name = "radioButtonAutomatic";
            this.radioButtonAutomatic.Size = new Size(73, 16);
            this.radioButtonAutomatic.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAutomatic.TabIndex = 1;
            this.radioButtonAutomatic.Values.Text = "Automatic";
            // 
            // textBoxAssetNumber
            // 
            this.textBoxAssetNumber.Location = new Point(42, 6);
            this.textBoxAssetNumber.MaxLength = 50;
            this.textBoxAssetNumber.Name = "textBoxAssetNumber";
            this.textBoxAssetNumber.Size = new Size(141, 20);
            this.textBoxAssetNumber.TabIndex = 0;
            // 
            // kryptonGroupBoxOptions
            // 
            this.kryptonGroupBoxOptions.Location = new Point(328, 80);
            this.kryptonGroupBoxOptions.Name = "kryptonGroupBoxOptions";
            this.kryptonGroupBoxOptions.Panel.Controls.Add(this.kryptonButtonManageComments);
            this.kryptonGroupBoxOptions.Panel.Controls.Add(this.kzComboBoxLoanAgreements);
            this.kryptonGroupBoxOptions.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBoxOptions.Panel.Controls.Add(this.kryptonCheckBoxAudit);
            this.kryptonGroupBoxOptions.Panel.Controls.Add(this.labelLastAudited);
            this.kryptonGroupBoxOptions.Panel.Controls.Add(this.labelAuditDate);
            this.kryptonGroupBoxOptions.Panel.Controls.Add(this.serviceAgreementSummary1);
            this.kryptonGroupBoxOptions.Size = new Size(271, 92);
            this.kryptonGroupBoxOptions.TabIndex = 9;
            this.kryptonGroupBoxOptions.Text = "Options";
            this.kryptonGroupBoxOptions.Values.Heading = "Options";
            // 
            // kryptonButtonManageComments
            // 
            this.kryptonButtonManageComments.Location = new Point(234, 2);
            this.kryptonButtonManageComments.Name = "kryptonButtonManageComments";
            this.kryptonButtonManageComments.Size = new Size(29, 22);
            this.kryptonButtonManageComments.TabIndex = 1;
            this.kryptonButtonManageComments.Values.Image = Properties.Resources.EditTableHS;
            this.kryptonButtonManageComments.Values.Text = "";
            this.kryptonButtonManageComments.Click += new EventHandler(this.kryptonButtonManageComments_Click);
            // 
            // kzComboBoxLoanAgreements
            // 
            this.kzComboBoxLoanAgreements.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.kzComboBoxLoanAgreements.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.kzComboBoxLoanAgreements.DropDownStyle = ComboBoxStyle.DropDownList;
            this.kzComboBoxLoanAgreements.DropDownWidth = 177;
            this.kzComboBoxLoanAgreements.Location = new Point(93, 3);
            this.kzComboBoxLoanAgreements.MaxLength = 50;
            this.kzComboBoxLoanAgreements.Name = "kzComboBoxLoanAgreements";
            this.kzComboBoxLoanAgreements.Size = new Size(137, 20);
            this.kzComboBoxLoanAgreements.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new Point(-1, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(97, 16);
            this.kryptonLabel1.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 44;
            this.kryptonLabel1.Values.Text = "Loan Agreement:";
            // 
            // kryptonCheckBoxAudit
            // 
            this.kryptonCheckBoxAudit.CheckPosition = VisualOrientation.Right;
            this.kryptonCheckBoxAudit.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBoxAudit.Location = new Point(-1, 31);
            this.kryptonCheckBoxAudit.Name = "kryptonCheckBoxAudit";
            this.kryptonCheckBoxAudit.Size = new Size(108, 16);
            this.kryptonCheckBoxAudit.TabIndex = 2;
            this.kryptonCheckBoxAudit.Text = "Include in audits:";
            this.kryptonCheckBoxAudit.Values.Text = "Include in audits:";
            // 
            // labelLastAudited
            // 
            this.labelLastAudited.LabelStyle = LabelStyle.GroupBoxCaption;
            this.labelLastAudited.Location = new Point(-1, 52);
            this.labelLastAudited.Name = "labelLastAudited";
            this.labelLastAudited.Size = new Size(75, 16);
            this.labelLastAudited.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLastAudited.TabIndex = 40;
            this.labelLastAudited.Values.Text = "Last audited:";
            // 
            // labelAuditDate
            // 
            this.labelAuditDate.LabelStyle = LabelStyle.GroupBoxCaption;
            this.labelAuditDate.Location = new Point(90, 52);
            this.labelAuditDate.Name = "labelAuditDate";
            this.labelAuditDate.Size = new Size(6, 2);
            this.labelAuditDate.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelAuditDate.TabIndex = 41;
            this.labelAuditDate.Values.Text = "";
            // 
            // serviceAgreementSummary1
            // 
            this.serviceAgreementSummary1.Location = new Point(151, 29);
            this.serviceAgreementSummary1.Name = "serviceAgreementSummary1";
            this.serviceAgreementSummary1.Size = new Size(46, 32);
            this.serviceAgreementSummary1.TabIndex = 39;
            this.serviceAgreementSummary1.Visible = false;
            // 
            // comboBoxLocation
            // 
            this.comboBoxLocation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboBoxLocation.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBoxLocation.DropDownWidth = 177;
            this.comboBoxLocation.Location = new Point(93, 69);
            this.comboBoxLocation.MaxLength = 50;
            this.comboBoxLocation.Name = "comboBoxLocation";
            this.comboBoxLocation.Size = new Size(182, 20);
            this.comboBoxLocation.TabIndex = 3;
            this.comboBoxLocation.Validated += new EventHandler(this.comboBoxLocation_Validated);
            // 
            // comboBoxAssetType
            // 
            this.comboBoxAssetType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboBoxAssetType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBoxAssetType.DropDownWidth = 177;
            this.comboBoxAssetType.Location = new Point(93, 42);
            this.comboBoxAssetType.MaxLength = 50;
            this.comboBoxAssetType.Name = "comboBoxAssetType";
            this.comboBoxAssetType.Size = new Size(182, 20);
            this.comboBoxAssetType.TabIndex = 1;
            this.comboBoxAssetType.Validated += new EventHandler(this.comboBoxAssetType_Validated);
            // 
            // labelLocation
            // 
            this.labelLocation.LabelStyle = LabelStyle.GroupBoxCaption;
            this.labelLocation.Location = new Point(14, 72);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new Size(56, 16);
            this.labelLocation.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLocation.TabIndex = 37;
            this.labelLocation.Values.Text = "Location:";
            // 
            // labelAssetType
            // 
            this.labelAssetType.LabelStyle = LabelStyle.GroupBoxCaption;
            this.labelAssetType.Location = new Point(14, 45);
            this.labelAssetType.Name = "labelAssetType";
            this.labelAssetType.Size = new Size(70, 16);
            this.labelAssetType.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelAssetType.TabIndex = 36;
            this.labelAssetType.Values.Text = "Asset Type:";
            // 
            // labelDescription
            // 
            this.labelDescription.LabelStyle = LabelStyle.GroupBoxCaption;
            this.labelDescription.Location = new Point(14, 19);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new Size(70, 16);
            this.labelDescription.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.TabIndex = 26;
            this.labelDescription.Values.Text = "Description:";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new Point(93, 16);
            this.textBoxDescription.MaxLength = 50;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new Size(258, 20);
            this.textBoxDescription.TabIndex = 0;
            // 
            // textBoxModel
            // 
            this.textBoxModel.Location = new Point(93, 148);
            this.textBoxModel.MaxLength = 50;
            this.textBoxModel.Name = "textBoxModel";
            this.textBoxModel.Size = new Size(182, 20);
            this.textBoxModel.TabIndex = 7;
            // 
            // textBoxBrand
            // 
            this.textBoxBrand.Location = new Point(93, 122);
            this.textBoxBrand.MaxLength = 50;
            this.textBoxBrand.Name = "textBoxBrand";
            this.textBoxBrand.Size = new Size(182, 20);
            this.textBoxBrand.TabIndex = 6;
            // 
            // textBoxManufacturer
            // 
            this.textBoxManufacturer.Location = new Point(93, 96);
            this.textBoxManufacturer.MaxLength = 50;
            this.textBoxManufacturer.Name = "textBoxManufacturer";
            this.textBoxManufacturer.Size = new Size(182, 20);
            this.textBoxManufacturer.TabIndex = 5;
            // 
            // labelModel
            // 
            this.labelModel.LabelStyle = LabelStyle.GroupBoxCaption;
            this.labelModel.Location = new Point(14, 151);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new Size(44, 16);
            this.labelModel.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelModel.TabIndex = 31;
            this.labelModel.Values.Text = "Model:";
            // 
            // tabControlAsset
            // 
            this.tabControlAsset.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tabControlAsset.Controls.Add(this.tabPage1);
            this.tabControlAsset.Controls.Add(this.tabPage2);
            this.tabControlAsset.Controls.Add(this.tabPageService);
            this.tabControlAsset.Controls.Add(this.tabPageNotes);
            this.tabControlAsset.Controls.Add(this.tabPageFileAttachments);
            this.tabControlAsset.Controls.Add(this.tabPageAssetHistory);
            this.tabControlAsset.ImageList = this.imageList1;
            this.tabControlAsset.Location = new Point(4, 187);
            this.tabControlAsset.Name = "tabControlAsset";
            this.tabControlAsset.SelectedIndex = 0;
            this.tabControlAsset.Size = new Size(602, 269);
            this.tabControlAsset.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.FromArgb(242, 248, 255);
            this.tabPage1.Controls.Add(this.AssetGeneralControl);
            this.tabPage1.Location = new Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(594, 242);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // AssetGeneralControl
            // 
            this.AssetGeneralControl.AllowDrop = true;
            this.AssetGeneralControl.Dock = DockStyle.Fill;
            this.AssetGeneralControl.DueDateChecked = false;
            this.AssetGeneralControl.Location = new Point(3, 3);
            this.AssetGeneralControl.Name = "AssetGeneralControl";
            this.AssetGeneralControl.Size = new Size(588, 236);
            this.AssetGeneralControl.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.FromArgb(242, 248, 255);
            this.tabPage2.Controls.Add(this.AssetFinanceControl);
            this.tabPage2.ImageIndex = 4;
            this.tabPage2.Location = new Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(594, 242);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Finance";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // AssetFinanceControl
            // 
            this.AssetFinanceControl.Dock = DockStyle.Fill;
            this.AssetFinanceControl.IsLoaded = false;
            this.AssetFinanceControl.Location = new Point(3, 3);
            this.AssetFinanceControl.Name = "AssetFinanceControl";
            this.AssetFinanceControl.Size = new Size(588, 236);
            this.AssetFinanceControl.TabIndex = 0;
            // 
            // tabPageService
            // 
            this.tabPageService.BackColor = Color.FromArgb(242, 248, 255);
            this.tabPageService.Controls.Add(this.serviceLog1);
            this.tabPageService.ImageIndex = 2;
            this.tabPageService.Location = new Point(4, 23);
            this.tabPageService.Name = "tabPageService";
            this.tabPageService.Size = new Size(594, 242);
            this.tabPageService.TabIndex = 4;
            this.tabPageService.Text = "Service";
            this.tabPageService.UseVisualStyleBackColor = true;
            // 
            // serviceLog1
            // 
            this.serviceLog1.AssetID = 0;
            this.serviceLog1.BorderStyle = BorderStyle.FixedSingle;
            this.serviceLog1.Dock = DockStyle.Fill;
            this.serviceLog1.Location = new Point(0, 0);
            this.serviceLog1.Name = "serviceLog1";
            this.serviceLog1.Size = new Size(594, 242);
            this.serviceLog1.TabIndex = 4;
            // 
            // tabPageNotes
            // 
            this.tabPageNotes.BackColor = Color.FromArgb(242, 248, 255);
            this.tabPageNotes.Controls.Add(this.richTextBoxAssetNotes);
            this.tabPageNotes.ImageIndex = 0;
            this.tabPageNotes.Location = new Point(4, 23);
            this.tabPageNotes.Name = "tabPageNotes";
            this.tabPageNotes.Size = new Size(594, 242);
            this.tabPageNotes.TabIndex = 5;
            this.tabPageNotes.Text = "Notes";
            this.tabPageNotes.UseVisualStyleBackColor = true;
            // 
            // richTextBoxAssetNotes
            // 
            this.richTextBoxAssetNotes.AutoWordSelection = true;
            this.richTextBoxAssetNotes.Dock = DockStyle.Fill;
            this.richTextBoxAssetNotes.Location = new Point(0, 0);
            this.richTextBoxAssetNotes.Name = "richTextBoxAssetNotes";
            this.richTextBoxAssetNotes.Size = new Size(594, 242);
            this.richTextBoxAssetNotes.TabIndex = 0;
            this.richTextBoxAssetNotes.Text = "";
            this.richTextBoxAssetNotes.LinkClicked += new LinkClickedEventHandler(this.richTextBoxAssetNotes_LinkClicked);
            // 
            // tabPageFileAttachments
            // 
            this.tabPageFileAttachments.BackColor = Color.FromArgb(242, 248, 255);
            this.tabPageFileAttachments.Controls.Add(this.fileAttachmentsMore);
            this.tabPageFileAttachments.ImageIndex = 3;
            this.tabPageFileAttachments.Location = new Point(4, 23);
            this.tabPageFileAttachments.Name = "tabPageFileAttachments";
            this.tabPageFileAttachments.Size = new Size(594, 242);
            this.tabPageFileAttachments.TabIndex = 2;
            this.tabPageFileAttachments.Text = "Attachments";
            this.tabPageFileAttachments.UseVisualStyleBackColor = true;
            // 
            // fileAttachmentsMore
            // 
            this.fileAttachmentsMore.AllowDrop = true;
            this.fileAttachmentsMore.BorderStyle = BorderStyle.FixedSingle;
            this.fileAttachmentsMore.Dock = DockStyle.Fill;
            this.fileAttachmentsMore.Location = new Point(0, 0);
            this.fileAttachmentsMore.Name = "fileAttachmentsMore";
            this.fileAttachmentsMore.RecordNumber = 0;
            this.fileAttachmentsMore.Size = new Size(594, 242);
            this.fileAttachmentsMore.TabIndex = 0;
            // 
            // tabPageAssetHistory
            // 
            this.tabPageAssetHistory.BackColor = Color.FromArgb(242, 248, 255);
            this.tabPageAssetHistory.Controls.Add(this.assetHistoryControl1);
            this.tabPageAssetHistory.ImageIndex = 1;
            this.tabPageAssetHistory.Location = new Point(4, 23);
            this.tabPageAssetHistory.Name = "tabPageAssetHistory";
            this.tabPageAssetHistory.Size = new Size(594, 242);
            this.tabPageAssetHistory.TabIndex = 3;
            this.tabPageAssetHistory.Text = "History";
            this.tabPageAssetHistory.UseVisualStyleBackColor = true;
            // 
            // assetHistoryControl1
            // 
            this.assetHistoryControl1.Dock = DockStyle.Fill;
            this.assetHistoryControl1.Location = new Point(0, 0);
            this.assetHistoryControl1.Name = "assetHistoryControl1";
            this.assetHistoryControl1.Size = new Size(594, 242);
            this.assetHistoryControl1.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "NoteHS.png");
            this.imageList1.Images.SetKeyName(1, "history.png");
            this.imageList1.Images.SetKeyName(2, "kcontrol16.ico");
            this.imageList1.Images.SetKeyName(3, "attach16.png");
            this.imageList1.Images.SetKeyName(4, "Dollar.png");
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.LabelStyle = LabelStyle.GroupBoxCaption;
            this.labelManufacturer.Location = new Point(14, 99);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Size = new Size(80, 16);
            this.labelManufacturer.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelManufacturer.TabIndex = 34;
            this.labelManufacturer.Values.Text = "Manufacturer:";
            // 
            // labelBrand
            // 
            this.labelBrand.LabelStyle = LabelStyle.GroupBoxCaption;
            this.labelBrand.Location = new Point(14, 125);
            this.labelBrand.Name = "labelBrand";
            this.labelBrand.Size = new Size(44, 16);
            this.labelBrand.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBrand.TabIndex = 35;
            this.labelBrand.Values.Text = "Brand:";
            // 
            // toolStripViewRecord
            // 
            this.toolStripViewRecord.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.toolStripViewRecord.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripViewRecord.Items.AddRange(new ToolStripItem[] {
            this.toolStripButtonOpenHistoryRecord,
            this.toolStripSeparator1,
            this.toolStripButtonCompleteHistory});
            this.toolStripViewRecord.Location = new Point(0, 0);
            this.toolStripViewRecord.Name = "toolStripViewRecord";
            this.toolStripViewRecord.Size = new Size(594, 25);
            this.toolStripViewRecord.TabIndex = 1;
            this.toolStripViewRecord.Text = "toolStripViewRecord";
            // 
            // toolStripButtonOpenHistoryRecord
            // 
            this.toolStripButtonOpenHistoryRecord.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOpenHistoryRecord.Image = ((Image)(resources.GetObject("toolStripButtonOpenHistoryRecord.Image")));
            this.toolStripButtonOpenHistoryRecord.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonOpenHistoryRecord.Name = "toolStripButtonOpenHistoryRecord";
            this.toolStripButtonOpenHistoryRecord.Size = new Size(117, 22);
            this.toolStripButtonOpenHistoryRecord.Text = "View Selected Record";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButtonCompleteHistory
            // 
            this.toolStripButtonCompleteHistory.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCompleteHistory.Image = ((Image)(resources.GetObject("toolStripButtonCompleteHistory.Image")));
            this.toolStripButtonCompleteHistory.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonCompleteHistory.Name = "toolStripButtonCompleteHistory";
            this.toolStripButtonCompleteHistory.Size = new Size(116, 22);
            this.toolStripButtonCompleteHistory.Text = "View Complete History";
            // 
            // listViewHistory
            // 
            this.listViewHistory.Columns.AddRange(new ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderDate,
            this.columnHeaderDescription,
            this.columnHeaderComments});
            this.listViewHistory.Dock = DockStyle.Fill;
            this.listViewHistory.FullRowSelect = true;
            this.listViewHistory.GridLines = true;
            this.listViewHistory.Location = new Point(0, 25);
            this.listViewHistory.Name = "listViewHistory";
            this.listViewHistory.Size = new Size(594, 217);
            this.listViewHistory.TabIndex = 2;
            this.listViewHistory.UseCompatibleStateImageBehavior = false;
            this.listViewHistory.View = View.Details;
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Width = 1;
            // 
            // columnHeaderDate
            // 
            this.columnHeaderDate.Text = "Date";
            this.columnHeaderDate.Width = 100;
            // 
            // columnHeaderDescription
            // 
            this.columnHeaderDescription.Text = "Description";
            this.columnHeaderDescription.Width = 225;
            // 
            // columnHeaderComments
            // 
            this.columnHeaderComments.Text = "Comments";
            this.columnHeaderComments.Width = 245;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new Point(277, 62);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new Size(22, 22);
            this.kryptonButton1.TabIndex = 4;
            this.kryptonButton1.Values.Image = Properties.Resources.magnifier16;
            this.kryptonButton1.Values.Text = "";
            // 
            // Asset
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "Asset";
            this.Size = new Size(610, 470);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAssetNumberAssignment.Panel)).EndInit();
            this.groupBoxAssetNumberAssignment.Panel.ResumeLayout(false);
            this.groupBoxAssetNumberAssignment.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAssetNumberAssignment)).EndInit();
            this.groupBoxAssetNumberAssignment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxOptions.Panel)).EndInit();
            this.kryptonGroupBoxOptions.Panel.ResumeLayout(false);
            this.kryptonGroupBoxOptions.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxOptions)).EndInit();
            this.kryptonGroupBoxOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kzComboBoxLoanAgreements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAssetType)).EndInit();
            this.tabControlAsset.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPageService.ResumeLayout(false);
            this.tabPageNotes.ResumeLayout(false);
            this.tabPageFileAttachments.ResumeLayout(false);
            this.tabPageAssetHistory.ResumeLayout(false);
            this.toolStripViewRecord.ResumeLayout(false);
            this.toolStripViewRecord.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
