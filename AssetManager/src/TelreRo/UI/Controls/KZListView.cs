using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;


namespace TelreRo.UI.Controls
{
	/// <summary>
	/// This <see cref="TelreRo.UI.Controls.KZListView"/> class was designed to replace the Microsoft listview class. 
	/// The WELTEREN version adds sortability and variable colored rows. 			
	/// </summary>
	public class KZListView : ListView
	{
		/// <summary>
		/// the statusbartext for the control.
		/// </summary>
		private string statusbartext = string.Empty;
		/// <summary>
		/// The defualt color of the odd rows.
		/// </summary>
		private Color oddcolor = Color.FromArgb(255, 255, 192);
		/// <summary>
		/// The default color of the even rows.
		/// </summary>
		private Color evencolor = Color.FromArgb(255, 255, 255);
		/// <summary>
		/// Stores the column number of the sorted column.
		/// </summary>
		private int sortColumn = -1;
		/// <summary>
		/// Creates a <see cref="TelreRo.UI.Controls.KZListView"/> object.
		/// </summary>
		public KZListView() {
		}
		/// <summary>
		/// Gets or sets the odd color of the listviewitem.
		/// </summary>
		[Description("The color of the oddrows.")]
		[Category("WELTEREN Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color OddColor {
			get {
				return oddcolor;
			}
			set {
				oddcolor = value;
			}
		}

		/// <summary>
		/// Gets or sets the even color of the listviewitem.
		/// </summary>
		[Description("The color of the even rows.")]
		[Category("WELTEREN Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color EvenColor {
			get {
				return evencolor;
			}
			set {
				evencolor = value;
			}
		}
		/// <summary>
		/// Gets and sets the sortColumn of the object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SortColumn {
			get {
				return sortColumn;
			}
			set {
				sortColumn = value;
				if (SortColumnChanged != null) {
					SortColumnChanged(null, null);
				}
			}
		}
		/// <summary>
		/// Gets or sets the ColumnSortOrder.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SortOrder ColumnSortOrder {
			get {
				return Sorting;
			}
			set {
				Sorting = value;
				if (SortOrderChanged != null) {
					SortOrderChanged(null, null);
				}
			}
		}

		/// <summary>
		/// Event to indicate when Column Sort Order is changed.
		/// </summary>
		public event EventHandler SortOrderChanged;

		/// <summary>
		/// Event to indicate when the sorted column is changed.
		/// </summary>
		public event EventHandler SortColumnChanged;

		/// <summary>
		/// Overrides ListView OnColumnClick Function.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnColumnClick(ColumnClickEventArgs e) {
			try {
				SortByColumn(e.Column, true);
				base.OnColumnClick(e);
				// Colors are reapplied after sorting because row positions change, and the stripe
				// depends on position.
				AlternateListViewColors();
			}
			catch { }
		}

