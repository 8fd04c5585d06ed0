using System;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Common;
using AssetManager.Interfaces;
using AssetManager.Services;
using AssetManager.UserControls;
using TelreRo.Common;
using TelreRo.Common.Services;

namespace AssetManager.Presenters
{
    /// <summary>
    /// Opens an asset, new or existing, in the asset form, fills its pick lists and saves it with
    /// its notes, files and picture, starts its check-out or check-in, edits its service entries and shows its history entries. An asset needs a type and a location; a type, location or
    /// vendor typed into its list that is not there yet is added when the user agrees. In trial mode
    /// no asset is added past the trial limit.
    /// </summary>
    public class AssetFormPresenter : IFormPresenter
    {
        private readonly int assetId;
        private readonly IAssetForm assetForm;
        private readonly IHelpService helpService;
        private readonly ICursorService cursorService;
        private readonly IMessageBoxService messageBoxService;
        private readonly ILicenseManagerService licenseManagerService;
        private readonly ITrialManagerService trialManagerService;
        private readonly IMainFormService mainFormService;
        private Assets asset;

        public event EventHandler<RecordSavedEventArgs> FormSaved;
        public event EventHandler<FormClosingEventArgs> FormClosing;
        public event EventHandler NewAssetTypeAdded;
        public event EventHandler NewLocationAdded;

        /// <param name="assetId">The asset to open, or -1 for a new asset.</param>
        public AssetFormPresenter(int assetId, IAssetForm assetForm, IHelpService helpService, ICursorService cursorService,
            IMessageBoxService messageBoxService, ILicenseManagerService licenseManagerService, ITrialManagerService trialManagerService,
            IMainFormService mainFormService)
        {
            this.assetId = assetId;
            this.assetForm = assetForm;
            this.helpService = helpService;
            this.cursorService = cursorService;
            this.messageBoxService = messageBoxService;
            this.licenseManagerService = licenseManagerService;
            this.trialManagerService = trialManagerService;
            this.mainFormService = mainFormService;

            // The tabs show how many service entries, files and history entries there are.
            IAssetControl assetControl = assetForm.AssetControl;
            assetControl.ServiceLogControl.TabPageControl = assetControl.ServiceTab;
            assetControl.FileAttachmentControl.TabPageControl = assetControl.FileAttachmentsTab;
            assetControl.AssetHistoryControl.TabPageControl = assetControl.AssetHistoryTab;

            assetForm.AssetSaved += assetForm_AssetSaved;
            assetForm.SaveAndCloseClicked += assetForm_SaveAndCloseClicked;
            assetForm.OpenHelpClicked += assetForm_OpenHelpClicked;
            assetForm.KeyDownClicked += assetForm_KeyDownClicked;
            assetForm.AssetFormClosing += assetForm_AssetFormClosing;
            assetForm.BeginCheckOut += assetForm_BeginCheckOut;
            assetForm.BeginCheckIn += assetForm_BeginCheckIn;
            assetForm.AssetControl.NotesTabSelected += assetControl_NotesTabSelected;
            assetForm.AssetControl.NewAssetTypeEntered += assetControl_NewAssetTypeEntered;
            assetForm.AssetControl.NewAssetLocationEntered += assetControl_NewAssetLocationEntered;
            assetForm.AssetControl.LoanAgreementsUpdated += assetControl_LoanAgreementsUpdated;
            assetForm.AssetControl.AssetFinancePanel.NewVendorEntered += assetFinancePanel_NewVendorEntered;
            assetForm.AssetControl.ServiceLogControl.NewServiceEntryButtonClicked += serviceLog_NewServiceEntryButtonClicked;
            assetForm.AssetControl.ServiceLogControl.ServiceEntryClicked += serviceLog_ServiceEntryClicked;
            assetForm.AssetControl.ServiceLogControl.DeleteServiceEntryClicked += serviceLog_DeleteServiceEntryClicked;
            assetForm.AssetControl.ServiceLogControl.ServiceReportButtonClicked += serviceLog_ServiceReportButtonClicked;
            assetForm.AssetControl.AssetHistoryControl.OpenHistoryRecordClicked += (sender, e) => new PersonnelHistoryFormPresenter((int)sender, false).OpenForm();
            assetForm.AssetControl.AssetHistoryControl.OpenCompleteHistoryClicked += (sender, e) => new PersonnelHistoryFormPresenter((int)sender, true).OpenForm();
        }

