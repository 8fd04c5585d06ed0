using System;
using System.ComponentModel;

namespace AssetManager
{
	/// <summary>
	/// Asks for the text of one value of a pick list: empty for a new value, or the current text
	/// for an edit.
	/// </summary>
	public partial class SelectionFieldValue : TelreRo.Common.Forms.TwoPanelFormBase
	{
		public SelectionFieldValue()
		{
			InitializeComponent();
		}

		public SelectionFieldValue(string currentText) : this()
		{
			SelectionFieldValueText = currentText;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SelectionFieldValueText
		{
			get { return textBoxValue.Text.Trim(); }
			set { textBoxValue.Text = value; }
		}

		private void SelectionFieldValue_Shown(object sender, EventArgs e)
		{
			textBoxValue.Focus();
			textBoxValue.SelectAll();
		}
	}
}
