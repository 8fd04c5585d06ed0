using System;
using System.Data;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Common;
using AssetManager.Interfaces;
using AssetManager.Services;
using BLL.Entities;
using DevExpress.XtraReports.UI;
using TelreRo.Common.Services;

namespace AssetManager.Presenters
{
    /// <summary>
    /// Opens a person, new or existing, in the person form and saves it with its picture and files.
    /// The person's own rules make the automatic number and refuse a duplicate one; in trial mode no
    /// person is added past the trial limit. From the form it also checks assets in and out, adds job
    /// titles and groups typed in, shows history records and previews the person's details report.
    /// </summary>
    public class PersonFormPresenter : IFormPresenter
    {
        private const string RecordType = "Personnel";
        private readonly int personnelId;
        private readonly IPersonForm personForm;
        private readonly IHelpService helpService;
        private readonly ICursorService cursorService;
        private readonly IMessageBoxService messageBoxService;
        private readonly IDefaultBrowserService defaultBrowserService;
        private readonly ILicenseManagerService licenseManagerService;
        private readonly ITrialManagerService trialManagerService;
        private readonly PersonnelManager personnelManager;
        private readonly IMainFormService mainFormService;
        private Personnel person;
        private IPersonnelListPresenter personnelListPresenter;

        /// <summary>
        /// The sender is the saved <see cref="Personnel" />.
        /// </summary>
        public event EventHandler<RecordSavedEventArgs> FormSaved;
        public event EventHandler<FormClosingEventArgs> FormClosing;

        /// <param name="personnelId">The person to open, or -1 for a new person.</param>
        public PersonFormPresenter(int personnelId, IPersonForm personForm, IHelpService helpService, ICursorService cursorService,
            IMessageBoxService messageBoxService, IDefaultBrowserService defaultBrowserService, ILicenseManagerService licenseManagerService,
            ITrialManagerService trialManagerService, PersonnelManager personnelManager, IMainFormService mainFormService)
        {
            this.personnelId = personnelId;
            this.personForm = personForm;
            this.helpService = helpService;
            this.cursorService = cursorService;
            this.messageBoxService = messageBoxService;
            this.defaultBrowserService = defaultBrowserService;
            this.licenseManagerService = licenseManagerService;
            this.trialManagerService = trialManagerService;
            this.personnelManager = personnelManager;
            this.mainFormService = mainFormService;

            personForm.NotesTabSelected += personForm_NotesTabSelected;
            personForm.PersonnelSaved += personForm_PersonnelSaved;
            personForm.SaveAndCloseClicked += personForm_SaveAndCloseClicked;
            personForm.NewJobTitleEntered += personForm_NewJobTitleEntered;
            personForm.NewPersonnelGroupEntered += personForm_NewPersonnelGroupEntered;
            personForm.BeginCheckIn += personForm_BeginCheckIn;
            personForm.BeginCheckOut += personForm_BeginCheckOut;
            personForm.PreviewReportClicked += personForm_PreviewReportClicked;
            personForm.NotesLinkClicked += personForm_NotesLinkClicked;
            personForm.OpenF1HelpClicked += personForm_OpenHelpClicked;
            personForm.OpenHelpClicked += personForm_OpenHelpClicked;
            personForm.PersonFormClosing += personForm_PersonFormClosing;
            personForm.PersonnelHistoryControl.OpenHistoryRecordClicked += (sender, e) => new PersonnelHistoryFormPresenter((int)sender, false).OpenForm();
            personForm.PersonnelHistoryControl.OpenCompleteHistoryClicked += (sender, e) => new PersonnelHistoryFormPresenter((int)sender, true).OpenForm();
        }

        /// <summary>
        /// Shows the form with the person; a new person goes into the group selected in the
        /// personnel list, when the list opens it.
        /// A new person past the trial limit gets the trial notice instead, and a person that is
        /// gone gets a message.
        /// </summary>
        public void OpenForm(IListViewPresenterBase listViewPresenter)
        {
            personnelListPresenter = listViewPresenter as IPersonnelListPresenter;
            if (personnelId == -1)
            {
                if (trialLimitReached())
                {
                    return;
                }
                person = personnelManager.CreateNewPerson(personnelListPresenter?.SelectedPersonnelGroupId ?? 0);
            }
            else
            {
                try
                {
                    person = personnelManager.GetPerson(personnelId);
                }
                catch (MissingPersonException)
                {
                    messageBoxService.ShowInformation("The person could not be found in the database. It may have been deleted by another user.", "Missing person");
                    return;
                }
            }
            personForm.JobTitlesDataSource = PickListValues.PickListDataSource((int)PickList.IDs.PersonnelJobTitle, true);
            personForm.PersonnelGroupDataSource = loadPersonnelGroups();
            personForm.PersonnelStatus = PickListValues.PickListDataSource((int)PickList.IDs.PersonnelStatus, false);
            personForm.DataSource = person;
            buildFilesAndPicture();
            personForm.RefreshCheckedOutAssetsDataSource();
            personForm.RefreshPersonnelHistoryDataSource();
            personForm.ShowForm();
        }