        /// <summary>
        /// Shows the form with the asset. A new asset past the trial limit gets the trial notice
        /// instead, and an asset that is gone gets a message.
        /// </summary>
        public void OpenForm(IListViewPresenterBase listViewPresenter)
        {
            asset = new Assets();
            if (assetId == -1)
            {
                if (trialLimitReached())
                {
                    return;
                }
                asset.AddNew();
                asset.AutoBarcode = true;
            }
            else if (!asset.LoadByPrimaryKey(assetId))
            {
                messageBoxService.ShowInformation("The asset could not be found in the database. It may have been deleted by another user.", "Missing asset");
                return;
            }
            // The record goes to the form before the lists, as the lists are bound to it.
            assetForm.DataSource = asset;
            loadAssetTypes();
            loadLocations();
            loadLoanAgreements();
            IAssetControl assetControl = assetForm.AssetControl;
            assetControl.AssetGeneralPanel.StatusDataSource = PickListValues.PickListDataSource((int)PickList.IDs.AssetStatus, true).DefaultView;
            assetControl.AssetGeneralPanel.ConditionDataSource = PickListValues.PickListDataSource((int)PickList.IDs.AssetCondition, true).DefaultView;
            loadVendors();
            assetControl.AssetFinancePanel.DepreciationMethodDataSource = PickListValues.PickListDataSource((int)PickList.IDs.DepreciationMethod, false).DefaultView;
            // From here on a changed depreciation method or recovery period recalculates the schedule.
            assetControl.AssetFinancePanel.IsLoaded = true;
            assetForm.IsDirty = false;
            assetForm.ShowView();
        }

        private void loadAssetTypes()
        {
            var assetTypes = new AssetGroups();
            assetTypes.LoadAll();
            assetTypes.Sort = "AssetGroupName";
            assetForm.AssetControl.AssetTypeDataSource = assetTypes.DefaultView;
        }

        private void loadLocations()
        {
            var locations = new Locations();
            locations.LoadAll();
            locations.Sort = "LocationName";
            assetForm.AssetControl.LocationDataSource = locations.DefaultView;
        }

        private void loadLoanAgreements()
        {
            var loanAgreements = new LoanAgreements();
            loanAgreements.LoadAll();
            loanAgreements.Sort = "AgreementName";
            assetForm.AssetControl.LoanAgreementsDataSource = loanAgreements.DefaultView;
        }

        private void loadVendors()
        {
            var vendors = new Vendors();
            vendors.LoadAllWithoutNotes();
            vendors.Sort = "VendorName";
            assetForm.AssetControl.AssetFinancePanel.VendorsDataSource = vendors.DefaultView;
        }

        /// <summary>
        /// Shows the trial notice when this copy is unlicensed and the assets have reached the trial
        /// limit.
        /// </summary>
        private bool trialLimitReached()
        {
            if (licenseManagerService.IsLicensed() || !trialManagerService.TrialLimitReached(Assets.TotalRecordCount))
            {
                return false;
            }
            trialManagerService.ShowTrialForm();
            return true;
        }

