using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
	/// <summary>
	/// The asset types in tree order, for the pick-list search.
	/// </summary>
	public class AssetGroupsSelectionValues : HierarchicalSelectionValues
	{
		public AssetGroupsSelectionValues()
			: base("AssetGroupID", "AssetGroupName", "ParentAssetGroup_ID", "CHILDGROUPID", "GROUPNAME")
		{
		}

		protected override BusinessEntity LoadEntity()
		{
			AssetGroups groups = new AssetGroups();
			groups.LoadAll();
			return groups;
		}
	}
}
