namespace BLL.Entities
{
    /// <summary>
    /// A personnel group as the group dialog and the group tree pass it around.
    /// </summary>
    public class PersonnelGroup : IHierarchicalEntity
    {
        public int PersonnelGroupID { get; set; }

        /// <summary>
        /// 0 for a group at the top of the tree.
        /// </summary>
        public int ParentPersonnelGroup_ID { get; set; }

        public string PersonnelGroupName { get; set; }

        int IHierarchicalEntity.Id
        {
            get { return PersonnelGroupID; }
            set { PersonnelGroupID = value; }
        }

        int IHierarchicalEntity.ParentId
        {
            get { return ParentPersonnelGroup_ID; }
            set { ParentPersonnelGroup_ID = value; }
        }

        string IHierarchicalEntity.Name
        {
            get { return PersonnelGroupName; }
            set { PersonnelGroupName = value; }
        }
    }
}