        /// <summary>
        /// Saves the asset as the form has written it, with the notes if they were loaded, then
        /// its files and picture, and tells the list. Returns false when nothing was saved.
        /// </summary>
        private bool saveAsset()
        {
            assetForm.Validate();
            IAssetControl assetControl = assetForm.AssetControl;
            if (asset.AssetGroup_ID == 0)
            {
                messageBoxService.ShowInformation("Please choose the asset's type.", "Missing asset type");
                assetForm.SetFocus("comboBoxAssetType");
                return false;
            }
            if (asset.Location_ID == 0)
            {
                messageBoxService.ShowInformation("Please choose the asset's location.", "Missing location");
                assetForm.SetFocus("comboBoxLocation");
                return false;
            }
            bool isNew = asset.RowState == System.Data.DataRowState.Added;
            if (isNew && trialLimitReached())
            {
                return false;
            }
            if (assetControl.RichTextBoxLoaded)
            {
                asset.ADDITIONALNOTES = assetControl.AdditionalNotesRtf;
            }
            try
            {
                cursorService.SetWaitCursor();
                asset.Save();
                if (asset.IsColumnNull("AssetID"))
                {
                    messageBoxService.ShowError("The asset could not be saved.", "Asset not saved");
                    return false;
                }
                assetControl.FileAttachmentControl.RecordType = "Asset";
                assetControl.FileAttachmentControl.RecordNumber = asset.AssetID;
                assetControl.FileAttachmentControl.Save(isNew);
                assetControl.PictureControl.RecordType = "Asset";
                assetControl.PictureControl.RecordNumber = asset.AssetID;
                assetControl.PictureControl.Save();
            }
            catch (InvalidAssetNumberException ex)
            {
                messageBoxService.ShowInformation(ex.Message, "Duplicate asset number");
                assetForm.SetFocus("textBoxAssetNumber");
                return false;
            }
            catch (MissingAssetNumberException ex)
            {
                messageBoxService.ShowInformation(ex.Message + " Enter a number or choose Automatic.", "Missing asset number");
                assetForm.SetFocus("textBoxAssetNumber");
                return false;
            }
            catch (AuthorizationFailedException)
            {
                messageBoxService.ShowInformation("The asset could not be saved while logged into the database with read-only access.", "Database is read-only");
                return false;
            }
            finally
            {
                cursorService.SetDefaultCursor();
            }
            assetForm.IsDirty = false;
            if (assetForm is Form form)
            {
                form.Text = asset.DisplayNameAndNumber;
            }
            FormSaved?.Invoke(assetForm, new RecordSavedEventArgs(asset.AssetID));
            return true;
        }

        private void assetForm_AssetSaved(object sender, EventArgs e)
        {
            saveAsset();
        }

        private void assetForm_SaveAndCloseClicked(object sender, EventArgs e)
        {
            if (saveAsset())
            {
                assetForm.CloseForm();
            }
        }

        private void assetForm_OpenHelpClicked(object sender, EventArgs e)
        {
            helpService.OpenHelp(string.Empty, mainFormService.SelectedTabName);
        }

        private void assetForm_KeyDownClicked(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                assetForm_OpenHelpClicked(sender, e);
            }
        }

        /// <summary>
        /// Unsaved changes are saved, dropped or the closing cancelled, as the user answers; the
        /// list hears of the closing only when the form really closes.
        /// </summary>
        private void assetForm_AssetFormClosing(object sender, FormClosingEventArgs e)
        {
            if (assetForm.IsDirty)
            {
                DialogResult answer = messageBoxService.ShowYesNoCancelQuestion("Do you want to save the changes to this asset?", "Save changes?");
                if (answer == DialogResult.Cancel || (answer == DialogResult.Yes && !saveAsset()))
                {
                    e.Cancel = true;
                    return;
                }
            }
            FormClosing?.Invoke(this, e);
        }

