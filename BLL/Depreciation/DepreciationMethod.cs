/*
 * Looks up one depreciation method by pick-list id and copies its id and display text. The
 * depreciation-method pick list is loaded once into a shared static object, and each constructor
 * call changes that shared object's filter.
 */
using AssetManager.BLL;

namespace BLL.Depreciation
{
    public class DepreciationMethod
    {
        public DepreciationMethod(int methodId)
        {
            Methods.Filter = "PickListValueID = " + methodId;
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
                    methods.Where.PickList_ID.Value = PickList.IDs.DepreciationMethod;
                    methods.Query.Load();
                }
                return methods;
            }
        }

        public int ID { get; set; }

        public string Description { get; set; }
    }
}
