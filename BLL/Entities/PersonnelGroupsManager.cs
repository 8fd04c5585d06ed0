using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using AssetManager.BLL;
using MyGeneration.dOOdads;

namespace BLL.Entities
{
    /// <summary>
    /// Reads and writes the personnel groups of the personnel tree. Deleting a group deletes its
    /// subgroups and the people in them.
    /// </summary>
    public class PersonnelGroupsManager : IHierarchicalEntityManager
    {
        public event EventHandler EntityDeleted;

        public IHierarchicalEntity CreateHierarchicalEntity()
        {
            return new PersonnelGroup();
        }

        /// <exception cref="InvalidOperationException">No personnel group has this id.</exception>
        public IHierarchicalEntity GetEntity(int id)
        {
            PersonnelGroupsRepository group = LoadGroup(id);
            return new PersonnelGroup
            {
                PersonnelGroupID = group.PersonnelGroupID,
                ParentPersonnelGroup_ID = group.ParentPersonnelGroup_ID,
                PersonnelGroupName = group.PersonnelGroupName
            };
        }

        public IHierarchicalEntity GetEntityFromTreeNode(TreeNode treeNode)
        {
            return GetEntity(Convert.ToInt32(treeNode.Tag));
        }

        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public IHierarchicalEntity AddNewEntity(IHierarchicalEntity hierarchicalEntity)
        {
            var group = new PersonnelGroupsRepository();
            group.AddNew();
            group.PersonnelGroupName = hierarchicalEntity.Name;
            group.ParentPersonnelGroup_ID = hierarchicalEntity.ParentId;
            group.Save();
            return GetEntity(group.PersonnelGroupID);
        }

        /// <exception cref="RecursivePersonnelGroupException">The new parent lies beneath the group.</exception>
        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public void UpdateEntity(IHierarchicalEntity hierarchicalEntity)
        {
            PersonnelGroupsRepository group = LoadGroup(hierarchicalEntity.Id);
            group.PersonnelGroupName = hierarchicalEntity.Name;
            group.ParentPersonnelGroup_ID = hierarchicalEntity.ParentId;
            group.Save();
        }

        /// <summary>
        /// Deletes the group, the groups beneath it and everyone in them (see
        /// <see cref="PersonnelListViewManager.DeleteRecordById" />), then raises EntityDeleted.
        /// </summary>
        /// <exception cref="AuthorizationFailedException">The database is open read-only.</exception>
        public void DeleteEntity(IHierarchicalEntity hierarchicalEntity)
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot delete Personnel Group record while logged in with read-only access");
            }
            ArrayList groupIds = PersonnelGroups.GetChildGroups(hierarchicalEntity.Id);
            groupIds.Add(hierarchicalEntity.Id);
            var personnelList = new PersonnelListViewManager();
            foreach (int groupId in groupIds)
            {
                var members = new Personnel();
                members.Where.PersonnelGroup_ID.Value = groupId;
                members.Where.PersonnelGroup_ID.Operator = WhereParameter.Operand.Equal;
                if (members.Query.Load())
                {
                    do
                    {
                        personnelList.DeleteRecordById(members.PersonnelID);
                    } while (members.MoveNext());
                }
                var group = new PersonnelGroupsRepository();
                if (group.LoadByPrimaryKey(groupId))
                {
                    group.MarkAsDeleted();
                    group.Save();
                }
            }
            EntityDeleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The number of people in the group and in the groups beneath it.
        /// </summary>
        public int GetEntityItemsCount(int id)
        {
            return LoadGroup(id).GroupMemberCount;
        }

        /// <summary>
        /// All personnel groups (PersonnelGroupID, PersonnelGroupName, ParentPersonnelGroup_ID).
        /// </summary>
        public DataView GetDataInDataView()
        {
            var groups = new PersonnelGroupsRepository();
            groups.LoadAll();
            return groups.DefaultView;
        }

        private static PersonnelGroupsRepository LoadGroup(int id)
        {
            var group = new PersonnelGroupsRepository();
            if (!group.LoadByPrimaryKey(id))
            {
                throw new InvalidOperationException("Personnel group " + id + " was not found.");
            }
            return group;
        }
    }
}