        /// <summary>
        /// Checks the asset out in the check-out form, once it is saved; the form and the list
        /// show the check-out when it is done.
        /// </summary>
        private void assetForm_BeginCheckOut(object sender, EventArgs e)
        {
            if ((assetForm.IsDirty || asset.RowState == System.Data.DataRowState.Added) && !saveAsset())
            {
                return;
            }
            var checkOutFormPresenter = new CheckOutFormPresenter(new[] { asset.AssetID });
            checkOutFormPresenter.CheckOutComplete += (completedAsset, args) =>
            {
                assetForm.AssetControl.UpdateCheckOutFields();
                assetForm.AssetControl.RefreshAssetHistoryDataSource(string.Empty);
            };
            mainFormService.AssetListPresenter.AddCheckOutCompleteListener(checkOutFormPresenter);
            checkOutFormPresenter.OpenNew();
            checkOutFormPresenter.CheckOutForm.PrepareForBadgeScan();
        }

        /// <summary>
        /// Checks the asset in in the check-in form, once its changes are saved; the form and the
        /// list show the check-in when it is done.
        /// </summary>
        private void assetForm_BeginCheckIn(object sender, EventArgs e)
        {
            if (assetForm.IsDirty && !saveAsset())
            {
                return;
            }
            var checkInFormPresenter = new CheckInFormPresenter(new[] { asset.AssetID });
            checkInFormPresenter.CheckInComplete += (completedAsset, args) =>
            {
                assetForm.AssetControl.UpdateCheckInFields();
                assetForm.AssetControl.RefreshAssetHistoryDataSource(string.Empty);
            };
            mainFormService.AssetListPresenter.AddCheckInCompleteListener(checkInFormPresenter);
            checkInFormPresenter.OpenNew();
        }

        /// <summary>
        /// A new service entry is for a saved asset, so a new asset is saved first.
        /// </summary>
        private void serviceLog_NewServiceEntryButtonClicked(object sender, EventArgs e)
        {
            if (asset.RowState == System.Data.DataRowState.Added && !saveAsset())
            {
                return;
            }
            var serviceEntryFormPresenter = new ServiceEntryFormPresenter(asset.AssetID);
            serviceEntryFormPresenter.ServiceEntrySaved += serviceEntryFormPresenter_ServiceEntrySaved;
            serviceEntryFormPresenter.OpenNew();
        }

        /// <summary>
        /// The sender is the service entry's ID.
        /// </summary>
        private void serviceLog_ServiceEntryClicked(object sender, EventArgs e)
        {
            var serviceEntryFormPresenter = new ServiceEntryFormPresenter(asset.AssetID);
            serviceEntryFormPresenter.ServiceEntrySaved += serviceEntryFormPresenter_ServiceEntrySaved;
            serviceEntryFormPresenter.OpenEdit(Convert.ToInt32(sender));
        }

        private void serviceEntryFormPresenter_ServiceEntrySaved(object sender, EventArgs e)
        {
            assetForm.AssetControl.RefreshServiceLogDataSource();
        }

        /// <summary>
        /// The sender is the grid's selected rows; their entries are deleted once the user agrees.
        /// </summary>
        private void serviceLog_DeleteServiceEntryClicked(object sender, EventArgs e)
        {
            var rows = (DataGridViewSelectedRowCollection)sender;
            if (rows.Count == 0 || messageBoxService.ShowYesNoQuestion("Do you want to delete the selected service entries?",
                "Delete service entries") != DialogResult.Yes)
            {
                return;
            }
            try
            {
                foreach (DataGridViewRow row in rows)
                {
                    var service = new Service();
                    if (service.LoadByPrimaryKey(Convert.ToInt32(((System.Data.DataRowView)row.DataBoundItem)["SERVICEID"])))
                    {
                        service.MarkAsDeleted();
                        service.Save();
                    }
                }
            }
            catch (AuthorizationFailedException)
            {
                DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
            }
            assetForm.AssetControl.RefreshServiceLogDataSource();
        }

