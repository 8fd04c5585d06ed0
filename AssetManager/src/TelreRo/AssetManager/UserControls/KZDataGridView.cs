using System.Drawing;
using System.Windows.Forms;

namespace TelreRo.AssetManager.UserControls
{
	/// <summary>
	/// The Krypton data grid used by the list views, with a helper that shares the width
	/// evenly between the visible columns. Selected rows can be dragged out of it (onto a folder
	/// tree): one row as the DataGridViewRow, several as the DataGridViewSelectedRowCollection.
	/// </summary>
	public class KZDataGridView : Krypton.Toolkit.KryptonDataGridView
	{
		/// <summary>
		/// Around the point where the left button went down on a row; moving out of it starts the
		/// drag. Empty when no drag can start.
		/// </summary>
		private Rectangle dragStartBox = Rectangle.Empty;

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			bool onRow = e.Button == MouseButtons.Left && HitTest(e.X, e.Y).RowIndex >= 0;
			Size dragSize = SystemInformation.DragSize;
			dragStartBox = onRow ? new Rectangle(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2, dragSize.Width, dragSize.Height) : Rectangle.Empty;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (e.Button == MouseButtons.Left && dragStartBox != Rectangle.Empty && !dragStartBox.Contains(e.X, e.Y) && SelectedRows.Count > 0)
			{
				dragStartBox = Rectangle.Empty;
				DoDragDrop(SelectedRows.Count == 1 ? (object)SelectedRows[0] : SelectedRows, DragDropEffects.Move);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			dragStartBox = Rectangle.Empty;
			base.OnMouseUp(e);
		}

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
