using System.Windows.Forms;

namespace TelreRo.AssetManager.UserControls
{
	/// <summary>
	/// The Krypton data grid used by the list views, with a helper that shares the width
	/// evenly between the visible columns.
	/// </summary>
	public class KZDataGridView : Krypton.Toolkit.KryptonDataGridView
	{
		/// <summary>
		/// Gives every visible column the same share of the grid's width. Columns keep a minimum
		/// width, so a grid too narrow for them all scrolls sideways.
		/// </summary>
		public void FillColumnsEvenly()
		{
			foreach (DataGridViewColumn column in Columns)
			{
				if (column.Visible)
				{
					column.MinimumWidth = 50;
					column.FillWeight = 100;
					column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				}
			}
		}
	}
}
