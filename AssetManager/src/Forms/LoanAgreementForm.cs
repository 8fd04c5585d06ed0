/*
 * Binds the loan agreements' default view through one BindingSource to a list box and two text
 * boxes, so the selected row's name and text are shown and edited in place. DataSource must be set
 * before use because it wires every binding; New and Delete add or remove rows through the same
 * BindingSource.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AssetManager.BLL;
using Krypton.Toolkit;

namespace AssetManager.Forms
{
    /// <summary>
    /// Edits the loan agreements (a name and the text printed on the check-out receipt) and picks
    /// one. The changes stay in the data source; the caller saves them when the dialog ends with OK.
    /// </summary>
    public partial class LoanAgreementForm : KryptonForm
    {
        private LoanAgreements dataSource;

        public LoanAgreementForm()
        {
            InitializeComponent();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LoanAgreements DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // One shared BindingSource keeps the list and both text boxes on the same current
                // row.
                bindingSourceAgreements.DataSource = dataSource.DefaultView;
                listBoxAgreements.DisplayMember = "AgreementName";
                listBoxAgreements.ValueMember = "AgreementID";
                listBoxAgreements.DataSource = bindingSourceAgreements;
                // Clearing first lets DataSource be set again without binding Text twice, which
                // would throw.
                textBoxName.DataBindings.Clear();
                // OnPropertyChanged writes each keystroke into the row, so the list caption
                // updates while typing.
                textBoxName.DataBindings.Add("Text", bindingSourceAgreements, "AgreementName", false, DataSourceUpdateMode.OnPropertyChanged);
                textBoxText.DataBindings.Clear();
                textBoxText.DataBindings.Add("Text", bindingSourceAgreements, "AgreementText", false, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        /// <summary>
        /// The ID of the chosen agreement (DBNull for one not saved yet).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedValue
        {
            get { return listBoxAgreements.SelectedValue; }
            set
            {
                // Null and DBNull leave the list's current selection unchanged.
                if (value != null && value != DBNull.Value)
                {
                    listBoxAgreements.SelectedValue = value;
                }
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // AddNew appends the row and makes it current; EndEdit commits it to the table before
            // focus moves to the name so the default can be typed over.
            DataRowView row = (DataRowView)bindingSourceAgreements.AddNew();
            row["AgreementName"] = "New loan agreement";
            row["DateCreated"] = DateTime.Now;
            row["DateUpdated"] = DateTime.Now;
            bindingSourceAgreements.EndEdit();
            textBoxName.Focus();
            textBoxName.SelectAll();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Current is null when the list is empty, so Delete then does nothing.
            if (bindingSourceAgreements.Current != null)
            {
                bindingSourceAgreements.RemoveCurrent();
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Commits the pending edit of the current row before the dialog closes with OK.
            bindingSourceAgreements.EndEdit();
        }
    }
}
