/*
 * Resolves a depreciation method by id or by display text against a shared, once-loaded pick list
 * of depreciation methods, keeping the matching row's id and text; no match throws
 * ApplicationException. Each constructor changes the filter on the shared list.
 */
using System;
using AssetManager.BLL;

namespace BLL.Depreciation
{
    public class DepreciationMethodManager
    {
        public DepreciationMethodManager(int methodId)
        {
            Methods.Filter = "PickListValueID = " + methodId;
            if (Methods.RowCount == 0)
            {
                throw new ApplicationException("Depreciation MethodID not found.");
            }
            ID = Methods.PickListValueID;
            Description = Methods.DisplayText;
        }

        public DepreciationMethodManager(string description)
        {
            // Single quotes are doubled so the text stays one literal in the filter expression;
            // null is treated as empty.
            Methods.Filter = "DisplayText = '" + (description ?? string.Empty).Replace("'", "''") + "'";
            if (Methods.RowCount == 0)
            {
                throw new ApplicationException("Depreciation Description not found.");
            }
            ID = Methods.PickListValueID;
            Description = Methods.DisplayText;
        }

        static PickListValues methods;
        
        public static PickListValues Methods
        {
            get
            {
                if (methods == null)
                {
                    methods = new PickListValues();
                    methods.Where.PickList_ID.Value = (int)PickList.IDs.DepreciationMethod;
                    methods.Query.Load();
                }
                return methods;
            }
            // Assigning null makes the next read load the list again.
            set { methods = value; }
        }

        public int ID { get; set; }

        public string Description { get; set; }
    }
}
