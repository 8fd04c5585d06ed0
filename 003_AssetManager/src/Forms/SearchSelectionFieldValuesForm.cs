using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AssetManager.BLL;
using TelreRo.Common.Forms.Controls;

namespace AssetManager.Forms
{
    /// <summary>
    /// Pick-list search: lists the values of a combo box or a tree (types, locations, groups),
    /// narrows them to the rows whose shown columns contain the typed text, and returns the ids of
    /// the rows chosen. The first column added holds the id.
    /// </summary>
    public partial class SearchSelectionFieldValuesForm : ThreePanelForm
    {
        private DataView _view;
        private string _idField;
        private string _nameField;

        public SearchSelectionFieldValuesForm()
        {
            InitializeComponent();
            HideEmptyRows = true;
        }

        public string HeaderText
        {
            get { return kryptonHeader1.Values.Heading; }
            set
            {
                kryptonHeader1.Values.Heading = value;
                Text = value;
            }
        }

        public bool AutoGenerateColumns
        {
            get { return dataGridViewValues.AutoGenerateColumns; }
            set { dataGridViewValues.AutoGenerateColumns = value; }
        }

        /// <summary>
        /// Leaves out rows whose name is empty, such as the blank row of a pick list.
        /// </summary>
        public bool HideEmptyRows { get; set; }

        public void AddColumn(string fieldName, string headerText, bool visible)
        {
            if (_idField == null)
            {
                _idField = fieldName;
            }
            else if (_nameField == null && visible)
            {
                _nameField = fieldName;
            }
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = fieldName;
            column.DataPropertyName = fieldName;
            column.HeaderText = headerText;
            column.Visible = visible;
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewValues.Columns.Add(column);
        }

        /// <summary>
        /// Searches the values the combo box lists (a copy of its view, so the combo box keeps
        /// its own order and rows).
        /// </summary>
        public KZComboBox ComboBoxSearchSource
        {
            set
            {
                DataView source = value.DataSource as DataView ?? (value.DataSource as DataTable)?.DefaultView;
                setData(new DataView(source.Table));
            }
        }

        public HierarchicalSelectionValues DataSource
        {
            set { setData(value.DefaultView); }
        }

        public void SortGrid(string fieldName)
        {
            _view.Sort = fieldName;
        }

        public void SortData(string sortExpression)
        {
            _view.Sort = sortExpression;
        }

        public void HideColumn(string fieldName)
        {
            dataGridViewValues.Columns[fieldName].Visible = false;
        }

        public int[] SelectedIDs
        {
            get
            {
                List<int> ids = new List<int>();
                foreach (DataGridViewRow row in dataGridViewValues.SelectedRows)
                {
                    object id = ((DataRowView)row.DataBoundItem)[_idField];
                    if (id != DBNull.Value)
                    {
                        ids.Add(Convert.ToInt32(id));
                    }
                }
                return ids.ToArray();
            }
        }

        private void setData(DataView view)
        {
            _view = view;
            applyFilter();
            dataGridViewValues.DataSource = _view;
        }

        private void applyFilter()
        {
            List<string> conditions = new List<string>();
            if (HideEmptyRows && _nameField != null)
            {
                conditions.Add("ISNULL(CONVERT([" + _nameField + "], 'System.String'), '') <> ''");
            }
            string text = textBoxSearch.Text.Trim();
            if (text.Length > 0)
            {
                List<string> matches = new List<string>();
                foreach (DataGridViewColumn column in dataGridViewValues.Columns)
                {
                    if (column.Visible && _view.Table.Columns.Contains(column.DataPropertyName))
                    {
                        matches.Add("CONVERT([" + column.DataPropertyName + "], 'System.String') LIKE '%"
                            + TelreRo.Common.Utilities.EscapeSpecialCharactersFilter(text) + "%'");
                    }
                }
                if (matches.Count > 0)
                {
                    conditions.Add("(" + string.Join(" OR ", matches) + ")");
                }
            }
            _view.RowFilter = string.Join(" AND ", conditions);
        }

        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            if (_view != null)
            {
                applyFilter();
            }
        }

        private void dataGridViewValues_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
