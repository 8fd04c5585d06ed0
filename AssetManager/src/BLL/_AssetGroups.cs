/*
 * Asset group records with save-time checks and recursive walks over the group tree, where each
 * group points to its parent through ParentAssetGroup_ID. Save refuses read-only sessions and
 * rejects a parent that would create a cycle. It then flags asset group data for reload and saves.
 * GetChildGroups and GetChildTypes descend the tree with one database query per group, relying on
 * the stored tree having no cycles; Save enforces this for records saved through this class.
 */
using System;
using System.Data;
using System.Collections.Generic;

using AssetManager.DAL;
using BLL;

using TelreRo.Common;
using TelreRo.Common.DAL;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
	public class AssetGroups :  _AssetGroups
	{
        
        #region Extensions

        public AssetGroups()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        public System.Data.DataRow DataRow { get { return base.DataRow; } }
        
        /// <summary>
        /// Stored as the text Yes or No. Any other stored value, including a different case, reads
        /// as false.
        /// </summary>
        public bool AutoBarcode
        {
            get
            {
                if (this.DefaultBarcodeAssignment == "Yes")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    this.DefaultBarcodeAssignment = "Yes";
                }
                else
                {
                    this.DefaultBarcodeAssignment = "No";
                }
            }
        }

        public override void Save()
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot save Asset Type record while logged in with read-only access");
            }

            // Deleted rows skip the cycle check, as do rows without an AssetGroupID, which have no
            // saved children to form a cycle with.
            if (this.DataRow.RowState != System.Data.DataRowState.Deleted)
            {
                if (!this.IsColumnNull("AssetGroupID"))
                {
                    checkForRecursion(this.AssetGroupID, this.ParentAssetGroup_ID);
                }
            }
           
            TimeStamps.SetReloadFlag(AppDataChangeType.AssetGroupRowsChanged);           
            base.Save();
        }

        /// <summary>
        /// Returns the IDs of every descendant of AssetGroupID, depth first: each child is followed
        /// by its own descendants before the next child. For example, if group 1 has children 2 and
        /// 4, and 2 has child 3, the result is 2, 3, 4 when the query returns 2 first.
        /// </summary>
        public static System.Collections.ArrayList GetChildGroups(int AssetGroupID)
        {
            AssetGroups ag = new AssetGroups();
            System.Collections.ArrayList retVal = new System.Collections.ArrayList();

            ag.Where.ParentAssetGroup_ID.Value = AssetGroupID;
            ag.Where.ParentAssetGroup_ID.Operator = WhereParameter.Operand.Equal;
            ag.Query.Load();

            if (ag.RowCount > 0)
            {
                do
                {
                    retVal.Add(ag.AssetGroupID);
                    retVal.AddRange(AssetGroups.GetChildGroups(ag.AssetGroupID));

                } while (ag.MoveNext());
            }
            return retVal;
        }
        #endregion

        /// <summary>
        /// Shared by every caller of GetChildTypes in the process. Results accumulate in it unless
        /// ClearList is true, and the method returns this same table, not a copy.
        /// </summary>
        private static System.Collections.Hashtable childAssetTypes = new System.Collections.Hashtable();

        /// <summary>
        /// Pass ClearList true on the outer call; the recursive calls pass false so the whole
        /// subtree collects into one table. Hashtable.Add throws on a repeated group ID, so a
        /// second call that is not cleared and covers an overlapping subtree throws.
        /// </summary>
        public static System.Collections.Hashtable GetChildTypes(int ParentAssetTypeID, bool ClearList)
        {
            if (ClearList)
            {
                AssetGroups.childAssetTypes.Clear();
            }
            AssetGroups ag = new AssetGroups();
            ag.Where.ParentAssetGroup_ID.Value = ParentAssetTypeID;
            ag.Where.ParentAssetGroup_ID.Operator = WhereParameter.Operand.Equal;
            if (ag.Query.Load())
            {
                if (ag.RowCount > 0)
                {
                    do
                    {
                        AssetGroups.childAssetTypes.Add(ag.AssetGroupID, ag.AssetGroupName);
                        AssetGroups.GetChildTypes(ag.AssetGroupID, false);
                    } while (ag.MoveNext());
                }
            } 
            return AssetGroups.childAssetTypes;
        }
        
        /// <summary>
        /// Throws if proposedParentID is itemID itself or any descendant of it, searching depth
        /// first with one query per group. For example, if group 3 has child 7 and 7 has child 9,
        /// making 9 the parent of 3 finds 7 among 3's children, recurses into 7, finds 9 and
        /// throws.
        /// </summary>
        private void checkForRecursion(int itemID, int proposedParentID)
        {
            if (itemID == proposedParentID)
            {
                throw new RecursiveAssetGroupException();
            }

            AssetGroups ag = new AssetGroups();
            //query a dataamanger instance to create a table of all assets that would have proposedParentID as an ancestor
            ag.Where.ParentAssetGroup_ID.Value = itemID;
            ag.Where.ParentAssetGroup_ID.Operator = WhereParameter.Operand.Equal;
            ag.Query.Load();
            if (ag.RowCount == 0)
            {
                //if no rows are returned, the item has no children, so return
                return;
            }

            //now loop through each of the child rows
            do
            {
                int proposedID = ag.AssetGroupID;
                if (proposedParentID == proposedID)
                {
                    //if the proposed parent is equal to on one these rows, the proposedparentid is one of the child assets of itemid
                    //and therefore would be circular
                    throw new RecursiveAssetGroupException("An asset group cannot be set to a subgroup of itself.");
                }

                checkForRecursion(proposedID, proposedParentID);
            } while (ag.MoveNext());
        }

    }
    /// <summary>
    /// Thrown by checkForRecursion. The parameterless constructor is used when a group would be its
    /// own parent, and the message constructor when the parent would be one of its descendants.
    /// </summary>
    public class RecursiveAssetGroupException : System.ApplicationException
    {
        //these constructors are simply to follow .Net guidelines.  
        public RecursiveAssetGroupException() : base() { }
        public RecursiveAssetGroupException(string s) : base(s) { }
        public RecursiveAssetGroupException(string s, System.Exception ex) : base(s, ex) { }
    }

}