        private static PersonnelGroupsRepository loadPersonnelGroups()
        {
            var groups = new PersonnelGroupsRepository();
            groups.LoadAll();
            groups.Sort = "PersonnelGroupName ASC";
            return groups;
        }

        private void buildFilesAndPicture()
        {
            int recordNumber = personForm.Mode == FormMode.New ? 0 : person.PersonnelID;
            personForm.PersonPictureNavigator.RecordType = RecordType;
            personForm.PersonPictureNavigator.RecordNumber = recordNumber;
            personForm.PersonPictureNavigator.Build();
            personForm.FileAttachments.RecordType = RecordType;
            personForm.FileAttachments.RecordNumber = recordNumber;
            personForm.FileAttachments.Build();
        }

        /// <summary>
        /// Shows the trial notice when this copy is unlicensed and the personnel have reached the
        /// trial limit.
        /// </summary>
        private bool trialLimitReached()
        {
            if (licenseManagerService.IsLicensed() || !trialManagerService.TrialLimitReached(personnelManager.GetTotalRecordCount()))
            {
                return false;
            }
            trialManagerService.ShowTrialForm();
            return true;
        }

        /// <summary>
        /// Saves the person as the form has written it, with the notes if they were loaded, then the
        /// picture and files, and tells the list. Returns false when nothing was saved.
        /// </summary>
        private bool savePerson()
        {
            bool isNew = person.RowState == DataRowState.Added;
            if (isNew && trialLimitReached())
            {
                return false;
            }
            if (personForm.RichTextBoxLoaded)
            {
                person.NOTES = personForm.NotesRtf;
            }
            try
            {
                cursorService.SetWaitCursor();
                person.Save();
                personForm.FileAttachments.RecordType = RecordType;
                personForm.FileAttachments.RecordNumber = person.PersonnelID;
                personForm.FileAttachments.Save(isNew);
                personForm.PersonPictureNavigator.RecordType = RecordType;
                personForm.PersonPictureNavigator.RecordNumber = person.PersonnelID;
                personForm.PersonPictureNavigator.Save();
            }
            catch (InvalidPersonnelNumberException ex)
            {
                messageBoxService.ShowInformation(ex.Message, "Duplicate personnel number");
                personForm.SetFocus("textBoxPersonnelNumber");
                return false;
            }
            catch (MissingPersonnelNumberException ex)
            {
                messageBoxService.ShowInformation(ex.Message + " Enter a number or tick Automatic number.", "Missing personnel number");
                personForm.SetFocus("textBoxPersonnelNumber");
                return false;
            }
            catch (AuthorizationFailedException)
            {
                messageBoxService.ShowInformation("The person could not be saved while logged into the database with read-only access.", "Database is read-only");
                return false;
            }
            finally
            {
                cursorService.SetDefaultCursor();
            }
            personForm.DataSource = person;
            FormSaved?.Invoke(person, new RecordSavedEventArgs(person.PersonnelID));
            return true;
        }

        private void personForm_NotesTabSelected(object sender, EventArgs e)
        {
            if (personForm.RichTextBoxLoaded)
            {
                return;
            }
            string notes = person.IsColumnNull("NOTES") ? string.Empty : person.NOTES;
            if (notes.StartsWith(@"{\rtf"))
            {
                personForm.RichTextBoxControl.Rtf = notes;
            }
            else
            {
                personForm.RichTextBoxControl.Text = notes;
            }
            personForm.RichTextBoxLoaded = true;
        }

        private void personForm_PersonnelSaved(object sender, EventArgs e)
        {
            savePerson();
        }

        private void personForm_SaveAndCloseClicked(object sender, EventArgs e)
        {
            if (savePerson())
            {
                personForm.CloseForm();
            }
        }

        /// <summary>
        /// Adds the typed job title (the sender) to the job title list and selects it.
        /// </summary>
        private void personForm_NewJobTitleEntered(object sender, EventArgs e)
        {
            var jobTitles = PickListValues.PickListDataSource((int)PickList.IDs.PersonnelJobTitle, false);
            int sortValue = jobTitles.RowCount;
            jobTitles.AddNew();
            jobTitles.PickList_ID = (int)PickList.IDs.PersonnelJobTitle;
            jobTitles.DisplayText = (string)sender;
            jobTitles.SortValue = sortValue;
            try
            {
                jobTitles.Save();
            }
            catch (AuthorizationFailedException)
            {
                messageBoxService.ShowInformation("The job title could not be added while logged into the database with read-only access.", "Database is read-only");
                return;
            }
            personForm.JobTitlesDataSource = PickListValues.PickListDataSource((int)PickList.IDs.PersonnelJobTitle, true);
            personForm.SetJobTitleId(jobTitles.PickListValueID, jobTitles.DisplayText);
        }

