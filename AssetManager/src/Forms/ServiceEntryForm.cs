using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Krypton.Toolkit;

namespace AssetManager.Forms
{
    /// <summary>
    /// Edits one service entry of an asset: what was done, its type, who did it, the purchase order,
    /// when it was completed and is next due, its costs and notes. Saving is left to the presenter,
    /// which hears SaveAndCloseClicked.
    /// </summary>
    public partial class ServiceEntryForm : KryptonForm
    {
        public event EventHandler SaveAndCloseClicked;

        public ServiceEntryForm()
        {
            InitializeComponent();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Description
        {
            get { return textBoxDescription.Text.Trim(); }
            set { textBoxDescription.Text = value; }
        }

        /// <summary>
        /// The service types (pick list values) to choose from.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataView ServiceTypeDataSource
        {
            set
            {
                comboBoxServiceType.DisplayMember = "DisplayText";
                comboBoxServiceType.ValueMember = "PickListValueID";
                comboBoxServiceType.DataSource = value;
            }
        }

        /// <summary>
        /// The chosen service type, or DBNull.Value for none.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object ServiceType
        {
            get { return comboBoxServiceType.SelectedValue ?? DBNull.Value; }
            set { comboBoxServiceType.SelectedValue = value; }
        }

        /// <summary>
        /// The persons to choose from as the one who did the service.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataView ServicePersonnelDataSource
        {
            set
            {
                comboBoxServicePersonnel.DisplayMember = "DISPLAYNAME";
                comboBoxServicePersonnel.ValueMember = "PERSONNELID";
                comboBoxServicePersonnel.DataSource = value;
            }
        }

        /// <summary>
        /// The chosen person, or DBNull.Value for none.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object ServicePersonnel
        {
            get { return comboBoxServicePersonnel.SelectedValue ?? DBNull.Value; }
            set { comboBoxServicePersonnel.SelectedValue = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PONumber
        {
            get { return textBoxPONumber.Text.Trim(); }
            set { textBoxPONumber.Text = value; }
        }

        /// <summary>
        /// DBNull.Value when the date is not ticked.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object CompletionDate
        {
            get { return dateTimePickerCompleted.Value; }
            set { dateTimePickerCompleted.Value = value; }
        }

        /// <summary>
        /// DBNull.Value when the date is not ticked.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object NextDueDate
        {
            get { return dateTimePickerNextDue.Value; }
            set { dateTimePickerNextDue.Value = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal PartsCost
        {
            get { return numericUpDownParts.Value; }
            set { numericUpDownParts.Value = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal LaborCost
        {
            get { return numericUpDownLabor.Value; }
            set { numericUpDownLabor.Value = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal TaxCost
        {
            get { return numericUpDownTax.Value; }
            set { numericUpDownTax.Value = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Notes
        {
            get { return textBoxNotes.Text; }
            set { textBoxNotes.Text = value; }
        }

        private void buttonSaveAndClose_Click(object sender, EventArgs e)
        {
            SaveAndCloseClicked?.Invoke(this, e);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
