using System.Collections;
using System.Collections.Generic;
using System.Data;
using AssetManager.DAL;
using TelreRo.Common.DAL;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class Locations : _Locations
    {
        public Locations()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        // a hash so that we can return more than one location name of parents, and also avoids duplicates
        private static Hashtable childLocations = new Hashtable();

        public override void Save()
        {
            if(!DatabaseSecurity.CheckAuthorizationToModify())
                throw new AuthorizationFailedException("Cannot save Location record while logged in with read-only access");
            
            // bypass the check for recursion if the row is deleted, because it
            // forces the column being checked to be retrieved from the DB and throws
            // an exception if the column does not exist in the DB (which it wouldn't
            // because the row was deleted)
            if (base.DataRow.RowState != DataRowState.Deleted && !this.IsColumnNull("LocationID")) 
                checkForRecursion(this.LocationID, this.ParentLocation_ID);

            // Flags cached asset-location data for reload. The flag is set before the save, so it
            // is raised even if base.Save throws.
            global::BLL.TimeStamps.SetReloadFlag(AppDataChangeType.AssetLocationRowsChanged);
            base.Save();
        }

        /// <summary>
        /// This function returns a collection of all child locations. 
        /// </summary>
        /// <returns>A list of integers (LocationIDs) of all the child locations.</returns>
        public static ArrayList GetChildLocations(int LocationID)
        {
            Locations child = new Locations();
            ArrayList childLocations = new ArrayList();

            child.Where.ParentLocation_ID.Value = LocationID;
            child.Where.ParentLocation_ID.Operator = WhereParameter.Operand.Equal;
            child.Query.Load();

            if (child.RowCount > 0)
            {
                do
                {
                    childLocations.Add(child.LocationID);
                    // Depth-first walk that lists every descendant below LocationID, but not
                    // LocationID itself. The tree is assumed acyclic, since a cycle would recurse
                    // without end.
                    childLocations.AddRange(GetChildLocations(child.LocationID));
                } while (child.MoveNext());
            }

            return childLocations;
        }

        /// <summary>
        /// Returns a collection of all child locations for a given location.
        /// </summary>
        /// <param name="ParentLocationID"></param>
        /// <param name="ClearList">true to remove all elements from the list; false otherwise</param>
        public static Hashtable GetChildLocations(int ParentLocationID, bool ClearList)
        {
            // The first call should pass true. Recursive calls pass false so they accumulate into
            // the same table.
            if (ClearList)
                childLocations.Clear();

            Locations child = new Locations();
            child.Where.ParentLocation_ID.Value = ParentLocationID;
            child.Where.ParentLocation_ID.Operator = WhereParameter.Operand.Equal;

            if (child.Query.Load())
            {
                if (child.RowCount > 0)
                {
                    do
                    {
                        // Hashtable.Add throws on a duplicate LocationID, for example when it is
                        // called twice without clearing.
                        childLocations.Add(child.LocationID, child.LocationName);
                        Locations.GetChildLocations(child.LocationID, false);
                    } while (child.MoveNext());
                }
            }

            return childLocations;
        }
        
        private void checkForRecursion(int itemID, int proposedParentID)
        {
            if(itemID == proposedParentID)
                throw new RecursiveLocationException();

            Locations loc = new Locations();
            loc.Where.ParentLocation_ID.Value = itemID;
            loc.Where.ParentLocation_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            loc.Query.Load();

            if (loc.RowCount == 0)
                return;

            // Walks every descendant of itemID. The proposed parent must not be any of them, or
            // the new link would close a loop.
            do
            {
                if (proposedParentID == loc.LocationID)
                    throw new RecursiveLocationException("A Location cannot be set to a subgroup of itself.");

                checkForRecursion(loc.LocationID, proposedParentID);

            } while (loc.MoveNext());
        }
        
        /// <summary>
        /// Provided to make it easier to access the individual row properties.
        /// </summary>
        public System.Data.DataRow DataRow
        {
            get { return base.DataRow; }
        }
    }
}
