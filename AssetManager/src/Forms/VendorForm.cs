/*
 * Edits one vendor's row through the form's controls: setting DataSource fills the boxes, and the
 * loading flag keeps that fill from marking the form dirty. User edits set IsDirty through
 * control_Changed, and notes edits do so only after RichTextBoxLoaded is set. Save, save-and-close
 * and every close first copy the trimmed control values back into the row, then raise their
 * events. Buttons, links, F1 and choosing the Notes tab are only passed on as events.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AssetManager.BLL;
using Krypton.Toolkit;
using TelreRo.Common;
using TelreRo.Common.Forms.Controls;

namespace AssetManager.Forms
{
    /// <summary>
    /// Edits one vendor: number, name, contact and address on the General tab, notes on the Notes
    /// tab. The controls are written into the data source before a save or close is reported.
    /// </summary>
    public partial class VendorForm : KryptonForm, IVendorForm
    {
        /// <summary>
        /// Set only by the DataSource setter; while it is null, updateDataSource writes nothing.
        /// </summary>
        private Vendors dataSource;
        /// <summary>
        /// True only while the DataSource setter fills the controls, so change handlers run by
        /// those assignments leave IsDirty alone.
        /// </summary>
        private bool loading;

        public VendorForm()
        {
            InitializeComponent();
        }

        public event EventHandler NotesTabSelected;
        public event EventHandler VendorSaved;
        public event EventHandler SaveAndCloseClicked;
        public event EventHandler<TextEventArgs> OpenWebsiteClicked;
        public event EventHandler<TextEventArgs> EmailVendorClicked;
        public event EventHandler<LinkClickedEventArgs> NotesLinkClicked;
        public event EventHandler<KeyEventArgs> OpenF1HelpClicked;
        public event EventHandler<EventArgs> OpenHelpClicked;
        public event EventHandler<FormClosingEventArgs> VendorFormClosing;

        /// <summary>
        /// Set by control_Changed and by notes edits; the form itself clears it only at the end of
        /// the DataSource setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDirty { get; set; }

        /// <summary>
        /// The form never sets this; until a caller does, changes to the notes box do not mark the
        /// form dirty.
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string VendorWebsiteUrl
        {
            // Trimmed on reading, so the value saved and passed to OpenWebsiteClicked has no
            // surrounding spaces; the setter stores the text unchanged.
            get { return textBoxWebsite.Text.Trim(); }
            set { textBoxWebsite.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string VendorEmail
        {
            get { return textBoxEmail.Text.Trim(); }
            set { textBoxEmail.Text = value; }
        }

        /// <summary>
        /// Setting it fills the controls from the vendor's row and leaves the form not dirty.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Vendors DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // Raised before any control is filled, because each assignment below may fire a
                // change handler.
                loading = true;
                textBoxVendorNumber.Text = columnText("VendorNumber");
                checkBoxAutoNumber.Checked = dataSource.AutoBarcode;
                // An automatically numbered vendor cannot have its number typed in.
                textBoxVendorNumber.ReadOnly = checkBoxAutoNumber.Checked;
                textBoxVendorName.Text = columnText("VendorName");
                textBoxContactName.Text = columnText("ContactName");
                textBoxAddress1.Text = columnText("Address1");
                textBoxAddress2.Text = columnText("Address2");
                textBoxCity.Text = columnText("City");
                textBoxState.Text = columnText("State");
                textBoxPostalCode.Text = columnText("PostalCode");
                textBoxCountry.Text = columnText("Country");
                textBoxPhoneNumber.Text = columnText("PhoneNumber");
                VendorEmail = columnText("Email");
                VendorWebsiteUrl = columnText("Website");
                // A vendor named "North Depot" gives the caption "Vendor - North Depot"; an empty
                // name gives "New Vendor".
                Text = textBoxVendorName.Text.Length > 0 ? "Vendor - " + textBoxVendorName.Text : "New Vendor";
                loading = false;
                // Cleared last, after loading is reset, so the freshly filled form starts clean.
                IsDirty = false;
            }
        }

        public void SetFocus(string controlName)
        {
            // Searching with true also finds controls nested in tab pages; an unknown name does
            // nothing, and only the first match gets focus.
            Control[] found = Controls.Find(controlName, true);
            if (found.Length > 0)
            {
                // The General tab is selected whichever tab holds the found control.
                tabControlVendor.SelectedTab = tabPageGeneral;
                found[0].Focus();
            }
        }

        public void updateRtfDataSizeOnNotesTab(int byteCount)
        {
            // With text present, 1536 bytes gives "Notes (1.5 KB)" and 2048 gives "Notes (2 KB)";
            // an empty box shows "Notes" whatever the byte count.
            tabPageNotes.Text = richTextBoxNotes.TextLength == 0 ? "Notes" : "Notes (" + (byteCount / 1024.0).ToString("0.#") + " KB)";
        }

        public void ShowView()
        {
            Show();
            // Activate brings the form forward when it is already open.
            Activate();
        }

        public void CloseForm()
        {
            Close();
        }

        private string columnText(string columnName)
        {
            // Convert.ToString turns DBNull into an empty string, so a null column fills its box
            // with "".
            return Convert.ToString(dataSource.DataRow[columnName]).Trim();
        }

        /// <summary>
        /// Writes the controls into the vendor's row; the notes are written by the presenter, only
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
            if (textBoxVendorNumber.Text.Trim().Length == 0)
            {
                dataSource.SetColumnNull("VendorNumber");
            }
            else
            {
                dataSource.VendorNumber = textBoxVendorNumber.Text.Trim();
            }
            dataSource.VendorName = textBoxVendorName.Text.Trim();
            dataSource.ContactName = textBoxContactName.Text.Trim();
            dataSource.Address1 = textBoxAddress1.Text.Trim();
            dataSource.Address2 = textBoxAddress2.Text.Trim();
            dataSource.City = textBoxCity.Text.Trim();
            dataSource.State = textBoxState.Text.Trim();
            dataSource.PostalCode = textBoxPostalCode.Text.Trim();
            dataSource.Country = textBoxCountry.Text.Trim();
            dataSource.PhoneNumber = textBoxPhoneNumber.Text.Trim();
            // Email and website go through the trimming properties.
            dataSource.Email = VendorEmail;
            dataSource.Website = VendorWebsiteUrl;
        }

        /// <summary>
        /// A change counts as an edit only outside the DataSource fill.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            if (!loading)
            {
                IsDirty = true;
            }
        }

        private void checkBoxAutoNumber_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the number box read-only in step with the check box, and counts the toggle as
            // an edit.
            textBoxVendorNumber.ReadOnly = checkBoxAutoNumber.Checked;
            control_Changed(sender, e);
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
            updateRtfDataSizeOnNotesTab(richTextBoxNotes.DataSize);
        }

        private void richTextBoxNotes_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            NotesLinkClicked?.Invoke(this, e);
        }

        private void tabControlVendor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised each time the Notes tab becomes selected, not only the first time.
            if (tabControlVendor.SelectedTab == tabPageNotes)
            {
                NotesTabSelected?.Invoke(this, e);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The row is updated before the event, so handlers read the current control values.
            updateDataSource();
            VendorSaved?.Invoke(this, e);
        }

        private void buttonSaveAndClose_Click(object sender, EventArgs e)
        {
            updateDataSource();
            SaveAndCloseClicked?.Invoke(this, e);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so closing here, from the title bar or through CloseForm
            // all write the controls back.
            Close();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            OpenHelpClicked?.Invoke(this, e);
        }

        private void buttonOpenWebsite_Click(object sender, EventArgs e)
        {
            OpenWebsiteClicked?.Invoke(this, new TextEventArgs(VendorWebsiteUrl));
        }

        private void buttonEmailVendor_Click(object sender, EventArgs e)
        {
            EmailVendorClicked?.Invoke(this, new TextEventArgs(VendorEmail));
        }

        private void VendorForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 is passed on; other keys are ignored.
            if (e.KeyCode == Keys.F1)
            {
                OpenF1HelpClicked?.Invoke(this, e);
            }
        }

        private void VendorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after save-and-close, and handlers of
            // VendorFormClosing can cancel the close through e.
            updateDataSource();
            VendorFormClosing?.Invoke(this, e);
        }
    }
}
