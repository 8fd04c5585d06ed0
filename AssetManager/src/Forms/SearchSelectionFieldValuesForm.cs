using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Krypton.Toolkit;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.Forms.Controls;

namespace AssetManager.Forms
{
    /// <summary>
    /// Finds a value for a pick list: the values (the combo box's own list, or the rows of a data
    /// source) are shown in the added columns and narrowed by the text typed into the search box; the
    /// IDs of the chosen rows are read back from the first added column.
    /// </summary>
    public partial class SearchSelectionFieldValuesForm : KryptonForm
    {
        private readonly List<DataGridViewColumn> addedColumns = new List<DataGridViewColumn>();
        private DataView values;
        private string sort = string.Empty;

        public SearchSelectionFieldValuesForm()
        {
            InitializeComponent();
            HideEmptyRows = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string HeaderText
        {
            get { return headerSearch.Values.Heading; }
            set
            {
                headerSearch.Values.Heading = value;
                Text = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoGenerateColumns
        {
            get { return gridValues.AutoGenerateColumns; }
            set { gridValues.AutoGenerateColumns = value; }
        }

        /// <summary>
        /// Leaves out the rows whose shown columns are all empty.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HideEmptyRows { get; set; }

        /// <summary>
        /// The values to search are the rows of the combo box's list.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KZComboBox ComboBoxSearchSource
        {
            set { setValues(((DataView)value.DataSource).Table); }
        }

        /// <summary>
        /// The values to search are the rows of the loaded entity.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BusinessEntity DataSource
        {
            set { setValues(value.DefaultView.Table); }
        }

        /// <summary>
        /// The IDs (first added column) of the chosen rows; empty when none was chosen.
        /// </summary>
        public object[] SelectedIDs
        {
            get
            {
                if (addedColumns.Count == 0)
                {
                    return new object[0];
                }
                return gridValues.SelectedRows.Cast<DataGridViewRow>()
                    .Select(row => ((DataRowView)row.DataBoundItem)[addedColumns[0].DataPropertyName])
                    .ToArray();
            }
        }

        public void AddColumn(string fieldName, string headerText, bool visible)
        {
            var column = new DataGridViewTextBoxColumn
            {
                DataPropertyName = fieldName,
                HeaderText = headerText,
                Name = fieldName,
                Visible = visible,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
            };
            addedColumns.Add(column);
            gridValues.Columns.Add(column);
        }

        public void HideColumn(string fieldName)
        {
            gridValues.Columns[fieldName].Visible = false;
        }

        public void SortGrid(string fieldName)
        {
            SortData("[" + fieldName + "]");
        }

        public void SortData(string sortExpression)
        {
            sort = sortExpression;
            if (values != null)
            {
                values.Sort = sort;
            }
        }

        private void setValues(DataTable table)
        {
            values = new DataView(table) { Sort = sort };
            applyFilter();
            gridValues.DataSource = values;
        }

        /// <summary>
        /// A row stays when one of its shown columns holds the search text (and, with HideEmptyRows,
        /// when one of them holds anything).
        /// </summary>
        private void applyFilter()
        {
            if (values == null)
            {
                return;
            }
            string search = Utilities.EscapeSpecialCharactersFilter(textBoxSearch.Text.Trim());
            var shown = addedColumns.Where(column => column.Visible).Select(column => "CONVERT([" + column.DataPropertyName + "], 'System.String')").ToList();
            var conditions = new List<string>();
            if (search.Length > 0)
            {
                conditions.Add("(" + string.Join(" OR ", shown.Select(column => column + " LIKE '%" + search + "%'")) + ")");
            }
            if (HideEmptyRows && shown.Count > 0)
            {
                conditions.Add("(" + string.Join(" OR ", shown.Select(column => "ISNULL(" + column + ", '') <> ''")) + ")");
            }
            values.RowFilter = string.Join(" AND ", conditions);
        }

        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            applyFilter();
        }

        private void gridValues_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
