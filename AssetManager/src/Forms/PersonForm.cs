/*
 * Takes one Personnel entity through DataSource, copies its single row into the controls while the
 * loading flag keeps change handlers from marking the form dirty, and writes the controls back
 * through updateDataSource before PersonnelSaved, SaveAndCloseClicked or PersonFormClosing is
 * raised. The pick lists must be bound through their data source properties before DataSource is
 * set, so that each combo box's SelectedValue can find its item. Check-in/out, new job titles or
 * groups, notes, help and reports are not handled here but raised as events with this form as
 * sender, except NewJobTitleEntered. Checked-out assets and history are queried only once the
 * person is no longer new.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.UserControls;
using Krypton.Toolkit;
using MyGeneration.dOOdads;
using TelreRo.Common.Forms.Controls;

namespace AssetManager.Forms
{
    /// <summary>
    /// Edits one person: number, name, group, job title, status, e-mail, phones and picture on the
    /// General tab; the assets checked out to the person, the person's check-in/out history, file
    /// attachments and notes on their own tabs. The controls are written into the data source before
    /// a save or close is reported.
    /// </summary>
    public partial class PersonForm : KryptonForm, IPersonForm
    {
        /// <summary>
        /// Null until DataSource is set; Mode counts null as New and updateDataSource returns early
        /// on it.
        /// </summary>
        private Personnel dataSource;
        /// <summary>
        /// True only while the DataSource setter fills the controls, whose change events would
        /// otherwise set IsDirty.
        /// </summary>
        private bool loading;

        public PersonForm()
        {
            InitializeComponent();
            // Each child control is handed the tab page it sits on.
            assetsCheckedOutControl.TabPageControl = tabPageCheckedOut;
            personnelHistoryControl.TabPageControl = tabPageHistory;
            fileAttachments.TabPageControl = tabPageFiles;
            // The child's event args are passed on unchanged, but the sender becomes this form.
            assetsCheckedOutControl.CheckInAsset += (sender, e) => BeginCheckIn?.Invoke(this, e);
            assetsCheckedOutControl.CheckOutAsset += (sender, e) => BeginCheckOut?.Invoke(this, e);
        }

        public event EventHandler NotesTabSelected;
        public event EventHandler BeginCheckIn;
        public event EventHandler BeginCheckOut;
        public event EventHandler NewJobTitleEntered;
        public event EventHandler NewPersonnelGroupEntered;
        public event EventHandler SaveAndCloseClicked;
        public event EventHandler PersonnelSaved;
        public event EventHandler PreviewReportClicked;
        public event EventHandler<LinkClickedEventArgs> NotesLinkClicked;
        public event EventHandler<KeyEventArgs> OpenF1HelpClicked;
        public event EventHandler<EventArgs> OpenHelpClicked;
        /// <summary>
        /// Raised after the controls are written into the row, so a handler sees the latest values
        /// and can still set e.Cancel.
        /// </summary>
        public event EventHandler<FormClosingEventArgs> PersonFormClosing;

        /// <summary>
        /// Set true by control_Changed outside loading and by notes edits once RichTextBoxLoaded is
        /// true; the DataSource setter resets it to false.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDirty { get; set; }

        /// <summary>
        /// Until this is true, text changes in the notes box do not mark the form dirty.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RichTextBoxLoaded { get; set; }

        public KZRichTextBox RichTextBoxControl
        {
            get { return richTextBoxNotes; }
        }

        public string NotesRtf
        {
            get { return richTextBoxNotes.Rtf; }
        }

        /// <summary>
        /// New while the person has not been saved.
        /// </summary>
        public FormMode Mode
        {
            // A row created in memory and not yet accepted has RowState Added; a person read back
            // from the database is Unchanged or Modified, so the form is in Edit mode.
            get { return dataSource == null || dataSource.RowState == DataRowState.Added ? FormMode.New : FormMode.Edit; }
        }

        /// <summary>
        /// The job titles to choose from (DisplayText, PickListValueID).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PickListValues JobTitlesDataSource
        {
            // Returns the entity kept in Tag by bindComboBox, not the DataView bound as the combo
            // box's DataSource.
            get { return (PickListValues)comboBoxJobTitle.Tag; }
            set { bindComboBox(comboBoxJobTitle, value, "DisplayText", "PickListValueID"); }
        }

        /// <summary>
        /// The personnel groups to choose from (PersonnelGroupName, PersonnelGroupID).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PersonnelGroupsRepository PersonnelGroupDataSource
        {
            get { return (PersonnelGroupsRepository)comboBoxPersonnelGroup.Tag; }
            set { bindComboBox(comboBoxPersonnelGroup, value, "PersonnelGroupName", "PersonnelGroupID"); }
        }

        /// <summary>
        /// The personnel statuses to choose from (DisplayText, PickListValueID).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PickListValues PersonnelStatus
        {
            // Write-only: the status list is bound but never read back through this property.
            set { bindComboBox(comboBoxStatus, value, "DisplayText", "PickListValueID"); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PersonnelGroupText
        {
            // Trimmed, so the exact-match check in comboBoxPersonnelGroup_Validated ignores
            // leading and trailing spaces.
            get { return comboBoxPersonnelGroup.Text.Trim(); }
            set { comboBoxPersonnelGroup.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PersonnelNumber
        {
            get { return textBoxPersonnelNumber.Text.Trim(); }
            set { textBoxPersonnelNumber.Text = value; }
        }

        public PictureNavigator PersonPictureNavigator
        {
            get { return pictureNavigator; }
        }

        public UserControls.FileAttachments FileAttachments
        {
            get { return fileAttachments; }
        }

        public AssetsCheckedOutControl AssetsCheckedOutControl
        {
            get { return assetsCheckedOutControl; }
        }

        public PersonnelHistoryControl PersonnelHistoryControl
        {
            get { return personnelHistoryControl; }
        }

        /// <summary>
        /// Setting it fills the controls from the person's row (the lists must be set first) and
        /// leaves the form not dirty.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Personnel DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // Set before any control is assigned, because each assignment below can raise a
                // change event.
                loading = true;
                PersonnelNumber = columnText("PersonnelBarcode");
                checkBoxAutoNumber.Checked = dataSource.AutoBarcode;
                // With automatic numbering the number box is read-only, matching
                // checkBoxAutoNumber_CheckedChanged.
                textBoxPersonnelNumber.ReadOnly = checkBoxAutoNumber.Checked;
                textBoxFirstName.Text = columnText("FirstName");
                textBoxLastName.Text = columnText("LastName");
                comboBoxPersonnelGroup.SelectedValue = dataSource.NullablePersonnelGroupID;
                // A missing job title is passed as DBNull.Value rather than null, the same kind of
                // value Status_ID can hold on the next line.
                comboBoxJobTitle.SelectedValue = dataSource.NullableJobTitleID ?? DBNull.Value;
                // Read straight from the row by column name, so a null status arrives as
                // DBNull.Value.
                comboBoxStatus.SelectedValue = personRow["Status_ID"];
                textBoxEmail.Text = columnText("EmailAddress");
                textBoxWorkPhone.Text = columnText("WorkPhoneNumber");
                textBoxHomePhone.Text = columnText("HomePhoneNumber");
                textBoxMobilePhone.Text = columnText("MobilePhoneNumber");
                textBoxPager.Text = columnText("PagerNumber");
                // A saved person gives a title like "Person - " followed by DisplayNameAndNumber;
                // a new one always shows "New Person".
                Text = Mode == FormMode.New ? "New Person" : "Person - " + dataSource.DisplayNameAndNumber;
                loading = false;
                // Reset after loading is cleared, so nothing raised during the fill leaves the
                // form dirty.
                IsDirty = false;
            }
        }

        public void SetFocus(string controlName)
        {
            // The true argument searches nested controls too; only the first match gets focus,
            // after the General tab is brought forward.
            Control[] found = Controls.Find(controlName, true);
            if (found.Length > 0)
            {
                tabControlPerson.SelectedTab = tabPageGeneral;
                found[0].Focus();
            }
        }

        /// <summary>
        /// Selects the job title (its list must hold it by now).
        /// </summary>
        public void SetJobTitleId(int jobTitleId, string jobTitleText)
        {
            comboBoxJobTitle.SelectedValue = jobTitleId;
            // Text is set as well, so the box shows the given title text.
            comboBoxJobTitle.Text = jobTitleText;
        }

        /// <summary>
        /// Shows the assets checked out to the person; a new person has none.
        /// </summary>
        public void RefreshCheckedOutAssetsDataSource()
        {
            // Mode is also New when dataSource is null, so this check guards the PersonnelID read
            // below.
            if (Mode == FormMode.New)
            {
                return;
            }
            var assets = new AllAssetsFieldsView();
            assets.Where.CUSTODIAN_PERSONNEL_ID.Value = dataSource.PersonnelID;
            assets.Where.CUSTODIAN_PERSONNEL_ID.Operator = WhereParameter.Operand.Equal;
            // The checked-out flag is compared with the string "true" and joined by AND to the
            // custodian condition: assets held by this person and currently checked out.
            assets.Where.ISCHECKEDOUT.Value = "true";
            assets.Where.ISCHECKEDOUT.Operator = WhereParameter.Operand.Equal;
            assets.Where.ISCHECKEDOUT.Conjuction = WhereParameter.Conj.And;
            assets.Query.Load();
            // Every refresh runs a new query and replaces the control's data source.
            assetsCheckedOutControl.DataSource = assets;
        }

        /// <summary>
        /// Shows the person's check-in and check-out history; a new person has none.
        /// </summary>
        public void RefreshPersonnelHistoryDataSource()
        {
            if (Mode == FormMode.New)
            {
                return;
            }
            var history = new AssetHistory();
            history.Where.Personnel_ID.Value = dataSource.PersonnelID;
            history.Where.Personnel_ID.Operator = WhereParameter.Operand.Equal;
            history.Query.Load();
            personnelHistoryControl.DataSource = history;
        }

        public void updateRtfDataSizeOnNotesTab(int byteCount)
        {
            // An empty box shows plain "Notes" whatever the byte count; otherwise 1536 bytes gives
            // 1.5 and "Notes (1.5 KB)", and 1000 bytes gives 0.98, rounded by "0.#" to "Notes (1
            // KB)".
            tabPageNotes.Text = richTextBoxNotes.TextLength == 0 ? "Notes" : "Notes (" + (byteCount / 1024.0).ToString("0.#") + " KB)";
        }

        public void ShowForm()
        {
            Show();
            // Activate brings the form to the front even when it was already open.
            Activate();
        }

        public void CloseForm()
        {
            Close();
        }

        private static void bindComboBox(ComboBox comboBox, BusinessEntity list, string displayMember, string valueMember)
        {
            // The entity is kept in Tag so the property getters can return it; the combo box
            // itself binds to its DefaultView.
            comboBox.Tag = list;
            comboBox.DisplayMember = displayMember;
            // Display and value members are set before DataSource, so the binding uses them from
            // the start.
            comboBox.ValueMember = valueMember;
            comboBox.DataSource = list.DefaultView;
        }

        /// <summary>
        /// The person's row; the data source holds the one person.
        /// </summary>
        private DataRow personRow
        {
            // The first row of the entity's default view; the setter needs at least one row there,
            // since an empty view throws on index 0.
            get { return dataSource.DefaultView[0].Row; }
        }

        private string columnText(string columnName)
        {
            // Convert.ToString turns DBNull.Value into an empty string, so null columns show as
            // empty boxes.
            return Convert.ToString(personRow[columnName]).Trim();
        }

        /// <summary>
        /// Writes the controls into the person's row; the notes are written by the presenter, only
        /// once they have been loaded.
        /// </summary>
        private void updateDataSource()
        {
            if (dataSource == null)
            {
                return;
            }
            dataSource.AutoBarcode = checkBoxAutoNumber.Checked;
            // An empty number is left null, so that the number is made automatically or refused
            // as missing.
            if (PersonnelNumber.Length == 0)
            {
                dataSource.SetColumnNull("PersonnelBarcode");
            }
            else
            {
                dataSource.PersonnelBarcode = PersonnelNumber;
            }
            dataSource.FirstName = textBoxFirstName.Text.Trim();
            dataSource.LastName = textBoxLastName.Text.Trim();
            // SelectedValue is null when no item is chosen, and is passed on as it is.
            dataSource.NullablePersonnelGroupID = comboBoxPersonnelGroup.SelectedValue;
            dataSource.NullableJobTitleID = comboBoxJobTitle.SelectedValue;
            // A null status becomes DBNull.Value, so the column is stored as a database null.
            dataSource.SetColumn("Status_ID", comboBoxStatus.SelectedValue ?? DBNull.Value);
            dataSource.EmailAddress = textBoxEmail.Text.Trim();
            // Unlike the personnel number, an empty phone box is stored as an empty string, not as
            // null.
            dataSource.SetColumn("WorkPhoneNumber", textBoxWorkPhone.Text.Trim());
            dataSource.SetColumn("HomePhoneNumber", textBoxHomePhone.Text.Trim());
            dataSource.SetColumn("MobilePhoneNumber", textBoxMobilePhone.Text.Trim());
            dataSource.SetColumn("PagerNumber", textBoxPager.Text.Trim());
        }

        private void control_Changed(object sender, EventArgs e)
        {
            // Shared change handler; edits raised during loading are ignored.
            if (!loading)
            {
                IsDirty = true;
            }
        }

        private void checkBoxAutoNumber_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the number box read-only whenever automatic numbering is checked, and counts
            // the toggle as an edit.
            textBoxPersonnelNumber.ReadOnly = checkBoxAutoNumber.Checked;
            control_Changed(sender, e);
        }

        /// <summary>
        /// A group typed in that is not in the list is reported, so that it can be added.
        /// </summary>
        private void comboBoxPersonnelGroup_Validated(object sender, EventArgs e)
        {
            // FindStringExact ignores case and returns -1 when no item matches, so "sales" against
            // a listed "Sales" raises nothing.
            if (PersonnelGroupText.Length > 0 && comboBoxPersonnelGroup.FindStringExact(PersonnelGroupText) < 0)
            {
                NewPersonnelGroupEntered?.Invoke(this, e);
            }
        }

        /// <summary>
        /// A job title typed in that is not in the list is reported, so that it can be added.
        /// </summary>
        private void comboBoxJobTitle_Validated(object sender, EventArgs e)
        {
            string jobTitle = comboBoxJobTitle.Text.Trim();
            if (jobTitle.Length > 0 && comboBoxJobTitle.FindStringExact(jobTitle) < 0)
            {
                // Unlike the other events, the sender here is the trimmed job title text, not the
                // form, so handlers read the new title from the sender.
                NewJobTitleEntered?.Invoke(comboBoxJobTitle.Text.Trim(), e);
            }
        }

        private void richTextBoxNotes_TextChanged(object sender, EventArgs e)
        {
            // Loading the notes into the box is no change.
            if (RichTextBoxLoaded)
            {
                IsDirty = true;
            }
        }

        private void richTextBoxNotes_DataSizeChanged(object sender, EventArgs e)
        {
            // The box's DataSize is passed on and shown in KB on the tab caption.
            updateRtfDataSizeOnNotesTab(richTextBoxNotes.DataSize);
        }

        private void richTextBoxNotes_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            NotesLinkClicked?.Invoke(this, e);
        }

        private void tabControlPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlPerson.SelectedTab == tabPageNotes)
            {
                // Raised every time the notes tab is selected; the notes are not loaded here.
                NotesTabSelected?.Invoke(this, e);
            }
        }

        private void fileAttachments_Changed(object sender, EventArgs e)
        {
            // Attachment changes count like field edits, including being ignored while loading.
            control_Changed(sender, e);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The controls are written first, so the handler saves current values; IsDirty is not
            // cleared here.
            updateDataSource();
            PersonnelSaved?.Invoke(this, e);
        }

        private void buttonSaveAndClose_Click(object sender, EventArgs e)
        {
            updateDataSource();
            SaveAndCloseClicked?.Invoke(this, e);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Close goes through PersonForm_FormClosing, which writes the controls and raises
            // PersonFormClosing.
            Close();
        }

        private void buttonReport_Click(object sender, EventArgs e)
        {
            PreviewReportClicked?.Invoke(this, e);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            OpenHelpClicked?.Invoke(this, e);
        }

        private void PersonForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                OpenF1HelpClicked?.Invoke(this, e);
            }
        }

        private void PersonForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close, by button, CloseForm or the window frame, writes the controls into the
            // row first, so the handler can compare or save what is on screen.
            updateDataSource();
            PersonFormClosing?.Invoke(this, e);
        }
    }
}
