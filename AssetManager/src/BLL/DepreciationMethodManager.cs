/*
 * Looks up a depreciation method by pick-list id or by display text and keeps that row's id and
 * description; DepreciationCalculator picks a formula from the description. Both constructors
 * filter one shared, lazily loaded PickListValues list and throw ApplicationException when no row
 * matches, and the Methods setter lets that cached list be replaced.
 */
namespace AssetManager.BLL
{
    using System;

    public class DepreciationMethodManager
    {
        // Internal Variables
        private static PickListValues methods;
        private int id;
        private string description;

        public DepreciationMethodManager(int MethodID)
        {
          Methods.Filter = "PickListValueID = " + MethodID;
          // The throw comes before the current row is read, so no instance is built without a
          // match.
          if (Methods.RowCount == 0)
          {
              throw new ApplicationException("Depreciation MethodID not found.");
          }
          this.ID = Methods.PickListValueID;
          this.Description = Methods.DisplayText;
        }

        public DepreciationMethodManager(string Description)
        {
            // Doubling single quotes keeps the text as one string literal in the filter
            // expression, and null is searched as an empty string.
            Methods.Filter = "DisplayText = '" + (Description ?? string.Empty).Replace("'", "''") + "'";
            if (Methods.RowCount == 0)
            {
                throw new ApplicationException("Depreciation Description not found.");
            }

            this.ID = Methods.PickListValueID;
            this.Description = Methods.DisplayText;
        }

        public static PickListValues Methods
        {
            get
            {
                if (methods == null)
                {
                    methods = new PickListValues();
                    methods.Where.PickList_ID.Value = 9;
                    methods.Query.Load();
                }

                return methods;
            }

            set
            {
                methods = value;
            }
        }

        public int ID
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                this.description = value;
            }
        }
    }
}