        /// <summary>
        /// Shows the completed service report of the asset's entries, in order of completion, in
        /// a preview window.
        /// </summary>
        private void serviceLog_ServiceReportButtonClicked(object sender, EventArgs e)
        {
            var services = new SERVICECOMPLETEDVIEW();
            services.Where.ASSET_ID.Value = asset.AssetID;
            services.Where.ASSET_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            services.Query.Load();
            services.Sort = "COMPLETIONDATE ASC";
            services.UpdateNotesField();
            System.Data.DataTable table = services.DefaultView.Table;
            AssetManager.DAL.DataUtilities.SetNansToNull(ref table);
            var report = new Reports.CompletedServiceReport("ASSETNAMEANDNUMBER", "Asset") { DataSource = table, DataMember = table.TableName };
            report.CreateDocument();
            new DevExpress.XtraReports.UI.ReportPrintTool(report, false).ShowPreview();
        }

        /// <summary>
        /// The notes are read into the notes box the first time its tab is shown.
        /// </summary>
        private void assetControl_NotesTabSelected(object sender, EventArgs e)
        {
            IAssetControl assetControl = assetForm.AssetControl;
            if (assetControl.RichTextBoxLoaded)
            {
                return;
            }
            string notes = asset.IsColumnNull("ADDITIONALNOTES") ? string.Empty : asset.ADDITIONALNOTES;
            if (notes.StartsWith(@"{\rtf"))
            {
                assetControl.RichTextBoxControl.Rtf = notes;
            }
            else
            {
                assetControl.RichTextBoxControl.Text = notes;
            }
            assetControl.RichTextBoxLoaded = true;
        }

        private bool confirmAddition(string recordType, string name)
        {
            return messageBoxService.ShowYesNoQuestion("'" + name + "' is not in the list of " + recordType + "s. Do you want to add it?",
                "New " + recordType) == DialogResult.Yes;
        }

        /// <summary>
        /// A typed asset type that is not in the list is added at the top of the type tree.
        /// </summary>
        private void assetControl_NewAssetTypeEntered(object sender, EventArgs e)
        {
            IAssetControl assetControl = assetForm.AssetControl;
            string name = assetControl.AssetGroupText.Trim();
            if (!confirmAddition("asset type", name))
            {
                return;
            }
            var assetType = new AssetGroups();
            assetType.AddNew();
            assetType.AssetGroupName = name;
            assetType.ParentAssetGroup_ID = 0;
            assetType.Save();
            loadAssetTypes();
            assetControl.AssetGroupValue = assetType.AssetGroupID;
            NewAssetTypeAdded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A typed location that is not in the list is added at the top of the location tree.
        /// </summary>
        private void assetControl_NewAssetLocationEntered(object sender, EventArgs e)
        {
            IAssetControl assetControl = assetForm.AssetControl;
            string name = assetControl.LocationText.Trim();
            if (!confirmAddition("location", name))
            {
                return;
            }
            var location = new Locations();
            location.AddNew();
            location.LocationName = name;
            location.ParentLocation_ID = 0;
            location.Save();
            loadLocations();
            assetControl.LocationValue = location.LocationID;
            NewLocationAdded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The sender is the agreement chosen in the loan agreement dialog.
        /// </summary>
        private void assetControl_LoanAgreementsUpdated(object sender, EventArgs e)
        {
            loadLoanAgreements();
            if (sender != null && sender != DBNull.Value)
            {
                assetForm.AssetControl.LoanAgreementValue = Convert.ToInt32(sender);
            }
        }

        /// <summary>
        /// The sender is the typed vendor name; the new vendor gets an automatic number.
        /// </summary>
        private void assetFinancePanel_NewVendorEntered(object sender, EventArgs e)
        {
            string name = Convert.ToString(sender).Trim();
            if (name.Length == 0 || !confirmAddition("vendor", name))
            {
                return;
            }
            var vendor = new Vendors();
            vendor.AddNew();
            vendor.AutoBarcode = true;
            vendor.VendorName = name;
            vendor.Save();
            loadVendors();
            asset.NULLABLEVENDOR_ID = vendor.VendorID;
            assetForm.AssetControl.AssetFinancePanel.VendorComboBox.SelectedValue = vendor.VendorID;
        }
    }
}
