using System.Collections;
using System.Data;
using AssetManager.DAL;
using TelreRo.Common.DAL;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class PersonnelGroups : _PersonnelGroups
    {
        public PersonnelGroups()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Provided to make it easier to access the individual row properties.
        /// </summary>
        public System.Data.DataRow DataRow
        {
            get { return base.DataRow; }
        }
        
        /// <summary>
        /// Counts the people in this group and in every descendant group, with one query per group.
        /// </summary>
        public int GroupMemberCount
        {
            get
            {
                int memberCount = 0;
                ArrayList groups = GetChildGroups(this.PersonnelGroupID);
                groups.Add(this.PersonnelGroupID);

                foreach (int groupID in groups)
                {
                    Personnel person = new Personnel();
                    person.Where.PersonnelGroup_ID.Value = groupID;
                    person.Where.PersonnelGroup_ID.Operator = WhereParameter.Operand.Equal;
                    person.Query.Load();

                    memberCount += person.RowCount;
                }

                return memberCount;
            }
        }

        public override void Save()
        {
            if(!DatabaseSecurity.CheckAuthorizationToModify())
                throw new AuthorizationFailedException("Cannot save Personnel Group record while logged in with read-only access");
            
            // bypass the check for recursion if the row is deleted, because it
            // forces the column being checked to be retrieved from the DB and throws
            // an exception if the column does not exist in the DB (which it wouldn't
            // because the row was deleted)
            if (base.DataRow.RowState != DataRowState.Deleted && !this.IsColumnNull("PersonnelGroupID")) 
                checkForRecursion(this.PersonnelGroupID, this.ParentPersonnelGroup_ID);

            // The reload flag is raised before saving, so it is set even if the save fails.
            global::BLL.TimeStamps.SetReloadFlag(AppDataChangeType.PersonnelGroupRowsChanged);
            base.Save();
        }

        public bool ContainsGroup(int ancestorGroupId, int groupId)
        {
            // True when groupId is ancestorGroupId or lies beneath it, found by walking the
            // parent chain up to the root, ID 0.
            if (groupId == ancestorGroupId)
                return true;

            int currentGroupId = groupId;
            while (currentGroupId != 0)
            {
                PersonnelGroups currentGroup = new PersonnelGroups();
                currentGroup.LoadByPrimaryKey(currentGroupId);

                PersonnelGroups parentGroup = new PersonnelGroups();
                // The loop ends when the parent lookup gives PersonnelGroupID 0. A parent cycle in
                // stored data would keep this loop running.
                parentGroup.LoadByPrimaryKey(currentGroup.ParentPersonnelGroup_ID);

                if (parentGroup.PersonnelGroupID == ancestorGroupId)
                    return true;

                currentGroupId = parentGroup.PersonnelGroupID;
            }

            return false;
        }
        
        /// <summary>
        /// Returns an ArrayList of all chid groups
        /// </summary>
        /// <param name="PersonnelGroupID">Group for which to get children.</param>
        /// <returns>List of the PersonnelGroupIDs for all children.</returns>
        public static ArrayList GetChildGroups(int PersonnelGroupID)
        {
            PersonnelGroups child = new PersonnelGroups();
            ArrayList childGroups = new ArrayList();

            child.Where.ParentPersonnelGroup_ID.Value = PersonnelGroupID;
            child.Where.ParentPersonnelGroup_ID.Operator = WhereParameter.Operand.Equal;
            child.Query.Load();

            if (child.RowCount > 0)
            {
                do
                {
                    childGroups.Add(child.PersonnelGroupID);
                    childGroups.AddRange(GetChildGroups(child.PersonnelGroupID));
                } while (child.MoveNext());
            }

            return childGroups;
        }
        
        /// <summary>
        /// Same depth-first cycle check as Locations: the proposed parent must be neither the group
        /// nor any of its descendants.
        /// </summary>
        private void checkForRecursion(int itemId, int proposedParentId)
        {
            if (itemId == proposedParentId)
                throw new RecursivePersonnelGroupException();

            PersonnelGroups group = new PersonnelGroups();
            group.Where.ParentPersonnelGroup_ID.Value = itemId;
            group.Where.ParentPersonnelGroup_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            group.Query.Load();

            if (group.RowCount == 0)
                return;

            do
            {
                if (proposedParentId == group.PersonnelGroupID)
                    throw new RecursivePersonnelGroupException("A personnel group cannot be set to a subgroup of itself.");

                checkForRecursion(group.PersonnelGroupID, proposedParentId);
            } while (group.MoveNext());
        }
    }
}
