using System;
using System.ComponentModel;

namespace AssetManager
{
	/// <summary>
	/// Asks for the name of a pick list: empty for a new pick list, or the current name
	/// for a rename.
	/// </summary>
	public partial class SelectionFieldProperties : TelreRo.Common.Forms.TwoPanelFormBase
	{
		public SelectionFieldProperties()
		{
			InitializeComponent();
		}

		public SelectionFieldProperties(string currentName) : this()
		{
			SelectionFieldText = currentName;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SelectionFieldText
		{
			get { return textBoxName.Text.Trim(); }
			set { textBoxName.Text = value; }
		}

		private void SelectionFieldProperties_Shown(object sender, EventArgs e)
		{
			textBoxName.Focus();
			textBoxName.SelectAll();
		}
	}
}
