using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AssetManager.UserControls;
using BLL.Entities;
using Krypton.Toolkit;

namespace AssetManager.Forms
{
    /// <summary>
    /// Edits one asset in the asset control's tabs (general, finance, service, notes, attachments,
    /// history). The controls are bound to the asset, so it holds the edits when a save, close or
    /// check-in/out is reported; a change to any of its values makes the form dirty.
    /// </summary>
    public partial class AssetForm : KryptonForm, IAssetForm
    {
        private IAssetsEntity dataSource;

        public AssetForm()
        {
            InitializeComponent();
            assetControl.RichTextBoxControl.TextChanged += richTextBoxNotes_TextChanged;
        }

        public event EventHandler BeginCheckIn;
        public event EventHandler BeginCheckOut;
        public event EventHandler BeginTransfer;
        public event EventHandler BeginAudit;
        public event EventHandler AssetSaved;
        public event EventHandler SaveAndCloseClicked;
        public event EventHandler PreviewReportClicked;
        public event EventHandler<KeyEventArgs> KeyDownClicked;
        public event EventHandler<EventArgs> OpenHelpClicked;
        public event EventHandler<FormClosingEventArgs> AssetFormClosing;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDirty { get; set; }

        public IAssetControl AssetControl
        {
            get { return assetControl; }
        }

        /// <summary>
        /// Set once per form: the asset control binds its controls to the asset when it is set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAssetsEntity DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Text = dataSource.IsColumnNull("AssetID") ? "New Asset" : dataSource.DisplayNameAndNumber;
                assetControl.DataSource = dataSource;
                dataSource.DefaultView.Table.ColumnChanging += assetTable_ColumnChanging;
                IsDirty = false;
            }
        }

        public void BeginCheckInOrCheckOut()
        {
            if (dataSource.IsCheckedOut == "true")
            {
                BeginCheckIn?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                BeginCheckOut?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shows the tab that holds the named control and puts the focus on it.
        /// </summary>
        public void SetFocus(string controlName)
        {
            Control[] found = Controls.Find(controlName, true);
            if (found.Length == 0)
            {
                return;
            }
            for (Control parent = found[0].Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage tabPage)
                {
                    ((TabControl)tabPage.Parent).SelectedTab = tabPage;
                }
            }
            found[0].Focus();
        }

        public void CloseForm()
        {
            Close();
        }

        /// <summary>
        /// Mono validates every control before a form closes, where .NET validates only the one
        /// with the focus (whose edit is written when the focus leaves it for the Close button).
        /// Each binding then wrote its control back to the asset: empty boxes over empty columns
        /// and, after a new asset's first save, the number box that does not show the number yet,
        /// so the form was dirty with nothing changed; and a pick list with nothing chosen failed
        /// its validation, which cancelled the closing whatever the answer to the save question.
        /// </summary>
        public override bool ValidateChildren()
        {
            return true;
        }

        public void ShowView()
        {
            Show();
            Activate();
        }

        /// <summary>
        /// Only a value that really changes makes the form dirty; the bindings write back the same
        /// value when a control loses the focus.
        /// </summary>
        private void assetTable_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (!Equals(e.Row[e.Column], e.ProposedValue ?? DBNull.Value))
            {
                IsDirty = true;
            }
        }

        private void richTextBoxNotes_TextChanged(object sender, EventArgs e)
        {
            // Loading the notes into the box is no change.
            if (assetControl.RichTextBoxLoaded)
            {
                IsDirty = true;
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            AssetSaved?.Invoke(this, e);
        }

        private void buttonSaveAndClose_Click(object sender, EventArgs e)
        {
            SaveAndCloseClicked?.Invoke(this, e);
        }

        private void buttonCheckInOut_Click(object sender, EventArgs e)
        {
            BeginCheckInOrCheckOut();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            OpenHelpClicked?.Invoke(this, e);
        }

        private void AssetForm_KeyDown(object sender, KeyEventArgs e)
        {
            KeyDownClicked?.Invoke(this, e);
        }

        private void AssetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Validate();
            AssetFormClosing?.Invoke(this, e);
            if (!e.Cancel && dataSource != null)
            {
                dataSource.DefaultView.Table.ColumnChanging -= assetTable_ColumnChanging;
            }
        }
    }
}
