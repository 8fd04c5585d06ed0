/*
 * Holds the depreciation partial-year convention as static state: the cached pick list of
 * conventions, the chosen ID and its display text. The ID is stored in the "ConventionID" system
 * parameter, and loading it filters the pick list to that ID to get the description.
 */
using System;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public static class PartialYearConvention
    {
        #region Fields

        private static PickListValues conventions;
        private static Int32 conventionid;
        private static String conventionDescription;

        #endregion Fields

        #region Properties

        public static PickListValues Conventions
        {
            get
            {
                // Queried once and then kept for the life of the process.
                if (conventions == null)
                {
                    conventions = new PickListValues();
                    conventions.Where.PickList_ID.Value = PickList.IDs.DepreciationConvention;
                    conventions.Query.Load();
                }
                return conventions;
            }
        }

        public static Int32 ID
        {
            get { return conventionid; }
            set
            {
                conventionid = value;
            }
        }

        public static String Description
        {
            get
            {
                // If the "ConventionID" parameter is missing, this stays empty, so each later read
                // queries again.
                if (String.IsNullOrEmpty(conventionDescription))
                    LoadFromDatabase();
                return conventionDescription;
            }
            set { conventionDescription = value; }
        }

        #endregion Properties

        #region Methods

        public static void LoadFromDatabase()
        {
            SystemParams param = new SystemParams();
            param.Where.ParameterKey.Value = "ConventionID";
            if (param.Query.Load())
            {
                ID = Convert.ToInt32(param.ParameterValue);
                // Using the property first makes sure the collection exists before the field is
                // read next; the filter stays set on the shared cached object.
                Conventions.Filter = "PickListValueID = " + ID;
                Description = conventions.DisplayText;
            }
        }

        public static void SaveToDatabase(int ConventionID)
        {
            SystemParams param = new SystemParams();
            param.Where.ParameterKey.Value = "ConventionID";
            if (param.Query.Load())
            {
                // Only an existing row is updated, and the cached ID and Description are unchanged
                // until reloaded.
                param.ParameterValue = ConventionID.ToString();
                param.Save();
            }
        }
        #endregion Methods
    }
}
