/*
 * Read-only multi-line text viewer whose content is set and read through DisplayText.
 */
using Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace AssetManager
{
  public partial class DisplayTextForm : KryptonForm
  {
    public DisplayTextForm()
    {
      InitializeComponent();

			Shown +=new EventHandler(DisplayTextForm_Shown);
    }

		private void DisplayTextForm_Shown(object sender, EventArgs e)
		{
			// Puts the caret at the start with no selection once shown, so none of the text is
			// left selected.
			textBoxInformation.Select(0, 0);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DisplayText
		{
			get { return textBoxInformation.Text; }
			set { textBoxInformation.Text = value; }
		}
  }
}
