using System;
using System.Collections.Generic;
using System.Data;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
	/// <summary>
	/// The rows of a parent-child table (types, locations, personnel groups) in tree order for the
	/// pick-list search: each row's id, name, its path from the top of the tree (HIERARCHY, e.g.
	/// "Building A > Floor 1") and its place in tree order (SORTORDER).
	/// </summary>
	public abstract class HierarchicalSelectionValues
	{
		private readonly string idColumn;
		private readonly string nameColumn;
		private readonly string parentColumn;
		private readonly string idField;
		private readonly string nameField;
		private readonly string[] extraColumns;
		private readonly string[] extraFields;

		/// <param name="extraColumnsAndFields">Further columns to copy, each source column name
		/// followed by the field name it gets.</param>
		protected HierarchicalSelectionValues(string idColumn, string nameColumn, string parentColumn,
			string idField, string nameField, params string[] extraColumnsAndFields)
		{
			this.idColumn = idColumn;
			this.nameColumn = nameColumn;
			this.parentColumn = parentColumn;
			this.idField = idField;
			this.nameField = nameField;
			this.extraColumns = new string[extraColumnsAndFields.Length / 2];
			this.extraFields = new string[extraColumnsAndFields.Length / 2];
			for (int i = 0; i < this.extraColumns.Length; i++)
			{
				this.extraColumns[i] = extraColumnsAndFields[2 * i];
				this.extraFields[i] = extraColumnsAndFields[2 * i + 1];
			}
		}

		public DataView DefaultView { get; private set; }

		/// <summary>
		/// The entity whose table is listed, with all its rows loaded.
		/// </summary>
		protected abstract BusinessEntity LoadEntity();

		public void Load()
		{
			DataTable source = this.LoadEntity().DefaultView.Table;
			DataTable result = new DataTable();
			result.Columns.Add(this.idField, typeof(int));
			result.Columns.Add(this.nameField, typeof(string));
			foreach (string field in this.extraFields)
			{
				result.Columns.Add(field, typeof(string));
			}
			result.Columns.Add("HIERARCHY", typeof(string));
			result.Columns.Add("SORTORDER", typeof(int));

			// Children by parent id; a row whose parent is not in the table counts as a top row.
			var ids = new HashSet<int>();
			foreach (DataRow row in source.Rows)
			{
				ids.Add(Convert.ToInt32(row[this.idColumn]));
			}
			var children = new Dictionary<int, List<DataRow>>();
			foreach (DataRow row in source.Rows)
			{
				int parentId = row[this.parentColumn] == DBNull.Value ? 0 : Convert.ToInt32(row[this.parentColumn]);
				if (!ids.Contains(parentId) || parentId == Convert.ToInt32(row[this.idColumn]))
				{
					parentId = 0;
				}
				if (!children.ContainsKey(parentId))
				{
					children[parentId] = new List<DataRow>();
				}
				children[parentId].Add(row);
			}
			this.addChildren(result, children, 0, string.Empty, new HashSet<int>());
			this.DefaultView = result.DefaultView;
		}

		private void addChildren(DataTable result, Dictionary<int, List<DataRow>> children, int parentId, string path, HashSet<int> visited)
		{
			if (!children.ContainsKey(parentId))
			{
				return;
			}
			children[parentId].Sort((a, b) => string.Compare(Convert.ToString(a[this.nameColumn]), Convert.ToString(b[this.nameColumn]), StringComparison.CurrentCultureIgnoreCase));
			foreach (DataRow row in children[parentId])
			{
				int id = Convert.ToInt32(row[this.idColumn]);
				// A loop in the parent links would recurse for ever; each row is listed once.
				if (!visited.Add(id))
				{
					continue;
				}
				string name = Convert.ToString(row[this.nameColumn]);
				string hierarchy = path.Length == 0 ? name : path + " > " + name;
				DataRow listed = result.NewRow();
				listed[this.idField] = id;
				listed[this.nameField] = name;
				for (int i = 0; i < this.extraColumns.Length; i++)
				{
					listed[this.extraFields[i]] = Convert.ToString(row[this.extraColumns[i]]);
				}
				listed["HIERARCHY"] = hierarchy;
				listed["SORTORDER"] = result.Rows.Count;
				result.Rows.Add(listed);
				this.addChildren(result, children, id, hierarchy, visited);
			}
		}
	}
}
