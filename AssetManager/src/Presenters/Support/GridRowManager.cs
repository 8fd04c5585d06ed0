using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AssetManager.Presenters.Support
{
    /// <summary>
    /// Utility class for managing add and update DataRows to a DataView without requiring a database query
    /// </summary>
    public class GridRowManager
    {
        private readonly BindingSource _bindingSource;

        /// <summary>
        /// Provides methods to manage rows in a BindingSource, including adding and updating rows.
        /// </summary>
        /// <param name="bindingSource">An instance of BindingSource</param>
        public GridRowManager(BindingSource bindingSource)
        {
            _bindingSource = bindingSource;
        }

        /// <summary>
        /// Adds a new DataRow to the underlying DataTable source.
        /// </summary>
        /// <param name="newRow">The row to be added to the underlying DataTable source</param>
        /// <exception cref="ApplicationException">Thrown when the underlying DataTable is null</exception>
        public void AddNewRowToGrid(DataRow newRow)
        {
            // The BindingSource must wrap a DataView; any other DataSource throws an
            // InvalidCastException before the null check is reached.
            DataTable dataTable = ((DataView)_bindingSource.DataSource).Table!;

            if (dataTable == null)
            {
                throw new ApplicationException("The DataTable is null.");
            }

            // Copy the values from newRow to a new row in the DataTable
            DataRow dataTableRow = dataTable.NewRow();
            // Columns are matched by name, so source columns absent from the target table are
            // skipped and target-only columns keep their defaults.
            foreach (DataColumn column in newRow.Table.Columns)
            {
                if (dataTable.Columns.Contains(column.ColumnName))
                {
                    dataTableRow[column.ColumnName] = newRow[column.ColumnName];
                }
            }

            // Add the new row to the DataTable and refresh the BindingSource
            dataTable.Rows.Add(dataTableRow);
            // Passing false signals that the data values changed but the column schema did not.
            _bindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Updates an existing DataRow (using its RowIndex in the GridView) with a new row.
        /// </summary>
        /// <param name="rowIndex">The row to be updated based on the RowIndex in the underlying DataView</param>
        /// <param name="updatedRow">The values with which the row indicated by the rowIndexParameter will be updated</param>
        public void UpdateGridRow(int rowIndex, DataRow updatedRow)
        {
            // A missing source, a negative index or a null row is ignored without raising an
            // error.
            if (_bindingSource == null || rowIndex < 0 || updatedRow == null)
            {
                return;
            }

            var dataTable = ((DataView)_bindingSource.DataSource).Table!;

            // Copy the values from row to the corresponding row in the DataTable. The row is taken
            // once: a filtered view drops it as soon as a write leaves it outside the filter.
            if (dataTable != null && dataTable.Columns.Count > 0)
            {
                DataRow row = ((DataRowView)_bindingSource[rowIndex]).Row;
                foreach (DataColumn column in updatedRow.Table.Columns)
                {
                    if (dataTable.Columns.Contains(column.ColumnName))
                    {
                        row[column.ColumnName] = updatedRow[column.ColumnName];
                    }
                }
            }

            // Refresh the BindingSource to reflect changes in the DataTable
            _bindingSource.EndEdit();
        }

        /// <summary>
        /// Finds a row based on its database key.
        /// </summary>
        /// <param name="keyFieldName">The name of the key field</param>
        /// <param name="recordId">The id value of the database record (i.e. primary key or foreign key)</param>
        /// <returns>The index of the grid row that was found</returns>
        public int FindRowIndexInGridView(string keyFieldName, int recordId)
        {
            // Returns -1 when no row has that key, and UpdateGridRow ignores a negative index.
            return _bindingSource.Find(keyFieldName, recordId);
        }
    }
}
