/*
 * Looks up one depreciation method among the pick-list values and keeps its id and display text.
 * All instances share one static PickListValues list, loaded on first use for the
 * PickList.IDs.DepreciationMethod list and kept afterwards; the constructor filters that list and
 * reads its current row.
 */
namespace AssetManager.BLL
{
    public class DepreciationMethod
    {
        private static PickListValues methods;

        private int id;
        private string description;

        public DepreciationMethod(int MethodID)
        {
            // The filter stays on the shared list after construction until the next lookup
            // replaces it.
            Methods.Filter = "PickListValueID = " + MethodID;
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
                    methods.Where.PickList_ID.Value = PickList.IDs.DepreciationMethod;
                    methods.Query.Load();
                }

                return methods;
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
