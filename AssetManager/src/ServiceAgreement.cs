/*
 * Edits one service agreement. Each property reads and writes one control: the number and
 * description come back trimmed, while the notes come back as typed. Save & Close only raises
 * SaveAndClose, so saving and closing are left to the listener. Close shuts the form without
 * raising it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Krypton.Toolkit;

namespace AssetManager
{
	/// <summary>
	/// Edits one service agreement: its number (or an automatic one), description, notes and
	/// attached files. Saving is left to the presenter, which hears SaveAndClose.
	/// </summary>
	public partial class ServiceAgreement : KryptonForm
	{
		public event EventHandler SaveAndClose;

		public ServiceAgreement()
		{
			InitializeComponent();
			// Both controls are created in InitializeComponent, so this link can only be made
			// after it.
			fileAttachmentsControl.TabPageControl = tabPageAttachments;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ServiceAgreementDescription
		{
			get { return textBoxDescription.Text.Trim(); }
			set { textBoxDescription.Text = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ServiceAgreementNumber
		{
			get { return textBoxNumber.Text.Trim(); }
			set { textBoxNumber.Text = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Notes
		{
			// Not trimmed, so leading spaces and line breaks in the notes are kept.
			get { return textBoxNotes.Text; }
			set { textBoxNotes.Text = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool AutoBarcode
		{
			get { return checkBoxAutoNumber.Checked; }
			set { checkBoxAutoNumber.Checked = value; }
		}

		private void checkBoxAutoNumber_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking makes the number editable again; the typed text is kept either way.
			textBoxNumber.ReadOnly = checkBoxAutoNumber.Checked;
		}

		private void buttonSaveAndClose_Click(object sender, EventArgs e)
		{
			// With no subscriber this does nothing and the form stays open.
			SaveAndClose?.Invoke(this, e);
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
