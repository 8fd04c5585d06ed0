using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
	/// <summary>
	/// The personnel groups in tree order, for the pick-list search.
	/// </summary>
	public class PersonnelGroupsSelectionValues : HierarchicalSelectionValues
	{
		public PersonnelGroupsSelectionValues()
			: base("PersonnelGroupID", "PersonnelGroupName", "ParentPersonnelGroup_ID", "CHILDGROUPID", "PERSONNELGROUPNAME")
		{
		}

		protected override BusinessEntity LoadEntity()
		{
			PersonnelGroups groups = new PersonnelGroups();
			groups.LoadAll();
			return groups;
		}
	}
}
