/*
 * Extends a list view so that clicking a column header sorts by that column, flipping direction on
 * repeat clicks, and then repaints rows in two alternating colors. SortByColumn updates the
 * remembered column and the base Sorting order through properties that raise SortColumnChanged and
 * SortOrderChanged, then installs a ListViewItemComparer built from them. The comparer orders a
 * column's text as dates when both values parse as dates, otherwise as numbers, otherwise as
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace TelreRo.UI.Controls
{
    /// <summary>
    /// Summary description for KZListView.
    /// </summary>
    public class KZListView : System.Windows.Forms.ListView
    {
        public event EventHandler SortOrderChanged;
        public event EventHandler SortColumnChanged;

        private string statusbartext = string.Empty;
        private Color oddcolor = System.Drawing.Color.FromArgb(255, 255, 192);
        private Color evencolor = System.Drawing.Color.FromArgb(255, 255, 255);
        /// <summary>
        /// -1 means no column has been sorted yet, so the first sort of any column, column 0
        /// included, starts ascending.
        /// </summary>
        private int sortColumn = -1;
     
        public KZListView()
        {
        }
        [CategoryAttribute("WELTEREN Properties"),
        DescriptionAttribute("The color of the oddrows.")]
        public Color OddColor
        {
            get
            {
                return this.oddcolor;
            }
            set
            {
                this.oddcolor = value;
            }
        }

        [CategoryAttribute("WELTEREN Properties"),
        DescriptionAttribute("The color of the even rows.")]
        public Color EvenColor
        {
            get
            {
                return this.evencolor;
            }
            set
            {
                this.evencolor = value;
            }
        }
        public int SortColumn
        {
            get { return sortColumn; }
            set
            {
                sortColumn = value;
                // Raised on every assignment, even for an unchanged value, with null sender and
                // arguments; ColumnSortOrder raises SortOrderChanged the same way.
                if (SortColumnChanged != null) SortColumnChanged(null, null);
            }
        }
        public SortOrder ColumnSortOrder
        {
            get { return base.Sorting; }
            set
            {
                base.Sorting = value;
                if (SortOrderChanged != null) SortOrderChanged(null, null);
            }
        }
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            try
            {
                // Sorting happens before ColumnClick subscribers run, and rows are recolored
                // afterwards because the sort changes their order; an exception anywhere,
                // including in a subscriber, skips the recoloring.
                this.SortByColumn(e.Column, true);
                base.OnColumnClick(e);
                this.AlternateListViewColors();
            }
            catch
            {
                
            }
           
        }
        public void SortByColumn(int ColumnNumber, bool SwitchSort)
        {
            try
            {
                base.BeginUpdate();
                // Clicking column 2 the first time gives ascending, again descending, again
                // ascending; with SwitchSort false a repeat call keeps the current order, and an
                // order of None on the same column becomes ascending.
                if (ColumnNumber != sortColumn)
                {
                    this.SortColumn = ColumnNumber;
                    this.ColumnSortOrder = SortOrder.Ascending;
                }
                else
                {

                    if (SwitchSort)
                    {
                        if (this.ColumnSortOrder == SortOrder.Ascending)
                        {
                            this.ColumnSortOrder = SortOrder.Descending;
                        }
                        else
                        {
                            this.ColumnSortOrder = SortOrder.Ascending;
                        }
                    }
                }
                this.Sort();
                // The comparer carries the column and the order; descending order is applied
                // inside Compare by negating the result.
                this.ListViewItemSorter = new ListViewItemComparer(ColumnNumber, base.Sorting);
            }
            catch { }
            finally
            {
                // EndUpdate runs even when sorting throws, so drawing resumes; the exception
                // itself is swallowed.
                base.EndUpdate();
            }

        }
        public void AlternateListViewColors()
        {
            try
            {
                base.BeginUpdate();
                int myi = 0;
                foreach (ListViewItem objli in base.Items)
                {
                    // Row 0 takes EvenColor and row 1 OddColor, so the top row uses EvenColor.
                    // Colors are set only when this runs, so added items keep their color until
                    // the next call or column click.
                    if (myi % 2 != 0)
                    {
                        objli.BackColor = this.OddColor;                        
                    }
                    else
                    {
                        objli.BackColor = this.EvenColor;
                    }
                    myi++;
                }
            }
            catch { }
            finally
            {
                base.EndUpdate();
            }


        }
       

    
    }

    public class ListViewItemComparer : System.Collections.IComparer
    {
        private int col;
        private SortOrder order;
        public ListViewItemComparer()
        {
            order = SortOrder.Ascending;
        }
        public ListViewItemComparer(int column, SortOrder order)
        {
            col = column;
            this.order = order;
        }
        public int Compare(object x, object y)
        {
            // 99 marks that no date comparison succeeded, which sends the values on to the numeric
            // and string checks.
            int returnVal = 99;
            string xstring, ystring;
            //Get the items we need to compare and return early if they are null
            try
            {
                // A column index past an item's subitems, or an argument that is not a
                // ListViewItem, makes the pair compare as equal.
                xstring = ((ListViewItem)x).SubItems[col].Text;
                ystring = ((ListViewItem)y).SubItems[col].Text;
            }
            catch (Exception)
            {
                //ignore error, this is normal as these items may be null
                return 0;
            }

            DateTime datetimeX, datetimeY;
            try
            {
                // Dates use the current culture; both values must parse, otherwise the comparison
                // falls through to numbers.
                datetimeX = DateTime.Parse(xstring, System.Globalization.CultureInfo.CurrentCulture);
                datetimeY = DateTime.Parse(ystring, System.Globalization.CultureInfo.CurrentCulture);
                returnVal = System.DateTime.Compare(datetimeX, datetimeY);
            }
            catch { }

            float floatX, floatY;
            float tempcompareval;
            if (returnVal == 99)
            {
                try
                {
                    // Numbers use the invariant culture, so '.' is the decimal separator whatever
                    // the user's locale.
                    floatX = float.Parse(xstring, System.Globalization.CultureInfo.InvariantCulture);
                    floatY = float.Parse(ystring, System.Globalization.CultureInfo.InvariantCulture);
                    // The difference is taken as X minus Y, so 2 against 5 gives -3 and returns -1,
                    // placing smaller numbers first in ascending order.
                    tempcompareval = floatX - floatY;
                    returnVal = 0;
                    if (tempcompareval > 0) returnVal = 1;
                    if (tempcompareval < 0) returnVal = -1;
                    if (tempcompareval == 0) returnVal = 0;
                }
                catch
                {
                    try
                    {
                        returnVal = String.Compare(xstring, ystring);
                    }
                    catch { }
                }
            }
            if (order == SortOrder.Descending)
            {
                returnVal *= -1;
            }
            return returnVal;
        }

    }
}
