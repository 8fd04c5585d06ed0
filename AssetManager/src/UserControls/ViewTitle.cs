using System.ComponentModel;
using System.Windows.Forms;

namespace AssetManager.UserControls
{
	/// <summary>
	/// The title bar shown above a view's navigation pane or grid.
	/// </summary>
	public partial class ViewTitle : UserControl
	{
		public ViewTitle()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Gets or sets the text shown in the title bar.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string Caption
		{
			get { return kryptonHeaderTitle.Values.Heading; }
			set { kryptonHeaderTitle.Values.Heading = value; }
		}
	}
}
