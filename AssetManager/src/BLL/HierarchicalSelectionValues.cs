using System.Collections.Generic;
using System.Data;
using AssetManager.DAL;
using TelreRo.Common.DAL;

namespace AssetManager.BLL
{
	/// <summary>
	/// Adds to a loaded tree table (asset types, locations, personnel groups) the columns the pick
	/// list search shows: the item's ID and name under the search's own column names, its path from
	/// the top ("Computers / Laptops") and its place in the tree read from the top, each level in
	/// name order.
	/// </summary>
	public static class HierarchicalSelectionValues
	{
		public static void AddHierarchyColumns(DataTable table, string idColumn, string parentColumn, string nameColumn,
			string childIdColumn, string childNameColumn)
		{
			table.Columns.Add(childIdColumn, typeof(int));
			table.Columns.Add(childNameColumn, typeof(string));
			table.Columns.Add("HIERARCHY", typeof(string));
			table.Columns.Add("SORTORDER", typeof(int));

			var children = new Dictionary<int, List<DataRow>>();
			foreach (DataRow row in table.Rows)
			{
				int parentId = row.IsNull(parentColumn) ? 0 : (int)row[parentColumn];
				if (!children.ContainsKey(parentId))
				{
					children[parentId] = new List<DataRow>();
				}
				children[parentId].Add(row);
			}
			int sortOrder = 0;
			addLevel(children, 0, string.Empty, idColumn, nameColumn, childIdColumn, childNameColumn, ref sortOrder, new HashSet<int>());
		}

		private static void addLevel(Dictionary<int, List<DataRow>> children, int parentId, string parentPath, string idColumn,
			string nameColumn, string childIdColumn, string childNameColumn, ref int sortOrder, HashSet<int> visited)
		{
			if (!children.ContainsKey(parentId) || !visited.Add(parentId))
			{
				return;
			}
			List<DataRow> level = children[parentId];
			level.Sort((a, b) => string.Compare(a[nameColumn].ToString(), b[nameColumn].ToString(), System.StringComparison.CurrentCultureIgnoreCase));
			foreach (DataRow row in level)
			{
				string name = row[nameColumn].ToString().Trim();
				string path = parentPath.Length == 0 ? name : parentPath + " / " + name;
				row[childIdColumn] = row[idColumn];
				row[childNameColumn] = name;
				row["HIERARCHY"] = path;
				row["SORTORDER"] = sortOrder++;
				addLevel(children, (int)row[idColumn], path, idColumn, nameColumn, childIdColumn, childNameColumn, ref sortOrder, visited);
			}
		}
	}

	/// <summary>
	/// All asset types with the columns of the asset type search.
	/// </summary>
	public class AssetGroupsSelectionValues : _AssetGroups
	{
		public AssetGroupsSelectionValues()
		{
			this.ConnectionString = TelreRoDatabase.ConnectionString;
		}

		public void Load()
		{
			LoadAll();
			HierarchicalSelectionValues.AddHierarchyColumns(DefaultView.Table, "AssetGroupID", "ParentAssetGroup_ID", "AssetGroupName",
				"CHILDGROUPID", "GROUPNAME");
		}
	}

	/// <summary>
	/// All locations with the columns of the location search.
	/// </summary>
	public class AssetLocationsSelectionValues : _Locations
	{
		public AssetLocationsSelectionValues()
		{
			this.ConnectionString = TelreRoDatabase.ConnectionString;
		}

		public void Load()
		{
			LoadAll();
			DataTable table = DefaultView.Table;
			HierarchicalSelectionValues.AddHierarchyColumns(table, "LocationID", "ParentLocation_ID", "LocationName",
				"CHILDLOCATIONID", "LOCATIONNAME");
			table.Columns.Add("LOCATIONBARCODE", typeof(string), "[LocationBarcode]");
		}
	}

	/// <summary>
	/// All personnel groups with the columns of the personnel group search.
	/// </summary>
	public class PersonnelGroupsSelectionValues : _PersonnelGroups
	{
		public PersonnelGroupsSelectionValues()
		{
			this.ConnectionString = TelreRoDatabase.ConnectionString;
		}

		public void Load()
		{
			LoadAll();
			HierarchicalSelectionValues.AddHierarchyColumns(DefaultView.Table, "PersonnelGroupID", "ParentPersonnelGroup_ID",
				"PersonnelGroupName", "CHILDGROUPID", "PERSONNELGROUPNAME");
		}
	}
}