		/// <summary>
		/// The function sorts the list box by the passed column number.
		/// </summary>
		/// <param name="ColumnNumber"></param>
		/// <param name="SwitchSort"></param>
		public void SortByColumn(int ColumnNumber, bool SwitchSort) {
			try {
				Cursor.Current = Cursors.WaitCursor;
				BeginUpdate();
				
				// A new column always starts ascending; only a repeat click on the same column
				// flips the order.
				if (ColumnNumber != sortColumn) {
					SortColumn = ColumnNumber;
					ColumnSortOrder = SortOrder.Ascending;
				}
				else {
					if (SwitchSort) {
						if (ColumnSortOrder == SortOrder.Ascending) {
							ColumnSortOrder = SortOrder.Descending;
						}
						else {
							ColumnSortOrder = SortOrder.Ascending;
						}
					}
				}
				// Sort runs before the new comparer is assigned, so this pass uses the previous
				// comparer, while assigning ListViewItemSorter triggers another sort with the new
				// column and order.
				Sort();
				ListViewItemSorter = new ListViewItemComparer(ColumnNumber, base.Sorting);
			}
			catch { }
			finally {
				// Runs even after a swallowed exception, so BeginUpdate is always matched and the
				// cursor restored.
				EndUpdate();
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Colors the rows in the list.
		/// </summary>
		public void AlternateListViewColors() {
			try {
				BeginUpdate();
				int x = 0;
				foreach (ListViewItem lvi in Items) {
					// The first row, index 0, counts as even and gets EvenColor.
					if ((x % 2) != 0) {
						lvi.BackColor = OddColor;
					}
					else {
						lvi.BackColor = EvenColor;
					}
					x++;
				}
			}
			catch { }
			finally {
				EndUpdate();
			}
		}

		protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e) {
			e.DrawDefault = true;
			base.OnDrawColumnHeader(e);
		}

		protected override void OnDrawItem(DrawListViewItemEventArgs e) {
			e.DrawDefault = true;
			// Overwrites the item BackColor, so the stripe colors set by AlternateListViewColors
			// are lost once an item is drawn.
			if (SelectedItems.Contains(e.Item)) {
				e.Item.BackColor = SystemColors.Highlight;
				e.Item.ForeColor = SystemColors.HighlightText;
			}
			else {
				e.Item.BackColor = BackColor;
				e.Item.ForeColor = ForeColor;
			}
			base.OnDrawItem(e);
		}

		protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e) {

			e.DrawDefault = true;
			base.OnDrawSubItem(e);

		}

	}
	/// <summary>
	/// This <see cref="TelreRo.UI.Controls.ListViewItemComparer"/> class is used as an Icomparer Interface with the <see cref="TelreRo.UI.Controls.KZListView"/> class.
	/// It is used in the sorting procedure.
	/// </summary>
	public class ListViewItemComparer : IComparer {
		/// <summary>
		/// The default constructor.
		/// </summary>
		public ListViewItemComparer() {
			order = SortOrder.Ascending;
		}
		/// <summary>
		/// A constructor that takes a column number and a sortorder when called.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="order"></param>
		public ListViewItemComparer(int column, SortOrder order) {
			col = column;
			this.order = order;
		}
		/// <summary>
		/// Compares two float values and returns an int for the result.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		private int compareAsSingle(float x, float y) {
			try {
				// Difference of y and x, so a positive result means x is smaller; for 2 and 5 the
				// result is 3 and the method returns -1.
				float result = y - x;
				int ret = 0;
				// Returns -1 if x, the first passed parameter is smaller.
				if (result > 0) {
					ret = -1;
				}
				// Returns 1 if y, the second passed parameter is smaller.
				if (result < 0) {
					ret = 1;
				}
				// Returns 0 If the parameters are the same.
				if (result == 0) {
					ret = 0;
				}
				return ret;
			}
			catch {
				return 0;
			}
		}
		/// <summary>
		/// Gets the date from the string parameter and checks the result and returns a valid date, otherwise returns the minimum datetime date.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		private DateTime getDate(string x) {
			DateTime dt;
			float sm;
			// Parsing uses the current culture, so which strings count as dates depends on
			// regional settings. Text that parses as a number is not treated as a date.
			if (!float.TryParse(x.ToString(), out sm) && DateTime.TryParse(x.ToString(), out dt)) {
				return dt;
			}
			else {
				// MinValue marks a failed parse; a cell that really holds MinValue is treated as
				// not a date.
				return DateTime.MinValue;
			}
		}
		/// <summary>
		/// Converts the x parameter to float and returns a valid float value otherwise returns the minimum float value.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		private float getSingle(string x) {
			float sm;
			if (float.TryParse(x.ToString(), out sm)) {
				return sm;
			}
			else {
				// MinValue marks a failed parse, as in getDate.
				return float.MinValue;
			}
		}

		/// <summary>
		/// Compares two list view items by the text of the current column.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public int Compare(Object x, Object y) {
			// Sets int ret to a default return of 99.
			int ret = 99;
			string textX, textY;
			try {
				// Sets textX and textY to the subitem text of the sorted column.
				textX = ((ListViewItem)x).SubItems[col].Text;
				textY = ((ListViewItem)y).SubItems[col].Text;
			}
			catch {
				// A missing subitem in either item makes the pair compare equal rather than throw.
				return 0;
			}
			// Gets the dates for textX and textY.
			DateTime dx = getDate(textX);
			DateTime dy = getDate(textY);
			// Checks to see if the dates are valid, if they are, compares the dates directly.
			if (dx != DateTime.MinValue && dy != DateTime.MinValue) {
				ret = DateTime.Compare(dx, dy);
			}
			// Otherwise, it checks for a number or float.
			else {
				float sx = getSingle(textX);
				float sy = getSingle(textY);
				// If the float values are valid, it compares those, otherwise it compares them directly as a string.
				if (sx != float.MinValue && sy != float.MinValue) {
					ret = compareAsSingle(sx, sy);
				}
				else {
					// Culture-sensitive text comparison; null text sorts first.
					ret = String.Compare(textX, textY);
				}
			}
			// Reverses the result when the order is descending.
			if (order == SortOrder.Descending) {
				// The reversal applies to whichever of the three comparisons was used.
				ret *= -1;
			}
			return ret;
		}
		/// <summary>
		/// Private local variable that stores the current column number.
		/// </summary>
		private int col;
		/// <summary>
		/// Private local variable that stores the current sortorder.
		/// </summary>
		private SortOrder order;
	}
}
