using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AssetManager.BLL;
using Krypton.Toolkit;
using MyGeneration.dOOdads;
using TelreRo.Common.Forms;

namespace AssetManager
{
    /// <summary>
    /// Lets the user choose the columns a list grid shows. The choice is saved for the grid:
    /// columns that stay keep their order, and newly chosen ones are added at the end.
    /// </summary>
    public partial class SelectColumns : KryptonForm
    {
        private readonly int _gridId;

        /// <summary>
        /// The field id of each item of the list, in the same order.
        /// </summary>
        private readonly List<int> _fieldIds = new List<int>();

        /// <param name="recordType">The kind of record the grid lists, for the title.</param>
        /// <param name="gridId">The grid whose columns are chosen.</param>
        public SelectColumns(string recordType, int gridId)
        {
            InitializeComponent();
            _gridId = gridId;
            Text = "Show " + recordType + " Columns";
            LoadColumns();
        }

        /// <summary>
        /// Lists the grid's columns, shown ones first in their order and checked, then the other
        /// fields the grid can show (the fields whose record type is the grid's name).
        /// </summary>
        private void LoadColumns()
        {
            UserGridColumns shownColumns = LoadShownColumns();
            if (shownColumns.RowCount > 0)
            {
                do
                {
                    _fieldIds.Add(shownColumns.Field_ID);
                    checkedListBoxColumns.Items.Add(shownColumns.ColumnName, true);
                } while (shownColumns.MoveNext());
            }

            var grid = new UserGrids();
            if (!grid.LoadByPrimaryKey(_gridId))
            {
                return;
            }
            var fields = new Fields();
            fields.Where.RecordType.Value = grid.GridName;
            fields.Where.RecordType.Operator = WhereParameter.Operand.Equal;
            fields.Query.AddOrderBy(Fields.ColumnNames.FieldLabel, WhereParameter.Dir.ASC);
            if (fields.Query.Load())
            {
                do
                {
                    if (!_fieldIds.Contains(fields.FieldID))
                    {
                        _fieldIds.Add(fields.FieldID);
                        checkedListBoxColumns.Items.Add(fields.FieldLabel, false);
                    }
                } while (fields.MoveNext());
            }
        }

        private UserGridColumns LoadShownColumns()
        {
            var shownColumns = new UserGridColumns();
            shownColumns.Where.UserGrid_ID.Value = _gridId;
            shownColumns.Where.UserGrid_ID.Operator = WhereParameter.Operand.Equal;
            shownColumns.Query.AddOrderBy(UserGridColumns.ColumnNames.ColumnOrder, WhereParameter.Dir.ASC);
            shownColumns.Query.Load();
            return shownColumns;
        }

        /// <summary>
        /// Removes the unchecked columns from the grid and adds the checked ones it lacks.
        /// </summary>
        private void SaveColumns()
        {
            UserGridColumns shownColumns = LoadShownColumns();
            var keptFieldIds = new List<int>();
            short lastColumnOrder = -1;
            if (shownColumns.RowCount > 0)
            {
                do
                {
                    if (checkedListBoxColumns.CheckedIndices.Contains(_fieldIds.IndexOf(shownColumns.Field_ID)))
                    {
                        keptFieldIds.Add(shownColumns.Field_ID);
                        lastColumnOrder = Math.Max(lastColumnOrder, shownColumns.ColumnOrder);
                    }
                    else
                    {
                        shownColumns.MarkAsDeleted();
                    }
                } while (shownColumns.MoveNext());
            }

            foreach (int index in checkedListBoxColumns.CheckedIndices)
            {
                if (!keptFieldIds.Contains(_fieldIds[index]))
                {
                    shownColumns.AddNew();
                    shownColumns.UserGrid_ID = _gridId;
                    shownColumns.Field_ID = _fieldIds[index];
                    shownColumns.ColumnName = (string)checkedListBoxColumns.Items[index];
                    shownColumns.ColumnOrder = ++lastColumnOrder;
                }
            }
            shownColumns.Save();
        }

        private void kryptonButtonOk_Click(object sender, EventArgs e)
        {
            // A grid without columns would show nothing, not even a way back to this list.
            if (checkedListBoxColumns.CheckedIndices.Count == 0)
            {
                MessageBoxInformation.Show("Please select at least one column to show.", "No columns selected");
                return;
            }
            SaveColumns();
            DialogResult = DialogResult.OK;
        }
    }
}