        /// <summary>
        /// Adds the typed group at the top of the group tree, selects it and shows it in the tree of
        /// the personnel list that opened the form.
        /// </summary>
        private void personForm_NewPersonnelGroupEntered(object sender, EventArgs e)
        {
            string groupName = personForm.PersonnelGroupText;
            var group = new PersonnelGroup { PersonnelGroupName = groupName, ParentPersonnelGroup_ID = 0 };
            try
            {
                new PersonnelGroupsManager().AddNewEntity(group);
            }
            catch (AuthorizationFailedException)
            {
                messageBoxService.ShowInformation("The personnel group could not be added while logged into the database with read-only access.", "Database is read-only");
                return;
            }
            personForm.PersonnelGroupDataSource = loadPersonnelGroups();
            personForm.PersonnelGroupText = groupName;
            personnelListPresenter?.FillTreeView();
        }

        /// <summary>
        /// Checks in the assets selected on the checked-out tab.
        /// </summary>
        private void personForm_BeginCheckIn(object sender, EventArgs e)
        {
            var checkInFormPresenter = new CheckInFormPresenter(personForm.AssetsCheckedOutControl.SelectedAssets);
            checkInFormPresenter.CheckInComplete += checkInOutComplete;
            mainFormService.AssetListPresenter.AddCheckInCompleteListener(checkInFormPresenter);
            checkInFormPresenter.OpenNew();
        }

        /// <summary>
        /// Opens the check-out form with this person as the one taking the assets.
        /// </summary>
        private void personForm_BeginCheckOut(object sender, EventArgs e)
        {
            if (personForm.Mode == FormMode.New)
            {
                messageBoxService.ShowInformation("Please save the person before checking assets out to them.", "Person not saved");
                return;
            }
            var checkOutFormPresenter = new CheckOutFormPresenter(new int[0]);
            checkOutFormPresenter.CheckOutComplete += checkInOutComplete;
            mainFormService.AssetListPresenter.AddCheckOutCompleteListener(checkOutFormPresenter);
            checkOutFormPresenter.OpenNew();
            checkOutFormPresenter.CheckOutForm.SetCustodian(person.PersonnelID, person.LongDisplayName);
            checkOutFormPresenter.CheckOutForm.PrepareForAssetScan();
        }

        private void checkInOutComplete(object sender, EventArgs e)
        {
            personForm.RefreshCheckedOutAssetsDataSource();
            personForm.RefreshPersonnelHistoryDataSource();
        }

        /// <summary>
        /// Previews the personnel details report of this person as last saved.
        /// </summary>
        private void personForm_PreviewReportClicked(object sender, EventArgs e)
        {
            if (personForm.Mode == FormMode.New)
            {
                messageBoxService.ShowInformation("Please save the person before running the report.", "Person not saved");
                return;
            }
            var personnel = new PersonnelListWithPictures();
            personnel.LoadAll();
            DataTable table = personnel.DefaultView.Table;
            foreach (DataRow row in table.Select("PERSONNELID <> " + person.PersonnelID))
            {
                table.Rows.Remove(row);
            }
            personnel.ConvertNotesFromBlobsToStrings();
            personnel.UpdateDisplayNameColumn();
            new Reports.PersonnelDetails("PERSONNELGROUP", "Group") { DataSource = table, DataMember = table.TableName }.ShowPreview();
        }

        private void personForm_NotesLinkClicked(object sender, LinkClickedEventArgs e)
        {
            defaultBrowserService.Open(e.LinkText);
        }

        private void personForm_OpenHelpClicked(object sender, EventArgs e)
        {
            helpService.OpenHelp(string.Empty, mainFormService.SelectedTabName);
        }

        /// <summary>
        /// Unsaved changes are saved, dropped or the closing cancelled, as the user answers; the
        /// list hears of the closing only when the form really closes.
        /// </summary>
        private void personForm_PersonFormClosing(object sender, FormClosingEventArgs e)
        {
            if (personForm.IsDirty)
            {
                DialogResult answer = messageBoxService.ShowYesNoCancelQuestion("Do you want to save the changes to this person?", "Save changes?");
                if (answer == DialogResult.Cancel || (answer == DialogResult.Yes && !savePerson()))
                {
                    e.Cancel = true;
                    return;
                }
            }
            FormClosing?.Invoke(this, e);
        }
    }
}
