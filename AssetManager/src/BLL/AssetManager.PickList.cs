/*
 * Generated pick-list data class bound to the shared connection, plus an enum of pick-list IDs.
 */
using TelreRo.Common;
using TelreRo.Common.DAL;
using MyGeneration.dOOdads;

namespace AssetManager.BLL
{
    public class PickList : DAL._PickList
    {
        public PickList()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Members have fixed, non-contiguous values; code that converts them to int depends on
        /// these exact numbers.
        /// </summary>
        public enum IDs
        {
            AssetStatus = 2,
            AssetCondition = 3,
            PersonnelJobTitle = 6,
            ServiceType = 7,
            PersonnelStatus = 8,
            DepreciationMethod = 9,
            DepreciationConvention = 10
        }
    }
}
