using Krypton.Toolkit;

namespace AssetManager
{
	/// <summary>
	/// Dialog template: a header at the top, the dialog's own controls in the middle panel, and
	/// along the bottom a panel for extra buttons on the left and OK and Cancel on the right.
	/// Subclasses fill the protected controls in their designer code.
	/// </summary>
	public partial class ThreePanelForm : KryptonForm
	{
		public ThreePanelForm()
		{
			InitializeComponent();
		}
	}
}
