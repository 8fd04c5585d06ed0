/*
 * Edits an asset's serial number, status, condition, custodian, due date and notes through
 * WinForms data bindings to an IAssetsEntity, and shows the asset's pictures. The host assigns
 * DataSource first, which creates the bindings; StatusDataSource and ConditionDataSource then
 * rebind the combo boxes against that entity. Check-out and check-in results enter through
 * UpdateCheckOutFields and UpdateCheckInFields, which write both the entity and the controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AssetManager.Presenters;
using BLL.Entities;
using TelreRo.Common.Forms;
using TelreRo.Common.Services;
using Krypton.Toolkit;
using MyGeneration.dOOdads;
using TelreRo.Common.Forms.Controls;

namespace AssetManager.UserControls
{
    public partial class AssetGeneral : UserControlBase, IAssetGeneralControl
    {
        #region Fields

        #endregion

        #region Constructors
        public AssetGeneral()
        {
            InitializeComponent();
            // Runs on every idle cycle to refresh the custodian button; Dispose unsubscribes it
            // because the static Application event would otherwise keep this control alive.
            Application.Idle += new EventHandler(Application_Idle);
        }
        #endregion

        #region Properties
        private IAssetsEntity _datasource;

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IAssetsEntity DataSource
        {
            get
            {
                return _datasource;
            }
            set
            {
                // A null assignment is ignored, so the previous entity and its bindings stay in
                // place.
                if( value == null)
                    return;
                _datasource = value;
                SetDataBindings();

                //if assetID is null, it was opened by load not existing record. Don't assign reference to picturegrid
                if(!DataSource.IsColumnNull("AssetID"))
                {
                    BindPictureControl();
                }
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public DataView ConditionDataSource 
        {
            set
            {
                // Each pick-list row shows DisplayText and yields PickListValueID as
                // SelectedValue, the key stored in Condition_ID.
                comboBoxCondition.DisplayMember = "DisplayText";
                comboBoxCondition.ValueMember = "PickListValueID";
                comboBoxCondition.DataSource = value;

                // Clearing drops the Text binding added in SetDataBindings, leaving Condition_ID
                // bound only through SelectedValue; DataSource must already be set because the new
                // binding targets it.
                comboBoxCondition.DataBindings.Clear();
                comboBoxCondition.DataBindings.Add("SelectedValue", DataSource, "Condition_ID");
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public DataView StatusDataSource
        {
            set
            {
                comboBoxStatus.DisplayMember = "DisplayText";
                comboBoxStatus.ValueMember = "PickListValueID";
                comboBoxStatus.DataSource = value;

                comboBoxStatus.DataBindings.Clear();
                // Same rebinding as ConditionDataSource, with Status_ID as the column.
                comboBoxStatus.DataBindings.Add("SelectedValue", DataSource, "Status_ID");
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public bool DueDateChecked
        {
            get
            {
                return dateTimePickerDueDate.Checked;
            }
            set
            {
                dateTimePickerDueDate.Checked = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public int StatusValue
        {
            get
            {
                // Convert.ToInt32 turns a null SelectedValue, meaning no selection, into 0.
                return Convert.ToInt32(comboBoxStatus.SelectedValue);
            }
            set
            {
                comboBoxStatus.SelectedValue = value;
                // The entity is written directly too, so Status_ID holds the value without relying
                // on the binding.
                DataSource.Status_ID = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The due-date picker gets two bindings, Value to DueDate and Checked to DueDateIsNotNull,
        /// so an unchecked box stands for a null due date.
        /// </summary>
        private void SetDataBindings()
        {

            if (DataSource.Custodian != null)
            {
                // Bound through the nested path CustodianForDisplayNameOnly.DisplayName only when
                // a custodian exists; otherwise the box stays empty and the custodian button stays
                // disabled.
                textBoxCheckedOutTo.DataBindings.Add("Text", DataSource, "CustodianForDisplayNameOnly" + "." +
                    "DisplayName");
            }
            textBoxNotes.DataBindings.Add("Text", DataSource, "Notes");
            textBoxSerialNumber.DataBindings.Add("Text", DataSource, "SerialNumber");
            comboBoxCondition.DataBindings.Add("Text", DataSource, "Condition_ID");
            comboBoxStatus.DataBindings.Add("Text", DataSource, "Status_ID");
            dateTimePickerDueDate.DataBindings.Add("Value", DataSource, "DueDate");
            dateTimePickerDueDate.DataBindings.Add("Checked", DataSource, "DueDateIsNotNull");
        }

        /// <summary>
        /// Points the picture navigator at this asset's number and the "Asset" record type before
        /// Build is called.
        /// </summary>
        private void BindPictureControl()
        {
            //build image list
            pictureNavigator1.RecordNumber = DataSource.AssetID;
            pictureNavigator1.RecordType = "Asset";
            pictureNavigator1.Build();

        }

        /// <summary>
        /// A check-out result with no custodian is ignored, so nothing in the entity or the
        /// controls changes.
        /// </summary>
        public void UpdateCheckOutFields(BLL.Assets assets)
        {
            if (assets.IsColumnNull("Custodian_Personnel_ID"))
                return;

            DataSource.Custodian_Personnel_ID = assets.Custodian_Personnel_ID;
            DataSource.DueDate = assets.DueDate;
            DataSource.CheckOutDate = assets.CheckOutDate;
            DataSource.IsCheckedOut = assets.IsCheckedOut;
            if (assets.Status_ID != null)
                DataSource.Status_ID = assets.Status_ID;

            //update ui controls
            textBoxCheckedOutTo.Text = assets.CustodianForDisplayNameOnly.DisplayName;
            // Controls are set directly because the custodian box has no binding when the asset
            // had no custodian at load time.
            dateTimePickerDueDate.Value = assets.DueDate;
            // A DBNull due date leaves the picker unchecked; any other value checks it.
            dateTimePickerDueDate.Checked = assets.DueDate == System.DBNull.Value ? false : true;
            if (assets.Status_ID != null)
                comboBoxStatus.SelectedValue = assets.Status_ID;
        }

        /// <summary>
        /// Custodian, due date and check-out date become null columns; only IsCheckedOut and a
        /// non-null status come from the argument.
        /// </summary>
        public void UpdateCheckInFields(BLL.Assets assets)
        {
            // The custodian binding is removed first, so the emptied text below is not refilled
            // from the entity.
            textBoxCheckedOutTo.DataBindings.Clear();

            DataSource.SetColumnNull("Custodian_Personnel_ID");
            DataSource.SetColumnNull("DueDate");
            DataSource.SetColumnNull("CheckOutDate");
            DataSource.IsCheckedOut = assets.IsCheckedOut;
            if (assets.Status_ID != null)
                DataSource.Status_ID = assets.Status_ID;

            //update ui controls
            textBoxCheckedOutTo.Text = string.Empty;
            dateTimePickerDueDate.Value = System.DBNull.Value;
            dateTimePickerDueDate.Checked = false;
            if (assets.Status_ID !=null)
                comboBoxStatus.SelectedValue = assets.Status_ID;
        }

        #endregion

        #region Events

        void Application_Idle(object sender, EventArgs e)
        {
            kryptonButtonCheckedOutTo.Enabled = textBoxCheckedOutTo.Text.Length > 0;
        }

        //find user from Asset custodianID
        private void kryptonButtonCheckedOutTo_Click(object sender, EventArgs e)
        {
            // Reaches the owning Asset control four levels up the parent chain; the cast throws if
            // the nesting differs.
            int assetID = ((Asset)this.Parent.Parent.Parent.Parent).DataSource.AssetID;

            //get personnelID
            BLL.Assets assets = new BLL.Assets();
            // Reloads only AssetID and the custodian key from the database, so the stored
            // custodian is used rather than the one being edited.
            assets.Query.AddResultColumn("AssetID");
            assets.Query.AddResultColumn("Custodian_Personnel_ID");
            assets.Where.AssetID.Value = assetID;
            assets.Query.Load();

            if (assets.IsColumnNull("Custodian_Personnel_ID"))
            {
                MessageBoxWarning.Show("The personnel record cannot be found.", "Record not found");
                return;
            }

            //try to get personelid
            BLL.Personnel personnel = new BLL.Personnel();
            personnel.Query.AddResultColumn("PersonnelID");
            personnel.Where.PersonnelID.Value = assets.Custodian_Personnel_ID;
            //locate record
            if (!assets.IsColumnNull("Custodian_Personnel_ID") && personnel.Query.Load())
            {
                //open personnel form with personnelid
                Factories.PersonFormPresenterFactory formPresenterFactory = new Factories.PersonFormPresenterFactory();
                var presenter = formPresenterFactory.CreateFormPresenter(personnel.PersonnelID);
                presenter.OpenForm(Program.MainForm.PersonListPresenter);
            }
            else
            {
                // Reached when the custodian key exists but no personnel row matches it.
                MessageBoxService messagebox = new MessageBoxService();
                messagebox.ShowInformation("The personnel record could not be found. The record may have been deleted by another user.", "Person not found");
            }

        }

        private void kryptonButtonStatusSearch_Click(object sender, EventArgs e)
        {
            // Passes the combo box and the pick-list name to the shared search presenter.
            SearchSelectionFieldValuesFormPresenter.SearchStandardPickList(comboBoxStatus, "Status");
        }

        private void kryptonButtonConditionSearch_Click(object sender, EventArgs e)
        {
            SearchSelectionFieldValuesFormPresenter.SearchStandardPickList(comboBoxCondition, "Condition");
        }

        #endregion
    }
}
